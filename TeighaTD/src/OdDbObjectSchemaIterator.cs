/*
 * Wraps a native schema iterator that answers type, subclass, sub-object and field-name queries
 * about a database class's schema. The wrapper keeps no cursor of its own: seekClass, step, done
 * and the current* methods all read or change state held by the native object behind swigCPtr.
 * Instances come from createObject or cast, which apply the MemoryTransaction ownership split,
 * while class descriptors from desc, isA and queryX are wrapped as non-owning. Every native call
 * is followed by a check that rethrows any pending native exception as a managed one.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

using Teigha.Core;
public class OdDbObjectSchemaIterator : Teigha.Core.OdRxObject {
  /// <summary>
  /// Pointer to the derived native object. The base class receives the upcast pointer separately,
  /// so the two handles can differ.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private Object locker = new Object();
  
  /// <summary>
  /// The base constructor gets the pointer converted by the native upcast, and this class keeps the
  /// original for its own calls. Ownership is stored in the inherited swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectSchemaIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectSchemaIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields a zero handle for null, which the native calls receive as a null iterator.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbObjectSchemaIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native iterator only when this wrapper owns it, clears the handle, then lets the
  /// base release its own state. The whole sequence runs under lock(this).
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
		{
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbObjectSchemaIterator(swigCPtr);
          }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction active, the transaction holds the owning wrapper and the caller receives a
  /// non-owning one over the same pointer. Otherwise the returned wrapper owns it. What happens
  /// when pObj is not an iterator is decided by the native cast.
  /// </summary>
  public static OdDbObjectSchemaIterator cast(Teigha.Core.OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectSchemaIterator_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbObjectSchemaIterator ret = null;
    if (mt != null) {
      mt.AddObject((OdDbObjectSchemaIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectSchemaIterator), cPtr, true));
      ret = (OdDbObjectSchemaIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectSchemaIterator), cPtr, false);
    }
    else {
      ret = (OdDbObjectSchemaIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectSchemaIterator), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor is wrapped with ownership false, so disposing it does not delete the native
  /// class object.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectSchemaIterator_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectSchemaIterator_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is non-owning, like desc and isA.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectSchemaIterator_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same transaction split as cast. The pending-exception check runs after wrapping, so the
  /// wrapper is built even when creation failed.
  /// </summary>
  public static OdDbObjectSchemaIterator createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectSchemaIterator_createObject();
    OdDbObjectSchemaIterator ret = null;
    if (mt != null) {
      mt.AddObject((OdDbObjectSchemaIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectSchemaIterator), cPtr, true));
      ret = (OdDbObjectSchemaIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectSchemaIterator), cPtr, false);
    }
    else {
      ret = (OdDbObjectSchemaIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectSchemaIterator), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// Positions the native iterator on pClass using pAppServices and returns the native success
  /// flag. Both arguments may be null, which passes zero handles.
  /// </summary>
  public virtual bool seekClass(Teigha.Core.OdRxClass pClass, OdDbHostAppServices pAppServices) {
    bool ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_seekClass(swigCPtr, Teigha.Core.OdRxClass.getCPtr(pClass), OdDbHostAppServices.getCPtr(pAppServices));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to TypesEnum without a range check, so an unlisted value passes through
  /// as is.
  /// </summary>
  public virtual TypesEnum currentType() {
    int ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_currentType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (TypesEnum) ret;
  }

  public virtual void step() {
    TD_DbPINVOKE.OdDbObjectSchemaIterator_step(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void skipDefDouble() {
    TD_DbPINVOKE.OdDbObjectSchemaIterator_skipDefDouble(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string currentSubClass() {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_currentSubClass(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string currentSubObject() {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_currentSubObject(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string currentSubObjectName() {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_currentSubObjectName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload forwards to a separate native entry point chosen by its argument types; the
  /// returned name comes from the native side.
  /// </summary>
  public virtual string seekFieldGetName() {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_seekFieldGetName__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string seekFieldGetName(string sValue) {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_seekFieldGetName__SWIG_1(swigCPtr, sValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string seekFieldGetName(long data) {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_seekFieldGetName__SWIG_2(swigCPtr, data);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string seekFieldGetName(double value) {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_seekFieldGetName__SWIG_3(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The coordinates are passed as separate doubles, not as a point object.
  /// </summary>
  public virtual string seekFieldGetName(double valueX, double valueY) {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_seekFieldGetName__SWIG_4(swigCPtr, valueX, valueY);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string seekFieldGetName(double valueX, double valueY, double valueZ) {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_seekFieldGetName__SWIG_5(swigCPtr, valueX, valueY, valueZ);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string seekFieldGetName_onBinaryChunk() {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_seekFieldGetName_onBinaryChunk(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native iterator's end state. The wrapper adds no bounds of its own.
  /// </summary>
  public virtual bool done() {
    bool ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_done(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it works on any raw native pointer without a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbObjectSchemaIterator_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
