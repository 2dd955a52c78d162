/*
 * Wraps a native point-cloud entity so managed code can read and change its transformation, file
 * names, coordinate system, display flags, intensity and clipping settings, and can file and draw
 * it. Every member forwards through TD_DbPINVOKE using the native pointer held in swigCPtr. It
 * then checks TD_DbPINVOKE.SWIGPendingException and rethrows any exception the native side left
 * pending, so native errors surface after the call returns. Objects come from createObject or
 * cast, which choose wrapper ownership from the current memory transaction, and Dispose deletes
 * the native object only when this wrapper owns it. String out-parameters travel through unmanaged
 * Unicode buffers that are freed in finally blocks.
 */
namespace Teigha.TD
{

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloud : OdDbEntity
{
  /// <summary>
  /// Pointer to the native object as this derived type; the base class receives the upcast pointer
  /// separately, which need not be the same address. Dispose sets it to a zero handle, after which
  /// native calls receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn goes to the base class, whose swigCMemOwn flag Dispose later reads; pass true only
  /// when this wrapper alone should delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloud(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloud_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of a
  /// managed exception being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloud obj) 
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two concurrent disposals cannot both delete. Ownership is
  /// cleared before delete_OdDbPointCloud, so a second call finds the flag false and a zero handle
  /// and skips the delete. A non-owning wrapper only forgets its pointer. base.Dispose runs in
  /// every case, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloud(swigCPtr); 
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDbPointCloud cast(Teigha.Core.OdRxObject pObj) {
    // With an active memory transaction, two wrappers are built over the same pointer. The owning
    // one goes to the transaction, which then controls when the native object is released. The
    // returned one does not own it, so disposing it deletes nothing. Without a transaction the
    // returned wrapper owns the object. The pending-exception check comes after the wrappers are
    // built, so a failed native cast still throws.
    Teigha.Core.MemoryTransaction wrapperTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloud_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPointCloud ret = null;
    if (wrapperTransaction != null)
    {
      wrapperTransaction.AddObject((OdDbPointCloud)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloud), cPtr, true));
      ret = (OdDbPointCloud)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloud), cPtr, false);
    }
    else
      ret = (OdDbPointCloud)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloud), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // Class descriptors are wrapped without ownership, so disposing the returned object never
    // deletes the native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloud_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Queried through this instance's pointer, unlike the static desc; also wrapped without
    // ownership.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloud_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // A null protocolClass is passed as a null pointer; the result is wrapped as a plain
    // OdRxObject without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloud_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbPointCloud createObject() {
    // Same ownership split as cast: inside a transaction the transaction's wrapper owns the new
    // native object and the caller's does not. Outside one, the caller must dispose the result to
    // release it.
    Teigha.Core.MemoryTransaction wrapperTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloud_createObject();
    OdDbPointCloud ret = null;
    if (wrapperTransaction != null)
    {
      wrapperTransaction.AddObject((OdDbPointCloud)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloud), cPtr, true));
      ret = (OdDbPointCloud)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloud), cPtr, false);
    }
    else
      ret = (OdDbPointCloud)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloud), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGeMatrix3d transformation() {
    // The returned matrix wrapper owns its native memory and deletes it when disposed.
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbPointCloud_transformation(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setTransformation(Teigha.Core.OdGeMatrix3d transformation) {
    // Success or failure comes back as the OdResult value, not as an exception, unless the native
    // side left one pending.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloud_setTransformation(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(transformation));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSavedFileName(ref string fileName) {
    // The incoming string is copied into a CoTaskMem Unicode buffer whose address is kept in
    // strInPtr; a null string gives a zero pointer. The native call may replace fileName_ptr with
    // another address.
    IntPtr fileName_ptr = Marshal.StringToCoTaskMemUni(fileName);
    IntPtr strInPtr = fileName_ptr;
    try
    {
      bool ret = TD_DbPINVOKE.OdDbPointCloud_getSavedFileName(swigCPtr, ref fileName_ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      // Only a changed pointer is read back, so when native code leaves the buffer alone fileName
      // keeps the caller's value. Only the buffer allocated here is freed, and the finally block
      // runs even when a pending exception is thrown.
      if (fileName_ptr != strInPtr)
        fileName = Marshal.PtrToStringUni(fileName_ptr);
      Marshal.FreeCoTaskMem(strInPtr);
    }
  }

  public bool setSavedFileName(string fileName) {
    bool ret = TD_DbPINVOKE.OdDbPointCloud_setSavedFileName(swigCPtr, fileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIndexFile(ref string fileName) {
    // Same buffer exchange as getSavedFileName: fileName is updated only when native code supplies
    // a new pointer, and the buffer created here is always freed.
    IntPtr fileName_ptr = Marshal.StringToCoTaskMemUni(fileName);
    IntPtr strInPtr = fileName_ptr;
    try
    {
      bool ret = TD_DbPINVOKE.OdDbPointCloud_getIndexFile(swigCPtr, ref fileName_ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      if (fileName_ptr != strInPtr)
        fileName = Marshal.PtrToStringUni(fileName_ptr);
      Marshal.FreeCoTaskMem(strInPtr);
    }
  }

  public bool setIndexFile(string fileName) {
    bool ret = TD_DbPINVOKE.OdDbPointCloud_setIndexFile(swigCPtr, fileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSourceFileCount() {
    // Returned as uint, the same type getSourceFile takes for its index.
    uint ret = TD_DbPINVOKE.OdDbPointCloud_getSourceFileCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSourceFile(uint index, ref string fileName) {
    // index is forwarded without a managed range check. The bool result comes straight from native
    // code, and fileName changes only when a new pointer comes back.
    IntPtr fileName_ptr = Marshal.StringToCoTaskMemUni(fileName);
    IntPtr strInPtr = fileName_ptr;
    try
    {
      bool ret = TD_DbPINVOKE.OdDbPointCloud_getSourceFile(swigCPtr, index, ref fileName_ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      if (fileName_ptr != strInPtr)
        fileName = Marshal.PtrToStringUni(fileName_ptr);
      Marshal.FreeCoTaskMem(strInPtr);
    }
  }

  public void clearSourceFiles() {
    TD_DbPINVOKE.OdDbPointCloud_clearSourceFiles(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool addSourceFile(string fileName) {
    bool ret = TD_DbPINVOKE.OdDbPointCloud_addSourceFile(swigCPtr, fileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCoordSys() {
    string ret = TD_DbPINVOKE.OdDbPointCloud_getCoordSys(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCoordSys(string coordSys) {
    TD_DbPINVOKE.OdDbPointCloud_setCoordSys(swigCPtr, coordSys);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool locked() {
    bool ret = TD_DbPINVOKE.OdDbPointCloud_locked(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocked(bool flag) {
    TD_DbPINVOKE.OdDbPointCloud_setLocked(swigCPtr, flag);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool useEntityColor() {
    bool ret = TD_DbPINVOKE.OdDbPointCloud_useEntityColor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseEntityColor(bool flag) {
    TD_DbPINVOKE.OdDbPointCloud_setUseEntityColor(swigCPtr, flag);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId pointCloudDefId() {
    // Each call builds a new owning id wrapper, so two results are never the same managed
    // reference.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPointCloud_pointCloudDefId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointCloudDefId(OdDbObjectId pointCloudDefId) {
    // A null id is passed as a null pointer.
    TD_DbPINVOKE.OdDbPointCloud_setPointCloudDefId(swigCPtr, OdDbObjectId.getCPtr(pointCloudDefId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId reactorId() {
    // Kept separately from pointCloudDefId and likewise returned as a new owning wrapper on each
    // call.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPointCloud_reactorId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReactorId(OdDbObjectId pointCloudDefReactorId) {
    TD_DbPINVOKE.OdDbPointCloud_setReactorId(swigCPtr, OdDbObjectId.getCPtr(pointCloudDefReactorId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public long getPointCount() {
    long ret = TD_DbPINVOKE.OdDbPointCloud_getPointCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes ulong, while getPointCount returns long.
  /// </summary>
  public void setPointCount(ulong count) {
    TD_DbPINVOKE.OdDbPointCloud_setPointCount(swigCPtr, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGeExtents3d extents() {
    // Owning wrapper, as with transformation.
    Teigha.Core.OdGeExtents3d ret = new Teigha.Core.OdGeExtents3d(TD_DbPINVOKE.OdDbPointCloud_extents(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExtents(Teigha.Core.OdGeExtents3d exts) {
    // Stores the given extents on the native entity. subGetGeomExtents instead fills an object
    // supplied by the caller.
    TD_DbPINVOKE.OdDbPointCloud_setExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(exts));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool showIntensity() {
    bool ret = TD_DbPINVOKE.OdDbPointCloud_showIntensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setShowIntensity(bool intensity) {
    // The flag is forwarded as given; any rejection comes back in the OdResult.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloud_setShowIntensity(swigCPtr, intensity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getIntensityScheme() {
    int ret = TD_DbPINVOKE.OdDbPointCloud_getIntensityScheme(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setIntensityScheme(int schemeIndex) {
    // schemeIndex is forwarded without a managed check; any rejection comes back in the OdResult.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloud_setIntensityScheme(swigCPtr, schemeIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbPointCloudIntensityStyle intensityStyle() {
    // Wrapped without ownership, so disposing it frees nothing. Unlike pIntensityStyle, a zero
    // pointer still yields a wrapper rather than null.
    OdDbPointCloudIntensityStyle ret = new OdDbPointCloudIntensityStyle(TD_DbPINVOKE.OdDbPointCloud_intensityStyle(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbPointCloudIntensityStyle pIntensityStyle() {
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloud_pIntensityStyle(swigCPtr);
    // A zero native pointer becomes null; otherwise the wrapper does not own the style.
    OdDbPointCloudIntensityStyle ret = (cPtr == IntPtr.Zero) ? null : new OdDbPointCloudIntensityStyle(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool showClipping() {
    bool ret = TD_DbPINVOKE.OdDbPointCloud_showClipping(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setShowClipping(bool clipping) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloud_setShowClipping(swigCPtr, clipping);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int clippingCount() {
    // Returned as int, the same type as the nInd indexes taken by the clipping members below.
    int ret = TD_DbPINVOKE.OdDbPointCloud_clippingCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addClippingBoundary(OdDbPointCloudClipping boundary) {
    // The boundary's native pointer is passed, and a null boundary becomes a null pointer. The
    // bool is whatever native code returns.
    bool ret = TD_DbPINVOKE.OdDbPointCloud_addClippingBoundary(swigCPtr, OdDbPointCloudClipping.getCPtr(boundary));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeClippingBoundary(int nInd) {
    // nInd is not range-checked on the managed side.
    bool ret = TD_DbPINVOKE.OdDbPointCloud_removeClippingBoundary(swigCPtr, nInd);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetClippingBoundary() {
    TD_DbPINVOKE.OdDbPointCloud_resetClippingBoundary(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPointCloudClipping getConstPointCloudClipping(int nInd) {
    // Both clipping getters reach different native entry points but wrap the result the same way.
    // They return null for a zero pointer and otherwise a non-owning wrapper, so disposing it
    // frees nothing.
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloud_getConstPointCloudClipping(swigCPtr, nInd);
    OdDbPointCloudClipping ret = (cPtr == IntPtr.Zero) ? null : new OdDbPointCloudClipping(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbPointCloudClipping getPointCloudClipping(int nInd) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloud_getPointCloudClipping(swigCPtr, nInd);
    OdDbPointCloudClipping ret = (cPtr == IntPtr.Zero) ? null : new OdDbPointCloudClipping(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The filing overrides pass the filer's native pointer. Reading reports status through
    // OdResult, while the writing methods return nothing, so write failures surface only as
    // pending exceptions.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloud_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPointCloud_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloud_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPointCloud_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    // The bool comes from native drawing code; subViewportDraw below returns no result.
    bool ret = TD_DbPINVOKE.OdDbPointCloud_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbPointCloud_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    // Fills the extents object passed in through its native pointer instead of returning a new
    // one, so the caller keeps ownership of it.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloud_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    // Applies xfm through native code and reports the status as an OdResult.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloud_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer rather than this instance's handle, so it can be called with
    // only an address and no wrapper of this type.
    string ret = TD_DbPINVOKE.OdDbPointCloud_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


    /// <summary>
    /// Each vb_ member forwards to the inherited member of the same name without the prefix and
    /// adds no behavior.
    /// </summary>
    public void vb_gripStatus(Teigha.Core.GripStat status) 
    {
        gripStatus(status);
    }
    public Visibility vb_visibility()
    {
        return visibility();
    }

    public string vb_material()
    {
        return material();
    }

    public virtual CollisionType vb_collisionType()
    {
        return collisionType();
    }
    
    public string vb_linetype()
    {
        return linetype();
    }

    public Teigha.Core.LineWeight vb_lineWeight()
    {
        return lineWeight();
    }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
    {
        return drawableType();
    }
}

}
