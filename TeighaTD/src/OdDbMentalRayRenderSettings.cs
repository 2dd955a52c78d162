/*
 * Wraps a native render-settings object in a managed class, and every getter and setter forwards
 * to TD_DbPINVOKE with the stored native pointer. Instances come from createObject or cast. Both
 * check the current MemoryTransaction to decide which wrapper owns the native object, and that
 * ownership is what Dispose later acts on. After each native call the code checks
 * SWIGPendingException, so an error recorded on the native side is thrown as a managed exception
 * once the call returns. Enum arguments cross as ints and results are cast back, and the filing
 * overrides and IsEqual pass other wrappers' pointers through their getCPtr.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using Teigha.Core;
    /// <summary>
    /// Extends OdDbRenderSettings. The base receives the upcast pointer, while this class keeps the
    /// original pointer for calls into the OdDbMentalRayRenderSettings native functions.
    /// </summary>
    public class OdDbMentalRayRenderSettings : OdDbRenderSettings {
        /// <summary>
        /// Native pointer used by every instance method here. Dispose resets it to zero, and after
        /// that each call passes a zero handle to native code.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// The base constructor runs first with the upcast form of cPtr, and swigCPtr is set only
        /// afterwards. cMemoryOwn decides whether Dispose deletes the native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbMentalRayRenderSettings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMentalRayRenderSettings_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper yields a zero handle instead of a NullReferenceException, so callers such
        /// as IsEqual can forward a null argument straight to native code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbMentalRayRenderSettings obj) {
          return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the
        /// delete for one native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              // Only an owning wrapper deletes. A wrapper built with cMemoryOwn false, like the
              // one cast and createObject return inside a transaction, just drops its handle.
              if(swigCMemOwn) {
                // The flag is cleared before the delete call, so this wrapper no longer claims
                // ownership even if the delete throws.
                swigCMemOwn = false;
                TD_DbPINVOKE.delete_OdDbMentalRayRenderSettings(swigCPtr);
              }
              // With the handle at zero, a second Dispose skips this whole block and cannot free
              // the object twice.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Base Dispose runs on every call, whether or not this level still held a pointer, and
            // it runs inside the same lock.
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Converts any OdRxObject to this type through native code. The pointer the native cast
        /// returns is wrapped with no check on the managed side.
        /// </summary>
        public static OdDbMentalRayRenderSettings cast(OdRxObject pObj) {
            // Read before the native call. When a transaction is active, the transaction holds the
            // owning wrapper instead of the caller.
            MemoryTransaction txn = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbMentalRayRenderSettings_cast(OdRxObject.getCPtr(pObj));
            OdDbMentalRayRenderSettings result;
            // With a transaction, two wrappers share cPtr. The one added to txn owns the native
            // object and the returned one does not, so disposing the result never deletes the
            // object.
            if (txn != null) {
            txn.AddObject((OdDbMentalRayRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMentalRayRenderSettings), cPtr, true));
            result = (OdDbMentalRayRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMentalRayRenderSettings), cPtr, false);
            } else {
            // With no transaction, the caller's wrapper owns the native object and deletes it on
            // Dispose.
            result = (OdDbMentalRayRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMentalRayRenderSettings), cPtr, true);
            }
            // This check happens after wrapping, so if a native error is pending the wrappers
            // already exist, and with a transaction the owning one is already registered in txn.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return result;
        }

        /// <summary>
        /// Returns the class descriptor as a non-owning wrapper, so disposing it leaves the native
        /// descriptor in place.
        /// </summary>
        public static OdRxClass desc() {
          OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMentalRayRenderSettings_desc(), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as desc but asks the native object behind swigCPtr, so it reports the runtime class
        /// of this instance. The result does not own native memory.
        /// </summary>
        public override OdRxClass isA() {
          OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMentalRayRenderSettings_isA(swigCPtr), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// A null protocolClass is sent as a zero handle by getCPtr. The returned wrapper is
        /// non-owning, whatever native object it points to.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
          OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbMentalRayRenderSettings_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Uses the same ownership split as cast for a newly created native object. Inside a
        /// MemoryTransaction the caller gets a non-owning wrapper and txn keeps the owning one.
        /// </summary>
        public static OdDbMentalRayRenderSettings createObject() {
            MemoryTransaction txn = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            OdDbMentalRayRenderSettings result;
            global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbMentalRayRenderSettings_createObject();
            if (txn != null) {
            txn.AddObject((OdDbMentalRayRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMentalRayRenderSettings), cPtr, true));
            result = (OdDbMentalRayRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMentalRayRenderSettings), cPtr, false);
            } else {
            result = (OdDbMentalRayRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMentalRayRenderSettings), cPtr, true);
            } 
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return result;
        }

        /// <summary>
        /// Setters here that return OdResult pass the native status through unchanged. No check of
        /// min against max is made on the managed side.
        /// </summary>
        public OdResult setSampling(int min, int max) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setSampling(swigCPtr, min, max);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Both out values are filled by one native call, giving back the pair stored by
        /// setSampling in the same min, max order.
        /// </summary>
        public void sampling(out int min, out int max) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_sampling(swigCPtr, out min, out max);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The filter enum goes to native code as its int value, and width and height pass as
        /// given.
        /// </summary>
        public OdResult setSamplingFilter(OdGiMrFilter filter, double width, double height) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setSamplingFilter(swigCPtr, (int)filter, width, height);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads back what setSamplingFilter stores, as filter, width, height. The filter arrives
        /// typed as OdGiMrFilter directly through the out parameter.
        /// </summary>
        public void SamplingFilter(out OdGiMrFilter filter, out double width, out double height) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_SamplingFilter(swigCPtr, out filter, out width, out height);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes the color as four separate floats in red, green, blue, alpha order.
        /// samplingContrastColor returns them in that same order.
        /// </summary>
        public OdResult setSamplingContrastColor(float red, float green, float blue, float alpha) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setSamplingContrastColor(swigCPtr, red, green, blue, alpha);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void samplingContrastColor(out float red, out float green, out float blue, out float alpha) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_samplingContrastColor(swigCPtr, out red, out green, out blue, out alpha);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// No status comes back from this setter. Only a pending native exception, thrown below,
        /// reports a problem.
        /// </summary>
        public void setShadowMode(OdGiMrShadowMode shadowMode) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setShadowMode(swigCPtr, (int)shadowMode);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native int is cast to OdGiMrShadowMode without a range check, so a value with no
        /// named member passes through as a bare number.
        /// </summary>
        public OdGiMrShadowMode shadowMode() {
          OdGiMrShadowMode ret = (OdGiMrShadowMode)TD_DbPINVOKE.OdDbMentalRayRenderSettings_shadowMode(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Plain flag setter with no status returned. shadowMapsEnabled reads the flag back.
        /// </summary>
        public void setShadowMapsEnabled(bool shadowMapsEnabled) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setShadowMapsEnabled(swigCPtr, shadowMapsEnabled);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool shadowMapsEnabled() {
          bool ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_shadowMapsEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Plain flag setter. rayTracingEnabled reads it back from native code on each call, with
        /// nothing cached here.
        /// </summary>
        public void setRayTracingEnabled(bool rayTracingEnabled) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setRayTracingEnabled(swigCPtr, rayTracingEnabled);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool rayTracingEnabled() {
          bool ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_rayTracingEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Sets three limits in one call, in reflection, refraction, sum order, and rayTraceDepth
        /// returns them in the same order. For example, after setRayTraceDepth(2, 3, 5) succeeds,
        /// rayTraceDepth yields 2, 3 and 5.
        /// </summary>
        public OdResult setRayTraceDepth(int reflection, int refraction, int sum) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setRayTraceDepth(swigCPtr, reflection, refraction, sum);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void rayTraceDepth(out int reflection, out int refraction, out int sum) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_rayTraceDepth(swigCPtr, out reflection, out refraction, out sum);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Flag setter with no status returned. globalIlluminationEnabled reads it back.
        /// </summary>
        public void setGlobalIlluminationEnabled(bool globalIlluminationEnabled) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setGlobalIlluminationEnabled(swigCPtr, globalIlluminationEnabled);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool globalIlluminationEnabled() {
          bool ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_globalIlluminationEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The value stored here is what giSampleCount returns. It shares a parameter name with
        /// setGIPhotonsPerLight, but the two calls use separate native entry points.
        /// </summary>
        public OdResult setGISampleCount(int numPhotons) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setGISampleCount(swigCPtr, numPhotons);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int giSampleCount() {
          int ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_giSampleCount(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The enabled flag and the radius value are set by separate calls: this one and
        /// setGISampleRadius.
        /// </summary>
        public void setGISampleRadiusEnabled(bool giSampleRadiusEnabled) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setGISampleRadiusEnabled(swigCPtr, giSampleRadiusEnabled);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool giSampleRadiusEnabled() {
          bool ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_giSampleRadiusEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The double is passed unchanged, and the OdResult reports whether native code accepted
        /// it.
        /// </summary>
        public OdResult setGISampleRadius(double radius) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setGISampleRadius(swigCPtr, radius);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public double giSampleRadius() {
          double ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_giSampleRadius(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Stores the value read back by giPhotonsPerLight, which is a separate setting from
        /// giSampleCount.
        /// </summary>
        public OdResult setGIPhotonsPerLight(int numPhotons) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setGIPhotonsPerLight(swigCPtr, numPhotons);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int giPhotonsPerLight() {
          int ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_giPhotonsPerLight(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Uses the same reflection, refraction, sum order as setRayTraceDepth, but stores a
        /// separate triple, which photonTraceDepth reads back.
        /// </summary>
        public OdResult setPhotonTraceDepth(int reflection, int refraction, int sum) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setPhotonTraceDepth(swigCPtr, reflection, refraction, sum);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void photonTraceDepth(out int reflection, out int refraction, out int sum) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_photonTraceDepth(swigCPtr, out reflection, out refraction, out sum);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Flag setter with no status returned. finalGatheringEnabled reads it back.
        /// </summary>
        public void setFinalGatheringEnabled(bool finalGatheringEnabled) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setFinalGatheringEnabled(swigCPtr, finalGatheringEnabled);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool finalGatheringEnabled() {
          bool ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_finalGatheringEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the native OdResult. fgRayCount reads the stored count back.
        /// </summary>
        public OdResult setFGRayCount(int fgRayCount) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setFGRayCount(swigCPtr, fgRayCount);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int fgRayCount() {
          int ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_fgRayCount(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The setter and getter names differ: setFGRadiusState pairs with fgSampleRadiusState,
        /// which returns useMin, useMax, inPixels in this same order.
        /// </summary>
        public void setFGRadiusState(bool useMin, bool useMax, bool inPixels) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setFGRadiusState(swigCPtr, useMin, useMax, inPixels);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void fgSampleRadiusState(out bool useMin, out bool useMax, out bool inPixels) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_fgSampleRadiusState(swigCPtr, out useMin, out useMax, out inPixels);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both radii are set in one call. fgSampleRadius reads them back as minRadius and then
        /// maxRadius.
        /// </summary>
        public OdResult setFGSampleRadius(double minRadius, double maxRadius) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setFGSampleRadius(swigCPtr, minRadius, maxRadius);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void fgSampleRadius(out double minRadius, out double maxRadius) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_fgSampleRadius(swigCPtr, out minRadius, out maxRadius);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Stored as a float, and energyMultiplier returns it as a float.
        /// </summary>
        public OdResult setEnergyMultiplier(float energyMultiplier) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setEnergyMultiplier(swigCPtr, energyMultiplier);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public float energyMultiplier() {
          float ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_energyMultiplier(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Void setter for an enum passed as int. Unlike setFinalGatheringMode, it returns no
        /// OdResult.
        /// </summary>
        public void setDiagnosticMode(OdGiMrDiagnosticMode diagnosticMode) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticMode(swigCPtr, (int)diagnosticMode);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGiMrDiagnosticMode diagnosticMode() {
          OdGiMrDiagnosticMode ret = (OdGiMrDiagnosticMode)TD_DbPINVOKE.OdDbMentalRayRenderSettings_diagnosticMode(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The grid mode and gridSpace are set together. diagnosticGridMode returns them in the
        /// same order.
        /// </summary>
        public OdResult setDiagnosticGridMode(OdGiMrDiagnosticGridMode diagnosticGridMode, float gridSpace) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticGridMode(swigCPtr, (int)diagnosticGridMode, gridSpace);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void diagnosticGridMode(out OdGiMrDiagnosticGridMode diagnosticGridMode, out float gridSpace) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_diagnosticGridMode(swigCPtr, out diagnosticGridMode, out gridSpace);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Enum passed as its int value, with no status returned. diagnosticPhotonMode casts the
        /// native int back.
        /// </summary>
        public void setDiagnosticPhotonMode(OdGiMrDiagnosticPhotonMode diagnosticPhotonMode) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticPhotonMode(swigCPtr, (int)diagnosticPhotonMode);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGiMrDiagnosticPhotonMode diagnosticPhotonMode() {
          OdGiMrDiagnosticPhotonMode ret = (OdGiMrDiagnosticPhotonMode)TD_DbPINVOKE.OdDbMentalRayRenderSettings_diagnosticPhotonMode(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Boolean flag with no status returned. diagnosticSamplesMode reads it back.
        /// </summary>
        public void setDiagnosticSamplesMode(bool diagnosticSamplesMode) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticSamplesMode(swigCPtr, diagnosticSamplesMode);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool diagnosticSamplesMode() {
          bool ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_diagnosticSamplesMode(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Enum passed as its int value. diagnosticBSPMode casts the native int back without a
        /// range check.
        /// </summary>
        public void setDiagnosticBSPMode(OdGiMrDiagnosticBSPMode diagnosticBSPMode) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticBSPMode(swigCPtr, (int)diagnosticBSPMode);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGiMrDiagnosticBSPMode diagnosticBSPMode() {
          OdGiMrDiagnosticBSPMode ret = (OdGiMrDiagnosticBSPMode)TD_DbPINVOKE.OdDbMentalRayRenderSettings_diagnosticBSPMode(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Flag setter. The file name and mode are set separately through setExportMIFileName and
        /// setExportMIMode.
        /// </summary>
        public void setExportMIEnabled(bool exportMIEnabled) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setExportMIEnabled(swigCPtr, exportMIEnabled);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool exportMIEnabled() {
          bool ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_exportMIEnabled(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The filename is marshalled by TD_DbPINVOKE, and the OdResult reports whether native code
        /// accepted it.
        /// </summary>
        public OdResult setExportMIFileName(string filename) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setExportMIFileName(swigCPtr, filename);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public string exportMIFileName() {
          string ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_exportMIFileName(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the native OdResult. tileSize reads the stored int back.
        /// </summary>
        public OdResult setTileSize(int tileSize) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setTileSize(swigCPtr, tileSize);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int tileSize() {
          int ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_tileSize(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Void enum setter with no status returned. tileOrder casts the native int back.
        /// </summary>
        public void setTileOrder(OdGiMrTileOrder tileOrder) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_setTileOrder(swigCPtr, (int)tileOrder);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGiMrTileOrder tileOrder() {
          OdGiMrTileOrder ret = (OdGiMrTileOrder)TD_DbPINVOKE.OdDbMentalRayRenderSettings_tileOrder(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the native OdResult. memoryLimit reads the stored int back.
        /// </summary>
        public OdResult setMemoryLimit(int memoryLimit) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setMemoryLimit(swigCPtr, memoryLimit);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int memoryLimit() {
          int ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_memoryLimit(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Unlike the diagnostic mode setters, this enum setter returns an OdResult from native
        /// code.
        /// </summary>
        public OdResult setFinalGatheringMode(OdGiMrFinalGatheringMode mode) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setFinalGatheringMode(swigCPtr, (int)mode);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public OdGiMrFinalGatheringMode finalGatheringMode() {
          OdGiMrFinalGatheringMode ret = (OdGiMrFinalGatheringMode)TD_DbPINVOKE.OdDbMentalRayRenderSettings_finalGatheringMode(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The double is passed unchanged. lightLuminanceScale returns the stored value.
        /// </summary>
        public OdResult setLightLuminanceScale(double fLuminance) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setLightLuminanceScale(swigCPtr, fLuminance);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public double lightLuminanceScale() {
          double ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_lightLuminanceScale(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Enum passed as its int value, with the native OdResult returned. exportMIMode casts the
        /// stored int back.
        /// </summary>
        public OdResult setExportMIMode(OdGiMrExportMIMode eExportMIMode) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setExportMIMode(swigCPtr, (int)eExportMIMode);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public OdGiMrExportMIMode exportMIMode() {
          OdGiMrExportMIMode ret = (OdGiMrExportMIMode)TD_DbPINVOKE.OdDbMentalRayRenderSettings_exportMIMode(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Passes the nested enum's int value, from 0 for kSamplingMultiplierZero up to 5 for
        /// kSamplingMultiplierTwo.
        /// </summary>
        public OdResult setShadowSamplingMultiplier(ShadowSamplingMultiplier multiplier) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_setShadowSamplingMultiplier(swigCPtr, (int)multiplier);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public ShadowSamplingMultiplier shadowSamplingMultiplier() {
          ShadowSamplingMultiplier ret = (ShadowSamplingMultiplier)TD_DbPINVOKE.OdDbMentalRayRenderSettings_shadowSamplingMultiplier(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The filer's native pointer goes to this type's native read routine, and the OdResult
        /// comes back unchanged. A null filer becomes a zero handle.
        /// </summary>
        public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Writing returns no status. Any failure surfaces only as the pending exception thrown
        /// below.
        /// </summary>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The DXF counterpart of dwgInFields, with the same pointer passing and OdResult handling.
        /// </summary>
        public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
          OdResult ret = (OdResult)TD_DbPINVOKE.OdDbMentalRayRenderSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The DXF counterpart of dwgOutFields. It returns nothing and reports failure only through
        /// a pending exception.
        /// </summary>
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
          TD_DbPINVOKE.OdDbMentalRayRenderSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native uint unchanged. No bits of it are read or changed here.
        /// </summary>
        public override uint subSetAttributes(OdGiDrawableTraits pTraits) {
          uint ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Equality is decided by native code from the two native objects, not by comparing the
        /// managed references. A null settings is sent as a zero handle.
        /// </summary>
        public virtual bool IsEqual(OdDbMentalRayRenderSettings settings) {
          bool ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_IsEqual(swigCPtr, OdDbMentalRayRenderSettings.getCPtr(settings));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    /// <summary>
    /// Static and pointer-based: it reads the native class name for any raw ptr without needing a
    /// wrapper or swigCPtr.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbMentalRayRenderSettings_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

        /// <summary>
        /// Returns exactly what the inherited name() returns, with no logic of its own.
        /// </summary>
        public string vb_name() {
      return name();
        }

        /// <summary>
        /// Same result as shadowSamplingMultiplier, with no extra logic.
        /// </summary>
        public ShadowSamplingMultiplier vb_shadowSamplingMultiplier() {
      return shadowSamplingMultiplier();
        }

        /// <summary>
        /// Returns the inherited drawableType() result unchanged. Being virtual, it can be
        /// overridden further down.
        /// </summary>
        public virtual OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }

        /// <summary>
        /// Ordered from zero upward. The numbers, not the names, cross to native code through the
        /// (int) cast in setShadowSamplingMultiplier, and shadowSamplingMultiplier casts the native
        /// int back, so changing them changes what native code sees.
        /// </summary>
        public enum ShadowSamplingMultiplier {
          kSamplingMultiplierZero = 0,
          kSamplingMultiplierOneEighth = 1,
          kSamplingMultiplierOneFourth = 2,
          kSamplingMultiplierOneHalf = 3,
          kSamplingMultiplierOne = 4,
          kSamplingMultiplierTwo = 5
        }
  }
}
