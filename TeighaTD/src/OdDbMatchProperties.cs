/*
 * Wraps a native property-matching object whose copyProperties copies the property groups selected
 * by a Flags bitmask from one entity to another. Instances come from createObject or cast, and
 * both check the current memory transaction. When a transaction is open, it holds the owning
 * wrapper and the caller receives a non-owning one. Class-description results are wrapped without
 * ownership, and Dispose releases this class's handle before handing off to the base class.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbMatchProperties : Teigha.Core.OdRxObject {
  /// <summary>
  /// Holds the pointer exactly as given to the constructor; the base class holds the upcast form.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by OdDbMatchProperties_SWIGUpcast along with the
  /// ownership flag, while swigCPtr keeps the unconverted pointer for this class's native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMatchProperties(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMatchProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbMatchProperties obj) {
    // Hides the base getCPtr so callers get this class's pointer; null maps to a zero handle.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is inherited from the base; it is cleared before deleting so the native
        // object is deleted only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMatchProperties(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal runs after this handle is cleared and while the lock is still held.
      base.Dispose(disposing);
    }
  }

  public static OdDbMatchProperties cast(Teigha.Core.OdRxObject pObj) {
    // Ownership of the result depends on whether a memory transaction is active at the time of the
    // cast.
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbMatchProperties ret = null;
    global::System.IntPtr ptr = TD_DbPINVOKE.OdDbMatchProperties_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    if (memoryTransaction != null) {
      // With a transaction, an owning wrapper is registered with it and a second, non-owning
      // wrapper over the same pointer is returned, so disposing the returned object does not
      // release the native one.
      memoryTransaction.AddObject((OdDbMatchProperties)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMatchProperties), ptr, true));
      ret = (OdDbMatchProperties)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMatchProperties), ptr, false);
    }
    else
      ret = (OdDbMatchProperties)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMatchProperties), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Class descriptors are wrapped with ownership false, so disposing them leaves the native
    // descriptor alone.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMatchProperties_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMatchProperties_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbMatchProperties_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbMatchProperties createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbMatchProperties ret = null;
    // Applies the same ownership split as cast to a newly created native object.
    global::System.IntPtr ptr = TD_DbPINVOKE.OdDbMatchProperties_createObject();
    if (memoryTransaction != null) {
      memoryTransaction.AddObject((OdDbMatchProperties)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMatchProperties), ptr, true));
      ret = (OdDbMatchProperties)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMatchProperties), ptr, false);
    }
    else
      ret = (OdDbMatchProperties)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMatchProperties), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void copyProperties(OdDbEntity pSource, OdDbEntity pDestination, uint flags) {
    // flags is a bitmask of Flags values; for example (uint)(Flags.kColorFlag | Flags.kLayerFlag)
    // is 3, setting only the colour and layer bits.
    TD_DbPINVOKE.OdDbMatchProperties_copyProperties(swigCPtr, OdDbEntity.getCPtr(pSource), OdDbEntity.getCPtr(pDestination), flags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static and pointer-based, so it needs no wrapper instance to read the name string from
    // native code.
    string ret = TD_DbPINVOKE.OdDbMatchProperties_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each member is a single bit, from 1 &lt;&lt; 0 through 1 &lt;&lt; 16.
  /// </summary>
  public enum Flags {
    kColorFlag = 1,
    kLayerFlag = 1 << 1,
    kLtypeFlag = 1 << 2,
    kThicknessFlag = 1 << 3,
    kLtscaleFlag = 1 << 4,
    kTextFlag = 1 << 5,
    kDimensionFlag = 1 << 6,
    kHatchFlag = 1 << 7,
    kLweightFlag = 1 << 8,
    kPlotstylenameFlag = 1 << 9,
    kPolylineFlag = 1 << 10,
    kViewportFlag = 1 << 11,
    kTableFlag = 1 << 12,
    kMaterialFlag = 1 << 13,
    kShadowDisplayFlag = 1 << 14,
    kMultileaderFlag = 1 << 15,
    kTransparencyFlag = 1 << 16,
    /// <summary>
    /// The union of all seventeen bits, which is 0x1FFFF or 131071.
    /// </summary>
    kSetAllFlagsOn = kColorFlag | kLayerFlag | kLtypeFlag | kThicknessFlag | kLtscaleFlag | kTextFlag | kDimensionFlag | kHatchFlag | kLweightFlag | 
                   kPlotstylenameFlag | kPolylineFlag | kViewportFlag | kTableFlag | kMaterialFlag | kShadowDisplayFlag | kMultileaderFlag | kTransparencyFlag,
  };
}

}
