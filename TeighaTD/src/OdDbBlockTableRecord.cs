/*
 * Wraps a native block table record in a managed class, and each public method forwards to the
 * matching TD_DbPINVOKE entry point with the native pointer held in swigCPtr. After each native
 * call, the method checks the pending-exception slot and rethrows any error raised on the native
 * side before it returns. Returned native objects are wrapped in one of three ways: a constructor
 * called with true, a wrapper built with false for descriptors, drawables and databases, or a
 * transaction-aware pattern for iterators, block begin/end objects, sort tables and the results of
 * cast and createObject. Dispose is the only member here that deletes the native object. After
 * Dispose, later calls pass a zero handle.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from the symbol table record wrapper, so the base class keeps its own upcast pointer
/// while this class keeps the pointer typed for the block table record entry points.
/// </summary>
public class OdDbBlockTableRecord : OdDbSymbolTableRecord {
  /// <summary>
  /// Raw native pointer for this class's entry points. It is paired with this wrapper so the
  /// wrapper stays reachable while a call that receives it is running. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  /// <summary>
  /// Hands the base constructor the pointer converted by OdDbBlockTableRecord_SWIGUpcast, but
  /// stores the unconverted cPtr here. Each level of the hierarchy therefore calls native code with
  /// a pointer of the type it expects. cMemoryOwn goes to the base, which holds the swigCMemOwn
  /// flag that Dispose later reads.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a HandleRef over IntPtr.Zero, so passing null to any wrapper method
  /// sends a null pointer to native code rather than throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two threads disposing the same wrapper cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never had a native object, so
      // only the base disposal runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the native delete, so a repeated Dispose, or a second
        // wrapper path that checks the flag, cannot delete the same native object twice. Wrappers
        // created without ownership skip the delete and only drop their pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockTableRecord(swigCPtr);
        }
        // Clearing the handle makes any later Dispose skip straight to the base call and turns
        // later method calls into calls with a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is always disposed, even when this level had nothing to release, so the base's
      // upcast pointer is handled by its own rules.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any runtime object to this type through native cast. The result goes through the same
  /// transaction-aware wrapping as createObject.
  /// </summary>
  public static OdDbBlockTableRecord cast(Teigha.Core.OdRxObject pObj) {
    // The current transaction, if any, is read before the native call. A transaction opened during
    // the call is therefore not used for this result.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockTableRecord ret = null;
    // When a transaction is active, two wrappers are built over the same ptr: one with the flag
    // true, handed to the transaction, and one with false, returned to the caller. In either
    // branch exactly one wrapper over ptr carries true. With a transaction, the caller's wrapper
    // must not outlive the transaction's handling of the owning one.
    if (mt != null) {
      mt.AddObject(((OdDbBlockTableRecord) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTableRecord), ptr, true)));
      ret = ((OdDbBlockTableRecord) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTableRecord), ptr, false));
    } else {
      // With no transaction, the caller receives the only wrapper and it carries true, so
      // disposing it is what releases the result.
      ret = ((OdDbBlockTableRecord) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTableRecord), ptr, true));
    }
    // The check runs after wrapping. If the native side recorded an error, any wrapper already
    // registered with the transaction stays registered, and the returned one is discarded by the
    // throw.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor through a wrapper built with false and not registered with any
  /// transaction, so no delete runs when this wrapper is disposed.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockTableRecord_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, which is static, this asks the native object for its runtime class through
  /// swigCPtr, so a subclass object reports its own class. The wrapper is built with false.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockTableRecord_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is sent as a null pointer through getCPtr. The returned object wrapper is
  /// built with false, whatever the native side returns.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = ((Teigha.Core.OdRxObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockTableRecord_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values are cast to int when set and cast back from int when read. Because C# allows any int in
  /// an enum cast, an unlisted native value is returned as an unnamed BlockScaling rather than
  /// failing.
  /// </summary>
  public enum BlockScaling {
    kAny = 0,
    kUniform = 1
  }

  /// <summary>
  /// Creates a new native record and wraps it as described in cast. With no transaction, the caller
  /// owns the returned wrapper and must dispose it.
  /// </summary>
  public static OdDbBlockTableRecord createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_createObject();
    OdDbBlockTableRecord ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbBlockTableRecord) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTableRecord), ptr, true)));
      ret = ((OdDbBlockTableRecord) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTableRecord), ptr, false));
    } else {
      ret = ((OdDbBlockTableRecord) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTableRecord), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The entity is passed by its native pointer, and the new object id comes back in an id wrapper
  /// constructed with true. A null entity reaches native code as a null pointer.
  /// </summary>
  public OdDbObjectId appendOdDbEntity(OdDbEntity pEntity) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbBlockTableRecord_appendOdDbEntity(swigCPtr, OdDbEntity.getCPtr(pEntity)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three flags go straight to the native iterator factory. The shorter overloads below call
  /// separate native entry points, so the values used for omitted flags are set on the native side.
  /// The iterator is wrapped with the transaction-aware pattern, so with no transaction the caller
  /// must dispose it.
  /// </summary>
  public OdDbObjectIterator newIterator(bool atBeginning, bool skipDeleted, bool sorted) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_newIterator__SWIG_0(swigCPtr, atBeginning, skipDeleted, sorted);
    OdDbObjectIterator ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, true)));
      ret = ((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, false));
    } else {
      ret = ((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as the three-flag overload. Only atBeginning and skipDeleted are passed.
  /// </summary>
  public OdDbObjectIterator newIterator(bool atBeginning, bool skipDeleted) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_newIterator__SWIG_1(swigCPtr, atBeginning, skipDeleted);
    OdDbObjectIterator ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, true)));
      ret = ((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, false));
    } else {
      ret = ((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only atBeginning is passed. The remaining choices are left to the native overload.
  /// </summary>
  public OdDbObjectIterator newIterator(bool atBeginning) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_newIterator__SWIG_2(swigCPtr, atBeginning);
    OdDbObjectIterator ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, true)));
      ret = ((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, false));
    } else {
      ret = ((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no options at all and wraps the result like the other newIterator overloads.
  /// </summary>
  public OdDbObjectIterator newIterator() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_newIterator__SWIG_3(swigCPtr);
    OdDbObjectIterator ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, true)));
      ret = ((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, false));
    } else {
      ret = ((OdDbObjectIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Id and entity collection views are built directly with true and never registered with a
  /// transaction, unlike newIterator. The caller's wrapper alone governs their release. The three
  /// flags are passed unchanged.
  /// </summary>
  public OdDbIdCollectionView ids(bool atBeginning, bool skipDeleted, bool sorted) {
    OdDbIdCollectionView ret = new OdDbIdCollectionView(TD_DbPINVOKE.OdDbBlockTableRecord_ids__SWIG_0(swigCPtr, atBeginning, skipDeleted, sorted), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-flag form of ids. The native overload supplies the omitted option.
  /// </summary>
  public OdDbIdCollectionView ids(bool atBeginning, bool skipDeleted) {
    OdDbIdCollectionView ret = new OdDbIdCollectionView(TD_DbPINVOKE.OdDbBlockTableRecord_ids__SWIG_1(swigCPtr, atBeginning, skipDeleted), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One-flag form of ids. The native overload supplies the omitted options.
  /// </summary>
  public OdDbIdCollectionView ids(bool atBeginning) {
    OdDbIdCollectionView ret = new OdDbIdCollectionView(TD_DbPINVOKE.OdDbBlockTableRecord_ids__SWIG_2(swigCPtr, atBeginning), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No-argument form of ids. All options come from the native overload.
  /// </summary>
  public OdDbIdCollectionView ids() {
    OdDbIdCollectionView ret = new OdDbIdCollectionView(TD_DbPINVOKE.OdDbBlockTableRecord_ids__SWIG_3(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same flags as ids, but the view is typed for entities and is also built with true outside any
  /// transaction.
  /// </summary>
  public OdDbEntityCollectionView entities(bool atBeginning, bool skipDeleted, bool sorted) {
    OdDbEntityCollectionView ret = new OdDbEntityCollectionView(TD_DbPINVOKE.OdDbBlockTableRecord_entities__SWIG_0(swigCPtr, atBeginning, skipDeleted, sorted), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-flag form of entities. The native overload supplies the omitted option.
  /// </summary>
  public OdDbEntityCollectionView entities(bool atBeginning, bool skipDeleted) {
    OdDbEntityCollectionView ret = new OdDbEntityCollectionView(TD_DbPINVOKE.OdDbBlockTableRecord_entities__SWIG_1(swigCPtr, atBeginning, skipDeleted), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One-flag form of entities. The native overload supplies the omitted options.
  /// </summary>
  public OdDbEntityCollectionView entities(bool atBeginning) {
    OdDbEntityCollectionView ret = new OdDbEntityCollectionView(TD_DbPINVOKE.OdDbBlockTableRecord_entities__SWIG_2(swigCPtr, atBeginning), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No-argument form of entities. All options come from the native overload.
  /// </summary>
  public OdDbEntityCollectionView entities() {
    OdDbEntityCollectionView ret = new OdDbEntityCollectionView(TD_DbPINVOKE.OdDbBlockTableRecord_entities__SWIG_3(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled from the native side by the interop layer. This method neither caches
  /// nor validates it.
  /// </summary>
  public string comments() {
    string ret = TD_DbPINVOKE.OdDbBlockTableRecord_comments(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is marshalled to native code as is. Any check on its content happens on the
  /// native side.
  /// </summary>
  public void setComments(string comments) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setComments(swigCPtr, comments);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored path string as the native side reports it. This wrapper does not resolve it
  /// against any folder.
  /// </summary>
  public string pathName() {
    string ret = TD_DbPINVOKE.OdDbBlockTableRecord_pathName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path string is passed to native code unchanged.
  /// </summary>
  public void setPathName(string pathName) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setPathName(swigCPtr, pathName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point comes back as a new OdGePoint3d wrapper built with true, so changing the returned
  /// point does not write back to the record. Call setOrigin to apply a change.
  /// </summary>
  public Teigha.Core.OdGePoint3d origin() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbBlockTableRecord_origin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is passed by its native pointer through getCPtr. A null point therefore arrives as a
  /// null pointer.
  /// </summary>
  public void setOrigin(Teigha.Core.OdGePoint3d origin) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setOrigin(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(origin));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The open mode enum is cast to int for the native call. The opened object is wrapped with the
  /// transaction-aware pattern, so with no transaction the caller disposes it.
  /// </summary>
  public OdDbBlockBegin openBlockBegin(OpenMode openMode) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_openBlockBegin__SWIG_0(swigCPtr, (int)openMode);
    OdDbBlockBegin ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbBlockBegin) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ptr, true)));
      ret = ((OdDbBlockBegin) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ptr, false));
    } else {
      ret = ((OdDbBlockBegin) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens with the mode chosen by the native overload and wraps the result the same way as the
  /// overload with a mode.
  /// </summary>
  public OdDbBlockBegin openBlockBegin() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_openBlockBegin__SWIG_1(swigCPtr);
    OdDbBlockBegin ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbBlockBegin) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ptr, true)));
      ret = ((OdDbBlockBegin) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ptr, false));
    } else {
      ret = ((OdDbBlockBegin) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors openBlockBegin for the end marker: the mode is cast to int, and the result is wrapped
  /// with the transaction-aware pattern.
  /// </summary>
  public OdDbBlockEnd openBlockEnd(OpenMode openMode) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_openBlockEnd__SWIG_0(swigCPtr, (int)openMode);
    OdDbBlockEnd ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbBlockEnd) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), ptr, true)));
      ret = ((OdDbBlockEnd) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), ptr, false));
    } else {
      ret = ((OdDbBlockEnd) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mode chosen by the native overload. Wrapping matches the other open methods.
  /// </summary>
  public OdDbBlockEnd openBlockEnd() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_openBlockEnd__SWIG_1(swigCPtr);
    OdDbBlockEnd ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbBlockEnd) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), ptr, true)));
      ret = ((OdDbBlockEnd) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), ptr, false));
    } else {
      ret = ((OdDbBlockEnd) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer directly. Nothing is cached on the managed side, so each call asks
  /// the native object again.
  /// </summary>
  public bool hasAttributeDefinitions() {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_hasAttributeDefinitions(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isAnonymous() {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_isAnonymous(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFromExternalReference() {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_isFromExternalReference(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFromOverlayReference() {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_isFromOverlayReference(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag straight to the native object. Whether it is accepted for this kind of record
  /// is decided on the native side.
  /// </summary>
  public void setIsFromOverlayReference(bool bIsOverlay) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setIsFromOverlayReference(swigCPtr, bIsOverlay);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLayout() {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_isLayout(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is returned in a new id wrapper built with true, so the caller owns that id wrapper.
  /// </summary>
  public OdDbObjectId getLayoutId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbBlockTableRecord_getLayoutId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by native pointer. A null id reaches native code as a null pointer.
  /// </summary>
  public void setLayoutId(OdDbObjectId layoutId) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setLayoutId(swigCPtr, OdDbObjectId.getCPtr(layoutId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing itself: results are written into the caller-supplied referenceIds array. The
  /// caller must therefore pass an existing array, and both flags go to native code unchanged.
  /// </summary>
  public void getBlockReferenceIds(OdDbObjectIdArray referenceIds, bool directOnly, bool forceValidity) {
    TD_DbPINVOKE.OdDbBlockTableRecord_getBlockReferenceIds__SWIG_0(swigCPtr, OdDbObjectIdArray.getCPtr(referenceIds), directOnly, forceValidity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same output array contract as above, with forceValidity left to the native overload.
  /// </summary>
  public void getBlockReferenceIds(OdDbObjectIdArray referenceIds, bool directOnly) {
    TD_DbPINVOKE.OdDbBlockTableRecord_getBlockReferenceIds__SWIG_1(swigCPtr, OdDbObjectIdArray.getCPtr(referenceIds), directOnly);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same output array contract. Both flags are left to the native overload.
  /// </summary>
  public void getBlockReferenceIds(OdDbObjectIdArray referenceIds) {
    TD_DbPINVOKE.OdDbBlockTableRecord_getBlockReferenceIds__SWIG_2(swigCPtr, OdDbObjectIdArray.getCPtr(referenceIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's array, like getBlockReferenceIds, but through a separate native entry
  /// point.
  /// </summary>
  public void getErasedBlockReferenceIds(OdDbObjectIdArray referenceIds) {
    TD_DbPINVOKE.OdDbBlockTableRecord_getErasedBlockReferenceIds(swigCPtr, OdDbObjectIdArray.getCPtr(referenceIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isUnloaded() {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_isUnloaded(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is sent unchanged. The parameter shares its name with the getter isUnloaded, but only
  /// the parameter is used in this body.
  /// </summary>
  public void setIsUnloaded(bool isUnloaded) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setIsUnloaded(swigCPtr, isUnloaded);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the drawing hook by forwarding the world draw context's native pointer. The returned
  /// bool is the native result unchanged.
  /// </summary>
  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint result is returned exactly as produced by native code. This wrapper does not
  /// interpret its bits.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbBlockTableRecord_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads fields from a DWG filer. The native int result is cast to OdResult, so failures arrive
  /// as a result code unless the native side raised a pending exception.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes fields to the DWG filer. No result is returned, so native failures surface only through
  /// the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, returning the native result cast to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the close hook to native code and adds no managed work of its own.
  /// </summary>
  public override void subClose() {
    TD_DbPINVOKE.OdDbBlockTableRecord_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is a raw pointer passed through unchanged. The caller provides and owns the memory it
  /// points to, and this wrapper neither allocates nor frees it.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockTableRecord_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The erasing flag and the OdResult conversion follow the same pattern as the filer methods.
  /// </summary>
  public override Teigha.Core.OdResult subErase(bool erasing) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockTableRecord_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The replacement object is passed by native pointer. Its managed wrapper is not changed by this
  /// call.
  /// </summary>
  public override void subHandOverTo(OdDbObject pNewObject) {
    TD_DbPINVOKE.OdDbBlockTableRecord_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from any runtime object passed by native pointer. Type checks on the source happen on
  /// the native side.
  /// </summary>
  public override void copyFrom(Teigha.Core.OdRxObject p) {
    TD_DbPINVOKE.OdDbBlockTableRecord_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(p));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The database wrapper is built with false and not registered with a transaction, so disposing
  /// it deletes nothing.
  /// </summary>
  public OdDbDatabase xrefDatabase(bool includeUnresolved) {
    OdDbDatabase ret = ((OdDbDatabase) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), TD_DbPINVOKE.OdDbBlockTableRecord_xrefDatabase__SWIG_0(swigCPtr, includeUnresolved), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapper. includeUnresolved is left to the native overload.
  /// </summary>
  public OdDbDatabase xrefDatabase() {
    OdDbDatabase ret = ((OdDbDatabase) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), TD_DbPINVOKE.OdDbBlockTableRecord_xrefDatabase__SWIG_1(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to XrefStatus. As with BlockScaling, an unlisted value becomes an
  /// unnamed enum value.
  /// </summary>
  public XrefStatus xrefStatus() {
    XrefStatus ret = (XrefStatus)TD_DbPINVOKE.OdDbBlockTableRecord_xrefStatus(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPreviewIcon() {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_hasPreviewIcon(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The icon buffer is passed as a bare IntPtr taken from its HandleRef, and a bare IntPtr does
  /// not keep the wrapper alive. The caller's OdBinaryData receives the data.
  /// </summary>
  public void getPreviewIcon(Teigha.Core.OdBinaryData previewIcon) {
    TD_DbPINVOKE.OdDbBlockTableRecord_getPreviewIcon(swigCPtr, Teigha.Core.OdBinaryData.getCPtr(previewIcon).Handle);
    // KeepAlive after the call keeps previewIcon reachable until native code has finished with its
    // buffer. Without it, the wrapper could be collected and finalized mid-call, freeing memory
    // still in use.
    GC.KeepAlive(previewIcon);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bare-pointer passing as getPreviewIcon, with the caller's data as the source this time.
  /// </summary>
  public void setPreviewIcon(Teigha.Core.OdBinaryData previewIcon) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setPreviewIcon(swigCPtr, Teigha.Core.OdBinaryData.getCPtr(previewIcon).Handle);
    // Needed for the same reason as in getPreviewIcon: the wrapper must stay alive while native
    // code reads its buffer.
    GC.KeepAlive(previewIcon);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// createIfNotFound goes to native code unchanged. The table is wrapped with the
  /// transaction-aware pattern, so with no transaction the caller disposes the returned wrapper.
  /// </summary>
  public OdDbSortentsTable getSortentsTable(bool createIfNotFound) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_getSortentsTable__SWIG_0(swigCPtr, createIfNotFound);
    OdDbSortentsTable ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbSortentsTable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSortentsTable), ptr, true)));
      ret = ((OdDbSortentsTable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSortentsTable), ptr, false));
    } else {
      ret = ((OdDbSortentsTable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSortentsTable), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets the native overload decide whether a missing table is created. Wrapping matches the
  /// overload above.
  /// </summary>
  public OdDbSortentsTable getSortentsTable() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbBlockTableRecord_getSortentsTable__SWIG_1(swigCPtr);
    OdDbSortentsTable ret = null;
    if (mt != null) {
      mt.AddObject(((OdDbSortentsTable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSortentsTable), ptr, true)));
      ret = ((OdDbSortentsTable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSortentsTable), ptr, false));
    } else {
      ret = ((OdDbSortentsTable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSortentsTable), ptr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a drawable wrapper built with false, so disposing it does not delete the native
  /// drawable.
  /// </summary>
  public override Teigha.Core.OdGiDrawable drawable() {
    Teigha.Core.OdGiDrawable ret = ((Teigha.Core.OdGiDrawable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDrawable), TD_DbPINVOKE.OdDbBlockTableRecord_drawable(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's extents object through its native pointer and reports success or failure
  /// through the returned OdResult.
  /// </summary>
  public override Teigha.Core.OdResult getGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockTableRecord_getGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getGeomExtents, but also passes parentXform by native pointer. The extents are written
  /// into the caller's object.
  /// </summary>
  public Teigha.Core.OdResult geomExtentsBestFit(Teigha.Core.OdGeExtents3d extents, Teigha.Core.OdGeMatrix3d parentXform) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockTableRecord_geomExtentsBestFit__SWIG_0(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents), Teigha.Core.OdGeMatrix3d.getCPtr(parentXform));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above with no transform passed. The native overload decides what to use in its place.
  /// </summary>
  public Teigha.Core.OdResult geomExtentsBestFit(Teigha.Core.OdGeExtents3d extents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockTableRecord_geomExtentsBestFit__SWIG_1(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's id array by native pointer and returns the native result code. The array's
  /// content is not checked here.
  /// </summary>
  public virtual Teigha.Core.OdResult assumeOwnershipOf(OdDbObjectIdArray entitiesToMove) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockTableRecord_assumeOwnershipOf(swigCPtr, OdDbObjectIdArray.getCPtr(entitiesToMove));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbBlockTableRecord.BlockScaling blockScaling() {
    OdDbBlockTableRecord.BlockScaling ret = (OdDbBlockTableRecord.BlockScaling)TD_DbPINVOKE.OdDbBlockTableRecord_blockScaling(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int, so any value of the enum type, including unnamed ones, is passed to
  /// native code as is.
  /// </summary>
  public void setBlockScaling(OdDbBlockTableRecord.BlockScaling blockScaling) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setBlockScaling(swigCPtr, (int)blockScaling);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the flag unchanged. It is read back with explodable.
  /// </summary>
  public void setExplodable(bool explodable) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setExplodable(swigCPtr, explodable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool explodable() {
    bool ret = TD_DbPINVOKE.OdDbBlockTableRecord_explodable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The units enum is cast to int for native code and cast back from int by blockInsertUnits.
  /// </summary>
  public void setBlockInsertUnits(Teigha.Core.UnitsValue blockInsertUnits) {
    TD_DbPINVOKE.OdDbBlockTableRecord_setBlockInsertUnits(swigCPtr, (int)blockInsertUnits);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.UnitsValue blockInsertUnits() {
    Teigha.Core.UnitsValue ret = (Teigha.Core.UnitsValue)TD_DbPINVOKE.OdDbBlockTableRecord_blockInsertUnits(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the undo filer and class by native pointer. Nothing is returned, so failures surface
  /// only as pending exceptions.
  /// </summary>
  public override void applyPartialUndo(OdDbDwgFiler pFiler, Teigha.Core.OdRxClass pClass) {
    TD_DbPINVOKE.OdDbBlockTableRecord_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdRxClass.getCPtr(pClass));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// strippedCount is an out parameter written by native code during the call. noModify and scale
  /// are passed unchanged.
  /// </summary>
  public void postProcessAnnotativeBTR(out int strippedCount, bool noModify, bool scale) {
    TD_DbPINVOKE.OdDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_0(swigCPtr, out strippedCount, noModify, scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same out contract, with scale left to the native overload.
  /// </summary>
  public void postProcessAnnotativeBTR(out int strippedCount, bool noModify) {
    TD_DbPINVOKE.OdDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_1(swigCPtr, out strippedCount, noModify);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same out contract, with both flags left to the native overload.
  /// </summary>
  public void postProcessAnnotativeBTR(out int strippedCount) {
    TD_DbPINVOKE.OdDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_2(swigCPtr, out strippedCount);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes scale unchanged. The overload below leaves it to native code.
  /// </summary>
  public void addAnnoScalestoBlkRefs(bool scale) {
    TD_DbPINVOKE.OdDbBlockTableRecord_addAnnoScalestoBlkRefs__SWIG_0(swigCPtr, scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAnnoScalestoBlkRefs() {
    TD_DbPINVOKE.OdDbBlockTableRecord_addAnnoScalestoBlkRefs__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, it takes a raw pointer rather than an instance. It can therefore name a
  /// native object's class before any wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockTableRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarders with vb_ names that return the same values as the plain methods, adding no logic.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_origin() { return origin(); }

  public XrefStatus vb_xrefStatus() { return xrefStatus(); }

  public BlockScaling vb_blockScaling() { return blockScaling(); }

  /// <summary>
  /// Virtual, unlike the other vb_ forwarders, and it calls the inherited drawableType. A subclass
  /// that overrides either method therefore changes what this returns.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
