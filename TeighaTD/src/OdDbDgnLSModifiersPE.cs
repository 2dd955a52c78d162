/*
 * Wraps a native protocol extension that checks, reads, writes and removes linestyle-modifier data
 * on a drawing entity. Each call forwards the extension's native pointer and the entity's pointer
 * to a TD_DbPINVOKE entry point, then rethrows any exception left pending. The native boolean
 * result is returned unchanged. Instances come from createObject or cast, where the current memory
 * transaction decides ownership, and Dispose releases the native object at most once. The modifier
 * methods are virtual, so a subclass can replace any of them.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;

/** \details
  This class is the protocol extension class
  for DGN linestyle modifiers.
  
  No corresponding class in TDB library.
  Corresponding C++ library: TD_Db

  \sa
  OdDbDgnLSDefinition

  <group OdDb_Classes> 
*/
public class OdDbDgnLSModifiersPE : Teigha.Core.OdRxObject {
  /// <summary>
  /// The native pointer for this class, while the base holds the upcast one. HandleRef keeps the
  /// wrapper alive for the duration of each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDgnLSModifiersPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDgnLSModifiersPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDgnLSModifiersPE obj) {
    // A null wrapper maps to a zero handle, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, the ownership flag is cleared before the native delete and the handle is
    // zeroed afterwards. As a result, a second Dispose deletes nothing, while base.Dispose runs on
    // every call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDgnLSModifiersPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbDgnLSModifiersPE cast(Teigha.Core.OdRxObject pObj) {
    // With an active transaction, an owning wrapper is registered there and a non-owning one over
    // the same pointer is returned. This ties the native object's lifetime to the transaction.
    // Without a transaction, the returned wrapper owns the object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr mt_created_objs_cnt = TD_DbPINVOKE.OdDbDgnLSModifiersPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDgnLSModifiersPE ret_value = null;
    if( mt != null ) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSModifiersPE), mt_created_objs_cnt, true) as OdDbDgnLSModifiersPE);
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSModifiersPE), mt_created_objs_cnt, false) as OdDbDgnLSModifiersPE;
    } else
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSModifiersPE), mt_created_objs_cnt, true) as OdDbDgnLSModifiersPE;
    // The check runs after wrapping, so a native failure still throws even when a wrapper is
    // already held by the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The wrapper is built without ownership, so disposing it never deletes the native descriptor;
    // isA and queryX follow the same rule.
    Teigha.Core.OdRxClass ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDgnLSModifiersPE_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDgnLSModifiersPE_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDgnLSModifiersPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public new static OdDbDgnLSModifiersPE createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbDgnLSModifiersPE ret_value = null;
    if( mt != null ) {
      // The ownership rule matches cast, but the native constructor is called inside each branch.
      IntPtr mt_created_objs_cnt = TD_DbPINVOKE.OdDbDgnLSModifiersPE_createObject();
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSModifiersPE), mt_created_objs_cnt, true) as OdDbDgnLSModifiersPE);
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSModifiersPE), mt_created_objs_cnt, false) as OdDbDgnLSModifiersPE;
    } else
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSModifiersPE), TD_DbPINVOKE.OdDbDgnLSModifiersPE_createObject(), true) as OdDbDgnLSModifiersPE;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Nothing is cached on the managed side, so every call asks native code again.
  /// </summary>
  public virtual bool hasDgnLSModifiersXData(OdDbEntity pEntity) {
    bool ret_value = TD_DbPINVOKE.OdDbDgnLSModifiersPE_hasDgnLSModifiersXData(swigCPtr, OdDbEntity.getCPtr(pEntity));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// The three read overloads call separate native entry points, suffixed __SWIG_0, _1 and _2.
  /// pScale is passed by value, so no scale comes back through it.
  /// </summary>
  public virtual bool readDgnLSModifiersXData(OdDbEntity pEntity, Teigha.Core.OdGiDgLinetypeModifiers pModifiers, double pScale) {
    bool ret_value = TD_DbPINVOKE.OdDbDgnLSModifiersPE_readDgnLSModifiersXData__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGiDgLinetypeModifiers.getCPtr(pModifiers), pScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// This read overload fills the modifiers object without a scale argument.
  /// </summary>
  public virtual bool readDgnLSModifiersXData(OdDbEntity pEntity, Teigha.Core.OdGiDgLinetypeModifiers pModifiers) {
    bool ret_value = TD_DbPINVOKE.OdDbDgnLSModifiersPE_readDgnLSModifiersXData__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGiDgLinetypeModifiers.getCPtr(pModifiers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// This overload gives native code a sub-entity traits object instead of a modifiers object; the
  /// outcome comes back only as the boolean.
  /// </summary>
  public virtual bool readDgnLSModifiersXData(OdDbEntity pEntity, Teigha.Core.OdGiSubEntityTraits pTraits) {
    bool ret_value = TD_DbPINVOKE.OdDbDgnLSModifiersPE_readDgnLSModifiersXData__SWIG_2(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGiSubEntityTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// The write overloads mirror the first two reads: one with a by-value scale and one without.
  /// </summary>
  public virtual bool writeDgnLSModifiersXData(OdDbEntity pEntity, Teigha.Core.OdGiDgLinetypeModifiers pModifiers, double pScale) {
    bool ret_value = TD_DbPINVOKE.OdDbDgnLSModifiersPE_writeDgnLSModifiersXData__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGiDgLinetypeModifiers.getCPtr(pModifiers), pScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public virtual bool writeDgnLSModifiersXData(OdDbEntity pEntity, Teigha.Core.OdGiDgLinetypeModifiers pModifiers) {
    bool ret_value = TD_DbPINVOKE.OdDbDgnLSModifiersPE_writeDgnLSModifiersXData__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGiDgLinetypeModifiers.getCPtr(pModifiers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// The wrapper does no check of its own on the entity before or after removal; only the native
  /// boolean is returned.
  /// </summary>
  public virtual bool removeDgnLSModifiersXData(OdDbEntity pEntity) {
    bool ret_value = TD_DbPINVOKE.OdDbDgnLSModifiersPE_removeDgnLSModifiersXData(swigCPtr, OdDbEntity.getCPtr(pEntity));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  protected static string getRealClassName(IntPtr ptr)
  {
    // Works from a raw native pointer, so it needs no wrapper instance.
    string ret_value = TD_DbPINVOKE.OdDbDgnLSModifiersPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

}
}
