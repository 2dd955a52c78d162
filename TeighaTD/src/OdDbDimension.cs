using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbDimension : OdDbEntity {
  /// <summary>
  /// Pointer typed for this class. Inherited entity members use the base's upcast copy instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is done before the base constructor runs, so both levels hold valid pointers from
  /// the start.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDimension obj) {
    // A null dimension yields a zero handle, not an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed, so only the base dispose runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so disposing again cannot free the same
          // object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbDimension cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDimension_cast(OdRxObject.getCPtr(pObj));
    OdDbDimension ret = null;
    // Under a memory transaction, the transaction holds the owning wrapper and the caller receives
    // a non-owning one. Without a transaction, the returned wrapper owns the object and must be
    // disposed by the caller.
    if(mt != null){
      mt.AddObject((OdDbDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimension), cPtr, true));
      ret = (OdDbDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimension), cPtr, false);
    }
    else
      ret = (OdDbDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimension), cPtr, true);
    // Raised only after wrapping. On failure, any owning wrapper already added to the transaction
    // stays there.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDimension_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDimension_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The returned object is not owned by its wrapper, unlike the vectors and points returned
    // below.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDimension_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbDimension createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDimension_createObject();
    OdDbDimension ret = null;
    if(mt != null){
      mt.AddObject((OdDbDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimension), cPtr, true));
      ret = (OdDbDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimension), cPtr, false);
    }
    else
      ret = (OdDbDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimension), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double dimcen() {
    double ret = TD_DbPINVOKE.OdDbDimension_dimcen(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string dimensionText() {
    string ret = TD_DbPINVOKE.OdDbDimension_dimensionText(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string dimpost() {
    string ret = TD_DbPINVOKE.OdDbDimension_dimpost(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool dimsah() {
    bool ret = TD_DbPINVOKE.OdDbDimension_dimsah(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double dimtxt() {
    double ret = TD_DbPINVOKE.OdDbDimension_dimtxt(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double horizontalRotation() {
    double ret = TD_DbPINVOKE.OdDbDimension_horizontalRotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUsingDefaultTextPosition() {
    bool ret = TD_DbPINVOKE.OdDbDimension_isUsingDefaultTextPosition(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d normal() {
    // This wrapper owns the returned native vector, so disposing it releases that vector and
    // nothing inside the dimension.
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbDimension_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void recomputeDimBlock(bool arg0) {
    TD_DbPINVOKE.OdDbDimension_recomputeDimBlock(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getDimstyleData(OdDbDimStyleTableRecord pRes) {
    // A null record is passed to the native side as a zero handle.
    TD_DbPINVOKE.OdDbDimension_getDimstyleData(swigCPtr, OdDbDimStyleTableRecord.getCPtr(pRes));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimblk1(string arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimblk1(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimblk2(string arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimblk2(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimlfac(double arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimlfac(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimsah(bool arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimsah(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimadec(short arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimadec(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimcen(double arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimcen(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimdec(short arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimdec(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimensionText(string arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimensionText(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimexe(double arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimexe(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimexo(double arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimexo(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimse1(bool arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimse1(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimse2(bool arg0) {
    TD_DbPINVOKE.OdDbDimension_setDimse2(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHorizontalRotation(double arg0) {
    TD_DbPINVOKE.OdDbDimension_setHorizontalRotation(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTextPosition(OdGePoint3d arg0) {
    // A null point becomes a zero handle through getCPtr before the native call.
    TD_DbPINVOKE.OdDbDimension_setTextPosition(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d textPosition() {
    // The caller owns the returned point wrapper. Disposing it frees only the point.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbDimension_textPosition(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double textRotation() {
    double ret = TD_DbPINVOKE.OdDbDimension_textRotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    // Static and keyed by raw pointer, so it works without a wrapper for that pointer.
    string result = TD_DbPINVOKE.OdDbDimension_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
