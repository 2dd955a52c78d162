/*
 * Wraps a native render-settings object so managed code can read and change a named preset: name,
 * description, display index, switches for materials, texture sampling, back faces, shadows and
 * diagnostic background, a preview image file name and a predefined flag. Each instance member
 * passes the stored handle to TD_DbPINVOKE, converts the result, and rethrows any exception left
 * pending by native code. createObject, cast and castByClassName return wrappers whose ownership
 * depends on the current MemoryTransaction, and Dispose deletes the native object only when this
 * wrapper owns it. Comparison, the drawable and drawable attributes are also handled natively.
 * Warning 1591 is disabled until the file's end.
 */
#pragma warning disable 1591

namespace Teigha.TD
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Teigha.Core;

    /// <summary>
    /// The base class holds the upcast pointer, and swigCPtr keeps the pointer typed for this
    /// class. Both refer to one native object.
    /// </summary>
    public class OdDbRenderSettings : OdDbObject
    {
        /// <summary>
        /// Set to IntPtr.Zero by Dispose. Instance members send it to native code unchecked.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// cMemoryOwn tells Dispose whether this wrapper deletes the native object. The base gets
        /// the pointer returned by OdDbRenderSettings_SWIGUpcast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbRenderSettings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRenderSettings_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbRenderSettings obj)
        {
            // Maps null to a zero handle, which IsEqual relies on when given a null argument.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            // The instance lock serialises Dispose, so only one call can observe a live, owned
            // handle.
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        // Clearing ownership before the delete stops a second Dispose from
                        // deleting the native object again.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbRenderSettings(swigCPtr);
                    }
                    // With the handle zeroed, later calls skip native cleanup whether or not this
                    // wrapper owned the object.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Called on every Dispose, including repeated ones.
                base.Dispose(disposing);
            }
        }

      public new static OdDbRenderSettings cast(OdRxObject pObj) {
        OdDbRenderSettings ret = null;
        // If a transaction is open, it receives the owning wrapper and the caller receives a
        // non-owning one, so the native object is deleted once, by the transaction. Otherwise the
        // returned wrapper owns it.
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        // A null pObj is sent as a zero handle.
        IntPtr tmpIntPtr = TD_DbPINVOKE.OdDbRenderSettings_cast(OdRxObject.getCPtr(pObj));
        if (mt != null) {
          mt.AddObject(ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, true));
          ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, false);
        } else ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, true);
        // This check runs after the wrappers are built and ownership is assigned.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public new static OdRxClass desc() {
        // The descriptor is wrapped without ownership, so disposing the result leaves it alive.
        OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass),TD_DbPINVOKE.OdDbRenderSettings_desc(), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdRxClass isA() {
        // Returns the class the native object reports for itself, wrapped without ownership.
        OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass),TD_DbPINVOKE.OdDbRenderSettings_isA(swigCPtr), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdRxObject queryX(OdRxClass protocolClass) {
        // The extension object for protocolClass is returned in a non-owning wrapper.
        OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject),TD_DbPINVOKE.OdDbRenderSettings_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public new static OdDbRenderSettings createObject() {
        OdDbRenderSettings ret = null;
        // Follows the same transaction rule as cast: the transaction holds the owner, and the
        // caller holds a non-owning view.
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr tmpIntPtr = TD_DbPINVOKE.OdDbRenderSettings_createObject();
        if (mt != null) {
          mt.AddObject(ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, true));
          ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, false);
        } else ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdGiDrawable drawable() {
        // Overrides the base so the native drawable for this object is returned. It is wrapped
        // without ownership, so disposing it does not delete the native drawable.
        OdGiDrawable ret = (OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiDrawable),TD_DbPINVOKE.OdDbRenderSettings_drawable(swigCPtr), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public OdResult setName(string name)
        {
            // The native side can refuse the name, which is reported through OdResult. name()
            // returns whatever is stored.
            int ret = TD_DbPINVOKE.OdDbRenderSettings_setName(swigCPtr, name);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }

        public string name()
        {
            string ret = TD_DbPINVOKE.OdDbRenderSettings_name(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setDescription(string description)
        {
            // Unlike setName, this returns no status, so a refused description is not reported
            // here except through a pending exception.
            TD_DbPINVOKE.OdDbRenderSettings_setDescription(swigCPtr, description);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public string description()
        {
            string ret = TD_DbPINVOKE.OdDbRenderSettings_description(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setDisplayIndex(int displayIndex)
        {
            // Any int is passed to native code, with no range check in this wrapper.
            TD_DbPINVOKE.OdDbRenderSettings_setDisplayIndex(swigCPtr, displayIndex);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public int displayIndex()
        {
            int ret = TD_DbPINVOKE.OdDbRenderSettings_displayIndex(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setMaterialsEnabled(bool materialsEnabled)
        {
            // The boolean settings that follow share one shape: the setter sends the flag and
            // returns nothing, and the getter returns the native value unchanged.
            TD_DbPINVOKE.OdDbRenderSettings_setMaterialsEnabled(swigCPtr, materialsEnabled);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool materialsEnabled()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderSettings_materialsEnabled(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setTextureSampling(bool textureSampling)
        {
            TD_DbPINVOKE.OdDbRenderSettings_setTextureSampling(swigCPtr, textureSampling);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool textureSampling()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderSettings_textureSampling(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setBackFacesEnabled(bool backFacesEnabled)
        {
            TD_DbPINVOKE.OdDbRenderSettings_setBackFacesEnabled(swigCPtr, backFacesEnabled);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool backFacesEnabled()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderSettings_backFacesEnabled(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setShadowsEnabled(bool shadowsEnabled)
        {
            TD_DbPINVOKE.OdDbRenderSettings_setShadowsEnabled(swigCPtr, shadowsEnabled);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool shadowsEnabled()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderSettings_shadowsEnabled(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdResult setPreviewImageFileName(string filename)
        {
            // Returns an OdResult, so the native side can refuse the file name.
            // previewImageFileName reads the stored one.
            int ret = TD_DbPINVOKE.OdDbRenderSettings_setPreviewImageFileName(swigCPtr, filename);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }

        public string previewImageFileName()
        {
            string ret = TD_DbPINVOKE.OdDbRenderSettings_previewImageFileName(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setDiagnosticBackgroundEnabled(bool diagnosticBackgroundEnabled)
        {
            // Uses the same setter and getter shape as the other boolean switches.
            TD_DbPINVOKE.OdDbRenderSettings_setDiagnosticBackgroundEnabled(swigCPtr, diagnosticBackgroundEnabled);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool diagnosticBackgroundEnabled()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderSettings_diagnosticBackgroundEnabled(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdResult setIsPredefined(bool bSet)
        {
            // This setter reports an OdResult, so a change to the predefined flag can be refused
            // by native code.
            int ret = TD_DbPINVOKE.OdDbRenderSettings_setIsPredefined(swigCPtr, bSet);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }

        public bool isPredefined()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderSettings_isPredefined(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
        // Loads fields from a DWG filer in native code and returns the status as OdResult.
        int ret = TD_DbPINVOKE.OdDbRenderSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return (OdResult)ret;
      }

      public override void dwgOutFields(OdDbDwgFiler pFiler) {
        // Saves to a DWG filer. Only a pending exception signals failure.
        TD_DbPINVOKE.OdDbRenderSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
        // The DXF counterpart of dwgInFields.
        int ret = TD_DbPINVOKE.OdDbRenderSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return (OdResult)ret;
      }

      public override void dxfOutFields(OdDbDxfFiler pFiler) {
        // The DXF counterpart of dwgOutFields.
        TD_DbPINVOKE.OdDbRenderSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public override uint subSetAttributes(OdGiDrawableTraits pTraits) {
        // Native code applies this object's attributes to pTraits, and the uint it returns is
        // passed to the caller unchanged.
        uint ret = TD_DbPINVOKE.OdDbRenderSettings_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public virtual bool IsEqual(OdDbRenderSettings settings)
        {
            // A null settings argument is sent as a zero handle through getCPtr. The comparison
            // runs natively, and being virtual lets a subclass replace it.
            bool ret = TD_DbPINVOKE.OdDbRenderSettings_IsEqual(swigCPtr, OdDbRenderSettings.getCPtr(settings));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      public new static OdDbRenderSettings castByClassName(OdRxObject obj) {
        OdDbRenderSettings ret = null;
        // Uses the same ownership split as cast. It differs only in the native entry point it
        // calls.
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr tmpIntPtr = TD_DbPINVOKE.OdDbRenderSettings_castByClassName(OdRxObject.getCPtr(obj));
        if (mt != null) {
          mt.AddObject(ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, true));
          ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, false);
        } else ret = (OdDbRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderSettings),tmpIntPtr, true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        new protected static string getRealClassName(IntPtr ptr)
        {
            // Works on a raw pointer rather than an instance, and new hides the base class's
            // static method of the same name.
            string ret = TD_DbPINVOKE.OdDbRenderSettings_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string vb_name()
        {
            // Forwards to name() and behaves identically.
            return name();
        }

        public virtual OdGiDrawable.DrawableType vb_drawableType()
        {
            // Forwards to the inherited drawableType(), and a subclass can override it.
            return drawableType();
        }

    }

}

#pragma warning restore 1591
