/*
 * Wraps two native database objects as managed classes: a record of one rendered image, and the
 * render environment settings for fog and an environment image. Most members forward to a matching
 * TD_DbPINVOKE entry point, passing the HandleRef of the native object. Each wrapper pairs that
 * handle with an ownership flag held by its base, and Dispose frees the native object only while
 * the flag is set. createObject and cast check the current MemoryTransaction: if one is active, an
 * owning wrapper is registered with it and a non-owning wrapper is returned, so the transaction
 * decides when the native object is freed. After each native call, any exception the native side
 * recorded is rethrown as a managed exception.
 */
namespace Teigha.TD {
    /// <summary>
    /// This class is the persistent database-resident object for a rendered image. 
    /// </summary>
    public class OdDbRenderEntry : OdDbObject {
        /// <summary>
        /// Builds a wrapper around an existing native pointer; cMemoryOwn decides whether this
        /// wrapper frees the native object on Dispose. The base receives the pointer converted by
        /// OdDbRenderEntry_SWIGUpcast, so each layer of the hierarchy holds a pointer suited to its
        /// own native type. The attribute hides the constructor from editor completion, since
        /// callers normally get instances from createObject or cast.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbRenderEntry(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRenderEntry_SWIGUpcast(cPtr), cMemoryOwn) {
            // The HandleRef keeps this wrapper reachable for the length of any native call that is
            // passed swigCPtr, so the garbage collector cannot finalize it while native code still
            // uses the pointer.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }


