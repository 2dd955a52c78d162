/*
 * Wraps a native render-preference object so managed code can read and write its fields.
 * Construction stores a native pointer and an ownership flag. Every property passes that pointer
 * to a matching TD_DbPINVOKE getter or setter, then rethrows any exception the native side left
 * pending. Disposal, explicit or from the finalizer, deletes the native object only when this
 * wrapper owns it, then zeroes the pointer so later Dispose calls do nothing. The parameterless
 * constructor makes an owning wrapper; the pointer constructor owns only when cMemoryOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdAvePref :  IDisposable {
  /// <summary>
  /// Native address of the wrapped object. The HandleRef also refers to this wrapper, so the
  /// wrapper is not collected while a P/Invoke call using the handle is running. It becomes a zero
  /// handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object. It is protected, so subclasses can read and
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAvePref(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAvePref obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was not called, because Dispose() suppresses finalization. It releases
  /// owned native memory with disposing false.
  /// </summary>
  ~OdAvePref() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released here, so finalizing would only repeat a Dispose(false)
    // that does nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper means two concurrent Dispose calls cannot both pass the handle check
    // and delete the object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose never deletes the
          // same native object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAvePref(swigCPtr);
        }
        // The handle is zeroed for owned and borrowed pointers alike, so after Dispose every
        // property passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The check below turns any exception the
  /// native constructor left pending into a managed throw.
  /// </summary>
  public OdAvePref() : this(TD_DbPINVOKE.new_OdAvePref(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enum values cross the boundary as int. The getter casts back without validation, so a native
  /// value with no matching RenderType member comes back as that raw number.
  /// </summary>
  public RenderType m_RenderType {
    set {
      TD_DbPINVOKE.OdAvePref_m_RenderType_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The value is read before the exception check, but it is returned only when no native
      // exception is pending.
      RenderType ret = (RenderType)TD_DbPINVOKE.OdAvePref_m_RenderType_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same int round trip as m_RenderType, with RenderDestination as the enum.
  /// </summary>
  public RenderDestination m_Destination {
    set {
      TD_DbPINVOKE.OdAvePref_m_Destination_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      RenderDestination ret = (RenderDestination)TD_DbPINVOKE.OdAvePref_m_Destination_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Managed strings are immutable, so the returned value cannot change the native field; assign a
  /// new string to change it.
  /// </summary>
  public string m_Scene { set {
      TD_DbPINVOKE.OdAvePref_m_Scene_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = TD_DbPINVOKE.OdAvePref_m_Scene_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The C# short limits stored values to -32768 through 32767. No managed check narrows that range
  /// further.
  /// </summary>
  public short m_nSubSampling {
    set {
      TD_DbPINVOKE.OdAvePref_m_nSubSampling_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAvePref_m_nSubSampling_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This wrapper applies no checks of its own to double values, so NaN, infinity and negative
  /// numbers reach the native field exactly as given. The same holds for every double property
  /// below.
  /// </summary>
  public double m_dLightIconScale {
    set {
      TD_DbPINVOKE.OdAvePref_m_dLightIconScale_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dLightIconScale_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dSmoothingAngle {
    set {
      TD_DbPINVOKE.OdAvePref_m_dSmoothingAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dSmoothingAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dPreviewObjectSize {
    set {
      TD_DbPINVOKE.OdAvePref_m_dPreviewObjectSize_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dPreviewObjectSize_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each bool property from here on reads or writes one native flag. They differ only in the entry
  /// point called.
  /// </summary>
  public bool m_bSmoothShade {
    set {
      TD_DbPINVOKE.OdAvePref_m_bSmoothShade_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAvePref_m_bSmoothShade_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bShadows {
    set {
      TD_DbPINVOKE.OdAvePref_m_bShadows_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAvePref_m_bShadows_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bApplyMaterials {
    set {
      TD_DbPINVOKE.OdAvePref_m_bApplyMaterials_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAvePref_m_bApplyMaterials_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bCropWindow {
    set {
      TD_DbPINVOKE.OdAvePref_m_bCropWindow_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAvePref_m_bCropWindow_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bRenderCache {
    set {
      TD_DbPINVOKE.OdAvePref_m_bRenderCache_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAvePref_m_bRenderCache_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bQueryForSelections {
    set {
      TD_DbPINVOKE.OdAvePref_m_bQueryForSelections_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAvePref_m_bQueryForSelections_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bSkipRenderDlg {
    set {
      TD_DbPINVOKE.OdAvePref_m_bSkipRenderDlg_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAvePref_m_bSkipRenderDlg_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dLightIntensity {
    set {
      TD_DbPINVOKE.OdAvePref_m_dLightIntensity_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dLightIntensity_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The colour is passed as a raw 32-bit unsigned value. This wrapper does not split it into
  /// channels, so the channel layout is whatever the native side uses.
  /// </summary>
  public uint m_nLightColor {
    set {
      TD_DbPINVOKE.OdAvePref_m_nLightColor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.OdAvePref_m_nLightColor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Only the text is stored. Nothing here checks that the name refers to anything.
  /// </summary>
  public string m_NorthUcsName {
    set {
      TD_DbPINVOKE.OdAvePref_m_NorthUcsName_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdAvePref_m_NorthUcsName_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed as a plain double. The wrapper neither normalizes the angle nor converts its unit.
  /// </summary>
  public double m_dNorthAngle {
    set {
      TD_DbPINVOKE.OdAvePref_m_dNorthAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dNorthAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Like the other doubles, this factor and the diffuse, specular and roughness values after it
  /// pass through unclamped. Nothing here keeps them between 0 and 1 or relates them to each other.
  /// </summary>
  public double m_dAmbientFactor {
    set {
      TD_DbPINVOKE.OdAvePref_m_dAmbientFactor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dAmbientFactor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dDiffuseFactor {
    set {
      TD_DbPINVOKE.OdAvePref_m_dDiffuseFactor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dDiffuseFactor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dSpecularFactor {
    set {
      TD_DbPINVOKE.OdAvePref_m_dSpecularFactor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dSpecularFactor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dRoughness {
    set {
      TD_DbPINVOKE.OdAvePref_m_dRoughness_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAvePref_m_dRoughness_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Raw 32-bit colour, handled like m_nLightColor.
  /// </summary>
  public uint m_nDiffuseColor {
    set {
      TD_DbPINVOKE.OdAvePref_m_nDiffuseColor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.OdAvePref_m_nDiffuseColor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored next to m_nDiffuseColor but set independently. Assigning one of the two does not change
  /// the other in this wrapper.
  /// </summary>
  public bool m_bCurrentDiffuseColor {
    set {
      TD_DbPINVOKE.OdAvePref_m_bCurrentDiffuseColor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAvePref_m_bCurrentDiffuseColor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
