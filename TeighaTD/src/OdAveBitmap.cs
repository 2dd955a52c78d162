namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using Teigha.Core;

    /// <summary>
    ///OdAveBitmap is the image class
    ///
    ///<group ADS_Classes>
    /// </summary>
    public class OdAveBitmap : IDisposable {
        /// <summary>
        /// Native image address; HandleRef keeps this wrapper reachable during each P/Invoke call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Internal wrapper variables(DO NOT TOUCH).
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();



        /// <summary>
        /// When cMemoryOwn is true, disposing or finalizing deletes the native image. The
        /// background options getter always passes false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdAveBitmap(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdAveBitmap obj) {
           // Null maps to a zero handle, so native code receives a null pointer.
           return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdAveBitmap() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose managed wrapper object (typically called if unmanaged C++ object was deleted).
        /// </summary>
        protected virtual void Dispose(bool disposing) 
        {
            // Serializes an explicit Dispose with the finalizer.
            lock (this) 
            {
                if (swigCPtr.Handle != IntPtr.Zero) 
                {
                    if (swigCMemOwn) 
                    {
                        // Ownership is cleared before the delete, so the delete is attempted at
                        // most once.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdAveBitmap(swigCPtr);
                    }
                    // The handle is zeroed even when it was not owned; later calls pass a null
                    // pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }



        /// <summary>
        ///Description :
        ///Returns the current blend factor of the OdAveBitmap, which determines the degree to which the bitmap is blended with the environment.
        /// </summary>
        ///<returns>
        ///The current blend factor.
        /// </returns>
        public virtual double blendFactor() {
            // Virtual, so a subclass can replace any accessor; the base version always calls
            // native code.
            double ret = TD_DbPINVOKE.OdAveBitmap_blendFactor(swigCPtr);
            // A pending native error is thrown here, so a failed read never returns the value from
            // the call.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Description :
        ///Retrieves the current source file (the actual image).
        /// </summary>
        ///<param name="filename">
        ///Receives the name of the file containing the image.
        /// </param>

        public virtual void source(ref string filename) {
            // The input string is copied to unmanaged memory so native code gets a pointer it can
            // replace. A null filename becomes a null pointer.
            IntPtr native_filename = Marshal.StringToCoTaskMemUni(filename);
            // Keeps the original address so a replaced pointer can be detected afterwards.
            IntPtr ptr_filename = native_filename;
            
            try {
                // Native code may overwrite native_filename with a different pointer to the
                // result.
                TD_DbPINVOKE.OdAveBitmap_source(swigCPtr, ref native_filename);
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            } finally {
	            // filename changes only when the pointer was replaced; an unchanged pointer leaves
	            // the caller's string as it was passed in. This runs in finally, so it happens
	            // even when a pending native error is thrown next.
	            if (native_filename != ptr_filename)
		            filename = Marshal.PtrToStringUni(native_filename);
	            Marshal.FreeCoTaskMem(ptr_filename);
            }
        }

        /// <summary>
        ///Description :
        ///Returns the U scale factor.
        /// </summary>
        ///<returns>
        ///The value of the OdAveBitmap scaleU Attribute.
        /// </returns>
        public virtual double scaleU() {
            double ret = TD_DbPINVOKE.OdAveBitmap_scaleU(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Description :
        ///Returns the V scale factor.
        /// </summary>
        ///<returns>
        ///The value of the OdAveBitmap scaleV Attribute.
        /// </returns>
        public virtual double scaleV() {
            double ret = TD_DbPINVOKE.OdAveBitmap_scaleV(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Description :
        ///Returns the current U offset.
        /// </summary>
        ///<returns>
        ///The value of the OdAveBitmap offsetU Attribute.
        /// </returns>
        public virtual double offsetU() {
            double ret = TD_DbPINVOKE.OdAveBitmap_offsetU(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Description :
        ///Returns the current V offset.
        /// </summary>
        ///<returns>
        ///The value of the OdAveBitmap offsetV Attribute.
        /// </returns>
        public virtual double offsetV() {
            double ret = TD_DbPINVOKE.OdAveBitmap_offsetV(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Description :
        ///Returns the method for tiling the bitmap.
        /// </summary>
        ///<returns>
        ///The current TileMethod.
        /// </returns>
        public virtual TileMethod tileMethod() {
            // Cast without checking, so a native value outside TileMethod is returned unchanged.
            TileMethod ret = (TileMethod)TD_DbPINVOKE.OdAveBitmap_tileMethod(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Description :
        ///Returns the useAutoAxis setting of this OdAveBitmap.
        /// </summary>
        ///<returns>
        ///True if automatic mapping of the bitmap is used.
        /// </returns>
        public virtual bool useAutoAxis() {
            bool ret = TD_DbPINVOKE.OdAveBitmap_useAutoAxis(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Description :
        ///Returns the fitToObject setting for this OdAveBitmap.
        /// </summary>
        ///<returns>
        ///True if the image rectangle is fitted exactly to the bounds of the object.
        /// </returns>
        public virtual bool fitToObject() {
            bool ret = TD_DbPINVOKE.OdAveBitmap_fitToObject(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Description :
        ///Sets the blend factor of the OdAveBitmap, which determines the degree to which the bitmap is blended with the environment.
        /// </summary>
        ///<param name="blendFactor">
        ///The blend factor.
        /// </param>
        public virtual void setBlendFactor(System.Double blendFactor) {
            // The value is passed as given, and this wrapper does no range check.
            TD_DbPINVOKE.OdAveBitmap_setBlendFactor(swigCPtr, blendFactor);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Description :
        ///Sets the source file (the actual image).
        /// </summary>
        ///<param name="filename">
        ///The source filename.
        /// </param>
        public virtual void setSource(string filename) {
            // A null filename is marshaled to native code as a null string.
            TD_DbPINVOKE.OdAveBitmap_setSource(swigCPtr, filename);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Description :
        ///Sets the U scale factor used when the bitmap is tiled.
        /// </summary>
        ///<param name="scaleU">
        ///The OdAveBitmap scaleU Attribute.
        /// </param>
        public virtual void setScaleU(System.Double scaleU) {
            // Zero, negative or NaN scale values are passed unchanged, because this wrapper does
            // no check.
            TD_DbPINVOKE.OdAveBitmap_setScaleU(swigCPtr, scaleU);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Description :
        ///Sets the V scale factor used when the bitmap is tiled.
        /// </summary>
        ///<param name="scaleV">
        ///The OdAveBitmap scaleV Attribute.
        /// </param>
        public virtual void setScaleV(System.Double scaleV) {
            TD_DbPINVOKE.OdAveBitmap_setScaleV(swigCPtr, scaleV);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Description :
        ///Sets the U offset by which the tiled image is displaced.
        /// </summary>
        ///<param name="offsetU">
        ///OdAveBitmap offsetU Attribute.
        /// </param>
        public virtual void setOffsetU(System.Double offsetU) {
            TD_DbPINVOKE.OdAveBitmap_setOffsetU(swigCPtr, offsetU);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Description :
        ///Sets the V offset by which the tiled image is displaced.
        /// </summary>
        ///<param name="offsetV">
        ///OdAveBitmap offsetV Attribute.
        /// </param>
        public virtual void setOffsetV(System.Double offsetV) {
            TD_DbPINVOKE.OdAveBitmap_setOffsetV(swigCPtr, offsetV);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Description :
        ///Determines the method of tiling the bitmap.
        /// </summary>
        ///<param name="tileMethod">
        ///The OdAveBitmap TileMethod.
        /// </param>
        public virtual void setTileMethod(TileMethod tileMethod) {
            // Sent as the enum's int value, and undefined values are not rejected here.
            TD_DbPINVOKE.OdAveBitmap_setTileMethod(swigCPtr, (int)tileMethod);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Description :
        ///Enables or disables automatic mapping of the bitmap.
        /// </summary>
        ///<param name="useAutoAxis">
        ///True to use automatic mapping of the bitmap.
        /// </param>
        public virtual void setUseAutoAxis(bool useAutoAxis) {
            TD_DbPINVOKE.OdAveBitmap_setUseAutoAxis(swigCPtr, useAutoAxis);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Description :
        ///Enables or disables fitting the image rectangle exactly to the bounds of the object.
        /// </summary>
        ///<param name="fitToObject">
        ///True to fit the image to the bounds of the object.
        /// </param>
        public virtual void setFitToObject(bool fitToObject) {
            TD_DbPINVOKE.OdAveBitmap_setFitToObject(swigCPtr, fitToObject);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same behavior as source, including when filename is updated.
        /// </summary>
        public virtual void vb_source(ref string filename) {
            source(ref filename);
        }

        /// <summary>
        /// Same result as tileMethod.
        /// </summary>
        public virtual TileMethod vb_tileMethod() {
            return tileMethod();
        }
    }

}
