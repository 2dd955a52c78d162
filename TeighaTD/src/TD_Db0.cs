/*
 * Wraps two native point objects, Point2d and Point3d, with the same handle-and-ownership pattern.
 * The parameterless constructor creates a native object that the wrapper always owns, and the
 * IntPtr constructor adopts an existing pointer. Dispose or the finalizer deletes the native
 * object at most once while it is owned. The static read and write members take no wrapper
 * instance; they forward a filer and an OdGePoint2d or OdGePoint3d to native code and rethrow any
 * pending native error.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class Point2d : global::System.IDisposable {
        /// <summary>
        /// Zeroed after Dispose, so the delete runs at most once.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native point.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Point2d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Point2d obj) {
            // A null wrapper becomes a zero handle for native calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~Point2d() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The owner flag is cleared before the delete. The handle is reset even when the wrapper
        /// does not own it, so later calls return without touching native memory.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_Point2d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// Static: both filer and val go to native code by handle, and a null for either arrives as
        /// a zero handle.
        /// </summary>
        public static void read(OdDbDwgFiler pFiler, Teigha.Core.OdGePoint2d val) {
            TD_DbPINVOKE.Point2d_read(OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdGePoint2d.getCPtr(val));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Counterpart of read, passing its arguments the same way.
        /// </summary>
        public static void write(OdDbDwgFiler pFiler, Teigha.Core.OdGePoint2d val) {
            TD_DbPINVOKE.Point2d_write(OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdGePoint2d.getCPtr(val));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Always owning, unlike array wrappers that consult a memory transaction; a pending native
        /// error is thrown after the wrapper already holds the pointer.
        /// </summary>
        public Point2d() : this(TD_DbPINVOKE.new_Point2d(), true) {
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

    }

    /// <summary>
    /// Same pattern as Point2d, over delete_Point3d and the three-dimensional read and write calls.
    /// </summary>
    public class Point3d : global::System.IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Point3d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Point3d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~Point3d() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_Point3d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public static void read(OdDbDwgFiler pFiler, Teigha.Core.OdGePoint3d val) {
            TD_DbPINVOKE.Point3d_read(OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdGePoint3d.getCPtr(val));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void write(OdDbDwgFiler pFiler, Teigha.Core.OdGePoint3d val) {
            TD_DbPINVOKE.Point3d_write(OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdGePoint3d.getCPtr(val));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public Point3d() : this(TD_DbPINVOKE.new_Point3d(), true) {
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
