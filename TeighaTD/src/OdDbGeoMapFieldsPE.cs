/*
 * Wraps a native OdRxObject that reads and writes a set of fields on an OdDbGeoMap passed to each
 * call. Each getter or setter sends this object's swigCPtr and the map's handle to a TD_DbPINVOKE
 * entry point, then rethrows any exception the native side left pending. Getters wrap native
 * results with an ownership flag chosen per method, and setters return the native status as
 * OdResult without throwing on failure. Instances come from cast or createObject, whose ownership
 * is split with the current memory transaction when one exists. Dispose deletes the native object
 * only when this wrapper owns it.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;

  public class OdDbGeoMapFieldsPE : Teigha.Core.OdRxObject {
    /// <summary>
    /// Unconverted native pointer used for all of this class's calls; cleared to zero by Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    object locker = new object();

    /// <summary>
    /// The base receives the pointer converted by OdDbGeoMapFieldsPE_SWIGUpcast, while this class
    /// keeps the unconverted pointer in swigCPtr.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbGeoMapFieldsPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoMapFieldsPE_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for null, which lets callers pass a missing object to native code as a
    /// null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbGeoMapFieldsPE obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle marks an already-disposed wrapper, so repeated Dispose calls never delete
        // twice.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbGeoMapFieldsPE(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Converts pObj to this type on the native side. When a transaction is current, it holds the
    /// owning wrapper and the caller gets a non-owning wrapper over the same pointer.
    /// </summary>
    public static OdDbGeoMapFieldsPE cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr iPtr = TD_DbPINVOKE.OdDbGeoMapFieldsPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbGeoMapFieldsPE ret = null;
      // Both wrappers share iPtr. Only the one created with true has swigCMemOwn set, so only it
      // deletes the native object in Dispose.
      if (mt != null) {
        mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapFieldsPE), iPtr, true) as OdDbGeoMapFieldsPE);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapFieldsPE), iPtr, false) as OdDbGeoMapFieldsPE;
      } else {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapFieldsPE), iPtr, true) as OdDbGeoMapFieldsPE;
      }
      // Native errors are stored as a pending exception and raised here, after the call returns,
      // so a value from a failed call is never handed back.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The descriptor is wrapped with ownership false; disposing it leaves the native descriptor
    /// alone.
    /// </summary>
    public static Teigha.Core.OdRxClass desc() {
      Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoMapFieldsPE_desc(), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class of the native instance, wrapped without ownership.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoMapFieldsPE_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result is a non-owning OdRxObject wrapper for the requested protocol class.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbGeoMapFieldsPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes a new native instance and splits ownership with the current transaction the same way
    /// cast does. Without a transaction, the caller's wrapper is the owner.
    /// </summary>
    public static OdDbGeoMapFieldsPE createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr iPtr = TD_DbPINVOKE.OdDbGeoMapFieldsPE_createObject();
      OdDbGeoMapFieldsPE ret = null;
      if (mt != null) {
        mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapFieldsPE), iPtr, true) as OdDbGeoMapFieldsPE);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapFieldsPE), iPtr, false) as OdDbGeoMapFieldsPE;
      } else {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapFieldsPE), iPtr, true) as OdDbGeoMapFieldsPE;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The value is a signed byte, so it lies in the range -128 to 127; setLOD accepts the same
    /// type.
    /// </summary>
    public virtual sbyte getLOD(OdDbGeoMap pGeoMap) {
      sbyte ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getLOD(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads a boolean field of pGeoMap; setIsOutOfDate writes it.
    /// </summary>
    public virtual bool getIsOutOfDate(OdDbGeoMap pGeoMap) {
      bool ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getIsOutOfDate(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wrapped with the ownership flag false, so the returned OdBinaryData is not marked as owner
    /// of the native data. getTextColor and the point getters pass true instead.
    /// </summary>
    public virtual Teigha.Core.OdBinaryData getPixelData(OdDbGeoMap pGeoMap) {
      Teigha.Core.OdBinaryData ret = new Teigha.Core.OdBinaryData(TD_DbPINVOKE.OdDbGeoMapFieldsPE_getPixelData(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like getPixelData, the point array is wrapped with ownership false.
    /// </summary>
    public virtual Teigha.Core.OdGePoint2dArray getPtClipBnd(OdDbGeoMap pGeoMap) {
      Teigha.Core.OdGePoint2dArray ret = new Teigha.Core.OdGePoint2dArray(TD_DbPINVOKE.OdDbGeoMapFieldsPE_getPtClipBnd(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The string array is also wrapped without ownership.
    /// </summary>
    public virtual Teigha.Core.OdStringArray getStrings(OdDbGeoMap pGeoMap) {
      Teigha.Core.OdStringArray ret = new Teigha.Core.OdStringArray(TD_DbPINVOKE.OdDbGeoMapFieldsPE_getStrings(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both vector getters wrap their result with ownership false. getvV does the same for the
    /// second vector.
    /// </summary>
    public virtual Teigha.Core.OdGeVector3d getvU(OdDbGeoMap pGeoMap) {
      Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbGeoMapFieldsPE_getvU(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual Teigha.Core.OdGeVector3d getvV(OdDbGeoMap pGeoMap) {
      Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbGeoMapFieldsPE_getvV(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a plain double, copied across the call, so no wrapper or ownership is involved.
    /// </summary>
    public virtual double getTextHeight(OdDbGeoMap pGeoMap) {
      double ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getTextHeight(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the array and vector getters, the color is wrapped with ownership true, so the
    /// returned OdCmColor is marked as owning its native object.
    /// </summary>
    public virtual OdCmColor getTextColor(OdDbGeoMap pGeoMap) {
      OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbGeoMapFieldsPE_getTextColor(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap)), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// getHeight and getWidth return ints, while getImageHeight and getImageWidth return doubles.
    /// They are separate fields, each with its own setter.
    /// </summary>
    public virtual int getHeight(OdDbGeoMap pGeoMap) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getHeight(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual int getWidth(OdDbGeoMap pGeoMap) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getWidth(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual double getImageWidth(OdDbGeoMap pGeoMap) {
      double ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getImageWidth(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual double getImageHeight(OdDbGeoMap pGeoMap) {
      double ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getImageHeight(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wrapped with ownership true, as is getPtImageBottomLeft.
    /// </summary>
    public virtual Teigha.Core.OdGePoint3d getPtTextPosition(OdDbGeoMap pGeoMap) {
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbGeoMapFieldsPE_getPtTextPosition(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap)), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual Teigha.Core.OdGePoint3d getPtImageBottomLeft(OdDbGeoMap pGeoMap) {
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbGeoMapFieldsPE_getPtImageBottomLeft(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap)), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Signed byte like getLOD, limited to -128 to 127.
    /// </summary>
    public virtual sbyte getResolution(OdDbGeoMap pGeoMap) {
      sbyte ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getResolution(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This setter and all the others below return the native status cast from int to OdResult. A
    /// failing status is returned, not thrown, so check it before relying on the change.
    /// </summary>
    public virtual Teigha.Core.OdResult setLOD(OdDbGeoMap pGeoMap, sbyte LOD) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setLOD(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), LOD);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Writes the flag that getIsOutOfDate reads back.
    /// </summary>
    public virtual Teigha.Core.OdResult setIsOutOfDate(OdDbGeoMap pGeoMap, bool bIsOutOfDate) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setIsOutOfDate(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), bIsOutOfDate);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Only the raw IntPtr from the HandleRef is passed, so the marshaller no longer keeps
    /// pixelData reachable during the call.
    /// </summary>
    public virtual Teigha.Core.OdResult setPixelData(OdDbGeoMap pGeoMap, Teigha.Core.OdBinaryData pixelData) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setPixelData(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), Teigha.Core.OdBinaryData.getCPtr(pixelData).Handle);
      // Keeps pixelData from being collected or finalized until the native call has returned.
      // Without it, the wrapper could be finalized while native code still reads the data.
      GC.KeepAlive(pixelData);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Passes the raw Handle of ptClipBnd in the same way as setPixelData.
    /// </summary>
    public virtual Teigha.Core.OdResult setPtClipBnd(OdDbGeoMap pGeoMap, Teigha.Core.OdGePoint2dArray ptClipBnd) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setPtClipBnd(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), Teigha.Core.OdGePoint2dArray.getCPtr(ptClipBnd).Handle);
      // Prevents ptClipBnd from being finalized while native code still reads the array.
      GC.KeepAlive(ptClipBnd);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Passes the HandleRef itself, which keeps strings reachable for the call, so no GC.KeepAlive
    /// is needed here.
    /// </summary>
    public virtual Teigha.Core.OdResult setStrings(OdDbGeoMap pGeoMap, Teigha.Core.OdStringArray strings) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setStrings(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), Teigha.Core.OdStringArray.getCPtr(strings));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// The vector goes in by HandleRef; setvV follows the same pattern.
    /// </summary>
    public virtual Teigha.Core.OdResult setvU(OdDbGeoMap pGeoMap, Teigha.Core.OdGeVector3d vU) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setvU(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), Teigha.Core.OdGeVector3d.getCPtr(vU));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public virtual Teigha.Core.OdResult setvV(OdDbGeoMap pGeoMap, Teigha.Core.OdGeVector3d vV) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setvV(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), Teigha.Core.OdGeVector3d.getCPtr(vV));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Passes the double by value; the result comes back as an OdResult status.
    /// </summary>
    public virtual Teigha.Core.OdResult setTextHeight(OdDbGeoMap pGeoMap, double dTextHeight) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setTextHeight(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), dTextHeight);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Passes the color by HandleRef; a null color becomes a zero handle through getCPtr.
    /// </summary>
    public virtual Teigha.Core.OdResult setTextColor(OdDbGeoMap pGeoMap, OdCmColor cColor) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setTextColor(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), OdCmColor.getCPtr(cColor));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// setHeight and setWidth take ints, matching getHeight and getWidth.
    /// </summary>
    public virtual Teigha.Core.OdResult setHeight(OdDbGeoMap pGeoMap, int height) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setHeight(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), height);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public virtual Teigha.Core.OdResult setWidth(OdDbGeoMap pGeoMap, int width) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setWidth(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), width);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// setImageWidth and setImageHeight take doubles, matching their getters.
    /// </summary>
    public virtual Teigha.Core.OdResult setImageWidth(OdDbGeoMap pGeoMap, double dImageWidth) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setImageWidth(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), dImageWidth);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public virtual Teigha.Core.OdResult setImageHeight(OdDbGeoMap pGeoMap, double dImageHeight) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setImageHeight(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), dImageHeight);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Both point setters pass their OdGePoint3d by HandleRef.
    /// </summary>
    public virtual Teigha.Core.OdResult setPtTextPosition(OdDbGeoMap pGeoMap, Teigha.Core.OdGePoint3d ptTextPosition) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setPtTextPosition(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), Teigha.Core.OdGePoint3d.getCPtr(ptTextPosition));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public virtual Teigha.Core.OdResult setPtImageBottomLeft(OdDbGeoMap pGeoMap, Teigha.Core.OdGePoint3d ptImageBottomLeft) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setPtImageBottomLeft(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), Teigha.Core.OdGePoint3d.getCPtr(ptImageBottomLeft));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Takes a signed byte, so only -128 to 127 can be passed.
    /// </summary>
    public virtual Teigha.Core.OdResult setResolution(OdDbGeoMap pGeoMap, sbyte Resolution) {
      int ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_setResolution(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), Resolution);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Returns the native class name for a raw pointer without building a wrapper.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbGeoMapFieldsPE_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
