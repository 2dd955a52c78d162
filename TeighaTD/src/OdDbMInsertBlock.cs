/*
 * Wraps a native block-reference-derived object behind a handle and forwards every operation to a
 * matching TD_DbPINVOKE entry point. After each native call it checks for a pending exception and
 * rethrows it in managed code. createObject and cast turn a raw pointer into a managed wrapper,
 * and a current memory transaction decides whether that wrapper or the transaction owns the native
 * object. The handle set in the constructor is used by all instance calls until Dispose deletes
 * the native object, if it is owned, and zeroes the handle.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

public class OdDbMInsertBlock : OdDbBlockReference {
    /// <summary>
    /// Holds this class's own view of the native pointer, kept apart from the upcast pointer given
    /// to the base class. Every instance call passes it, and Dispose sets it to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbMInsertBlock(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMInsertBlock_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbMInsertBlock obj) {
        // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        // a NullReferenceException being thrown.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
        lock (this) {
            // A zero handle means the object was already released, so a second Dispose skips
            // straight to base.Dispose. For example, the first call on an owned object deletes it
            // and zeroes the handle, and the second call finds IntPtr.Zero.
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    // The ownership flag is cleared before the delete call so that the native
                    // object cannot be deleted twice through this wrapper.
                    swigCMemOwn = false;
                    TD_DbPINVOKE.delete_OdDbMInsertBlock(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Runs whether or not the handle was already zero, so the base class always gets to
            // release its own state.
            base.Dispose(disposing);
        }
    }

    public static OdDbMInsertBlock cast(Teigha.Core.OdRxObject pObj) {
        Teigha.Core.MemoryTransaction mTrans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        // The native cast yields a pointer of this type for pObj. A null pObj is passed as a zero
        // handle by OdRxObject.getCPtr.
        IntPtr cPtr = TD_DbPINVOKE.OdDbMInsertBlock_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
        OdDbMInsertBlock ret = null;
        // With a transaction open, two wrappers share cPtr. The owning one is handed to the
        // transaction, which releases the native object, and the caller gets a non-owning one that
        // will not delete it on Dispose.
        if (mTrans != null) {
            mTrans.AddObject((OdDbMInsertBlock)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMInsertBlock), cPtr, true));
            ret = (OdDbMInsertBlock)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMInsertBlock), cPtr, false);
        } else {
            // Without a transaction, the returned wrapper owns the native object, so disposing it
            // deletes that object.
            ret = (OdDbMInsertBlock)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMInsertBlock), cPtr, true);
        }
        // A native failure is recorded rather than thrown across the boundary. This check turns it
        // into a managed exception after the wrappers are built.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public static Teigha.Core.OdRxClass desc() {
        // Returns the class descriptor without needing an instance. The wrapper is created with
        // ownership false, so disposing it never deletes the descriptor.
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMInsertBlock_desc(), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override Teigha.Core.OdRxClass isA() {
        // Unlike desc, this asks the instance for its runtime class through swigCPtr. Like desc,
        // the wrapper does not own what it wraps.
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMInsertBlock_isA(swigCPtr), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
        // The result is wrapped as a plain OdRxObject with no ownership. The caller has to cast it
        // to the protocol type it asked for.
        Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbMInsertBlock_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public static OdDbMInsertBlock createObject() {
        Teigha.Core.MemoryTransaction mTrans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        // Follows the same ownership split as cast, but the pointer comes from a new native object
        // instead of an existing one.
        IntPtr cPtr = TD_DbPINVOKE.OdDbMInsertBlock_createObject();
        OdDbMInsertBlock ret = null;
        if (mTrans != null) {
            mTrans.AddObject((OdDbMInsertBlock)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMInsertBlock), cPtr, true));
            ret = (OdDbMInsertBlock)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMInsertBlock), cPtr, false);
        } else {
            ret = (OdDbMInsertBlock)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMInsertBlock), cPtr, true);
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public ushort columns() {
        // The count is a ushort, so it ranges from 0 to 65535, and the native value is returned
        // unchanged.
        ushort ret = TD_DbPINVOKE.OdDbMInsertBlock_columns(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void setColumns(ushort numColumns) {
        // The value passes straight to native code with no check on this side.
        TD_DbPINVOKE.OdDbMInsertBlock_setColumns(swigCPtr, numColumns);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public ushort rows() {
        // Same ushort range as columns, from 0 to 65535.
        ushort ret = TD_DbPINVOKE.OdDbMInsertBlock_rows(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void setRows(ushort numRows) {
        TD_DbPINVOKE.OdDbMInsertBlock_setRows(swigCPtr, numRows);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double columnSpacing() {
        // The spacing comes back as a double, with no unit conversion on this side.
        double ret = TD_DbPINVOKE.OdDbMInsertBlock_columnSpacing(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void setColumnSpacing(double colSpacing) {
        TD_DbPINVOKE.OdDbMInsertBlock_setColumnSpacing(swigCPtr, colSpacing);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double rowSpacing() {
        double ret = TD_DbPINVOKE.OdDbMInsertBlock_rowSpacing(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void setRowSpacing(double rowSpacing) {
        TD_DbPINVOKE.OdDbMInsertBlock_setRowSpacing(swigCPtr, rowSpacing);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
        // The native status code is cast to OdResult, so a failed read comes back as a value
        // rather than an exception unless one is pending.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMInsertBlock_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
        // Writing has no status result, so only a pending native exception reports failure.
        TD_DbPINVOKE.OdDbMInsertBlock_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
        // Works like dwgInFields, but for the DXF filer type.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMInsertBlock_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
        TD_DbPINVOKE.OdDbMInsertBlock_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
        // pClsid is a raw pointer passed through unchanged. The caller must supply memory the
        // native side can write the class ID into.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMInsertBlock_subGetClassID(swigCPtr, pClsid);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
        // The matrix is passed by handle, so the native side reads it directly and nothing is
        // copied on this side.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMInsertBlock_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override Teigha.Core.OdResult explodeToBlock(OdDbBlockTableRecord pTargetBlkRec, OdDbObjectIdArray pResIdArray) {
        // The target block record and the result id array are both passed by handle. Whatever
        // native code writes into pResIdArray is visible through the caller's object.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMInsertBlock_explodeToBlock(swigCPtr, OdDbBlockTableRecord.getCPtr(pTargetBlkRec), OdDbObjectIdArray.getCPtr(pResIdArray));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
        // The extents object is passed by handle and is filled in by native code. The returned
        // OdResult reports whether this succeeded.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMInsertBlock_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
        // The bool returned by native code is passed back to the caller unchanged.
        bool ret = TD_DbPINVOKE.OdDbMInsertBlock_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
        // entitySet is passed by handle, so entities added by native code appear in the caller's
        // array.
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMInsertBlock_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
        // Takes a raw pointer rather than an instance, so it can run before any wrapper exists for
        // that pointer.
        string ret = TD_DbPINVOKE.OdDbMInsertBlock_getRealClassName(ptr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public virtual Teigha.Core.OdGePoint3d vb_position() {
        // This and the vb_ methods below only forward to inherited accessors. vb_position,
        // vb_collisionType and vb_drawableType are virtual, so a subclass can override them.
        return position();
    }

    public void vb_gripStatus(Teigha.Core.GripStat status) {
        gripStatus(status);
    }

    public Visibility vb_visibility() {
        return visibility();
    }

    public double vb_rotation() {
        return rotation();
    }

    public string vb_material() {
        return material();
    }

    public virtual CollisionType vb_collisionType() {
        return collisionType();
    }

    public string vb_linetype() {
        return linetype();
    }

    public Teigha.Core.LineWeight vb_lineWeight() {
        return lineWeight();
    }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
        return drawableType();
    }
}

}