        /// <summary>
        /// Turns a wrapper into the handle the native entry points expect. A null wrapper maps to a
        /// zero handle, so native code receives a null pointer instead of the call failing in
        /// managed code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRenderEntry obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Frees the native object at most once. The lock stops two threads from both seeing a live
        /// handle and both deleting it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Only an owning wrapper deletes the native object. Wrappers built with
                    // ownership false, such as those returned while a transaction is active, just
                    // drop their handle.
                    if(swigCMemOwn) {
                        // The flag is cleared before the delete call, so a repeated Dispose cannot
                        // reach the delete a second time for the same pointer.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbRenderEntry(swigCPtr);
                    }
                    // Zeroing the handle marks the wrapper as released. Later Dispose calls then
                    // skip the whole block, and any later member call passes a null pointer to
                    // native code.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base is disposed in every case, even when this wrapper's own handle was
                // already zero, so the base releases its own upcast handle.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Converts a generic object to this type on the native side. Whether ret can be zero when
        /// pObj is of another type is decided there. `new` hides the base class cast, so a call
        /// through this class returns the more specific wrapper type.
        /// </summary>
        new public static OdDbRenderEntry cast(Teigha.Core.OdRxObject pObj)
        {
          // The transaction is looked up before the native call, so the ownership choice below
          // matches the transaction active at call time.
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          global::System.IntPtr ret = TD_DbPINVOKE.OdDbRenderEntry_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
          OdDbRenderEntry result = null;
          // With an active transaction, two wrappers are made for the same pointer. The
          // transaction keeps the owning one, and the caller receives one with ownership false.
          // The native object is then freed when the transaction frees its wrapper, not when the
          // caller disposes the returned one.
          if(mt != null)
          {
            mt.AddObject((OdDbRenderEntry)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEntry), ret, true));
            result = (OdDbRenderEntry)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEntry), ret, false); 
          }
          else
          {
            // With no transaction, the caller's wrapper owns the pointer and must be disposed to
            // free the native object.
            result = (OdDbRenderEntry)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEntry), ret, true); 
          }  
          // The pending-exception check runs after the wrappers are built, so when it throws, the
          // wrapper already handed to a transaction stays registered there.
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Returns the native class descriptor for this type. The wrapper is built with ownership
        /// false, so disposing it does not free the descriptor.
        /// </summary>
        public static Teigha.Core.OdRxClass desc() {
          Teigha.Core.OdRxClass result = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRenderEntry_desc(), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Returns the runtime class of the actual native object, which can be a derived class.
        /// Unlike desc, it needs a live handle.
        /// </summary>
        public override Teigha.Core.OdRxClass isA() {
          Teigha.Core.OdRxClass result = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRenderEntry_isA(swigCPtr), false); 
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Asks the native object for the protocol extension registered for protocolClass. The
        /// wrapper is created through odrxCreateObjectInternalUniversal with ownership false, so
        /// disposing it leaves the native extension in place.
        /// </summary>
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
          Teigha.Core.OdRxObject result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbRenderEntry_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Constructs an empty OdDbRenderEntry object. 
        /// </summary>
        public static OdDbRenderEntry createObject() {
            // Same ownership pattern as cast. With a transaction active, the transaction owns the
            // new native object and the returned wrapper does not; otherwise the caller owns it.
            Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            global::System.IntPtr ret = TD_DbPINVOKE.OdDbRenderEntry_createObject();
            OdDbRenderEntry result = null;
            if(mt != null)
            {
              mt.AddObject((OdDbRenderEntry)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEntry), ret, true));
              result = (OdDbRenderEntry)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEntry), ret, false); 
            }
            else
            {
              result = (OdDbRenderEntry)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEntry), ret, true); 
            }  
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return result;
        }

        /// <summary>
        /// Sets/gets the filename of the rendered image. 
        /// </summary>
        public Teigha.Core.OdResult setImageFileName(string fileName) {
          // The native OdResult code is passed back unchanged. Only exceptions raised by native
          // code are turned into managed throws, so a failure status arrives here as a return
          // value and must be checked by the caller.
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEntry_setImageFileName(swigCPtr, fileName);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the filename of the rendered image. 
        /// </summary>
        public string imageFileName() {
          // The native string is marshalled into a new managed string, so later changes to the
          // entry do not alter a value already returned.
          string result = TD_DbPINVOKE.OdDbRenderEntry_imageFileName(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the number of display entries associated with this rendered image. 
        /// </summary>
        public void setDisplayIndex(int nDisplay) {
            // Unlike the string setters, this setter returns no status, so a rejected value cannot
            // be seen here except through a pending native exception.
            TD_DbPINVOKE.OdDbRenderEntry_setDisplayIndex(swigCPtr, nDisplay);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets the number of display entries associated with this rendered image. 
        /// </summary>
        public int displayIndex() {
          int result = TD_DbPINVOKE.OdDbRenderEntry_displayIndex(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the preset render settings under which this entry was created. 
        /// </summary>
        public Teigha.Core.OdResult setPresetName(string name) {
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEntry_setPresetName(swigCPtr, name);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the preset render settings under which this entry was created. 
        /// </summary>
        public string presetName() {
          string result = TD_DbPINVOKE.OdDbRenderEntry_presetName(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the name of the view associated with this rendered image. 
        /// </summary>
        public Teigha.Core.OdResult setViewName(string name) {
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEntry_setViewName(swigCPtr, name);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the name of the view associated with this rendered image. 
        /// </summary>
        public string viewName() {
          string result = TD_DbPINVOKE.OdDbRenderEntry_viewName(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the dimensions of the rendered image. 
        /// </summary>
        public Teigha.Core.OdResult setDimensions(int w, int h) {
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEntry_setDimensions(swigCPtr, w, h);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the dimensions of the rendered image. 
        /// </summary>
        public void dimensions(out int w, out int h) {
            // Fills both out values in one native call. dimensionW and dimensionH return the same
            // two values through separate calls.
            TD_DbPINVOKE.OdDbRenderEntry_dimensions(swigCPtr, out w, out h);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets the dimensions of the rendered image. 
        /// </summary>
        public int dimensionW() {
          // Returns only the width. For width and height together, dimensions needs one native
          // call instead of two.
          int result = TD_DbPINVOKE.OdDbRenderEntry_dimensionW(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the dimensions of the rendered image. 
        /// </summary>
        public int dimensionH() {
          int result = TD_DbPINVOKE.OdDbRenderEntry_dimensionH(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the time that the rendering of this entry was begun. 
        /// </summary>
        public Teigha.Core.OdResult setStartTime(OdDbDate date) {
          // The date wrapper is passed by handle, so a null date reaches native code as a null
          // pointer through OdDbDate.getCPtr.
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEntry_setStartTime(swigCPtr, OdDbDate.getCPtr(date));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the time that the rendering of this entry was begun. 
        /// </summary>
        public OdDbDate startTime() {
          // The returned date wrapper has ownership false, so disposing it does not free the
          // native date, and the wrapper is only usable while the native side keeps that date
          // alive.
          OdDbDate result = new OdDbDate(TD_DbPINVOKE.OdDbRenderEntry_startTime(swigCPtr), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the time that the rendering of this entry was completed. 
        /// </summary>
        public Teigha.Core.OdResult setEndTime(OdDbDate date) {
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEntry_setEndTime(swigCPtr, OdDbDate.getCPtr(date));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the time that the rendering of this entry was completed. 
        /// </summary>
        public OdDbDate endTime() {
          OdDbDate result = new OdDbDate(TD_DbPINVOKE.OdDbRenderEntry_endTime(swigCPtr), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the time it took to render this entry. 
        /// </summary>
        public void setRenderTime(float fTime) {
            // The value is passed as a single-precision float, so its precision is limited to what
            // float can hold.
            TD_DbPINVOKE.OdDbRenderEntry_setRenderTime(swigCPtr, fTime);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets the time it took to render this entry. 
        /// </summary>
        public float renderTime() {
          float result = TD_DbPINVOKE.OdDbRenderEntry_renderTime(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the amount of memory it took to render this entry. 
        /// </summary>
        public void setMemoryAmount(int nAmount) {
            TD_DbPINVOKE.OdDbRenderEntry_setMemoryAmount(swigCPtr, nAmount);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets the amount of memory it took to render this entry. 
        /// </summary>
        public int memoryAmount() {
          int result = TD_DbPINVOKE.OdDbRenderEntry_memoryAmount(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the number of materials created when rendering this entry. 
        /// </summary>
        public void setMaterialCount(int nCount) {
            TD_DbPINVOKE.OdDbRenderEntry_setMaterialCount(swigCPtr, nCount);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets the number of materials created when rendering this entry. 
        /// </summary>
        public int materialCount() {
          int result = TD_DbPINVOKE.OdDbRenderEntry_materialCount(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the number of lights created when rendering this entry. 
        /// </summary>
        public void setLightCount(int nCount) {
            TD_DbPINVOKE.OdDbRenderEntry_setLightCount(swigCPtr, nCount);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets the number of lights created when rendering this entry. 
        /// </summary>
        public int lightCount() {
          int result = TD_DbPINVOKE.OdDbRenderEntry_lightCount(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the number of triangles created when rendering this entry. 
        /// </summary>
        public void setTriangleCount(int nCount) {
            TD_DbPINVOKE.OdDbRenderEntry_setTriangleCount(swigCPtr, nCount);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets the number of triangles created when rendering this entry. 
        /// </summary>
        public int triangleCount() {
          int result = TD_DbPINVOKE.OdDbRenderEntry_triangleCount(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Reads this object's fields from a DWG filer. The OdResult status reports the outcome of
        /// the read, and it is returned as-is.
        /// </summary>
        public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEntry_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Writes this object's fields to a DWG filer. Nothing is returned, so failures show only
        /// as pending native exceptions.
        /// </summary>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            TD_DbPINVOKE.OdDbRenderEntry_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// DXF counterpart of dwgInFields: reads fields from a DXF filer and returns the native
        /// status.
        /// </summary>
        public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEntry_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// DXF counterpart of dwgOutFields: writes fields to a DXF filer.
        /// </summary>
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            TD_DbPINVOKE.OdDbRenderEntry_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Asks native code for the class name of the object at a raw pointer. The pointer is taken
        /// directly, not from a wrapper, so it can be used before any wrapper exists.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string rcn = TD_DbPINVOKE.OdDbRenderEntry_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return rcn;
        }

        /// <summary>
        /// A virtual forwarder to the inherited drawableType, so subclasses can override
        /// drawable-type reporting through this member.
        /// </summary>
        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

        /// <summary>
        /// Pointer to the native object in this class's own type; the base keeps its own upcast
        /// copy. It is zeroed by Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
    }

}

namespace Teigha.TD {
    /// <summary>
    /// This class is the database-resident object for render environment settings containing render environment information (background and fog). 
    /// </summary>
    public class OdDbRenderEnvironment : OdDbObject {
        /// <summary>
        /// Same construction pattern as the render entry wrapper: the base receives the upcast
        /// pointer from OdDbRenderEnvironment_SWIGUpcast, and this class keeps the original
        /// pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbRenderEnvironment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRenderEnvironment_SWIGUpcast(cPtr), cMemoryOwn) {
            // Holding the wrapper in the HandleRef keeps it alive across native calls that use
            // this handle.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }


        /// <summary>
        /// A null wrapper maps to a zero handle, so native entry points receive a null pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRenderEnvironment obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Frees the native environment object only if this wrapper owns it. Clearing the flag and
        /// zeroing the handle make further Dispose calls do nothing, and the base is always
        /// disposed afterward.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbRenderEnvironment(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Native-side cast to the environment type; `new` hides the base class cast. Ownership
        /// follows the transaction rule described for createObject.
        /// </summary>
        new public static OdDbRenderEnvironment cast(Teigha.Core.OdRxObject pObj)
        {
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          global::System.IntPtr ret = TD_DbPINVOKE.OdDbRenderEnvironment_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
          OdDbRenderEnvironment result = null;
          // With a transaction active, the transaction keeps the owning wrapper and the returned
          // wrapper does not own the pointer. Without one, the returned wrapper owns it and must
          // be disposed.
          if(mt != null)
          {
            mt.AddObject((OdDbRenderEnvironment)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEnvironment), ret, true));
            result = (OdDbRenderEnvironment)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEnvironment), ret, false); 
          }
          else
          {
            result = (OdDbRenderEnvironment)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEnvironment), ret, true); 
          }  
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Static class descriptor, wrapped without ownership so disposing it does not affect the
        /// native descriptor.
        /// </summary>
        public static Teigha.Core.OdRxClass desc() {
          Teigha.Core.OdRxClass result = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRenderEnvironment_desc(), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        public override Teigha.Core.OdRxClass isA() {
          Teigha.Core.OdRxClass result = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRenderEnvironment_isA(swigCPtr), false); 
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
          Teigha.Core.OdRxObject result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbRenderEnvironment_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Creates a new native environment object. If a transaction is active, it is registered
        /// there as owner and the caller gets a non-owning wrapper.
        /// </summary>
        public static OdDbRenderEnvironment createObject() {
            Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            global::System.IntPtr ret = TD_DbPINVOKE.OdDbRenderEnvironment_createObject();
            OdDbRenderEnvironment result = null;
            if(mt != null)
            {
              mt.AddObject((OdDbRenderEnvironment)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEnvironment), ret, true));
              result = (OdDbRenderEnvironment)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEnvironment), ret, false); 
            }
            else
            {
              result = (OdDbRenderEnvironment)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRenderEnvironment), ret, true); 
            }  
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return result;
        }

        /// <summary>
        /// Sets/gets whether atmospheric fog is enabled. 
        /// </summary>
        public void setFogEnabled(bool bEnable) {
            // Fog on or off is stored as a single flag on the native object. No status is
            // returned.
            TD_DbPINVOKE.OdDbRenderEnvironment_setFogEnabled(swigCPtr, bEnable);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets whether atmospheric fog is enabled. 
        /// </summary>
        public bool fogEnabled() {
          bool result = TD_DbPINVOKE.OdDbRenderEnvironment_fogEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets whether the fog is applied to background. 
        /// </summary>
        public void setFogBackgroundEnabled(bool bEnable) {
            TD_DbPINVOKE.OdDbRenderEnvironment_setFogBackgroundEnabled(swigCPtr, bEnable);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets whether the fog is applied to background. 
        /// </summary>
        public bool fogBackgroundEnabled() {
          bool result = TD_DbPINVOKE.OdDbRenderEnvironment_fogBackgroundEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the color of the fog. 
        /// </summary>
        public void setFogColor(Teigha.Core.OdCmEntityColor color) {
            // The color is passed by handle, so a null color reaches native code as a null
            // pointer.
            TD_DbPINVOKE.OdDbRenderEnvironment_setFogColor(swigCPtr, Teigha.Core.OdCmEntityColor.getCPtr(color));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets the color of the fog. 
        /// </summary>
        public Teigha.Core.OdCmEntityColor fogColor() {
          // Unlike the date getters on the render entry, this wrapper is built with ownership
          // true, so disposing it frees the native color it wraps.
          Teigha.Core.OdCmEntityColor result = new Teigha.Core.OdCmEntityColor(TD_DbPINVOKE.OdDbRenderEnvironment_fogColor(swigCPtr), true);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets atmospheric fog attenuation density. 
        /// </summary>
        public Teigha.Core.OdResult setFogDensity(double dNear, double dFar) {
          // The near and far values are passed together in one call. The returned status reports
          // whether native code accepted the pair, and any checks on the values are made there.
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEnvironment_setFogDensity(swigCPtr, dNear, dFar);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets atmospheric fog attenuation density. 
        /// </summary>
        public void fogDensity(out double dNear, out double dFar) {
            // Both density values come back through out parameters from one native call.
            TD_DbPINVOKE.OdDbRenderEnvironment_fogDensity(swigCPtr, out dNear, out dFar);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets The distances used for atmospheric fog attenuation. 
        /// </summary>
        public Teigha.Core.OdResult setDistances(double dNear, double dFar) {
          // Like setFogDensity, both distances are set in one call and the native status is
          // returned unchanged.
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEnvironment_setDistances(swigCPtr, dNear, dFar);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets The distances used for atmospheric fog attenuation. 
        /// </summary>
        public void distances(out double dNear, out double dFar) {
            // Returns both distances through out parameters from one native call.
            TD_DbPINVOKE.OdDbRenderEnvironment_distances(swigCPtr, out dNear, out dFar);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets whether an environment image is enabled. 
        /// </summary>
        public void setEnvironmentImageEnabled(bool bEnabled) {
            TD_DbPINVOKE.OdDbRenderEnvironment_setEnvironmentImageEnabled(swigCPtr, bEnabled);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets/gets whether an environment image is enabled. 
        /// </summary>
        public bool environmentImageEnabled() {
          bool result = TD_DbPINVOKE.OdDbRenderEnvironment_environmentImageEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the filename  of the environment image. 
        /// </summary>
        public Teigha.Core.OdResult setEnvironmentImageFileName(string sFileName) {
          // The filename is passed as a string, and the OdResult status comes straight from native
          // code.
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEnvironment_setEnvironmentImageFileName(swigCPtr, sFileName);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Sets/gets the filename  of the environment image. 
        /// </summary>
        public string environmentImageFileName() {
          string result = TD_DbPINVOKE.OdDbRenderEnvironment_environmentImageFileName(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Returns the drawable for this object, wrapped with ownership false, so disposing the
        /// result does not free the native drawable.
        /// </summary>
        public override Teigha.Core.OdGiDrawable drawable() {
          // odrxCreateObjectInternalUniversal builds the wrapper from the pointer returned by
          // OdDbRenderEnvironment_drawable, and the result is cast to OdGiDrawable.
          Teigha.Core.OdGiDrawable result = (Teigha.Core.OdGiDrawable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDrawable), TD_DbPINVOKE.OdDbRenderEnvironment_drawable(swigCPtr), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Reads the environment fields from a DWG filer and returns the native status.
        /// </summary>
        public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEnvironment_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Writes the environment fields to a DWG filer. Errors show only as pending native
        /// exceptions.
        /// </summary>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            TD_DbPINVOKE.OdDbRenderEnvironment_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the environment fields from a DXF filer and returns the native status.
        /// </summary>
        public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
          Teigha.Core.OdResult result = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRenderEnvironment_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Writes the environment fields to a DXF filer.
        /// </summary>
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            TD_DbPINVOKE.OdDbRenderEnvironment_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes the traits object to native code, which sets drawing attributes on it. The uint
        /// result is returned unchanged.
        /// </summary>
        public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
          uint result = TD_DbPINVOKE.OdDbRenderEnvironment_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Returns the native class name for a raw pointer, without needing a wrapper.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string rcn = TD_DbPINVOKE.OdDbRenderEnvironment_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return rcn;
        }

        /// <summary>
        /// A virtual forwarder to the inherited drawableType, giving subclasses an overridable
        /// entry point.
        /// </summary>
        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

        /// <summary>
        /// Pointer to the native environment object in this class's own type; Dispose zeroes it
        /// after freeing or releasing.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
    }

}
