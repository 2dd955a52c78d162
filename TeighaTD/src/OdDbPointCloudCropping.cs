/*
 * Wraps a native point-cloud cropping object so managed code can read and set its crop type,
 * boundary points, crop plane and inside/inverted flags, draw it, and read or write it through DWG
 * and DXF filers. Every public method forwards the wrapped native pointer to a matching
 * TD_DbPINVOKE entry point, then rethrows any exception the native side left pending before
 * returning. The object's lifetime is governed by the ownership flag fixed at construction:
 * Dispose or the finalizer deletes the native object only when that flag is set, and both then
 * reset the pointer so later disposals do nothing.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbPointCloudCropping : IDisposable {
      /// <summary>
      /// Native pointer held in a HandleRef whose wrapper is this object, which keeps this instance
      /// reachable for the length of any native call that uses it; it becomes a zero handle once
      /// disposed.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// When true, disposing this wrapper deletes the native object; the default constructor sets
      /// it, while the pointer constructor takes whatever the caller passes.
      /// </summary>
      protected bool swigCMemOwn;
      private object locker = new object();
      
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public OdDbPointCloudCropping(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        // No native call happens here, so a zero cPtr gives a wrapper whose Dispose does nothing.
        swigCPtr = new HandleRef(this, cPtr);
      }
    
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdDbPointCloudCropping obj) {
        // A null wrapper maps to a zero handle, so methods such as IsEqual and set pass a null
        // native pointer rather than failing in managed code.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      ~OdDbPointCloudCropping() {
        // The finalizer passes false, but the shown Dispose body ignores that flag, so
        // finalization frees an owned native object exactly as an explicit Dispose does.
        Dispose(false);
      }
    
      public void Dispose() {
        Dispose(true);
        // After an explicit Dispose the native object is already released, so the finalizer is
        // suppressed to avoid a second pass.
        GC.SuppressFinalize(this);
      }
    
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          // A zero handle means an earlier Dispose already ran, which makes repeated calls
          // harmless.
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // The flag is cleared before deletion, so even if another path reaches this block
              // the native delete is not issued twice.
              swigCMemOwn = false;
              TD_DbPINVOKE.delete_OdDbPointCloudCropping(swigCPtr);
            }
            // Resetting the handle leaves any later method call passing a zero pointer to the
            // native side.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public OdDbPointCloudCropping() : this(TD_DbPINVOKE.new_OdDbPointCloudCropping(), true) {
        // Each native call can record an exception instead of throwing across the boundary; this
        // check rethrows it here, and the same check follows every call below.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool IsEqual(OdDbPointCloudCropping arg0) {
        // Passing null for arg0 compares against a zero native pointer.
        bool ret = TD_DbPINVOKE.OdDbPointCloudCropping_IsEqual(swigCPtr, OdDbPointCloudCropping.getCPtr(arg0));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool isValid() {
        bool ret = TD_DbPINVOKE.OdDbPointCloudCropping_isValid(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public short length() {
        short ret = TD_DbPINVOKE.OdDbPointCloudCropping_length(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public OdDbPointCloudCropping.CropType type() {
        // The native int is cast straight to CropType, so a value outside 0 to 3 yields an unnamed
        // enum value rather than an error.
        OdDbPointCloudCropping.CropType ret = (OdDbPointCloudCropping.CropType)TD_DbPINVOKE.OdDbPointCloudCropping_type(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void setCropType(OdDbPointCloudCropping.CropType type) {
        TD_DbPINVOKE.OdDbPointCloudCropping_setCropType(swigCPtr, (int)type);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setInverted(bool arg0) {
        TD_DbPINVOKE.OdDbPointCloudCropping_setInverted(swigCPtr, arg0);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool isInverted() {
        bool ret = TD_DbPINVOKE.OdDbPointCloudCropping_isInverted(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Teigha.Core.OdGePoint3dArray get() {
        // The returned array wraps a pointer from the native object and is built with false as its
        // second argument, the non-owning form this class's own constructor uses.
        Teigha.Core.OdGePoint3dArray ret = new Teigha.Core.OdGePoint3dArray(TD_DbPINVOKE.OdDbPointCloudCropping_get(swigCPtr), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void set(Teigha.Core.OdGePoint3dArray points) {
        // A null points array is passed down as a zero pointer through getCPtr.
        TD_DbPINVOKE.OdDbPointCloudCropping_set(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(points));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool getCropPlane(Teigha.Core.OdGePlane plane) {
        // The caller supplies the plane, which the native call fills; the bool result tells
        // whether it did.
        bool ret = TD_DbPINVOKE.OdDbPointCloudCropping_getCropPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void setCropPlane(Teigha.Core.OdGePlane plane) {
        TD_DbPINVOKE.OdDbPointCloudCropping_setCropPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public void setInside(bool arg0) {
        TD_DbPINVOKE.OdDbPointCloudCropping_setInside(swigCPtr, arg0);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool isInside() {
        bool ret = TD_DbPINVOKE.OdDbPointCloudCropping_isInside(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void clear() {
        TD_DbPINVOKE.OdDbPointCloudCropping_clear(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void draw(Teigha.Core.OdGiGeometry geom) {
        TD_DbPINVOKE.OdDbPointCloudCropping_draw(swigCPtr, Teigha.Core.OdGiGeometry.getCPtr(geom));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudCropping_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void dwgOutFields(OdDbDwgFiler pFiler) {
        TD_DbPINVOKE.OdDbPointCloudCropping_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudCropping_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void dxfOutFields(OdDbDxfFiler pFiler, out short dvfInt8, out short dxfInt32, out short dxfXCoord, out short dxfNormalX) {
        // The four shorts are filled by the native call through out parameters and hold whatever
        // it writes.
        TD_DbPINVOKE.OdDbPointCloudCropping_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), out dvfInt8, out dxfInt32, out dxfXCoord, out dxfNormalX);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

    
      public OdDbPointCloudCropping.CropType vb_type() {
        // Forwards to type(), so it returns the same value and throws the same pending exceptions.
        return type();
      }

    
    
      /// <summary>
      /// The numeric values are what setCropType sends to the native side through its int cast and
      /// what type() casts back.
      /// </summary>
      public enum CropType {
        CT_INVALID = 0,
        CT_RECTANGLE = 1,
        CT_POLYLINE = 2,
        CT_CIRCULAR = 3
      }
  }

}
