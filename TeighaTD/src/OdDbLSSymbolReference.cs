/*
 * Wraps a native line-style symbol reference behind a managed handle and exposes its flags,
 * justification, rotation mode, vertex mask, offsets, angle, stroke number and symbol component as
 * getter/setter pairs. Each accessor passes swigCPtr to a TD_DbPINVOKE entry point. It then
 * rethrows any exception the native side left pending, so a failed call surfaces as a managed
 * exception instead of returning a value. The wrapper deletes the native object only when it was
 * constructed with cMemoryOwn true. Dispose or the finalizer releases it at most once and then
 * clears the handle, so calls made after disposal pass a zero handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbLSSymbolReference : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of a native call, so the finalizer cannot release the object mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLSSymbolReference(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // Adopts an existing native pointer; with cMemoryOwn false, disposing this wrapper leaves the
    // native object alone.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbLSSymbolReference obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call hands it a null
    // pointer rather than throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbLSSymbolReference() {
    // Finalizer path with disposing false; Dispose(bool) does the same release either way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes a concurrent Dispose and finalizer see a consistent handle and ownership flag.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose cannot delete
          // twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLSSymbolReference(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block; accessors called
        // afterwards pass a zero handle to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns; the pending-exception check turns a native
  /// construction failure into a managed throw.
  /// </summary>
  public OdDbLSSymbolReference() : this(TD_DbPINVOKE.new_OdDbLSSymbolReference(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool partialStrokes() {
    // Getter pattern used throughout: read from native code, then rethrow any pending native
    // exception, so on failure the value read is discarded and never returned.
    bool ret = TD_DbPINVOKE.OdDbLSSymbolReference_partialStrokes(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartialStrokes(bool bSet) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setPartialStrokes(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool clipPartial() {
    bool ret = TD_DbPINVOKE.OdDbLSSymbolReference_clipPartial(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClipPartial(bool bSet) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setClipPartial(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool allowStretch() {
    bool ret = TD_DbPINVOKE.OdDbLSSymbolReference_allowStretch(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAllowStretch(bool bSet) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setAllowStretch(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool partialProjected() {
    bool ret = TD_DbPINVOKE.OdDbLSSymbolReference_partialProjected(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartialProjected(bool bSet) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setPartialProjected(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool useSymbolColor() {
    bool ret = TD_DbPINVOKE.OdDbLSSymbolReference_useSymbolColor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseSymbolColor(bool bSet) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setUseSymbolColor(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool useSymbolLineweight() {
    bool ret = TD_DbPINVOKE.OdDbLSSymbolReference_useSymbolLineweight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseSymbolLineweight(bool bSet) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setUseSymbolLineweight(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Justify justify() {
    // The native value arrives as an int and is cast without a range check; an out-of-range value
    // such as 7 comes back as an undefined Justify rather than an error.
    int ret = TD_DbPINVOKE.OdDbLSSymbolReference_justify(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Justify)ret;
  }

  public void setJustify(Justify nSet) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setJustify(swigCPtr, (int)nSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public RotationType rotationType() {
    int ret = TD_DbPINVOKE.OdDbLSSymbolReference_rotationType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (RotationType)ret;
  }

  public void setRotationType(RotationType nSet) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setRotationType(swigCPtr, (int)nSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint vertexMask() {
    // The bits correspond to VertexMask members, but the raw uint is returned; for example
    // kLSAtOrigin | kLSAtEnd gives 0x0C. kLSAtStroke is 0, so mask & kLSAtStroke is always zero.
    uint ret = TD_DbPINVOKE.OdDbLSSymbolReference_vertexMask(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertexMask(uint nVertexMask) {
    // This setter takes a plain uint, so callers combining VertexMask members must cast them; for
    // example (uint)(VertexMask.kLSAtEnd | VertexMask.kLSAtVertex) is 0x18.
    TD_DbPINVOKE.OdDbLSSymbolReference_setVertexMask(swigCPtr, nVertexMask);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double xOffset() {
    double ret = TD_DbPINVOKE.OdDbLSSymbolReference_xOffset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXOffset(double fOffset) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setXOffset(swigCPtr, fOffset);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double yOffset() {
    double ret = TD_DbPINVOKE.OdDbLSSymbolReference_yOffset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setYOffset(double fOffset) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setYOffset(swigCPtr, fOffset);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double angle() {
    double ret = TD_DbPINVOKE.OdDbLSSymbolReference_angle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAngle(double fAngle) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setAngle(swigCPtr, fAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int strokeNumber() {
    int ret = TD_DbPINVOKE.OdDbLSSymbolReference_strokeNumber(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStrokeNumber(int nStroke) {
    TD_DbPINVOKE.OdDbLSSymbolReference_setStrokeNumber(swigCPtr, nStroke);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId symbolComponent() {
    // The returned id wrapper is created as owner of the pointer the native call returns, so
    // disposing it releases that pointer independently of this reference.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLSSymbolReference_symbolComponent(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSymbolComponent(OdDbObjectId id) {
    // The id is passed only as its handle; this wrapper keeps no managed reference to it.
    TD_DbPINVOKE.OdDbLSSymbolReference_setSymbolComponent(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vb_ methods forward unchanged to the matching getters.
  /// </summary>
  public uint vb_vertexMask() {
    return vertexMask();
  }

  public Justify vb_justify() {
    return justify();
  }

  public RotationType vb_rotationType() {
    return rotationType();
  }

  /// <summary>
  /// Justify crosses to native code as an int, so these numeric values must stay as they are.
  /// </summary>
  public enum Justify {
    kLSNoJustify = 0,
    kLSJustifyLeft = 1,
    kLSJustifyRight = 2,
    kLSJustifyCenter = 3
  }

  /// <summary>
  /// RotationType crosses to native code as an int through rotationType and setRotationType, so
  /// these numbers must stay fixed.
  /// </summary>
  public enum RotationType {
    kLSRelative = 0,
    kLSAbsolute = 1,
    kLSAdjusted = 2
  }

  /// <summary>
  /// These are bit values for the uint mask; the accessors themselves take and return uint, not
  /// this enum.
  /// </summary>
  public enum VertexMask {
    kLSAtStroke = 0x0000,
    kLSAtOrigin = 0x0004,
    kLSAtEnd = 0x0008,
    kLSAtVertex = 0x0010
  }
}

}
