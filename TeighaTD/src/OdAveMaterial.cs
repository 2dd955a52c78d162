/*
 * Wraps a native rendering-material object and exposes its properties and attachment operations
 * through the TD_DbPINVOKE entry points. Every wrapper method passes swigCPtr, or the native
 * pointers of its arguments, to one native function, then checks SWIGPendingException and rethrows
 * any error the native side queued before returning a value. The factory methods cast,
 * createObject and getMaterial decide who owns the returned native object: an owning wrapper goes
 * to the current MemoryTransaction when one exists, otherwise the caller owns it. Static members
 * work on database object ids, color indexes or a database instead of a material instance, so they
 * need no live wrapper. Dispose releases the native object at most once and then clears the
 * handle, so later calls through a disposed wrapper pass a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

/// <summary>
/// Managed proxy whose state is only the native pointer; every getter and setter reads or writes
/// the native material directly, so no value is cached on the managed side.
/// </summary>
public class OdAveMaterial : Teigha.Core.OdRxObject {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept apart from the upcast pointer held by
  /// the base class; Dispose sets it to zero once the native object is released or abandoned.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveMaterial(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAveMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveMaterial obj) {
    // A null wrapper maps to a zero handle, so static calls such as cast(null) hand the native
    // side a null pointer instead of failing with a NullReferenceException in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  

  protected override void Dispose(bool disposing)
  {
    // Locking the instance serializes Dispose calls from several threads, so only one of them can
    // reach the native delete.
    lock(this)
    {
     	if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; non-owning wrappers, such as those
        // returned from desc or the bitmap getters, just drop their handle.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated or re-entrant
          // Dispose cannot delete the same object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveMaterial(swigCPtr);
        }
      	// A zero handle makes every later Dispose skip the release block, while base.Dispose below
      	// still runs each time.
      	swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdAveMaterial cast(Teigha.Core.OdRxObject pObj) {
	// Null when no memory transaction is open; that decides who owns the returned native object.
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	OdAveMaterial ret = null;
	IntPtr ptr = TD_DbPINVOKE.OdAveMaterial_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	if(mt!=null)
	{
       // With an open transaction, two wrappers share one pointer: the owning one is handed to the
       // transaction and the caller gets a non-owning one, so disposing the returned wrapper frees
       // nothing and the native object's release is left to the transaction.
       mt.AddObject((OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, true));
       ret = (OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, false);
    }
	else
	{
	  // Without a transaction the caller's wrapper owns the native object and deletes it when
	  // disposed.
	  ret = (OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, true);
	}
	// The pending-error check runs after the wrapper is built, so a native failure surfaces as an
	// exception instead of a returned wrapper.
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes the
    // shared native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAveMaterial_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override Teigha.Core.OdRxClass isA() {
    // Same non-owning wrapping as desc, but asks this instance's native object for its runtime
    // class, which may be a derived class.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAveMaterial_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned protocol object is wrapped as a plain OdRxObject without ownership; callers
    // cast it themselves to the protocol type they asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdAveMaterial_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Follows the same transaction-dependent ownership steps as cast, applied to a newly created
  /// native material.
  /// </summary>
  public static OdAveMaterial createObject() {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	OdAveMaterial ret = null;
	IntPtr ptr = TD_DbPINVOKE.OdAveMaterial_createObject();
	if(mt!=null)
	{
       mt.AddObject((OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, true));
       ret = (OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, false);
    }
	else
	{
	  ret = (OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, true);
	}
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Looks up the material through the native side by the given id and wraps the result with the
  /// same ownership rule as cast and createObject.
  /// </summary>
  public static OdAveMaterial getMaterial(OdDbObjectId blockRefId) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	OdAveMaterial ret = null;
	// The id is passed by its native pointer; a null id becomes a zero pointer through getCPtr.
	IntPtr ptr = TD_DbPINVOKE.OdAveMaterial_getMaterial(OdDbObjectId.getCPtr(blockRefId));
	if(mt!=null)
	{
       mt.AddObject((OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, true));
       ret = (OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, false);
    }
	else
	{
	  ret = (OdAveMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMaterial), ptr, true);
	}
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static string getMaterialName(OdDbObjectId blockRefId) {
    // The string is marshalled from native memory, so the result is an independent managed string.
    string ret = TD_DbPINVOKE.OdAveMaterial_getMaterialName(OdDbObjectId.getCPtr(blockRefId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each writeMaterial overload calls a different native entry point; the shorter overloads pass
  /// fewer arguments and leave the database and holder handle to that entry point's own handling.
  /// </summary>
  public Teigha.Core.OdResult writeMaterial(OdDbDatabase pDb, Teigha.Core.OdDbHandle holderHandle) {
    // The native status code is cast straight to OdResult with no range check in managed code.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdAveMaterial_writeMaterial__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb), Teigha.Core.OdDbHandle.getCPtr(holderHandle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public Teigha.Core.OdResult writeMaterial(OdDbDatabase pDb) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdAveMaterial_writeMaterial__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public Teigha.Core.OdResult writeMaterial() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdAveMaterial_writeMaterial__SWIG_2(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The attach methods work on this instance and report success only through the returned bool; no
  /// exception is raised for a false result.
  /// </summary>
  public bool attachToObject(OdDbObjectId entityId) {
    bool ret = TD_DbPINVOKE.OdAveMaterial_attachToObject(swigCPtr, OdDbObjectId.getCPtr(entityId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public bool attachToLayer(OdDbObjectId layerId) {
    bool ret = TD_DbPINVOKE.OdAveMaterial_attachToLayer(swigCPtr, OdDbObjectId.getCPtr(layerId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The color index is passed unchanged as an unsigned 16-bit value; no range is enforced here.
  /// </summary>
  public bool attachToACI(ushort colorIndex) {
    bool ret = TD_DbPINVOKE.OdAveMaterial_attachToACI(swigCPtr, colorIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Detaching is static because it works on the target id alone, with no material instance
  /// involved.
  /// </summary>
  public static void detachFromObject(OdDbObjectId entityId) {
    TD_DbPINVOKE.OdAveMaterial_detachFromObject(OdDbObjectId.getCPtr(entityId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public static void detachFromLayer(OdDbObjectId layerId) {
    TD_DbPINVOKE.OdAveMaterial_detachFromLayer(OdDbObjectId.getCPtr(layerId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// A color index alone does not name a drawing, so this detach also takes the database the index
  /// belongs to.
  /// </summary>
  public static void detachFromACI(OdDbDatabase pDb, ushort colorIndex) {
    TD_DbPINVOKE.OdAveMaterial_detachFromACI(OdDbDatabase.getCPtr(pDb), colorIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Two overloads pick the source of the lookup: an object id here, or a database plus color index
  /// below; both pass blockRefId by its native pointer and return the native bool.
  /// </summary>
  public static bool getAttachedMaterial(OdDbObjectId sourceId, OdDbObjectId blockRefId) {
    bool ret = TD_DbPINVOKE.OdAveMaterial_getAttachedMaterial__SWIG_0(OdDbObjectId.getCPtr(sourceId), OdDbObjectId.getCPtr(blockRefId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static bool getAttachedMaterial(OdDbDatabase pDb, ushort colorIndex, OdDbObjectId blockRefId) {
    bool ret = TD_DbPINVOKE.OdAveMaterial_getAttachedMaterial__SWIG_1(OdDbDatabase.getCPtr(pDb), colorIndex, OdDbObjectId.getCPtr(blockRefId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns nothing itself; the id array is handed to the native side by pointer, and that call's
  /// effect on it depends on the native implementation.
  /// </summary>
  public static void getAciMaterialMap(OdDbDatabase pDb, OdDbObjectIdArray blockRefIds) {
    TD_DbPINVOKE.OdAveMaterial_getAciMaterialMap(OdDbDatabase.getCPtr(pDb), OdDbObjectIdArray.getCPtr(blockRefIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Virtual so a derived wrapper can report its own type; the native integer is cast to
  /// MaterialType without validation.
  /// </summary>
  public virtual MaterialType type() {
    MaterialType ret = (MaterialType)TD_DbPINVOKE.OdAveMaterial_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public bool isAttribUsed(MaterialAttrib attributes) {
    // The flags value is converted to int for the native call, so combined MaterialAttrib bits
    // pass through as they are.
    bool ret = TD_DbPINVOKE.OdAveMaterial_isAttribUsed(swigCPtr, (int)attributes);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public string name() {
    string ret = TD_DbPINVOKE.OdAveMaterial_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public string description() {
    string ret = TD_DbPINVOKE.OdAveMaterial_description(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setName(string name) {
    TD_DbPINVOKE.OdAveMaterial_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setDescription(string description) {
    TD_DbPINVOKE.OdAveMaterial_setDescription(swigCPtr, description);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The ambient group has four parts: a factor, a raw color, a flag for using the current color,
  /// and a lock; each getter here pairs with the setter of the same name below.
  /// </summary>
  public double ambientFactor() {
    double ret = TD_DbPINVOKE.OdAveMaterial_ambientFactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The color comes back as the raw native unsigned integer; no conversion to a managed color type
  /// happens here.
  /// </summary>
  public uint ambientColor() {
    uint ret = TD_DbPINVOKE.OdAveMaterial_ambientColor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public bool ambientColorCurrent() {
    bool ret = TD_DbPINVOKE.OdAveMaterial_ambientColorCurrent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public bool ambientLock() {
    bool ret = TD_DbPINVOKE.OdAveMaterial_ambientLock(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setAmbientFactor(double ambientFactor) {
    TD_DbPINVOKE.OdAveMaterial_setAmbientFactor(swigCPtr, ambientFactor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setAmbientColor(uint ambientColor) {
    TD_DbPINVOKE.OdAveMaterial_setAmbientColor(swigCPtr, ambientColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setAmbientColorCurrent(bool currentColor) {
    TD_DbPINVOKE.OdAveMaterial_setAmbientColorCurrent(swigCPtr, currentColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setAmbientLock(bool ambientLock) {
    TD_DbPINVOKE.OdAveMaterial_setAmbientLock(swigCPtr, ambientLock);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public double diffuseFactor() {
    double ret = TD_DbPINVOKE.OdAveMaterial_diffuseFactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public uint diffuseColor() {
    uint ret = TD_DbPINVOKE.OdAveMaterial_diffuseColor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public bool diffuseColorCurrent() {
    bool ret = TD_DbPINVOKE.OdAveMaterial_diffuseColorCurrent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public OdAveBitmap diffuseBitmap() {
    // The bitmap wrapper is created without ownership, so disposing it does not delete the native
    // bitmap, and how long that bitmap stays valid depends on the native side.
    OdAveBitmap ret = new OdAveBitmap(TD_DbPINVOKE.OdAveMaterial_diffuseBitmap(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setDiffuseFactor(double diffuseFactor) {
    TD_DbPINVOKE.OdAveMaterial_setDiffuseFactor(swigCPtr, diffuseFactor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setDiffuseColor(uint diffuseColor) {
    TD_DbPINVOKE.OdAveMaterial_setDiffuseColor(swigCPtr, diffuseColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setDiffuseColorCurrent(bool currentColor) {
    TD_DbPINVOKE.OdAveMaterial_setDiffuseColorCurrent(swigCPtr, currentColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public double specularFactor() {
    double ret = TD_DbPINVOKE.OdAveMaterial_specularFactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public uint specularColor() {
    uint ret = TD_DbPINVOKE.OdAveMaterial_specularColor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public bool specularColorCurrent() {
    bool ret = TD_DbPINVOKE.OdAveMaterial_specularColorCurrent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The specular group adds a mirror flag and a lock to the factor, color and current-color
  /// members shared with the ambient and diffuse groups.
  /// </summary>
  public bool specularMirror() {
    bool ret = TD_DbPINVOKE.OdAveMaterial_specularMirror(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public bool specularLock() {
    bool ret = TD_DbPINVOKE.OdAveMaterial_specularLock(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public OdAveBitmap specularBitmap() {
    // Wrapped without ownership, like diffuseBitmap.
    OdAveBitmap ret = new OdAveBitmap(TD_DbPINVOKE.OdAveMaterial_specularBitmap__SWIG_0(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setSpecularFactor(double specularFactor) {
    TD_DbPINVOKE.OdAveMaterial_setSpecularFactor(swigCPtr, specularFactor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setSpecularColor(uint specularColor) {
    TD_DbPINVOKE.OdAveMaterial_setSpecularColor(swigCPtr, specularColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setSpecularMirror(bool mirror) {
    TD_DbPINVOKE.OdAveMaterial_setSpecularMirror(swigCPtr, mirror);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public void setSpecularLock(bool specularLock) {
    TD_DbPINVOKE.OdAveMaterial_setSpecularLock(swigCPtr, specularLock);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public double roughness() {
    double ret = TD_DbPINVOKE.OdAveMaterial_roughness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Forwards the value unchanged; no range check is made before the native call.
  /// </summary>
  public void setRoughness(double arg0) {
    TD_DbPINVOKE.OdAveMaterial_setRoughness(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public double transparency() {
    double ret = TD_DbPINVOKE.OdAveMaterial_transparency(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public OdAveBitmap transparencyBitmap() {
    // Non-owning wrapper, like the other bitmap getters.
    OdAveBitmap ret = new OdAveBitmap(TD_DbPINVOKE.OdAveMaterial_transparencyBitmap(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setTransparency(double transparency) {
    TD_DbPINVOKE.OdAveMaterial_setTransparency(swigCPtr, transparency);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public double refraction() {
    double ret = TD_DbPINVOKE.OdAveMaterial_refraction(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setRefraction(double refraction) {
    TD_DbPINVOKE.OdAveMaterial_setRefraction(swigCPtr, refraction);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public OdAveBitmap bumpMap() {
    // Non-owning wrapper over the native bump-map bitmap, like the other bitmap getters.
    OdAveBitmap ret = new OdAveBitmap(TD_DbPINVOKE.OdAveMaterial_bumpMap__SWIG_0(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public OdDbObjectId holderId() {
    // Unlike the bitmap getters, the returned id wrapper owns its native object, so disposing it
    // deletes that native object.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdAveMaterial_holderId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public string handleDbMaterial() {
    string ret = TD_DbPINVOKE.OdAveMaterial_handleDbMaterial(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setHandleDbMaterial(string sDesc) {
    // The string is passed to the native side as given, with no validation or reformatting in
    // managed code.
    TD_DbPINVOKE.OdAveMaterial_setHandleDbMaterial(swigCPtr, sDesc);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  protected static string getRealClassName(IntPtr ptr)
  {
    // Static and pointer-based, so the native class name of any raw pointer can be read without
    // first building a wrapper for it.
    string ret = TD_DbPINVOKE.OdAveMaterial_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  // for VB binding
  public virtual MaterialType vb_type() { return type(); } 
  /// <summary>
  /// Forwards to name with no extra logic, so both calls return the same native string.
  /// </summary>
  public string vb_name() { return name(); } 
}

}
