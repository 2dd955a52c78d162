/*
 * Wraps one native linetype stroke behind getter and setter pairs. It covers dash or gap state,
 * length, start and end widths, width and cap modes, and several flags. Each accessor passes
 * swigCPtr to a TD_DbPINVOKE entry point and then rethrows any exception the native side left
 * pending. The parameterless constructor creates and owns a new native stroke, while the pointer
 * constructor lets the caller choose ownership. Dispose, whether called directly or from the
 * finalizer, deletes an owned native stroke at most once.
 */
namespace Teigha.TD {
  /*************************************************************** <summary>
  /// <para>CLASS OdDbLSStroke describes a single stroke (dash or gap) of a linetype style.</para>
  /// </summary>*/
  public class OdDbLSStroke : global::System.IDisposable {
    /// <summary>
    /// Native pointer, set to zero by Dispose.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native stroke. Dispose clears it before deleting, so
    /// the delete happens only once.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();
    
    /// <summary>
    /// Stores cPtr without checking it. Passing false for cMemoryOwn leaves deletion to whoever
    /// else holds the native stroke.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbLSStroke(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbLSStroke obj) {
      // A null wrapper yields a zero handle, so native calls receive a null pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Finalizer path: Dispose(false) still deletes an owned native stroke, because Dispose ignores
    /// the disposing flag.
    /// </summary>
    ~OdDbLSStroke() {
      Dispose(false);
    }
    
    /// <summary>
    /// Explicit disposal. Suppressing finalization afterwards skips a later pass that would find
    /// the handle already zero.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Locks this instance so two concurrent Dispose calls cannot both see a non-zero handle and
    /// delete twice.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle!=global::System.IntPtr.Zero)
        {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbLSStroke(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
    
    /// <summary>
    /// Allocates a new native stroke owned by this wrapper. The pending-exception check runs after
    /// the this(...) chain, so the wrapper already exists if it throws.
    /// </summary>
    public OdDbLSStroke() : this(TD_DbPINVOKE.new_OdDbLSStroke(), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// isDash and isGap are separate native queries; nothing on the managed side derives one from
    /// the other.
    /// </summary>
    public bool isDash() {
      bool ret = TD_DbPINVOKE.OdDbLSStroke_isDash(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isGap() {
      bool ret = TD_DbPINVOKE.OdDbLSStroke_isGap(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDash() {
      TD_DbPINVOKE.OdDbLSStroke_setDash(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setGap() {
      TD_DbPINVOKE.OdDbLSStroke_setGap(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets dash state from a flag, as an alternative to calling setDash or setGap.
    /// </summary>
    public void setIsDash(bool bSet) {
      TD_DbPINVOKE.OdDbLSStroke_setIsDash(swigCPtr, bSet);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool bypassCorner() {
      bool ret = TD_DbPINVOKE.OdDbLSStroke_bypassCorner(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBypassCorner(bool bSet) {
      TD_DbPINVOKE.OdDbLSStroke_setBypassCorner(swigCPtr, bSet);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool canBeScaled() {
      bool ret = TD_DbPINVOKE.OdDbLSStroke_canBeScaled(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setCanBeScaled(bool bSet) {
      TD_DbPINVOKE.OdDbLSStroke_setCanBeScaled(swigCPtr, bSet);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool invertAtOrigin() {
      bool ret = TD_DbPINVOKE.OdDbLSStroke_invertAtOrigin(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setInvertAtOrigin(bool bSet) {
      TD_DbPINVOKE.OdDbLSStroke_setInvertAtOrigin(swigCPtr, bSet);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool invertAtEnd() {
      bool ret = TD_DbPINVOKE.OdDbLSStroke_invertAtEnd(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setInvertAtEnd(bool bSet) {
      TD_DbPINVOKE.OdDbLSStroke_setInvertAtEnd(swigCPtr, bSet);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double length() {
      double ret = TD_DbPINVOKE.OdDbLSStroke_length(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setLength(double fLen) {
      TD_DbPINVOKE.OdDbLSStroke_setLength(swigCPtr, fLen);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double startWidth() {
      double ret = TD_DbPINVOKE.OdDbLSStroke_startWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setStartWidth(double fWidth) {
      TD_DbPINVOKE.OdDbLSStroke_setStartWidth(swigCPtr, fWidth);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double endWidth() {
      double ret = TD_DbPINVOKE.OdDbLSStroke_endWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEndWidth(double fWidth) {
      TD_DbPINVOKE.OdDbLSStroke_setEndWidth(swigCPtr, fWidth);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbLSStroke.WidthMode widthMode() {
      // The native int is cast to WidthMode without a range check. A value outside the enum comes
      // back as an unnamed enum value instead of throwing.
      int ret = TD_DbPINVOKE.OdDbLSStroke_widthMode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbLSStroke.WidthMode)ret;
    }

    public void setWidthMode(OdDbLSStroke.WidthMode mode) {
      // Sends the enum's underlying int, for example 3 for kLSWidthFull.
      TD_DbPINVOKE.OdDbLSStroke_setWidthMode(swigCPtr, (int)mode);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbLSStroke.CapMode capMode() {
      // Same unchecked cast as widthMode, here to CapMode.
      int ret = TD_DbPINVOKE.OdDbLSStroke_capMode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbLSStroke.CapMode)ret;
    }

    public void setCapMode(OdDbLSStroke.CapMode mode) {
      // Sends the underlying int, so kLSCapsArc goes across as 30, not 6.
      TD_DbPINVOKE.OdDbLSStroke_setCapMode(swigCPtr, (int)mode);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <returns>CapMode</returns>
    /// <remarks>Returns end cap mode</remarks>
    public OdDbLSStroke.CapMode vb_capMode() {
      // Plain forward to capMode(), with the same unchecked cast.
      return capMode();
    }

    /// <returns>WidthMode</returns>
    /// <remarks>Returns stroke width mode</remarks>
    public OdDbLSStroke.WidthMode vb_widthMode() {
      // Plain forward to widthMode().
      return widthMode();
    }

    /// <summary>
    /// CapMode Specifications
    /// </summary>
    public enum CapMode {
      /// <summary>
      /// The first six members take 0 through 5 in order. kLSCapsArc is set explicitly to 30,
      /// leaving 6 through 29 unnamed.
      /// </summary>
      kLSCapsClosed,
      kLSCapsOpen,
      kLSCapsExtended,
      kLSCapsHexagon,
      kLSCapsOctagon,
      kLSCapsDecagon,
      kLSCapsArc = 30,
    }


    /// <summary>
    /// WidthMode Specifications
    /// </summary>
    public enum WidthMode {
      /// <summary>
      /// Numbered 0 through 3 in declaration order. setWidthMode sends these numbers to native
      /// code, so reordering members changes what gets stored.
      /// </summary>
      kLSNoWidth,
      kLSWidthLeft,
      kLSWidthRight,
      kLSWidthFull,
    }

  }

}
