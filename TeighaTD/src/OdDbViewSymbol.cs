/*
 * Wraps a native view symbol entity so managed code can use it. Each method passes the native
 * pointer in swigCPtr to a matching TD_DbPINVOKE entry point. It then rethrows any exception the
 * native call left pending, and only after that returns. cast and createObject check for a current
 * MemoryTransaction: when there is one, an owning wrapper is registered with it and a non-owning
 * wrapper is returned, so the transaction releases the native object. Dispose clears the pointer
 * under a lock and deletes the native object only if this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbViewSymbol : OdDbEntity {
  /// <summary>
  /// Pointer to this class's native object. The base class is given a separately upcast pointer, so
  /// the two may differ. Dispose sets it to zero, and later calls then pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base receives the pointer
  /// converted by OdDbViewSymbol_SWIGUpcast, while this class keeps the raw cPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbViewSymbol(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewSymbol_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewSymbol obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // call throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that concurrent Dispose calls cannot both pass the handle check.
  /// base.Dispose runs whether or not this class held a pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewSymbol(swigCPtr);
        }
        // Zeroed even when this wrapper did not own the object, so this wrapper can no longer
        // reach it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a wrapper over the native result of casting pObj. Who owns that result depends on
  /// whether a MemoryTransaction is active.
  /// </summary>
  public static OdDbViewSymbol cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewSymbol_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewSymbol obj = null;
    if(mt != null){
      // Two wrappers share one pointer: the owning one is kept by the transaction and freed with
      // it. The returned one does not own the pointer, so disposing it does not delete the object.
      mt.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewSymbol), ret, true));
      obj = (OdDbViewSymbol)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewSymbol), ret, false);
    }
    else
    {
      obj = (OdDbViewSymbol)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewSymbol), ret, true);
    }
    // Checked only after wrapping, so when it throws, any wrapper already added to the transaction
    // stays registered there.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Wrapped with ownership false, so disposing the returned class descriptor never deletes the
    // native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewSymbol_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewSymbol_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership. Callers cast it to the
    // protocol type they asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewSymbol_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native view symbol. Its ownership is split the same way as in cast.
  /// </summary>
  public static OdDbViewSymbol createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewSymbol_createObject();
    OdDbViewSymbol obj = null;
    if(mt != null){
      mt.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewSymbol), ret, true));
      obj = (OdDbViewSymbol)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewSymbol), ret, false);
    }
    else {
      obj = (OdDbViewSymbol)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewSymbol), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public OdDbObjectId symbolStyleId() {
    // The id wrapper is created with ownership true, so it frees the native id value that this
    // call returns.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewSymbol_symbolStyleId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSymbolStyleId(OdDbObjectId styleId) {
    TD_DbPINVOKE.OdDbViewSymbol_setSymbolStyleId(swigCPtr, OdDbObjectId.getCPtr(styleId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double scale() {
    double ret = TD_DbPINVOKE.OdDbViewSymbol_scale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScale(double val) {
    TD_DbPINVOKE.OdDbViewSymbol_setScale(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side may replace the string pointer through ref. sName changes only if the returned
  /// pointer differs from the one sent in; otherwise it keeps its input value.
  /// </summary>
  public Teigha.Core.OdResult getIdentifier(ref string sName) {
      // Copies sName into an unmanaged UTF-16 buffer, which is needed because the native call
      // takes the pointer by reference.
      IntPtr ptrToName = Marshal.StringToCoTaskMemUni(sName);
      IntPtr ptrToNameOrig = ptrToName;
      try
      {
          int ret = TD_DbPINVOKE.OdDbViewSymbol_getIdentifier(swigCPtr, ref ptrToName);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret; 
      }
      finally
      {
          // This runs in finally, so sName can be updated even when a pending exception is being
          // thrown. The buffer allocated above is freed in every case.
          if ( ptrToName != ptrToNameOrig )
              sName = Marshal.PtrToStringUni(ptrToName);
          Marshal.FreeCoTaskMem(ptrToNameOrig);
      }
  }

  public Teigha.Core.OdResult setIdentifier(string sName) {
    // The string is passed directly, and the P/Invoke declaration handles its marshalling. The
    // native status code is returned as an OdResult instead of throwing.
    int ret = TD_DbPINVOKE.OdDbViewSymbol_setIdentifier(swigCPtr, sName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdDbObjectId owningViewRep() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewSymbol_owningViewRep(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOwningViewRep(OdDbObjectId owner) {
    TD_DbPINVOKE.OdDbViewSymbol_setOwningViewRep(swigCPtr, OdDbObjectId.getCPtr(owner));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdResult createDefinition(OdRxSymbolSketch pSketchObject) {
    // A null pSketchObject reaches native code as a null pointer through getCPtr.
    int ret = TD_DbPINVOKE.OdDbViewSymbol_createDefinition(swigCPtr, OdRxSymbolSketch.getCPtr(pSketchObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult exportSymbolGeometry(Teigha.Core.OdGeCurve3dPtrArray geomArr, OdDbObjectId viewRepId) {
    // Both arguments are passed as native pointers; the result is the native status code cast to
    // OdResult.
    int ret = TD_DbPINVOKE.OdDbViewSymbol_exportSymbolGeometry(swigCPtr, Teigha.Core.OdGeCurve3dPtrArray.getCPtr(geomArr), OdDbObjectId.getCPtr(viewRepId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// This overload takes database ids of the entities. The overload below takes an array of object
  /// pointers instead.
  /// </summary>
  public Teigha.Core.OdResult setSymbolGeometry(OdDbObjectIdArray entIds) {
    int ret = TD_DbPINVOKE.OdDbViewSymbol_setSymbolGeometry__SWIG_0(swigCPtr, OdDbObjectIdArray.getCPtr(entIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setSymbolGeometry(SWIGTYPE_p_OdArrayT_OdDbObject_p_t entities) {
    int ret = TD_DbPINVOKE.OdDbViewSymbol_setSymbolGeometry__SWIG_1(swigCPtr, SWIGTYPE_p_OdArrayT_OdDbObject_p_t.getCPtr(entities));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult updateDefinition() {
    int ret = TD_DbPINVOKE.OdDbViewSymbol_updateDefinition(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Declared new and static so it can be called with a raw pointer, before any wrapper exists. It
  /// hides the base version instead of overriding it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewSymbol_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// The vb_ methods forward to the inherited members of the same name without the prefix.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }
  public Visibility vb_visibility() {
    return visibility();
  }
  public string vb_material() {
    return material();
  }
  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }
  public string vb_linetype() {
    return linetype();
  }
  
  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
