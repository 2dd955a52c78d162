/*
 * Wraps a native OLE frame entity so managed code can read and change its placement, size, scale,
 * rotation, plot quality, link data and embedded compound document. Each member passes this
 * object's native pointer, plus the pointers of any wrapped arguments, to a TD_DbPINVOKE entry
 * point. It then rethrows any exception the native side left pending before returning. Wrappers
 * returned from cast and createObject are tied to the current MemoryTransaction when one exists,
 * so the transaction, not the returned object, owns the native instance. Dispose releases this
 * layer's pointer first and then hands off to OdDbOleFrame, which releases its own.
 */
namespace Teigha.TD {
  using global::System;
  using global::System.ComponentModel;
  using global::System.Runtime.InteropServices;
  using Teigha.Core;

  /// <remarks>The .NET wrapper for OdDbOle2Frame</remarks>
  public class OdDbOle2Frame : OdDbOleFrame {
    /// <summary>
    /// Pointer to the native object as this class sees it; the base classes keep their own upcast
    /// copies. It becomes zero once Dispose has run, and that zero is what makes a later Dispose
    /// skip the native delete.
    /// </summary>
    private HandleRef swigCPtr;
    private Object locker = new Object();
  
    /// <exclude/>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbOle2Frame(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbOle2Frame_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base constructor receives the pointer after OdDbOle2Frame_SWIGUpcast adjusts it to the
      // base type, while this field keeps the unadjusted pointer, since each layer calls native
      // code with the pointer of its own type. cMemoryOwn goes only to the base, which stores it
      // as swigCMemOwn.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <exclude/>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbOle2Frame obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // failing in managed code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <remarks>The .NET wrapped object must be explicitly disposed if the unmanged object was created using a managed database.</remarks>
    protected override void Dispose(bool disposing) {
            // Locking on the instance keeps two threads from both passing the zero check below and
            // both deleting the same native object.
            lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes the native object; non-owning wrappers, such as the
          // ones returned while a transaction is current, just drop the pointer. The flag is
          // cleared before the delete so ownership is never seen as held once release has begun.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbOle2Frame(swigCPtr);
          }
          // Zeroing the handle makes any later Dispose on this instance skip straight to the base
          // call.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Because swigCMemOwn is already false here, OdDbOleFrame.Dispose only zeroes its own
        // pointer and does not delete the native object a second time.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to view pObj as this type and wraps whatever pointer comes back; a null
    /// pObj goes across as a null pointer.
    /// </summary>
    public static OdDbOle2Frame cast(OdRxObject pObj) {
                // Without a current transaction, the returned wrapper owns the native object and
                // the caller must dispose it. With one, an owning wrapper is added to the
                // transaction and a second, non-owning wrapper over the same pointer is returned.
                // The object then lives until the transaction ends, and disposing the returned
                // wrapper frees nothing.
                MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                IntPtr retValue = TD_DbPINVOKE.OdDbOle2Frame_cast(OdRxObject.getCPtr(pObj));
                OdDbOle2Frame returnObj = null;
                if(mt == null)
                {
                    returnObj = (OdDbOle2Frame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOle2Frame), retValue, true);
                }
                else
                {
                    mt.AddObject((IDisposable)(OdDbOle2Frame)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOle2Frame), retValue, true)));
                    returnObj = (OdDbOle2Frame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOle2Frame), retValue, false);
                }
                // The pending check runs after wrapping, so when the native call failed, the
                // wrappers made above (and, in the transaction case, the registered one) already
                // exist when the exception propagates.
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return returnObj;
    }

    /// <exclude/>
    public new static OdRxClass desc() {
      // Returns the native class descriptor for this type. It is wrapped without ownership, so
      // disposing the wrapper leaves the descriptor in place.
      OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbOle2Frame_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public override OdRxClass isA() {
      // Unlike desc, this asks the instance for its runtime class, which can be a subclass of
      // OdDbOle2Frame; the wrapper is non-owning, as in desc.
      OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbOle2Frame_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      // Looks up the object that native code has for protocolClass on this instance; a null
      // protocolClass goes across as a null pointer, and the result is wrapped without ownership.
      OdRxObject ret = (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbOle2Frame_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass) ), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native instance and wraps it under the same ownership rule as cast: the caller
    /// owns it when no transaction is current, otherwise the transaction does.
    /// </summary>
    public new static OdDbOle2Frame createObject() {
                          MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                IntPtr retValue = TD_DbPINVOKE.OdDbOle2Frame_createObject();
                OdDbOle2Frame returnObj = null;
                if(mt == null)
                {
                    returnObj = (OdDbOle2Frame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOle2Frame), retValue, true);
                }
                else
                {
                    mt.AddObject((IDisposable)(OdDbOle2Frame)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOle2Frame), retValue, true)));
                    returnObj = (OdDbOle2Frame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOle2Frame), retValue, false);
                }
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return returnObj;
    }

    /// <exclude/>
    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // The native status comes back as an int and is cast to OdResult unchecked, so both sides
      // must share that enum's numbering.
      int ret = TD_DbPINVOKE.OdDbOle2Frame_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    /// <exclude/>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbOle2Frame_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbOle2Frame_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    /// <exclude/>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbOle2Frame_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public override bool subWorldDraw(OdGiWorldDraw pWd) {
      // The native draw result is passed back unchanged, after the pending-exception check.
      bool ret = TD_DbPINVOKE.OdDbOle2Frame_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public override void subViewportDraw(OdGiViewportDraw pVd) {
      TD_DbPINVOKE.OdDbOle2Frame_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(pVd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public virtual OdResult subTransformBy(OdGeMatrix3d xfm) {
      // Applies the matrix on the native side and reports the outcome as an OdResult converted
      // from the native int.
      int ret = TD_DbPINVOKE.OdDbOle2Frame_subTransformBy(swigCPtr, OdGeMatrix3d.getCPtr(xfm));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    public void getLocation(OdGePoint3d point3d) {
      // Returns nothing, so the location reaches the caller only through the point object passed
      // in; a null point goes across as a null pointer.
      TD_DbPINVOKE.OdDbOle2Frame_getLocation(swigCPtr, OdGePoint3d.getCPtr(point3d));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public void position(OdRectangle3d rect3d) {
      // position and setPosition exchange the frame's rectangle through an OdRectangle3d. position
      // returns nothing, so any result comes back through rect3d. vb_position forwards here.
      TD_DbPINVOKE.OdDbOle2Frame_position(swigCPtr, OdRectangle3d.getCPtr(rect3d));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public void setPosition(OdRectangle3d rect3d) {
      TD_DbPINVOKE.OdDbOle2Frame_setPosition(swigCPtr, OdRectangle3d.getCPtr(rect3d));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getUserType() {
      // The string is marshalled back from native code as returned, with no managed processing.
      string ret = TD_DbPINVOKE.OdDbOle2Frame_getUserType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public OdDbOle2Frame.Type getType() {
      // The native int is cast to Type by position, so this relies on the member order of the Type
      // enum at the end of the class.
      OdDbOle2Frame.Type ret = (OdDbOle2Frame.Type)TD_DbPINVOKE.OdDbOle2Frame_getType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public string getLinkName() {
      string ret = TD_DbPINVOKE.OdDbOle2Frame_getLinkName(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public string getLinkPath() {
      string ret = TD_DbPINVOKE.OdDbOle2Frame_getLinkPath(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDbOle2Frame.PlotQuality outputQuality() {
      // Same unchecked cast as getType, here onto the PlotQuality order.
      OdDbOle2Frame.PlotQuality ret = (OdDbOle2Frame.PlotQuality)TD_DbPINVOKE.OdDbOle2Frame_outputQuality(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void setOutputQuality(OdDbOle2Frame.PlotQuality quality) {
      // The enum goes across as its int position, 0 for kMonochrome through 3 for kAutomatic.
      TD_DbPINVOKE.OdDbOle2Frame_setOutputQuality(swigCPtr, (int)quality);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public uint getCompoundDocumentDataSize() {
      // Returns the size the native side reports for the compound document as a uint;
      // setCompoundDocument takes a size of the same type alongside its stream.
      uint ret = TD_DbPINVOKE.OdDbOle2Frame_getCompoundDocumentDataSize(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void getCompoundDocument(OdStreamBuf streamBuf) {
      // The method returns nothing, so its data moves only through streamBuf.
      TD_DbPINVOKE.OdDbOle2Frame_getCompoundDocument(swigCPtr, OdStreamBuf.getCPtr(streamBuf));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public void setCompoundDocument(uint nSize, OdStreamBuf streamBuf) {
      // nSize is handed to native code next to streamBuf, with no managed check against what the
      // stream holds.
      TD_DbPINVOKE.OdDbOle2Frame_setCompoundDocument(swigCPtr, nSize, OdStreamBuf.getCPtr(streamBuf));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public override OdResult subGetClassID(IntPtr pClsid) {
      // pClsid is a raw pointer passed through unchanged; no managed check is made on it.
      int ret = TD_DbPINVOKE.OdDbOle2Frame_subGetClassID(swigCPtr, pClsid);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    /// <exclude/>
    public OdOleItemHandler itemHandler() {
      // Both itemHandler and getItemHandler wrap their result without ownership, so disposing the
      // returned handler does not delete the native handler.
      OdOleItemHandler ret = (OdOleItemHandler)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdOleItemHandler), TD_DbPINVOKE.OdDbOle2Frame_itemHandler(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdOleItemHandler getItemHandler() {
      // Calls a different native entry from itemHandler; the result is wrapped the same non-owning
      // way.
      OdOleItemHandler ret = (OdOleItemHandler)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdOleItemHandler), TD_DbPINVOKE.OdDbOle2Frame_getItemHandler(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public override void subClose() {
      TD_DbPINVOKE.OdDbOle2Frame_subClose(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public int unhandled_unknown0() {
      // The three unhandled_unknown getters return int, byte and byte, the same types and order as
      // the arguments of unhandled_setUnknown.
      int ret = TD_DbPINVOKE.OdDbOle2Frame_unhandled_unknown0(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public byte unhandled_unknown1() {
      byte ret = TD_DbPINVOKE.OdDbOle2Frame_unhandled_unknown1(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public byte unhandled_unknown2() {
      byte ret = TD_DbPINVOKE.OdDbOle2Frame_unhandled_unknown2(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void unhandled_setUnknown(int unk0, byte unk1, byte unk2) {
      // The four unhandled_setUnknown overloads drop trailing arguments one at a time, down to
      // none, and each calls its own native entry instead of forwarding to the fullest overload.
      TD_DbPINVOKE.OdDbOle2Frame_unhandled_setUnknown__SWIG_0(swigCPtr, unk0, unk1, unk2);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public void unhandled_setUnknown(int unk0, byte unk1) {
      TD_DbPINVOKE.OdDbOle2Frame_unhandled_setUnknown__SWIG_1(swigCPtr, unk0, unk1);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public void unhandled_setUnknown(int unk0) {
      TD_DbPINVOKE.OdDbOle2Frame_unhandled_setUnknown__SWIG_2(swigCPtr, unk0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public void unhandled_setUnknown() {
      TD_DbPINVOKE.OdDbOle2Frame_unhandled_setUnknown__SWIG_3(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public ushort unhandled_himetricWidth() {
      // The himetric width and height are ushort, so on the managed side each is limited to 0
      // through 65535.
      ushort ret = TD_DbPINVOKE.OdDbOle2Frame_unhandled_himetricWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public ushort unhandled_himetricHeight() {
      ushort ret = TD_DbPINVOKE.OdDbOle2Frame_unhandled_himetricHeight(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void unhandled_setHimetricSize(ushort w, ushort h) {
      // Width and height are set together in one native call.
      TD_DbPINVOKE.OdDbOle2Frame_unhandled_setHimetricSize(swigCPtr, w, h);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public void reset(bool bInitSize) {
      // bInitSize is passed through. The overload without it calls a separate native entry, so
      // whatever value that path uses is chosen there.
      TD_DbPINVOKE.OdDbOle2Frame_reset__SWIG_0(swigCPtr, bInitSize);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public void reset() {
      TD_DbPINVOKE.OdDbOle2Frame_reset__SWIG_1(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public bool autoOutputQuality() {
      // The flag is read and set by its own native calls, separate from outputQuality and
      // setOutputQuality.
      bool ret = TD_DbPINVOKE.OdDbOle2Frame_autoOutputQuality(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void setAutoOutputQuality(bool bFlag) {
      TD_DbPINVOKE.OdDbOle2Frame_setAutoOutputQuality(swigCPtr, bFlag);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public double rotation() {
      // The rotation comes back as a double straight from native code; vb_rotation forwards here.
      double ret = TD_DbPINVOKE.OdDbOle2Frame_rotation(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void setRotation(double fAngle) {
      TD_DbPINVOKE.OdDbOle2Frame_setRotation(swigCPtr, fAngle);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public double wcsWidth() {
      double ret = TD_DbPINVOKE.OdDbOle2Frame_wcsWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void setWcsWidth(double fWidth) {
      // None of the width, height and scale setters checks its value in managed code; zero,
      // negative or NaN values reach native code as given.
      TD_DbPINVOKE.OdDbOle2Frame_setWcsWidth(swigCPtr, fWidth);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public double wcsHeight() {
      double ret = TD_DbPINVOKE.OdDbOle2Frame_wcsHeight(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void setWcsHeight(double fHeight) {
      TD_DbPINVOKE.OdDbOle2Frame_setWcsHeight(swigCPtr, fHeight);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public double scaleWidth() {
      double ret = TD_DbPINVOKE.OdDbOle2Frame_scaleWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void setScaleWidth(double fScale) {
      TD_DbPINVOKE.OdDbOle2Frame_setScaleWidth(swigCPtr, fScale);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public double scaleHeight() {
      double ret = TD_DbPINVOKE.OdDbOle2Frame_scaleHeight(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void setScaleHeight(double fScale) {
      TD_DbPINVOKE.OdDbOle2Frame_setScaleHeight(swigCPtr, fScale);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public bool lockAspect() {
      bool ret = TD_DbPINVOKE.OdDbOle2Frame_lockAspect(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void setLockAspect(bool bLockAspect) {
      // The aspect flag is passed through as given; any effect it has on the width, height and
      // scale setters happens in native code.
      TD_DbPINVOKE.OdDbOle2Frame_setLockAspect(swigCPtr, bLockAspect);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    public virtual OdResult subGetTransformedCopy(OdGeMatrix3d mat, ref OdDbEntity pCopy) {
      // A null pCopy becomes a zero pointer, and the starting value is saved so that a change made
      // by native code can be detected afterwards.
      IntPtr cliCptrOutpCopy = pCopy == null ? IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
      IntPtr intPtrOutpCopy = cliCptrOutpCopy;
      try {
        // The pointer is passed by reference, so native code may replace it with a pointer to a
        // new copy.
        int ret = TD_DbPINVOKE.OdDbOle2Frame_subGetTransformedCopy(swigCPtr, OdGeMatrix3d.getCPtr(mat), ref cliCptrOutpCopy);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return (OdResult)ret;
      } finally {
        // This runs even when the pending exception is thrown, so pCopy is updated before the
        // exception leaves the method; a zero result clears pCopy.
        if (cliCptrOutpCopy == IntPtr.Zero) pCopy = null;
        // Only a new, nonzero pointer gets a fresh wrapper; if native code returns the pointer it
        // was given, the caller's pCopy is kept. For example, pCopy null on entry (zero) and a
        // nonzero pointer on return yields a new OdDbEntity wrapper.
        if (cliCptrOutpCopy != IntPtr.Zero && cliCptrOutpCopy != intPtrOutpCopy) {
          // With a transaction, an owning wrapper goes to it and pCopy gets a non-owning one;
          // without one, pCopy itself owns the copy and the caller must dispose it.
          MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if (mt != null) mt.AddObject((IDisposable)Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cliCptrOutpCopy, true));
          pCopy = Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cliCptrOutpCopy, (mt == null));
        }
      }
    }

    /// <exclude/>
    public override void subSetDatabaseDefaults(OdDbDatabase pDb, bool arg1) {
      // A null pDb goes across as a null pointer; arg1 is passed through unchanged.
      TD_DbPINVOKE.OdDbOle2Frame_subSetDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb), arg1);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <exclude/>
    protected static string getRealClassName(IntPtr ptr)
    {
      // Being static and taking a raw pointer, it asks native code for the class name without
      // needing a wrapper instance.
      string ret = TD_DbPINVOKE.OdDbOle2Frame_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void vb_position(OdRectangle3d rect3d) {position(rect3d);}
    /// <exclude/>
    public void vb_gripStatus(GripStat status) {gripStatus(status);}
    /// <exclude/>
    public Visibility vb_visibility() {return visibility();}
    /// <exclude/>
    public double vb_rotation() {return rotation();}
    /// <exclude/>
    public string vb_material() {return material();}
    /// <exclude/>
    public virtual CollisionType vb_collisionType() {return collisionType();}
    /// <exclude/>
    public string vb_linetype() {return linetype();}
    /// <exclude/>
    public LineWeight vb_lineWeight() {return lineWeight();}
    /// <exclude/>
    public virtual OdGiDrawable.DrawableType vb_drawableType() {return drawableType();}
    /// <param name="kMonochrome">
    /// Monochrome is supported only.
    /// </param>
    /// <param name="kLowGraphics">
    /// Low resolution graphics is supported.
    /// </param>
    /// <param name="kHighGraphics">
    /// High resolution graphics is supported.
    /// </param>
    /// <param name="kAutomatic">
    /// Automatic detection.
    /// </param>
    public enum PlotQuality {
      /// <summary>
      /// Members take their default positions 0 to 3. setOutputQuality sends them as ints and
      /// outputQuality casts native ints back, so adding or reordering members changes what crosses
      /// the boundary.
      /// </summary>
      kMonochrome,
      kLowGraphics,
      kHighGraphics,
      kAutomatic
    }

    /// <param name="kUnknown">
    /// OLE object type is not set.
    /// </param>
    /// <param name="kLink">
    /// Linked OLE object.
    /// </param>
    /// <param name="kEmbedded">
    /// Embedded OLE object.
    /// </param>
    /// <param name="kStatic">
    /// Static OLE object.
    /// </param>
    public enum Type {
      /// <summary>
      /// Numbered 0 to 3 by position. getType casts the native int straight to this enum with no
      /// range check, so a native value outside 0 to 3 yields an unnamed Type value.
      /// </summary>
      kUnknown,
      kLink,
      kEmbedded,
      kStatic
    }

  }

}
