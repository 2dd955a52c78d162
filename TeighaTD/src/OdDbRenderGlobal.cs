/*
 * Wraps a native render-global object so managed code can read and change how a render is run:
 * procedure and destination, whether and where output is saved, output width and height, preset
 * ordering, info level and exposure type. Each instance member passes the stored native handle to
 * a TD_DbPINVOKE entry point, converts enums to and from int, then rethrows any exception the
 * native side left pending. createObject and cast decide who owns the native object through the
 * current MemoryTransaction, and Dispose deletes it only when this wrapper owns it. Warning 1591,
 * missing XML documentation, is off until the file's end.
 */
#pragma warning disable 1591

namespace Teigha.TD
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Teigha.Core;

    /// <summary>
    /// Two handles describe one native object: the base class receives the upcast pointer, while
    /// swigCPtr keeps the pointer typed for this class's own native calls.
    /// </summary>
    public class OdDbRenderGlobal : OdDbObject
    {
        /// <summary>
        /// Becomes IntPtr.Zero after Dispose; instance methods pass it to native code without
        /// checking it first.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native object. The base is built from the
        /// pointer returned by OdDbRenderGlobal_SWIGUpcast, so both the base and this class refer
        /// to the same native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbRenderGlobal(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRenderGlobal_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbRenderGlobal obj)
        {
            // A null wrapper becomes a zero handle, so a native call taking this object can
            // receive a null pointer instead of failing here with a NullReferenceException.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            // Locking on the instance makes concurrent Dispose calls run one after another, so
            // only the first one sees the handle and the ownership flag still set.
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        // The flag is cleared before the native delete, so a repeated Dispose on
                        // this wrapper cannot delete the same object twice.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbRenderGlobal(swigCPtr);
                    }
                    // Zeroing the handle makes every later Dispose skip this block, including for
                    // a wrapper that never owned the object.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs on every call, whether or not the handle was already zero, so the base part
                // is always given its own chance to release.
                base.Dispose(disposing);
            }
        }

      public new static OdDbRenderGlobal cast(OdRxObject pObj) {
        OdDbRenderGlobal ret = null;
        // With a transaction open, an owning wrapper is registered with it and the caller gets a
        // second, non-owning wrapper over the same pointer, so only the transaction deletes the
        // native object. With no transaction, the caller's single wrapper owns it.
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        // A null pObj is sent to the native cast as a zero handle.
        IntPtr tmpIntPtr = TD_DbPINVOKE.OdDbRenderGlobal_cast(OdRxObject.getCPtr(pObj));
        if (mt != null) {
          mt.AddObject(ret = (OdDbRenderGlobal)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderGlobal),tmpIntPtr, true));
          ret = (OdDbRenderGlobal)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderGlobal),tmpIntPtr, false);
        } else ret = (OdDbRenderGlobal)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderGlobal),tmpIntPtr, true);
        // This check comes after the wrappers are built, so a pending native error is thrown only
        // once ownership has already been assigned.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public new static OdRxClass desc() {
        // The class descriptor is wrapped without ownership, so disposing the returned object
        // never deletes the descriptor.
        OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass),TD_DbPINVOKE.OdDbRenderGlobal_desc(), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdRxClass isA() {
        // The native object reports its own class, which can be more derived than
        // OdDbRenderGlobal. The result is wrapped without ownership, as in desc.
        OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass),TD_DbPINVOKE.OdDbRenderGlobal_isA(swigCPtr), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdRxObject queryX(OdRxClass protocolClass) {
        // protocolClass goes to native code as a plain pointer. The returned object is not owned
        // by its wrapper.
        OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject),TD_DbPINVOKE.OdDbRenderGlobal_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public new static OdDbRenderGlobal createObject() {
        OdDbRenderGlobal ret = null;
        // Uses the same ownership split as cast: one owning wrapper goes to the open transaction,
        // and the caller gets a non-owning one.
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr tmpIntPtr = TD_DbPINVOKE.OdDbRenderGlobal_createObject();
        if (mt != null) {
          mt.AddObject(ret = (OdDbRenderGlobal)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderGlobal),tmpIntPtr, true));
          ret = (OdDbRenderGlobal)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderGlobal),tmpIntPtr, false);
        } else ret = (OdDbRenderGlobal)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderGlobal),tmpIntPtr, true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Members cross to native code as their int values (krView 0, krCrop 1, krSelected 2), so
        /// reordering or inserting members changes what is sent and how returned ints are read.
        /// </summary>
        public enum Procedure {
            krView,
            krCrop,
            krSelected
        }

        /// <summary>
        /// Sent as int (krWindow 0, krViewport 1). The same ordering rule holds as for Procedure.
        /// </summary>
        public enum Destination {
            krWindow,
            krViewport
        }

        public void setProcedureAndDestination(OdDbRenderGlobal.Procedure nProcedure, OdDbRenderGlobal.Destination nDestination)
        {
            // Sets both values in one call and returns no status. setProcedure and setDestination
            // report an OdResult instead.
            TD_DbPINVOKE.OdDbRenderGlobal_setProcedureAndDestination(swigCPtr, (int)nProcedure, (int)nDestination);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void procedureAndDestination(out OdDbRenderGlobal.Procedure nProcedure, out OdDbRenderGlobal.Destination nDestination)
        {
            // The native call fills both out parameters directly as enum values.
            TD_DbPINVOKE.OdDbRenderGlobal_procedureAndDestination(swigCPtr, out nProcedure, out nDestination);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdResult setProcedure(OdDbRenderGlobal.Procedure nProcedure)
        {
            int ret = TD_DbPINVOKE.OdDbRenderGlobal_setProcedure(swigCPtr, (int)nProcedure);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            // The native int status is cast to OdResult without a range check, so any value the
            // native side returns is passed through.
            return (OdResult)ret;
        }

        public OdDbRenderGlobal.Procedure procedure()
        {
            int ret = TD_DbPINVOKE.OdDbRenderGlobal_procedure(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            // An int with no matching member is still cast, and the caller gets an unnamed
            // Procedure value.
            return (OdDbRenderGlobal.Procedure)ret;
        }

        public OdResult setDestination(OdDbRenderGlobal.Destination nDestination)
        {
            int ret = TD_DbPINVOKE.OdDbRenderGlobal_setDestination(swigCPtr, (int)nDestination);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }

        public OdDbRenderGlobal.Destination destination()
        {
            int ret = TD_DbPINVOKE.OdDbRenderGlobal_destination(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            // Same conversion as procedure(): an unknown int becomes an unnamed Destination value.
            return (OdDbRenderGlobal.Destination)ret;
        }

        public void setSaveEnabled(bool bEnabled)
        {
            TD_DbPINVOKE.OdDbRenderGlobal_setSaveEnabled(swigCPtr, bEnabled);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool saveEnabled()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderGlobal_saveEnabled(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdResult setSaveFileName(string sFileName)
        {
            // Any rejection of the file name shows only in the returned OdResult or a pending
            // exception. saveFileName reads back the value that was stored.
            int ret = TD_DbPINVOKE.OdDbRenderGlobal_setSaveFileName(swigCPtr, sFileName);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }

        public string saveFileName()
        {
            string ret = TD_DbPINVOKE.OdDbRenderGlobal_saveFileName(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdResult setDimensions(int w, int h)
        {
            // Width and height go to native code as given, with no check here. dimensions() reads
            // them back.
            int ret = TD_DbPINVOKE.OdDbRenderGlobal_setDimensions(swigCPtr, w, h);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }

        public void dimensions(out int w, out int h)
        {
            // Both out values are written by the native call.
            TD_DbPINVOKE.OdDbRenderGlobal_dimensions(swigCPtr, out w, out h);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setPredefinedPresetsFirst(bool bPredefinedPresetsFirst)
        {
            TD_DbPINVOKE.OdDbRenderGlobal_setPredefinedPresetsFirst(swigCPtr, bPredefinedPresetsFirst);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool predefinedPresetsFirst()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderGlobal_predefinedPresetsFirst(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setHighInfoLevel(bool bHighInfoLevel)
        {
            TD_DbPINVOKE.OdDbRenderGlobal_setHighInfoLevel(swigCPtr, bHighInfoLevel);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool highInfoLevel()
        {
            bool ret = TD_DbPINVOKE.OdDbRenderGlobal_highInfoLevel(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdResult setExposureType(OdGiMrExposureType type)
        {
            // Sent as its int value and read back the same way in exposureType, so the numbering
            // must stay in step with the native side.
            int ret = TD_DbPINVOKE.OdDbRenderGlobal_setExposureType(swigCPtr, (int)type);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }

        public OdGiMrExposureType exposureType()
        {
            int ret = TD_DbPINVOKE.OdDbRenderGlobal_exposureType(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdGiMrExposureType)ret;
        }

        public string dimensionName()
        {
            // There is no matching setter in this class.
            string ret = TD_DbPINVOKE.OdDbRenderGlobal_dimensionName(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
        // Reading from a DWG filer is delegated to native code using the filer's pointer, and the
        // status comes back as OdResult.
        int ret = TD_DbPINVOKE.OdDbRenderGlobal_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return (OdResult)ret;
      }

      public override void dwgOutFields(OdDbDwgFiler pFiler) {
        // Writing returns no status, so a native failure appears only through the
        // pending-exception check.
        TD_DbPINVOKE.OdDbRenderGlobal_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
        // Works the same as dwgInFields, but with a DXF filer.
        int ret = TD_DbPINVOKE.OdDbRenderGlobal_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return (OdResult)ret;
      }

      public override void dxfOutFields(OdDbDxfFiler pFiler) {
        // Works the same as dwgOutFields, but with a DXF filer.
        TD_DbPINVOKE.OdDbRenderGlobal_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Takes a raw pointer rather than an instance, and new hides the base class's static
        /// method of the same name.
        /// </summary>
        new protected static string getRealClassName(IntPtr ptr)
        {
            string ret = TD_DbPINVOKE.OdDbRenderGlobal_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDbRenderGlobal.Procedure vb_procedure()
        {
            // Forwards to procedure() under another name and behaves identically.
            return procedure();
        }

        public OdDbRenderGlobal.Destination vb_destination()
        {
            return destination();
        }

        public virtual OdGiDrawable.DrawableType vb_drawableType()
        {
            // Forwards to the inherited drawableType(). Because it is virtual, a subclass can
            // replace it.
            return drawableType();
        }

    }

}

#pragma warning restore 1591
