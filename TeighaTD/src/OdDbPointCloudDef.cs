/*
 * Wraps a native point-cloud definition database object: its source and active file names, file
 * type, load state, point and entity counts, default dimensions, extents, DWG/DXF filing and
 * erase/close/hand-over hooks. It extends OdDbObject, giving the base an upcast pointer while
 * keeping its own pointer for the TD_DbPINVOKE calls specific to this class. The static cast and
 * createObject methods consult the current memory transaction, so which wrapper holds the native
 * object depends on whether one is active. Every native call is followed by a check that rethrows
 * any pending native exception, and the static dictionary helpers return object ids for a
 * database's point-cloud dictionary.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbPointCloudDef : OdDbObject {
      /// <summary>
      /// This class's own view of the native pointer; the base class gets the upcast form, and this
      /// field is the one passed to the native calls below.
      /// </summary>
      private HandleRef swigCPtr;
      private object locker = new object();
      
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public OdDbPointCloudDef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudDef_SWIGUpcast(cPtr), cMemoryOwn) {
        // The base constructor has already stored the upcast pointer and the ownership flag, so
        // only the underived pointer is kept here.
        swigCPtr = new HandleRef(this, cPtr);
      }
    
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdDbPointCloudDef obj) {
        // A null definition becomes a zero handle for native calls.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      protected override void Dispose(bool disposing) {
        lock(this) {
          // A zero handle means this level was already disposed, so the delete is skipped but
          // base.Dispose below still runs.
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // swigCMemOwn is inherited; clearing it before the delete means base.Dispose, called
              // afterwards, sees the object as no longer owned.
              swigCMemOwn = false;
              TD_DbPINVOKE.delete_OdDbPointCloudDef(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Called inside the lock and in both branches, so the base releases its own state even
          // when this level had nothing left to free.
          base.Dispose(disposing);
        }
      }

    public static OdDbPointCloudDef cast(Teigha.Core.OdRxObject pObj) {
      // A current memory transaction, if present, decides how the returned wrapper is set up.
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbPointCloudDef_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbPointCloudDef ret2 = null;
      if (mt != null) {
        // With a transaction, two wrappers share one native pointer: the one built with true goes
        // to the transaction and the caller receives one built with false.
        mt.AddObject(((OdDbPointCloudDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDef), ret, true)));
        ret2 = (OdDbPointCloudDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDef), ret, false);
      } else {
        // Without a transaction the caller gets the only wrapper, built with true.
        ret2 = (OdDbPointCloudDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDef), ret, true);
      }
      // The pending-exception check runs after the wrappers are built, so a failed native cast
      // still creates them before the throw.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret2;
    }

    public static Teigha.Core.OdRxClass desc() {
      // The class descriptor wrapper is built with false, as are isA and queryX below.
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudDef_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudDef_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloudDef_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDbPointCloudDef createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // Same transaction handling as cast, applied to a newly created native object.
      IntPtr ret = TD_DbPINVOKE.OdDbPointCloudDef_createObject();
      OdDbPointCloudDef ret2 = null;
      if (mt != null) {
        mt.AddObject(((OdDbPointCloudDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDef), ret, true)));
        ret2 = (OdDbPointCloudDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDef), ret, false);
      } else {
        ret2 = (OdDbPointCloudDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDef), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret2;
    }

      public string sourceFileName() {
        string ret = TD_DbPINVOKE.OdDbPointCloudDef_sourceFileName(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Teigha.Core.OdResult setSourceFileName(string arg0) {
        // Failure is reported through the OdResult value; only a pending native exception throws.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudDef_setSourceFileName(swigCPtr, arg0);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public string fileType() {
        string ret = TD_DbPINVOKE.OdDbPointCloudDef_fileType(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public string activeFileName() {
        string ret = TD_DbPINVOKE.OdDbPointCloudDef_activeFileName(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Teigha.Core.OdResult setActiveFileName(string name) {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudDef_setActiveFileName(swigCPtr, name);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool isLoaded() {
        bool ret = TD_DbPINVOKE.OdDbPointCloudDef_isLoaded(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Teigha.Core.OdResult load(bool bModifyDatabase) {
        // bModifyDatabase is passed through unchanged; load reports its outcome as an OdResult
        // while unload returns nothing.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudDef_load(swigCPtr, bModifyDatabase);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void unload(bool bModifyDatabase) {
        TD_DbPINVOKE.OdDbPointCloudDef_unload(swigCPtr, bModifyDatabase);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public int entityCount(bool pbLocked) {
        // pbLocked is forwarded as a plain bool input.
        int ret = TD_DbPINVOKE.OdDbPointCloudDef_entityCount(swigCPtr, pbLocked);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public ulong totalPointsCount() {
        // Returned as ulong, so counts larger than int range come through intact.
        ulong ret = TD_DbPINVOKE.OdDbPointCloudDef_totalPointsCount(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public double defaultHeight() {
        double ret = TD_DbPINVOKE.OdDbPointCloudDef_defaultHeight(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public double defaultLength() {
        double ret = TD_DbPINVOKE.OdDbPointCloudDef_defaultLength(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public double defaultWidth() {
        double ret = TD_DbPINVOKE.OdDbPointCloudDef_defaultWidth(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Teigha.Core.OdResult getNativeCloudExtent(Teigha.Core.OdGeExtents3d exts) {
        // The caller's extents object is filled in place; the OdResult reports whether that
        // worked.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudDef_getNativeCloudExtent(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(exts));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void setExtents(Teigha.Core.OdGeExtents3d exts) {
        TD_DbPINVOKE.OdDbPointCloudDef_setExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(exts));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
        // These overrides send filing to this class's native entry points instead of the base
        // OdDbObject ones.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudDef_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override void dwgOutFields(OdDbDwgFiler pFiler) {
        TD_DbPINVOKE.OdDbPointCloudDef_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudDef_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override void dxfOutFields(OdDbDxfFiler pFiler) {
        TD_DbPINVOKE.OdDbPointCloudDef_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public static int classVersion() {
        int ret = TD_DbPINVOKE.OdDbPointCloudDef_classVersion();
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static OdDbObjectId createPointCloudDictionary(OdDbDatabase Db) {
        // The id wrapper is built with true, unlike the false used for class descriptors above.
        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPointCloudDef_createPointCloudDictionary(OdDbDatabase.getCPtr(Db)), true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static OdDbObjectId pointCloudDictionary(OdDbDatabase Db) {
        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPointCloudDef_pointCloudDictionary(OdDbDatabase.getCPtr(Db)), true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override Teigha.Core.OdResult subErase(bool erasing) {
        // Erase, close and hand-over hooks forward to this class's native versions, overriding
        // those of OdDbObject.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudDef_subErase(swigCPtr, erasing);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override void subClose() {
        TD_DbPINVOKE.OdDbPointCloudDef_subClose(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public override void subHandOverTo(OdDbObject pNewObject) {
        TD_DbPINVOKE.OdDbPointCloudDef_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      protected static string getRealClassName(IntPtr ptr) {
        // Static and works on a raw pointer, so it can read a native class name without a wrapper
        // existing.
        string ret = TD_DbPINVOKE.OdDbPointCloudDef_getRealClassName(ptr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public string vb_fileType() {
        // Forwards to fileType() with identical results and exceptions.
        return fileType();
      }

  /// <summary>
  /// Forwards to the inherited drawableType().
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
