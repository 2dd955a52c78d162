/*
 * Holds the hatch data kept in an object context (its base is an annotation-scale context data
 * class) and exposes it as a managed object backed by a native instance. That data covers boundary
 * loops, the hatch pattern, the pattern angle and scale, and the computed hatch line segments.
 * Every method forwards the held native pointer to a TD_DbPINVOKE function and then rethrows any
 * exception the native layer recorded as pending. Instances come from cast or createObject, which
 * choose who owns the native object by checking for a current MemoryTransaction. Dispose frees
 * that object only when this wrapper owns it, and several queries take the OdDbHatch the data
 * belongs to as an argument.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbHatchScaleContextData : OdDbAnnotScaleObjectContextData {
  /// <summary>
  /// Pointer for this class's view of the native object. The base class receives the upcast form,
  /// and Dispose below clears only this copy before chaining to base.Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbHatchScaleContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbHatchScaleContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbHatchScaleContextData obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbHatchScaleContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With an active MemoryTransaction, two wrappers are built over the same pointer. The owning one
  /// goes to the transaction and the non-owning one is returned, so disposing the returned wrapper
  /// never frees the native object. With no transaction, the returned wrapper owns the pointer and
  /// its Dispose frees it.
  /// </summary>
  public new static OdDbHatchScaleContextData cast(OdRxObject pObj) {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbHatchScaleContextData_cast(OdRxObject.getCPtr(pObj));
    OdDbHatchScaleContextData result = null;
    if(transaction != null) {
      transaction.AddObject((OdDbHatchScaleContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchScaleContextData), ret, true));
      result = (OdDbHatchScaleContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchScaleContextData), ret, false);
      }else {
      result = (OdDbHatchScaleContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchScaleContextData), ret, true);
      }
    // This check runs after the wrappers are built, so a native failure is reported only once any
    // transaction entry has already been added.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Static class descriptor, wrapped without ownership so that disposing it leaves the native
  /// descriptor alone.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbHatchScaleContextData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object, which may be a subclass of this type. Like
  /// desc, the wrapper does not own it.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbHatchScaleContextData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass reaches the native side as a zero handle, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbHatchScaleContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast, applied to a freshly created native instance.
  /// </summary>
  public new static OdDbHatchScaleContextData createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbHatchScaleContextData_createObject();
    OdDbHatchScaleContextData result = null;
    if(transaction != null) {
      transaction.AddObject((OdDbHatchScaleContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchScaleContextData), ret, true));
      result = (OdDbHatchScaleContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchScaleContextData), ret, false);
      }else {
      result = (OdDbHatchScaleContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchScaleContextData), ret, true);
      }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// loopType crosses as a plain int, and edges are read from the array's native storage through
  /// its handle.
  /// </summary>
  public void appendLoop(int loopType, EdgeArray edgePtrs) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_appendLoop(swigCPtr, loopType, EdgeArray.getCPtr(edgePtrs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller-supplied edgePtrs array and writes loopType through the out parameter for
  /// loop i of the given hatch.
  /// </summary>
  public void getLoopAt(OdDbHatch arg0, int i, out int loopType, EdgeArray edgePtrs) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_getLoopAt(swigCPtr, OdDbHatch.getCPtr(arg0), i, out loopType, EdgeArray.getCPtr(edgePtrs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insertLoopAt(int i, int loopType, EdgeArray edgePtrs) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_insertLoopAt(swigCPtr, i, loopType, EdgeArray.getCPtr(edgePtrs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int loopTypeAt(int i) {
    int ret = TD_DbPINVOKE.OdDbHatchScaleContextData_loopTypeAt(swigCPtr, i);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numLoops() {
    int ret = TD_DbPINVOKE.OdDbHatchScaleContextData_numLoops(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeLoopAt(int i) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_removeLoopAt(swigCPtr, i);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLoopAt(int i, int loopType, EdgeArray edgePtrs) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setLoopAt(swigCPtr, i, loopType, EdgeArray.getCPtr(edgePtrs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLoopTypeAt(int i, int loopType) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setLoopTypeAt(swigCPtr, i, loopType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the loop count directly, apart from the append, insert and remove calls.
  /// </summary>
  public void setNumLoops(int i) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setNumLoops(swigCPtr, i);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so it refers to native memory held by this
  /// object and never frees it.
  /// </summary>
  public OdHatchPattern hatchPattern() {
    OdHatchPattern ret = new OdHatchPattern(TD_DbPINVOKE.OdDbHatchScaleContextData_hatchPattern(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHatchPattern(OdHatchPattern arg0) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setHatchPattern(swigCPtr, OdHatchPattern.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike hatchPattern, the returned vector wrapper owns its native memory and frees it on
  /// dispose.
  /// </summary>
  public OdGeVector3d patternBaseAngle() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbHatchScaleContextData_patternBaseAngle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double patternScale() {
    double ret = TD_DbPINVOKE.OdDbHatchScaleContextData_patternScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPatternBaseAngle(OdGeVector3d arg0) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setPatternBaseAngle(swigCPtr, OdGeVector3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPatternScale(double arg0) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setPatternScale(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the endpoints of line n into the caller's startPt and endPt objects rather than
  /// returning new points.
  /// </summary>
  public void getHatchLineDataAt(OdDbHatch arg0, int n, OdGePoint2d startPt, OdGePoint2d endPt) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_getHatchLineDataAt(swigCPtr, OdDbHatch.getCPtr(arg0), n, OdGePoint2d.getCPtr(startPt), OdGePoint2d.getCPtr(endPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getHatchLinesData(OdDbHatch arg0, OdGePoint2dArray startPts, OdGePoint2dArray endPts) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_getHatchLinesData(swigCPtr, OdDbHatch.getCPtr(arg0), OdGePoint2dArray.getCPtr(startPts).Handle, OdGePoint2dArray.getCPtr(endPts).Handle);
    // Raw IntPtr handles were passed instead of HandleRef, so nothing else keeps the arrays
    // reachable during the call. KeepAlive holds them until the native call has returned; without
    // it, a collection could finalize them and free their native storage mid-call.
    GC.KeepAlive(startPts); GC.KeepAlive(endPts);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHatchLineDataAt(int n, OdGePoint2d startPt, OdGePoint2d endPt) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setHatchLineDataAt(swigCPtr, n, OdGePoint2d.getCPtr(startPt), OdGePoint2d.getCPtr(endPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same raw-handle and KeepAlive pattern as getHatchLinesData, here passing the arrays in for the
  /// native side to read.
  /// </summary>
  public void setHatchLinesData(OdGePoint2dArray startPts, OdGePoint2dArray endPts) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setHatchLinesData(swigCPtr, OdGePoint2dArray.getCPtr(startPts).Handle, OdGePoint2dArray.getCPtr(endPts).Handle);
    GC.KeepAlive(startPts); GC.KeepAlive(endPts);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Validity is judged against the hatch passed in, since the native call receives that hatch's
  /// pointer.
  /// </summary>
  public bool isValidHatchLines(OdDbHatch arg0) {
    bool ret = TD_DbPINVOKE.OdDbHatchScaleContextData_isValidHatchLines(swigCPtr, OdDbHatch.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEvaluateHatch(bool arg0) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_setEvaluateHatch(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numHatchLines(OdDbHatch arg0) {
    int ret = TD_DbPINVOKE.OdDbHatchScaleContextData_numHatchLines(swigCPtr, OdDbHatch.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a 2D matrix, so the transform applies to the stored 2D data of this context.
  /// </summary>
  public void transformBy(OdGeMatrix2d arg0) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_transformBy(swigCPtr, OdGeMatrix2d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base copy so the native copy for this class runs, with the source reached
  /// through its OdRxObject pointer.
  /// </summary>
  public override void copyFrom(OdRxObject arg0) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int status is cast directly to OdResult.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbHatchScaleContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbHatchScaleContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so it needs no wrapper instance to query the native class
  /// name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbHatchScaleContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited context().
  /// </summary>
  public override OdDbObjectContext vb_context() {
    return context();
  }

  /// <summary>
  /// new virtual hides the base vb_drawableType instead of overriding it. A call through a
  /// base-typed reference therefore runs the base version, not this one.
  /// </summary>
  public new virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
