/*
 * Wraps a native RText entity behind a handle and forwards each call to a matching TD_DbPINVOKE
 * entry point, passing that handle as the target object. After every native call, an exception
 * recorded on the native side is rethrown as a .NET exception before any result reaches the
 * caller. The factory methods and subGetTransformedCopy consult the current MemoryTransaction to
 * decide whether the caller's wrapper or the transaction owns the native object. Dispose deletes
 * the native object only when this wrapper owns it, then hands off to the OdDbEntity base.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class RText : OdDbEntity {
  /// <summary>
  /// Hides the base field: it keeps the pointer typed as RText, while the base class is given the
  /// pointer converted by RText_SWIGUpcast.
  /// </summary>
  internal new HandleRef swigCPtr;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RText(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.RText_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RText obj) {
    // A null wrapper maps to a zero handle, so the native side is handed a null pointer rather
    // than a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  object locker = new object();
  /// <summary>
  /// Runs under a lock on the instance. The owning flag is cleared before delete_RText and the
  /// handle is zeroed afterwards, so a repeated call skips the native delete. base.Dispose runs on
  /// every call, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_RText(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose (disposing);
    }
  }


  /// <summary>
  /// Converts pObj's native pointer through RText_cast. With an open transaction, two wrappers
  /// share the pointer: the transaction keeps the owning one and the caller gets a non-owning one,
  /// so the native object is released with the transaction rather than with the returned wrapper.
  /// Without a transaction, the caller's wrapper owns it.
  /// </summary>
  public static RText cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    RText ret;
    IntPtr rtrnValuePtr = TD_DbPINVOKE.RText_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    if (memoryTransaction != null) {
      memoryTransaction.AddObject((RText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(RText), rtrnValuePtr, true));
      ret = (RText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(RText), rtrnValuePtr, false);
    }
    else
    {
      ret = (RText) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(RText), rtrnValuePtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper for the class descriptor, so disposing it never deletes the
  /// native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.RText_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as desc, but the native call asks this particular instance for its
  /// runtime class.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.RText_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a plain OdRxObject without ownership; callers must cast it to the
  /// protocol type they asked for.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.RText_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native RText, with the same ownership split as cast: an open transaction holds
  /// the owning wrapper, otherwise the returned wrapper owns the object.
  /// </summary>
  public static RText createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    RText ret;
    IntPtr rtrnValuePtr = TD_DbPINVOKE.RText_createObject();
    if (memoryTransaction != null) {
      memoryTransaction.AddObject((RText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(RText), rtrnValuePtr, true));
      ret = (RText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(RText), rtrnValuePtr, false);
    }
    else
    {
      ret = (RText) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(RText), rtrnValuePtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper is created with ownership set, so disposing it releases the native
  /// value it wraps.
  /// </summary>
  public Teigha.Core.OdGeVector3d normal() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.RText_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormal(Teigha.Core.OdGeVector3d normal) {
    TD_DbPINVOKE.RText_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like normal, the returned point wrapper owns the native value it wraps.
  /// </summary>
  public Teigha.Core.OdGePoint3d getPoint() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.RText_getPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoint(Teigha.Core.OdGePoint3d point) {
    TD_DbPINVOKE.RText_setPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRotAngle() {
    double ret = TD_DbPINVOKE.RText_getRotAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotAngle(double rotAngle) {
    TD_DbPINVOKE.RText_setRotAngle(swigCPtr, rotAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHeight() {
    double ret = TD_DbPINVOKE.RText_getHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHeight(double height) {
    TD_DbPINVOKE.RText_setHeight(swigCPtr, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag that setToExpression writes.
  /// </summary>
  public bool isStringExpression() {
    bool ret = TD_DbPINVOKE.RText_isStringExpression(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setToExpression(bool isExpression) {
    TD_DbPINVOKE.RText_setToExpression(swigCPtr, isExpression);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag that enableMTextSequences writes.
  /// </summary>
  public bool enabledMTextSequences() {
    bool ret = TD_DbPINVOKE.RText_enabledMTextSequences(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void enableMTextSequences(bool enable) {
    TD_DbPINVOKE.RText_enableMTextSequences(swigCPtr, enable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getStringContents() {
    string ret = TD_DbPINVOKE.RText_getStringContents(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStringContents(string stringContents) {
    TD_DbPINVOKE.RText_setStringContents(swigCPtr, stringContents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning OdDbObjectId wrapper; setTextStyle changes the style by id or by name.
  /// </summary>
  public OdDbObjectId textStyleId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.RText_textStyleId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string textStyleName() {
    string ret = TD_DbPINVOKE.RText_textStyleName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two setTextStyle overloads call separate native entry points, one taking an object id and
  /// one taking a style name string.
  /// </summary>
  public void setTextStyle(OdDbObjectId textStyleId) {
    TD_DbPINVOKE.RText_setTextStyle__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(textStyleId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTextStyle(string name) {
    TD_DbPINVOKE.RText_setTextStyle__SWIG_1(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this entity's fields from a DWG filer; the native integer status is cast to OdResult.
  /// dwgOutFields writes them.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.RText_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.RText_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields; dxfOutFields writes the same data.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.RText_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.RText_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native draw routine's boolean result unchanged.
  /// </summary>
  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.RText_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.RText_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cPtr starts as pCopy's handle, or zero when pCopy is null, and the native call may replace it.
  /// The finally block runs even when a pending exception is thrown. A zero result sets pCopy to
  /// null; a new non-zero pointer gets a fresh OdDbEntity wrapper; an unchanged pointer leaves
  /// pCopy as passed. Example: pCopy null, so ptrBeforeCall is zero; native returns X, X differs
  /// from zero, so pCopy wraps X.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetTransformedCopy(Teigha.Core.OdGeMatrix3d mat, ref OdDbEntity pCopy) {
    IntPtr cPtr = (pCopy == null) ? IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle; IntPtr ptrBeforeCall = cPtr;
    try {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.RText_subGetTransformedCopy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(mat), ref cPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (cPtr == IntPtr.Zero) {
        pCopy = null;
      }
      if (cPtr != IntPtr.Zero && cPtr != ptrBeforeCall) {
        Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (memoryTransaction!=null) {
          // With a transaction open, the transaction keeps an owning wrapper and pCopy receives a
          // non-owning one; otherwise pCopy owns the copy.
          memoryTransaction.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cPtr, true));
        }
        pCopy = Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cPtr, memoryTransaction == null);
      }
    }
  }

  public override void subClose() {
    TD_DbPINVOKE.RText_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the caller's array to the native side, which fills it with the pieces; the status comes
  /// back as OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.RText_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult explodeGeometry(Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.RText_explodeGeometry(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new, so it hides the base version; it queries a raw pointer instead of
  /// this instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.RText_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members forward to inherited members, casting results to Teigha.TD or Teigha.Core enum
  /// types where needed.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public new Teigha.TD.Visibility vb_visibility() {
    return (Teigha.TD.Visibility)visibility();
}

  public new string vb_material() {
    return material();
  }

  public new virtual Teigha.TD.CollisionType vb_collisionType() {
    return (Teigha.TD.CollisionType)collisionType();
  }

  public new string vb_linetype() {
    return linetype();
  }

  public new Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
}

}
}
