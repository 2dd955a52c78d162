/*
 * Wraps a native drawing-database object that holds view settings (projection angle, thread-end
 * and thread-edge display, version, preview display and preview resolution) and forwards every
 * call through TD_DbPINVOKE. A wrapper is built from a native pointer with an ownership flag, and
 * the flag decides whether Dispose deletes the native object. The static cast and createObject
 * factories check for a current memory transaction; when there is one, the transaction takes the
 * owning wrapper and the caller gets a non-owning one. After each native call a pending native
 * exception is rethrown as a managed exception.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbViewRepStandard : OdDbObject {
        /// <summary>
        /// Raw native pointer for this type, kept next to the upcast pointer that the base class
        /// holds. Dispose resets it to zero, and every instance method passes it to the native
        /// layer.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbViewRepStandard(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepStandard_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbViewRepStandard obj) {
            // A null wrapper maps to a zero handle rather than throwing, so callers can pass null
            // straight through to native code.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
            if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                // The native object is deleted only when this wrapper owns it. The flag is cleared
                // before the delete call, so a repeated Dispose never deletes it a second time.
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    TD_DbPINVOKE.delete_OdDbViewRepStandard(swigCPtr);
                }
                // The handle is reset to zero whether or not the object was owned, so later
                // Dispose calls skip this block. base.Dispose still runs every time.
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            base.Dispose(disposing);
            }
        }
        
        public static OdDbViewRepStandard cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retval;
    OdDbViewRepStandard ret;
    // With no active transaction, the caller receives the only wrapper, and it owns the native
    // result of the cast.
    if (mt == null)
        ret = (OdDbViewRepStandard)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepStandard), retval = TD_DbPINVOKE.OdDbViewRepStandard_cast(Teigha.Core.OdRxObject.getCPtr(pObj)), true);
    else
    {
      // Inside a transaction, an owning wrapper is handed to the transaction and a second,
      // non-owning wrapper over the same pointer is returned. The native object then lives as long
      // as the transaction, not as long as the returned wrapper.
      mt.AddObject((OdDbViewRepStandard)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepStandard), retval = TD_DbPINVOKE.OdDbViewRepStandard_cast(Teigha.Core.OdRxObject.getCPtr(pObj)), true));
      ret = (OdDbViewRepStandard)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepStandard), retval, false);
    }
    // The native side records an error instead of unwinding through the interop boundary, so the
    // error is checked here, after the call returns.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership (false), so disposing the returned object
    // leaves the native descriptor alive.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepStandard_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepStandard_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned extension object is wrapped as a plain OdRxObject and does not own its native
    // object. The caller must cast it to the protocol type it asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewRepStandard_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        /// <summary>
        /// Uses the same ownership split as cast. Without a transaction the caller owns the new
        /// native object; with one, the transaction owns it.
        /// </summary>
        public static OdDbViewRepStandard createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retval;
    OdDbViewRepStandard ret;
    if (mt == null)
        ret = (OdDbViewRepStandard)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepStandard), retval = TD_DbPINVOKE.OdDbViewRepStandard_createObject(), true);
    else
    {
      mt.AddObject((OdDbViewRepStandard)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepStandard), retval = TD_DbPINVOKE.OdDbViewRepStandard_createObject(), true));
      ret = (OdDbViewRepStandard)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepStandard), retval, false);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        /// <summary>
        /// Each enum is passed as its underlying int. For DpiResolutionType that int is the
        /// resolution itself, so k150dpi sends 150, not an index.
        /// </summary>
        public void initialize(ProjectionType proj, SectionThreadEndDisplayType secThread, CircularThreadEdgeDisplayType circThread, SynergyVersion version, PreviewDisplayType preview, DpiResolutionType dpi) {
      TD_DbPINVOKE.OdDbViewRepStandard_initialize__SWIG_0(swigCPtr, (int)proj, (int)secThread, (int)circThread, (int)version, (int)preview, (int)dpi);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        /// <summary>
        /// The overloads below drop trailing arguments one at a time, down to the first three.
        /// Values for the omitted settings are chosen on the native side.
        /// </summary>
        public void initialize(ProjectionType proj, SectionThreadEndDisplayType secThread, CircularThreadEdgeDisplayType circThread, SynergyVersion version, PreviewDisplayType preview) {
      TD_DbPINVOKE.OdDbViewRepStandard_initialize__SWIG_1(swigCPtr, (int)proj, (int)secThread, (int)circThread, (int)version, (int)preview);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public void initialize(ProjectionType proj, SectionThreadEndDisplayType secThread, CircularThreadEdgeDisplayType circThread, SynergyVersion version) {
      TD_DbPINVOKE.OdDbViewRepStandard_initialize__SWIG_2(swigCPtr, (int)proj, (int)secThread, (int)circThread, (int)version);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public void initialize(ProjectionType proj, SectionThreadEndDisplayType secThread, CircularThreadEdgeDisplayType circThread) {
      TD_DbPINVOKE.OdDbViewRepStandard_initialize__SWIG_3(swigCPtr, (int)proj, (int)secThread, (int)circThread);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public SynergyVersion synergyVersion() {
    // The native int is cast straight to the enum. A cast in C# does not check the value, so a
    // number outside the declared members still comes back as a SynergyVersion.
    SynergyVersion ret = (SynergyVersion)TD_DbPINVOKE.OdDbViewRepStandard_synergyVersion(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public PreviewDisplayType previewDisplayType() {
    PreviewDisplayType ret = (PreviewDisplayType)TD_DbPINVOKE.OdDbViewRepStandard_previewDisplayType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        /// <summary>
        /// Changes one setting on its own, without calling initialize again.
        /// </summary>
        public void setPreviewDisplayType(PreviewDisplayType pdt) {
      TD_DbPINVOKE.OdDbViewRepStandard_setPreviewDisplayType(swigCPtr, (int)pdt);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public CircularThreadEdgeDisplayType circularThreadEdgeDisplayType() {
    CircularThreadEdgeDisplayType ret = (CircularThreadEdgeDisplayType)TD_DbPINVOKE.OdDbViewRepStandard_circularThreadEdgeDisplayType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public void setCircularThreadEdgeDisplayType(CircularThreadEdgeDisplayType arg0) {
      TD_DbPINVOKE.OdDbViewRepStandard_setCircularThreadEdgeDisplayType(swigCPtr, (int)arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public SectionThreadEndDisplayType sectionThreadEndDisplayType() {
    SectionThreadEndDisplayType ret = (SectionThreadEndDisplayType)TD_DbPINVOKE.OdDbViewRepStandard_sectionThreadEndDisplayType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public void setSectionThreadEndDisplayType(SectionThreadEndDisplayType arg0) {
      TD_DbPINVOKE.OdDbViewRepStandard_setSectionThreadEndDisplayType(swigCPtr, (int)arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public ProjectionType projectionType() {
    ProjectionType ret = (ProjectionType)TD_DbPINVOKE.OdDbViewRepStandard_projectionType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public void setProjectionType(ProjectionType prjtyp) {
      TD_DbPINVOKE.OdDbViewRepStandard_setProjectionType(swigCPtr, (int)prjtyp);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public DpiResolutionType dpiResolutionType() {
    // A returned value such as 300 maps to k300dpi. Any other number is still returned, as an
    // undeclared DpiResolutionType value.
    DpiResolutionType ret = (DpiResolutionType)TD_DbPINVOKE.OdDbViewRepStandard_dpiResolutionType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public void setDpiResolutionType(DpiResolutionType arg0) {
      TD_DbPINVOKE.OdDbViewRepStandard_setDpiResolutionType(swigCPtr, (int)arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reading reports success or failure as an OdResult, while dwgOutFields and dxfOutFields
    // return nothing.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRepStandard_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbViewRepStandard_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRepStandard_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbViewRepStandard_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
        
        protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static and based on a raw pointer, so it can query a native object's class name before any
    // wrapper for it exists.
    string ret = TD_DbPINVOKE.OdDbViewRepStandard_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        /// <summary>
        /// Virtual passthrough to drawableType, so a subclass can override the drawable type
        /// through this name.
        /// </summary>
        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
    
        /// <summary>
        /// The first three enums set their values 0 and 1 explicitly. SynergyVersion and
        /// PreviewDisplayType get the same 0 and 1 implicitly, from the order of their members.
        /// </summary>
        public enum ProjectionType {
            kFirstAngle = 0,
            kThirdAngle = 1
        }

        public enum SectionThreadEndDisplayType {
            kOpenedThreadEnd = 0,
            kClosedThreadEnd = 1
        }

        public enum CircularThreadEdgeDisplayType {
            kOpenedCircularThreadEdge = 0,
            kClosedCircularThreadEdge = 1
        }

        public enum SynergyVersion {
            kVersion0,
            kVersion1
        }

        public enum PreviewDisplayType {
            kBoundingBox,
            kShadedPreview
        }

        /// <summary>
        /// Unlike the other enums, these values are the resolution numbers themselves, not
        /// positions, so they are not 0 to 4.
        /// </summary>
        public enum DpiResolutionType {
            k50dpi = 50,
            k100dpi = 100,
            k150dpi = 150,
            k200dpi = 200,
            k300dpi = 300
        }

    }

}
