/*
 * Wraps a native view table record so managed code can read and change its camera, clipping, UCS,
 * rendering, background and lighting settings. Each wrapper holds a handle to the native object.
 * Each native-backed method passes that handle to a matching TD_DbPINVOKE entry point, then checks
 * SWIGPendingException, so a native error surfaces as a managed exception before any result is
 * returned. Instances come from createObject or cast, which tie ownership of the native object to
 * the current MemoryTransaction when one exists. They are released through Dispose, after which
 * the handle is zero.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {
  /// <summary>
  /// Derives from OdDbSymbolTableRecord. The base receives the upcast pointer and holds the shared
  /// ownership flag swigCMemOwn, while this class keeps its own handle for its own native calls.
  /// </summary>
  public class OdDbAbstractViewTableRecord : OdDbSymbolTableRecord {
    /// <summary>
    /// Handle to the native record that is passed to every native call in this class. It is
    /// replaced by a zero handle in Dispose, and getCPtr hands it out unchanged.
    /// </summary>
    private HandleRef swigCPtr;

    private Object locker = new Object();


    /// <summary>
    /// The base constructor gets cPtr converted to the base-class pointer, while the unconverted
    /// pointer is kept here. cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAbstractViewTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAbstractViewTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a HandleRef holding IntPtr.Zero, so a null argument is not rejected
    /// here and reaches native code as a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAbstractViewTableRecord obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance, so two threads disposing the same wrapper cannot both
    /// pass the ownership check and delete the native object twice.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The shared ownership flag is cleared before the delete, so neither this class nor
            // its base sees the object as owned once deletion has started.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbAbstractViewTableRecord(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object. Later native calls
          // through this wrapper then pass a null pointer, and a second Dispose skips straight to
          // the base.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // base.Dispose is reached on every call, including repeated ones and ones where the handle
        // was already zero.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to convert pObj to this record type and wraps the resulting pointer.
    /// Ownership of that pointer is then decided by whether a memory transaction is active.
    /// </summary>
    public static new OdDbAbstractViewTableRecord cast(OdRxObject pObj) {
      MemoryTransaction t = MemoryManager.GetMemoryManager().GetCurrentTransaction();
                        IntPtr ip = TD_DbPINVOKE.OdDbAbstractViewTableRecord_cast(OdRxObject.getCPtr(pObj));

      OdDbAbstractViewTableRecord res = null;
      // With an active transaction, two wrappers are built over the same pointer. The owning one
      // is added to the transaction, and the caller gets a non-owning one, so disposing the
      // returned wrapper does not delete the native object. Without a transaction, the returned
      // wrapper owns the object, and its Dispose deletes it.
      if ( t != null ) {
        t.AddObject((OdDbAbstractViewTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAbstractViewTableRecord), ip, true));
        res = (OdDbAbstractViewTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAbstractViewTableRecord), ip, false);
      } else
        res = (OdDbAbstractViewTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAbstractViewTableRecord), ip, true);
      // The check comes after the wrappers are built. On a pending native error the exception
      // propagates, and res, though already created, is never returned.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return res;
    }

    /// <summary>
    /// Static class descriptor for this record type. The false flag makes the wrapper non-owning,
    /// so disposing it leaves the native descriptor alone.
    /// </summary>
    public static new OdRxClass desc() {
                        OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAbstractViewTableRecord_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike desc, this goes through this instance's handle, so the answer comes from the native
    /// object rather than from the wrapper's declared type.
    /// </summary>
    public override OdRxClass isA() {
                        OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAbstractViewTableRecord_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning wrapper around whatever native code gives back for protocolClass on
    /// this object.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
                        OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbAbstractViewTableRecord_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Allocates a new native record and applies the same transaction rule as cast. With a
    /// transaction active, the caller's wrapper does not own the new object; otherwise it does.
    /// </summary>
    public static OdDbAbstractViewTableRecord createObject() {
      MemoryTransaction t = MemoryManager.GetMemoryManager().GetCurrentTransaction();
                        IntPtr ip = TD_DbPINVOKE.OdDbAbstractViewTableRecord_createObject();

      OdDbAbstractViewTableRecord res = null;
      if ( t != null ) {
        t.AddObject((OdDbAbstractViewTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAbstractViewTableRecord), ip, true));
        res = (OdDbAbstractViewTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAbstractViewTableRecord), ip, false);
      } else
        res = (OdDbAbstractViewTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAbstractViewTableRecord), ip, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return res;
    }

    /// <summary>
    /// The point is wrapped with ownership true, so its native memory is released when the returned
    /// wrapper is disposed, independently of this record.
    /// </summary>
    public OdGePoint2d centerPoint() {
                        OdGePoint2d ret = new OdGePoint2d(TD_DbPINVOKE.OdDbAbstractViewTableRecord_centerPoint(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The HandleRef from getCPtr keeps the point wrapper reachable for the whole native call.
    /// </summary>
    public void setCenterPoint(OdGePoint2d centerPoint) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setCenterPoint(swigCPtr, OdGePoint2d.getCPtr(centerPoint));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double height() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_height(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No range check is made on the managed side. Zero, negative or NaN heights reach native code
    /// unchanged, and the same holds for width and the other double setters.
    /// </summary>
    public void setHeight(double height) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setHeight(swigCPtr, height);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double width() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_width(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setWidth(double width) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setWidth(swigCPtr, width);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The target is returned as an owning wrapper, like the center point and view direction.
    /// </summary>
    public OdGePoint3d target() {
                        OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbAbstractViewTableRecord_target(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setTarget(OdGePoint3d target) {
                        // Unlike the other setters, this one passes the raw IntPtr taken from the
                        // HandleRef, which by itself does not keep target reachable during the
                        // call.
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setTarget(swigCPtr, OdGePoint3d.getCPtr(target).Handle);
                        // Keeps target alive until the native call has returned. Without it, the
                        // garbage collector could collect the wrapper, and release its point,
                        // while native code still reads it.
                        GC.KeepAlive(target);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The view direction comes back as an owning vector wrapper. Changing it takes effect on the
    /// record only through setViewDirection.
    /// </summary>
    public OdGeVector3d viewDirection() {
                        OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbAbstractViewTableRecord_viewDirection(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passed by HandleRef, so the vector wrapper stays reachable for the duration of the call,
    /// unlike the raw-pointer path in setTarget.
    /// </summary>
    public void setViewDirection(OdGeVector3d viewDirection) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setViewDirection(swigCPtr, OdGeVector3d.getCPtr(viewDirection));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The twist is a plain double crossing unchanged in both directions, with no unit conversion
    /// or normalisation on the managed side.
    /// </summary>
    public double viewTwist() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_viewTwist(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setViewTwist(double viewTwist) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setViewTwist(swigCPtr, viewTwist);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the other double accessors, this reads the native value directly on each call with
    /// nothing cached in the wrapper.
    /// </summary>
    public double lensLength() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_lensLength(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setLensLength(double lensLength) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setLensLength(swigCPtr, lensLength);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The clip distances and their enable flags are separate native calls. Setting a distance here
    /// does not change frontClipEnabled or backClipEnabled.
    /// </summary>
    public double frontClipDistance() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_frontClipDistance(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFrontClipDistance(double frontClipDistance) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setFrontClipDistance(swigCPtr, frontClipDistance);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double backClipDistance() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_backClipDistance(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBackClipDistance(double backClipDistance) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setBackClipDistance(swigCPtr, backClipDistance);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Perspective, front clip and back clip flags are independent booleans, each with its own
    /// getter and setter pair.
    /// </summary>
    public bool perspectiveEnabled() {
                        bool ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_perspectiveEnabled(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPerspectiveEnabled(bool perspectiveEnabled) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setPerspectiveEnabled(swigCPtr, perspectiveEnabled);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool frontClipEnabled() {
                        bool ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_frontClipEnabled(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFrontClipEnabled(bool frontClipEnabled) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setFrontClipEnabled(swigCPtr, frontClipEnabled);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool backClipEnabled() {
                        bool ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_backClipEnabled(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBackClipEnabled(bool backClipEnabled) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setBackClipEnabled(swigCPtr, backClipEnabled);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This is a separate flag from frontClipEnabled and frontClipDistance. Each is read and
    /// written through its own native call.
    /// </summary>
    public bool frontClipAtEye() {
                        bool ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_frontClipAtEye(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFrontClipAtEye(bool atEye) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setFrontClipAtEye(swigCPtr, atEye);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The enum crosses as its int value. renderMode casts the int back unchecked, so a native
    /// value with no matching member still yields a RenderMode holding that number.
    /// </summary>
    public void setRenderMode(RenderMode renderMode) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setRenderMode(swigCPtr, (int)renderMode);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public RenderMode renderMode() {
                        int ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_renderMode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (RenderMode)ret;
    }

    /// <summary>
    /// Returns nothing, so the origin and axes reach the caller only through the three objects
    /// passed in. The caller must create them beforehand.
    /// </summary>
    public void getUcs(OdGePoint3d origin, OdGeVector3d xAxis, OdGeVector3d yAxis) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_getUcs(swigCPtr, OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(xAxis), OdGeVector3d.getCPtr(yAxis));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// orthoUcs is written directly through the out parameter by the native call. This overload
    /// also hands native code pDb, which the overload below does not take.
    /// </summary>
    public bool isUcsOrthographic(out OrthographicView orthoUcs, OdDbDatabase pDb) {
                        bool ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_isUcsOrthographic__SWIG_0(swigCPtr, out orthoUcs, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same query as above without a database argument. The bool result and orthoUcs both come
    /// straight from native code.
    /// </summary>
    public bool isUcsOrthographic(out OrthographicView orthoUcs) {
                        bool ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_isUcsOrthographic__SWIG_1(swigCPtr, out orthoUcs);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The UCS record ID is returned as an owning wrapper, as are the background, visual style and
    /// sun IDs below.
    /// </summary>
    public OdDbObjectId ucsName() {
                        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbAbstractViewTableRecord_ucsName(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double elevation() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_elevation(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// One of four setUcs overloads. This one sets the UCS from an explicit origin and two axes,
    /// passed by HandleRef.
    /// </summary>
    public void setUcs(OdGePoint3d origin, OdGeVector3d xAxis, OdGeVector3d yAxis) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setUcs__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(xAxis), OdGeVector3d.getCPtr(yAxis));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The orthographic view crosses as its int value, together with the database handle.
    /// </summary>
    public void setUcs(OrthographicView orthoUcs, OdDbDatabase pDb) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setUcs__SWIG_1(swigCPtr, (int)orthoUcs, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setUcs(OrthographicView orthoUcs) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setUcs__SWIG_2(swigCPtr, (int)orthoUcs);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets the UCS by referring to a UCS record through its object ID.
    /// </summary>
    public void setUcs(OdDbObjectId ucsId) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setUcs__SWIG_3(swigCPtr, OdDbObjectId.getCPtr(ucsId));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no arguments and only forwards this record's handle.
    /// </summary>
    public void setUcsToWorld() {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setUcsToWorld(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The elevation is passed through as a double without checks.
    /// </summary>
    public void setElevation(double elevation) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setElevation(swigCPtr, elevation);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call yields a new owning ID wrapper, so comparing two results by reference does not
    /// compare the IDs.
    /// </summary>
    public OdDbObjectId background() {
                        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbAbstractViewTableRecord_background(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The ID is passed by HandleRef and is not checked for null or validity on the managed side.
    /// </summary>
    public void setBackground(OdDbObjectId background) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setBackground(swigCPtr, OdDbObjectId.getCPtr(background));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbObjectId visualStyle() {
                        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbAbstractViewTableRecord_visualStyle(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as setBackground, with the visual style ID passed by handle.
    /// </summary>
    public void setVisualStyle(OdDbObjectId visualStyle) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setVisualStyle(swigCPtr, OdDbObjectId.getCPtr(visualStyle));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isDefaultLightingOn() {
                        bool ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_isDefaultLightingOn(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only switches default lighting on or off. The lighting type is set separately through
    /// setDefaultLightingType.
    /// </summary>
    public void setDefaultLightingOn(bool isOn) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setDefaultLightingOn(swigCPtr, isOn);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The int from native code is cast to DefaultLightingType without checking that it names a
    /// defined member.
    /// </summary>
    public OdGiViewportTraits.DefaultLightingType defaultLightingType() {
                        int ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_defaultLightingType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdGiViewportTraits.DefaultLightingType)ret;
    }

    public void setDefaultLightingType(OdGiViewportTraits.DefaultLightingType lightingType) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setDefaultLightingType(swigCPtr, (int)lightingType);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Brightness and contrast are plain doubles, with no managed range limits.
    /// </summary>
    public double brightness() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_brightness(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBrightness(double brightness) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setBrightness(swigCPtr, brightness);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double contrast() {
                        double ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_contrast(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setContrast(double contrast) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setContrast(swigCPtr, contrast);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The color is returned as an owning wrapper.
    /// </summary>
    public OdCmColor ambientLightColor() {
                        OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbAbstractViewTableRecord_ambientLightColor(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passed by HandleRef, so the color wrapper stays reachable until the native call returns.
    /// </summary>
    public void setAmbientLightColor(OdCmColor color) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setAmbientLightColor(swigCPtr, OdCmColor.getCPtr(color));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the sun ID without changing anything, in contrast to setSun.
    /// </summary>
    public OdDbObjectId sunId() {
                        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbAbstractViewTableRecord_sunId(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// pSun is passed by handle, and the ID that native code returns for the operation is wrapped
    /// with ownership true.
    /// </summary>
    public OdDbObjectId setSun(OdDbSun pSun) {
                        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbAbstractViewTableRecord_setSun(swigCPtr, OdDbSun.getCPtr(pSun)), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing, so the parameters reach the caller only through params_. The caller
    /// supplies an existing object.
    /// </summary>
    public void toneOperatorParameters(OdGiToneOperatorParameters params_) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_toneOperatorParameters(swigCPtr, OdGiToneOperatorParameters.getCPtr(params_));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes the same parameter type as the getter above, but in this direction the object is read
    /// by native code.
    /// </summary>
    public void setToneOperatorParameters(OdGiToneOperatorParameters params_) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_setToneOperatorParameters(swigCPtr, OdGiToneOperatorParameters.getCPtr(params_));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native status crosses as an int and is cast to OdResult without checking that it is a
    /// defined member. The caller must inspect it, because only pending native exceptions are
    /// thrown.
    /// </summary>
    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
                        int ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    /// <summary>
    /// Writes this record's fields through the filer; no status value is returned.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes pSource as a generic object handle, so any type check happens outside the managed
    /// code shown here.
    /// </summary>
    public override void copyFrom(OdRxObject pSource) {
                        TD_DbPINVOKE.OdDbAbstractViewTableRecord_copyFrom(swigCPtr, OdRxObject.getCPtr(pSource));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning wrapper, so disposing it does not delete the drawable.
    /// </summary>
    public override OdGiDrawable drawable() {
                        OdGiDrawable ret = (OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiDrawable), TD_DbPINVOKE.OdDbAbstractViewTableRecord_drawable(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The uint from native code is returned unchanged, with no interpretation of its bits here.
    /// </summary>
    public override uint subSetAttributes(OdGiDrawableTraits pTraits) {
                        uint ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

   /// <summary>
   /// Static and working from a raw pointer, so it can report the native class name without a
   /// wrapper instance.
   /// </summary>
   protected static string getRealClassName(IntPtr ptr) {
     string ret = TD_DbPINVOKE.OdDbAbstractViewTableRecord_getRealClassName(ptr);
     if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

    /// <summary>
    /// Plain forwarders with a vb_ prefix. Each returns exactly what the unprefixed accessor
    /// returns, including its ownership behaviour.
    /// </summary>
    public RenderMode vb_renderMode() { return renderMode(); }

    public OdGiViewportTraits.DefaultLightingType vb_defaultLightingType() { return defaultLightingType(); }

    public double vb_height() { return height(); }

    public OdGePoint3d vb_target() { return target(); }



    /// <summary>
    /// Virtual, unlike the other forwarders, and it calls drawableType from the base hierarchy
    /// rather than a method defined in this class.
    /// </summary>
    public virtual OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }
  }
}
