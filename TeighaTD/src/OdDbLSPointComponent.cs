/*
 * Wraps a native linetype-style point component so managed code can create it, cast to it, and
 * edit the symbol references it places on strokes or at vertices of a stroke component. Each
 * method passes the handle in swigCPtr to a TD_DbPINVOKE entry point. It then rethrows any
 * exception the native side left pending before returning. Symbol references come back as wrappers
 * not marked as owners, or as null when the native pointer is zero. Creation and casting check the
 * current MemoryTransaction to decide which wrapper owns the native object, and Dispose deletes it
 * at most once.
 */
namespace Teigha.TD {
  /*************************************************************** <summary>
  /// <para>CLASS OdDbLSPointComponent implements the point component of a linetype style.</para>
  /// </summary>
  /// <remarks>
  /// <para>The point component places symbol references on strokes
  /// or at vertices of the target stroke component.</para>
  /// </remarks>*/
  public class OdDbLSPointComponent : OdDbLSComponent {
    /// <summary>
    /// Native pointer for this exact type. It is kept apart from the base class's pointer, because
    /// the base receives the upcast address in the constructor.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    /// <summary>
    /// The base gets the pointer converted by OdDbLSPointComponent_SWIGUpcast, while this class
    /// keeps the unconverted cPtr. cMemoryOwn decides whether disposing this wrapper deletes the
    /// native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbLSPointComponent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLSPointComponent_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbLSPointComponent obj) {
      // A null wrapper maps to a zero handle, so the native call receives a null pointer instead
      // of this method throwing.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Runs under a lock on this instance. The ownership flag is cleared before the native delete,
    /// so a second Dispose cannot delete the same object again. The handle is zeroed whether or not
    /// this wrapper owned it, and base.Dispose runs in every case, even when the handle was already
    /// zero.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle!=global::System.IntPtr.Zero)
        {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbLSPointComponent(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Asks the native side to cast pObj, then wraps the result. With a current MemoryTransaction,
    /// an owning wrapper goes to the transaction and a second, non-owning wrapper of the same
    /// pointer is returned, so the native lifetime follows the transaction. With none, the returned
    /// wrapper owns it. A failed as-conversion yields null.
    /// </summary>
    public static new OdDbLSPointComponent cast(Teigha.Core.OdRxObject pObj) {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() as global::Teigha.Core.MemoryTransaction;
      // should we wrap new C++ object in C# in this case?
      bool shouldWrap = mt != null;
      global::System.IntPtr otPtr = TD_DbPINVOKE.OdDbLSPointComponent_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbLSPointComponent ret = null;
      if(shouldWrap) {
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSPointComponent), otPtr, true) as OdDbLSPointComponent);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSPointComponent), otPtr, false) as OdDbLSPointComponent;
      } else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSPointComponent), otPtr, true) as OdDbLSPointComponent;
      // Native calls record exceptions instead of throwing across the boundary, and this check
      // rethrows one. It runs after the wrappers above are already built, so the transaction may
      // already hold one when it fires.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the class descriptor wrapped with false as the ownership flag, so disposing it does
    /// not delete the descriptor.
    /// </summary>
    public static new Teigha.Core.OdRxClass desc() {
      Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSPointComponent_desc(), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Same wrapping as desc(), but the descriptor is requested from the native object behind
    /// swigCPtr rather than from the type.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSPointComponent_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Requests the protocol extension for protocolClass from the native object and wraps it
    /// without ownership. A null protocolClass reaches native code as a null pointer through
    /// getCPtr.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLSPointComponent_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native point component and follows the same ownership rule as cast. The
    /// current MemoryTransaction owns it when there is one; otherwise the returned wrapper owns it.
    /// </summary>
    public static OdDbLSPointComponent createObject() {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() as global::Teigha.Core.MemoryTransaction;
      // should we wrap new C++ object in C# in this case?
      bool shouldWrap = mt != null;
      global::System.IntPtr otPtr = TD_DbPINVOKE.OdDbLSPointComponent_createObject();
      OdDbLSPointComponent ret = null;
      if(shouldWrap) {
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSPointComponent), otPtr, true) as OdDbLSPointComponent);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSPointComponent), otPtr, false) as OdDbLSPointComponent;
      } else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSPointComponent), otPtr, true) as OdDbLSPointComponent;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fullest stroke overload: symCompId, both offsets, the angle and the stroke index nStroke all
    /// go to native code unchanged. Every insertSymbolForStroke overload returns a wrapper not
    /// marked as owning the native reference, or null when the native call returns a zero pointer.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForStroke(OdDbObjectId symCompId, double fXOffset, double fYOffset, double fAngle, int nStroke) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForStroke__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(symCompId), fXOffset, fYOffset, fAngle, nStroke);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Same call without nStroke, so the stroke choice is left to the native overload.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForStroke(OdDbObjectId symCompId, double fXOffset, double fYOffset, double fAngle) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForStroke__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(symCompId), fXOffset, fYOffset, fAngle);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Drops the angle as well; only the id and the two offsets are passed.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForStroke(OdDbObjectId symCompId, double fXOffset, double fYOffset) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForStroke__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(symCompId), fXOffset, fYOffset);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Only the X offset is passed along with the id.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForStroke(OdDbObjectId symCompId, double fXOffset) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForStroke__SWIG_3(swigCPtr, OdDbObjectId.getCPtr(symCompId), fXOffset);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Passes just the symbol component id; offsets, angle and stroke are left to the native
    /// overload.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForStroke(OdDbObjectId symCompId) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForStroke__SWIG_4(swigCPtr, OdDbObjectId.getCPtr(symCompId));
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Pairs the id with a stroke index and skips the offsets and angle.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForStroke(OdDbObjectId symCompId, int nStroke) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForStroke__SWIG_5(swigCPtr, OdDbObjectId.getCPtr(symCompId), nStroke);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Inserts an existing symbol reference instead of building one from an id. A null pSymbol
    /// becomes a null native pointer.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForStroke(OdDbLSSymbolReference pSymbol, int nStroke) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForStroke__SWIG_6(swigCPtr, OdDbLSSymbolReference.getCPtr(pSymbol), nStroke);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Vertex counterpart of the fullest stroke overload. The VertexMask is sent as its int value,
    /// and the result follows the same null-or-non-owning rule.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForVertex(OdDbObjectId symCompId, double fXOffset, double fYOffset, double fAngle, OdDbLSSymbolReference.VertexMask at) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForVertex__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(symCompId), fXOffset, fYOffset, fAngle, (int)at);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Same as above without a vertex mask, so the position is left to the native overload.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForVertex(OdDbObjectId symCompId, double fXOffset, double fYOffset, double fAngle) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForVertex__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(symCompId), fXOffset, fYOffset, fAngle);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    public OdDbLSSymbolReference insertSymbolForVertex(OdDbObjectId symCompId, double fXOffset, double fYOffset) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForVertex__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(symCompId), fXOffset, fYOffset);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    public OdDbLSSymbolReference insertSymbolForVertex(OdDbObjectId symCompId, double fXOffset) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForVertex__SWIG_3(swigCPtr, OdDbObjectId.getCPtr(symCompId), fXOffset);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Passes only the id; offsets, angle and vertex position are left to native code.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForVertex(OdDbObjectId symCompId) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForVertex__SWIG_4(swigCPtr, OdDbObjectId.getCPtr(symCompId));
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Passes the id and vertex position but no offsets or angle.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForVertex(OdDbObjectId symCompId, OdDbLSSymbolReference.VertexMask at) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForVertex__SWIG_5(swigCPtr, OdDbObjectId.getCPtr(symCompId), (int)at);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Inserts an existing reference at the vertex position given by at. A null pSymbol becomes a
    /// null native pointer.
    /// </summary>
    public OdDbLSSymbolReference insertSymbolForVertex(OdDbLSSymbolReference pSymbol, OdDbLSSymbolReference.VertexMask at) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_insertSymbolForVertex__SWIG_6(swigCPtr, OdDbLSSymbolReference.getCPtr(pSymbol), (int)at);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Forwards nStroke to the native delete and returns nothing. Failures surface only through the
    /// pending-exception check.
    /// </summary>
    public void deleteSymbolForStroke(int nStroke) {
      TD_DbPINVOKE.OdDbLSPointComponent_deleteSymbolForStroke(swigCPtr, nStroke);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the vertex mask as an int to the native delete.
    /// </summary>
    public void deleteSymbolForVertex(OdDbLSSymbolReference.VertexMask at) {
      TD_DbPINVOKE.OdDbLSPointComponent_deleteSymbolForVertex(swigCPtr, (int)at);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Count of symbol references held natively, returned as uint, the same type symbol() takes as
    /// its index.
    /// </summary>
    public uint numberSymbols() {
      uint ret = TD_DbPINVOKE.OdDbLSPointComponent_numberSymbols(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards to the inherited drawableType(). Because it is virtual, a subclass can override it
    /// separately.
    /// </summary>
    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }

    /// <summary>
    /// Wraps the returned id with ownership set to true, so the OdDbObjectId wrapper owns its
    /// native copy.
    /// </summary>
    public OdDbObjectId strokeComponent() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLSPointComponent_strokeComponent(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes strokeCompId to the native setter. A null id becomes a null pointer through getCPtr.
    /// </summary>
    public void setStrokeComponent(OdDbObjectId strokeCompId) {
      TD_DbPINVOKE.OdDbLSPointComponent_setStrokeComponent(swigCPtr, OdDbObjectId.getCPtr(strokeCompId));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Indexed access to the symbol list. The wrapper does not own the reference and is null when
    /// the native pointer is zero.
    /// </summary>
    public OdDbLSSymbolReference symbol(uint nSym) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_symbol(swigCPtr, nSym);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Looks up by stroke index instead of list position, with the same null and ownership rules.
    /// </summary>
    public OdDbLSSymbolReference symbolForStroke(int nStroke) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_symbolForStroke(swigCPtr, nStroke);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <summary>
    /// Looks up by vertex mask, passed as its int value.
    /// </summary>
    public OdDbLSSymbolReference symbolForVertex(OdDbLSSymbolReference.VertexMask at) {
      global::System.IntPtr tmpCPtr = TD_DbPINVOKE.OdDbLSPointComponent_symbolForVertex(swigCPtr, (int)at);
      OdDbLSSymbolReference retDummy = (tmpCPtr == global::System.IntPtr.Zero) ? null : new OdDbLSSymbolReference(tmpCPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retDummy;
    }

    /// <param name="nSym">Symbol number in the symbol list</param>
    /// <returns>Symbol reference</returns>
    public OdDbLSSymbolReference vb_symbol(uint nSym) {
      // Plain forward to symbol(nSym), with the same null result.
      return symbol(nSym);
    }

    /// <summary>
    /// Hides the base method with new, so calls made through this type use the point component's
    /// native class-name lookup for ptr.
    /// </summary>
    protected new static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbLSPointComponent_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
