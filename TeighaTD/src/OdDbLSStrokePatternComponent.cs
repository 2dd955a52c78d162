/*
 * Wraps a native line-style stroke pattern component so .NET code can read and edit it through the
 * TD_DbPINVOKE entry points. Each member passes the wrapper's native handle to a matching native
 * function. After the call it checks SWIGPendingException and rethrows any error the native side
 * recorded. The factory methods cast and createObject decide who owns the native object: an open
 * MemoryTransaction if there is one, otherwise the returned wrapper. Strokes are added, read and
 * removed by index, and each returned OdDbLSStroke wrapper does not own its native stroke.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Adds stroke-list, phase and iteration-limit accessors to OdDbLSComponent, keeping its own
/// pointer to the derived native type.
/// </summary>
public class OdDbLSStrokePatternComponent : OdDbLSComponent {
  /// <summary>
  /// Native pointer typed as this class; the base class holds the upcast pointer produced in the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLSStrokePatternComponent(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLSStrokePatternComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLSStrokePatternComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposing twice is harmless: the handle is zeroed after the first pass, so the native delete
  /// runs at most once. base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so even a reentrant call
          // cannot delete the object a second time.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLSStrokePatternComponent(swigCPtr);
        }
        // Later calls on this wrapper pass a zero handle instead of a pointer to freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// These values follow C# default numbering (0, 1, 2), and phaseMode and setPhaseMode convert
  /// them to and from native ints by that order.
  /// </summary>
  public enum PhaseMode {
    kLSPhaseDistance,
    kLSPhaseFraction,
    kLSPhaseCentered
  }

  /// <summary>
  /// With a transaction open, two wrappers share the pointer. The owning one is handed to the
  /// transaction, and the caller gets a non-owning one, so disposing the result does not free the
  /// native object. With no transaction, the caller's wrapper owns it.
  /// </summary>
  public static OdDbLSStrokePatternComponent cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction memTr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbLSStrokePatternComponent ret = null;
    if (memTr != null) {
      memTr.AddObject((OdDbLSStrokePatternComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSStrokePatternComponent), ptr, true));
      ret = (OdDbLSStrokePatternComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSStrokePatternComponent), ptr, false);
    } else {
      ret = (OdDbLSStrokePatternComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSStrokePatternComponent), ptr, true);
    }
    // The wrapper is built before the check, so if the native cast recorded an error, the
    // exception is thrown and the created wrapper is never returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper for the class descriptor, so disposing it leaves the native
  /// descriptor alone.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSStrokePatternComponent_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSStrokePatternComponent_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Result is wrapped as a plain OdRxObject with ownership false; callers cast it to the protocol
  /// type they asked for.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLSStrokePatternComponent_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership split as cast: a transaction, if open, takes the owning wrapper.
  /// </summary>
  public static OdDbLSStrokePatternComponent createObject() {
    global::Teigha.Core.MemoryTransaction memTr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_createObject();
    OdDbLSStrokePatternComponent ret = null;
    if (memTr != null) {
      memTr.AddObject((OdDbLSStrokePatternComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSStrokePatternComponent), ptr, true));
      ret = (OdDbLSStrokePatternComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSStrokePatternComponent), ptr, false);
    } else {
      ret = (OdDbLSStrokePatternComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSStrokePatternComponent), ptr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the auto-phase value straight from the native component; nothing is cached on the
  /// managed side.
  /// </summary>
  public double autoPhase() {
    double ret = TD_DbPINVOKE.OdDbLSStrokePatternComponent_autoPhase(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAutoPhase(double fPhase) {
    TD_DbPINVOKE.OdDbLSStrokePatternComponent_setAutoPhase(swigCPtr, fPhase);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Flag read separately from the iterationLimit value; the two are distinct native properties.
  /// </summary>
  public bool hasIterationLimit() {
    bool ret = TD_DbPINVOKE.OdDbLSStrokePatternComponent_hasIterationLimit(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHasIterationLimit(bool bSet) {
    TD_DbPINVOKE.OdDbLSStrokePatternComponent_setHasIterationLimit(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any stroke returned is wrapped with ownership false, so the component keeps the native stroke.
  /// A zero pointer from native code comes back as null.
  /// </summary>
  public OdDbLSStroke insertStroke(double fLength, double fStartWidth, double fEndWidth, OdDbLSStroke.WidthMode widthMode, OdDbLSStroke.CapMode capMode) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_insertStroke__SWIG_0(swigCPtr, fLength, fStartWidth, fEndWidth, (int)widthMode, (int)capMode);
    OdDbLSStroke ret = (cPtr == IntPtr.Zero) ? null : new OdDbLSStroke(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shorter overloads omit trailing arguments and call their own native entry point, which
  /// supplies the omitted values.
  /// </summary>
  public OdDbLSStroke insertStroke(double fLength, double fStartWidth, double fEndWidth, OdDbLSStroke.WidthMode widthMode) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_insertStroke__SWIG_1(swigCPtr, fLength, fStartWidth, fEndWidth, (int)widthMode);
    OdDbLSStroke ret = (cPtr == IntPtr.Zero) ? null : new OdDbLSStroke(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbLSStroke insertStroke(double fLength, double fStartWidth, double fEndWidth) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_insertStroke__SWIG_2(swigCPtr, fLength, fStartWidth, fEndWidth);
    OdDbLSStroke ret = (cPtr == IntPtr.Zero) ? null : new OdDbLSStroke(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbLSStroke insertStroke(double fLength, double fStartWidth) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_insertStroke__SWIG_3(swigCPtr, fLength, fStartWidth);
    OdDbLSStroke ret = (cPtr == IntPtr.Zero) ? null : new OdDbLSStroke(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the length; widths and modes are left to the native overload.
  /// </summary>
  public OdDbLSStroke insertStroke(double fLength) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_insertStroke__SWIG_4(swigCPtr, fLength);
    OdDbLSStroke ret = (cPtr == IntPtr.Zero) ? null : new OdDbLSStroke(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inserts with every stroke setting left to the native side.
  /// </summary>
  public OdDbLSStroke insertStroke() {
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_insertStroke__SWIG_5(swigCPtr);
    OdDbLSStroke ret = (cPtr == IntPtr.Zero) ? null : new OdDbLSStroke(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an existing stroke's handle; a null pStroke is sent as a zero handle through
  /// OdDbLSStroke.getCPtr.
  /// </summary>
  public OdDbLSStroke insertStroke(OdDbLSStroke pStroke) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_insertStroke__SWIG_6(swigCPtr, OdDbLSStroke.getCPtr(pStroke));
    OdDbLSStroke ret = (cPtr == IntPtr.Zero) ? null : new OdDbLSStroke(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nStroke is an index into the native stroke list (numberStrokes gives its size). The returned
  /// wrapper does not own the stroke, and a zero pointer comes back as null.
  /// </summary>
  public OdDbLSStroke stroke(uint nStroke) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSStrokePatternComponent_stroke(swigCPtr, nStroke);
    OdDbLSStroke ret = (cPtr == IntPtr.Zero) ? null : new OdDbLSStroke(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Deleting by index shifts nothing on the managed side; any OdDbLSStroke wrapper already
  /// obtained still holds its old pointer.
  /// </summary>
  public void deleteStroke(uint nStroke) {
    TD_DbPINVOKE.OdDbLSStrokePatternComponent_deleteStroke(swigCPtr, nStroke);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count taken from the native list on every call, so it reflects insertStroke and deleteStroke
  /// immediately.
  /// </summary>
  public uint numberStrokes() {
    uint ret = TD_DbPINVOKE.OdDbLSStrokePatternComponent_numberStrokes(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSingleSegment() {
    bool ret = TD_DbPINVOKE.OdDbLSStrokePatternComponent_isSingleSegment(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsSingleSegment(bool bSet) {
    TD_DbPINVOKE.OdDbLSStrokePatternComponent_setIsSingleSegment(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int iterationLimit() {
    int ret = TD_DbPINVOKE.OdDbLSStrokePatternComponent_iterationLimit(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored as a signed int, unlike the uint stroke indices.
  /// </summary>
  public void setIterationLimit(int nLimit) {
    TD_DbPINVOKE.OdDbLSStrokePatternComponent_setIterationLimit(swigCPtr, nLimit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double phase() {
    double ret = TD_DbPINVOKE.OdDbLSStrokePatternComponent_phase(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPhase(double fPhase) {
    TD_DbPINVOKE.OdDbLSStrokePatternComponent_setPhase(swigCPtr, fPhase);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast without range checking; 2 maps to kLSPhaseCentered, and a value outside
  /// 0–2 would produce an unnamed enum value.
  /// </summary>
  public OdDbLSStrokePatternComponent.PhaseMode phaseMode() {
    int ret = TD_DbPINVOKE.OdDbLSStrokePatternComponent_phaseMode(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbLSStrokePatternComponent.PhaseMode)ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int, e.g. kLSPhaseFraction as 1.
  /// </summary>
  public void setPhaseMode(OdDbLSStrokePatternComponent.PhaseMode mode) {
    TD_DbPINVOKE.OdDbLSStrokePatternComponent_setPhaseMode(swigCPtr, (int)mode);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and hiding the base version; it takes a raw pointer and asks native code for that
  /// object's class name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbLSStrokePatternComponent_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
       
  }

    /// <summary>
    /// Hides any inherited member of the same name and simply forwards to phaseMode.
    /// </summary>
    new
    public OdDbLSStrokePatternComponent.PhaseMode vb_phaseMode() 
    {
      return phaseMode();
    }


  /// <summary>
  /// Forwards to the inherited drawableType.
  /// </summary>
  new
    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() 
  { return drawableType(); }
}

}
