/*
 * Wraps a native background-options object so .NET code can read and write its fields through
 * TD_DbPINVOKE. The wrapper holds a native handle and a flag saying whether it owns that memory.
 * Each property accessor forwards to one native getter or setter, then rethrows any exception the
 * native side queued during that call. Dispose deletes the native object only when it is owned,
 * and the finalizer runs the same path. The m_pImage getter returns a bitmap wrapper that does not
 * own its native object.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using Teigha.Core;

    /// <summary>
    ///OdAveBGOpt is the Background Options Object
    ///
    ///<group ADS_Classes>
    /// </summary>
    public class OdAveBGOpt : IDisposable {
        /// <summary>
        /// Handle to the native object; HandleRef keeps this wrapper reachable for the length of a
        /// native call, so the finalizer cannot free the object mid-call. After disposal it holds a
        /// zero handle, which any later accessor call passes on to native code.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Internal wrapper variables(DO NOT TOUCH).
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();



        /// <summary>
        /// Binds to an existing native pointer. Pass cMemoryOwn as true only when this wrapper is
        /// the sole owner, because Dispose then deletes the native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdAveBGOpt(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdAveBGOpt obj) {
           // A null wrapper maps to a zero handle, so native calls can receive "no object"; the
           // m_pImage setter relies on this when assigned null.
           return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdAveBGOpt() {
            // Runs with disposing false, but Dispose(bool) ignores the flag, so an owned native
            // object is still deleted here on the finalizer thread.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Suppresses finalization after explicit disposal so the finalizer does not repeat the
            // work. A repeat would do nothing anyway, because the handle is already zero.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose managed wrapper object (typically called if unmanaged C++ object was deleted).
        /// </summary>
        protected virtual void Dispose(bool disposing) 
        {
            // Locks on the instance so two Dispose calls on different threads cannot both reach
            // the native delete.
            lock (this) 
            {
                // A zero handle means the wrapper was already disposed or never bound, so a second
                // call ends here.
                if (swigCPtr.Handle != IntPtr.Zero) 
                {
                    if (swigCMemOwn) 
                    {
                        // Ownership is cleared before the delete, so re-entry cannot delete the
                        // same native object twice.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdAveBGOpt(swigCPtr);
                    }
                    // The handle is zeroed whether or not the wrapper owned it, so a non-owning
                    // wrapper simply detaches without touching native memory.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }



        /// <summary>
        ///Description :
        ///Constructs an empty OdAveBGOpt.
        /// </summary>
        ///<returns>
        ///a new instance of the ADS Ave Background Options, Teigha.TD.OdAveBGOpt.
        /// </returns>
        public OdAveBGOpt() : this(TD_DbPINVOKE.new_OdAveBGOpt(), true) {
            // The native constructor reports failure as a pending exception rather than a return
            // value. Rethrowing here means the caller never receives the new wrapper.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The enum crosses the boundary as an int. On get, a native value that matches no
        /// BackgroundType member is still returned as an unnamed enum value, since the cast never
        /// fails.
        /// </summary>
        public BackgroundType m_BgType {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_BgType_set(swigCPtr, (int)value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = TD_DbPINVOKE.OdAveBGOpt_m_BgType_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return (BackgroundType)ret;
            } 
        }

        public OdAveBitmap m_pImage {
            set {
                // Only the handle is passed, so the assigned wrapper keeps its own ownership flag;
                // null becomes a zero handle.
                TD_DbPINVOKE.OdAveBGOpt_m_pImage_set(swigCPtr, OdAveBitmap.getCPtr(value));
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                IntPtr cPtr = TD_DbPINVOKE.OdAveBGOpt_m_pImage_get(swigCPtr);
                // Each read builds a fresh non-owning wrapper, so two reads give distinct objects
                // for one pointer, and disposing either never deletes the bitmap. A zero native
                // pointer yields null.
                OdAveBitmap ret = (cPtr == IntPtr.Zero) ? null : new OdAveBitmap(cPtr, false);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public bool m_bDefaultBackground {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_bDefaultBackground_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = TD_DbPINVOKE.OdAveBGOpt_m_bDefaultBackground_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// The colour crosses as a raw 32-bit value, and nothing here interprets its layout.
        /// </summary>
        public uint m_SolidColor {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_SolidColor_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                uint ret = TD_DbPINVOKE.OdAveBGOpt_m_SolidColor_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Like the other two gradient colours, it is forwarded unchanged with no validation on
        /// this side.
        /// </summary>
        public uint m_GrColor1 {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_GrColor1_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                uint ret = TD_DbPINVOKE.OdAveBGOpt_m_GrColor1_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public uint m_GrColor2 {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_GrColor2_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                uint ret = TD_DbPINVOKE.OdAveBGOpt_m_GrColor2_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public uint m_GrColor3 {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_GrColor3_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                uint ret = TD_DbPINVOKE.OdAveBGOpt_m_GrColor3_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// The horizon, height and rotation doubles are passed straight through, with no range
        /// check in the wrapper.
        /// </summary>
        public double m_dGrHorizon {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_dGrHorizon_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                double ret = TD_DbPINVOKE.OdAveBGOpt_m_dGrHorizon_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public double m_dGrHeight {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_dGrHeight_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                double ret = TD_DbPINVOKE.OdAveBGOpt_m_dGrHeight_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public double m_dGrRotation {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_dGrRotation_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                double ret = TD_DbPINVOKE.OdAveBGOpt_m_dGrRotation_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public bool m_bEnvBackground {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_bEnvBackground_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = TD_DbPINVOKE.OdAveBGOpt_m_bEnvBackground_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Marshalling is left to the P/Invoke declaration, and each get returns a new managed
        /// string rather than a cached one.
        /// </summary>
        public string m_EnvImageName {
            set {
                TD_DbPINVOKE.OdAveBGOpt_m_EnvImageName_set(swigCPtr, value);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                string ret = TD_DbPINVOKE.OdAveBGOpt_m_EnvImageName_get(swigCPtr);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

    }

}
