/*
 * Wraps a native block-reference entity so .NET code can read and change its insertion block,
 * position, scale, rotation, normal and transform, and reach its attributes, drawing, filing,
 * explode and extents behaviour. Each method passes swigCPtr to a matching TD_DbPINVOKE entry
 * point and turns any returned native pointer into a managed wrapper. It then rethrows any
 * exception the native side left pending. Methods that return newly opened or created objects
 * check the current MemoryTransaction: if one is active, the transaction holds the owning wrapper
 * and the caller gets a non-owning one. swigCPtr and the inherited swigCMemOwn flag are the state
 * shared by all members, and Dispose is the only place that frees the native object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;
namespace Teigha.TD {
  /// <summary>
  /// Derives from OdDbEntity but keeps its own native pointer, because the base class is built from
  /// the upcast pointer and holds the entity view of the same object.
  /// </summary>
  public class OdDbBlockReference : OdDbEntity {
    /// <summary>
    /// Native pointer to this block reference, wrapped in a HandleRef so the wrapper stays
    /// reachable while a native call runs; it is set to a zero handle once Dispose has run.
    /// </summary>
    private HandleRef swigCPtr;
    object locker = new Object();

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbBlockReference(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockReference_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbBlockReference obj) {
      // A null wrapper maps to a zero handle, so native entry points receive a null pointer
      // instead of a managed NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock makes concurrent Dispose calls on one wrapper run one after another, so only one
      // of them can see a nonzero handle with ownership still set.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            // Ownership is cleared before the native delete, so a second Dispose, even one entered
            // after an exception in the delete, cannot free the same object twice.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbBlockReference(swigCPtr);
          }
          // Zeroing the handle makes later Dispose calls skip the native block, and any later
          // method call passes a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Base disposal runs whether or not this wrapper owned the native object, so the base
        // class can release its own state.
        base.Dispose(disposing);
      }
    }

    public static OdDbBlockReference cast(OdRxObject pObj) {
      // The transaction is read before the native call so that the returned wrapper's ownership
      // can be chosen from it.
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      var ret_val = TD_DbPINVOKE.OdDbBlockReference_cast(OdRxObject.getCPtr(pObj));
      OdDbBlockReference cretVal = null;
      if(mt != null) {
        // With an active transaction, two wrappers share one native pointer: the owning one goes
        // to the transaction, which frees the object when it ends, and the non-owning one goes to
        // the caller. Disposing the caller's wrapper therefore does not delete the object.
        mt.AddObject( (OdDbBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockReference), ret_val, true) );
        cretVal = (OdDbBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockReference), ret_val, false);
      } else {
        // Without a transaction, the caller's wrapper owns the object, and its Dispose deletes it.
        cretVal = (OdDbBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockReference), ret_val, true);
      }

      // The pending check comes after wrapping, so any native exception is raised in place of
      // returning the wrapper.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return cretVal;
    }

    public static OdRxClass desc() {
      // The class descriptor is wrapped without ownership, so disposing the returned OdRxClass
      // never deletes it.
      OdRxClass ret_val = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockReference_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override Teigha.Core.OdRxClass isA()
{
      // Returns the runtime class of the native object, which may be a subclass of the block
      // reference; like desc, it is wrapped without ownership.
      OdRxClass ret_val = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockReference_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      // The protocol extension object is wrapped without ownership.
      OdRxObject ret_val = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public static OdDbBlockReference createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // Creates a new native block reference. Ownership is chosen by the same transaction rule as
      // cast.
      var ret_val = TD_DbPINVOKE.OdDbBlockReference_createObject();
      OdDbBlockReference cretVal = null;
      if(mt != null) {
        mt.AddObject( (OdDbBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockReference), ret_val, true) );
        cretVal = (OdDbBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockReference), ret_val, false);
      } else {
        cretVal = (OdDbBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockReference), ret_val, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return cretVal;
    }

    public OdDbObjectId blockTableRecord() {
      // The returned id is wrapped with ownership, so the caller's OdDbObjectId frees its native
      // copy on Dispose.
      OdDbObjectId ret_val = new OdDbObjectId(TD_DbPINVOKE.OdDbBlockReference_blockTableRecord(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual void setBlockTableRecord(OdDbObjectId objectId) {
      TD_DbPINVOKE.OdDbBlockReference_setBlockTableRecord(swigCPtr, OdDbObjectId.getCPtr(objectId));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual Teigha.Core.OdGePoint3d position() {
      // The point is returned as an owning wrapper of native memory, so changing it does not move
      // the reference until it is passed to setPosition.
      Teigha.Core.OdGePoint3d ret_val = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbBlockReference_position(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual void setPosition(Teigha.Core.OdGePoint3d position) {
      // Only the raw Handle is passed, not the HandleRef, so nothing keeps position reachable
      // during the call by itself.
      TD_DbPINVOKE.OdDbBlockReference_setPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(position).Handle);
      // KeepAlive stops the point wrapper from being finalized, which would free its native
      // memory, before the native call has finished reading it.
      GC.KeepAlive(position);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGeScale3d scaleFactors() {
      Teigha.Core.OdGeScale3d ret_val = new Teigha.Core.OdGeScale3d(TD_DbPINVOKE.OdDbBlockReference_scaleFactors(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual void setScaleFactors(Teigha.Core.OdGeScale3d scale) {
      // The HandleRef itself is passed here, which keeps scale reachable for the length of the
      // call without an explicit KeepAlive.
      TD_DbPINVOKE.OdDbBlockReference_setScaleFactors(swigCPtr, Teigha.Core.OdGeScale3d.getCPtr(scale));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double rotation() {
      // The angle is a plain double passed straight through from the native side, with no
      // conversion.
      double ret_val = TD_DbPINVOKE.OdDbBlockReference_rotation(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual void setRotation(double angle) {
      TD_DbPINVOKE.OdDbBlockReference_setRotation(swigCPtr, angle);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGeVector3d normal() {
      Teigha.Core.OdGeVector3d ret_val = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbBlockReference_normal(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual void setNormal(Teigha.Core.OdGeVector3d normal) {
      TD_DbPINVOKE.OdDbBlockReference_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(normal));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool isPlanar() {
      bool ret_val = TD_DbPINVOKE.OdDbBlockReference_isPlanar(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Planarity planarity) {
      // planarity is filled in by the native call through the out parameter. The returned OdResult
      // reports success or failure, and plane is filled in place.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public Teigha.Core.OdGeMatrix3d blockTransform() {
      // Returns an owning wrapper around a copy of the transform matrix.
      Teigha.Core.OdGeMatrix3d ret_val = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbBlockReference_blockTransform(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual OdResult setBlockTransform(Teigha.Core.OdGeMatrix3d xfm) {
      // Failure is reported through the returned OdResult and not by an exception, unless the
      // native side also sets a pending exception.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_setBlockTransform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public OdDbObjectId appendAttribute(OdDbAttribute pAttr) {
      // Adds pAttr to this reference and returns the id of the attribute as an owning wrapper.
      OdDbObjectId ret_val = new OdDbObjectId(TD_DbPINVOKE.OdDbBlockReference_appendAttribute(swigCPtr, OdDbAttribute.getCPtr(pAttr)), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public OdDbAttribute openAttribute(OdDbObjectId ObjId, OpenMode mode, bool openErasedOne) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // openErasedOne is passed through so that the native side can also open an attribute that
      // has been erased. Ownership of the returned attribute follows the transaction rule
      // described for cast.
      var ret_val = TD_DbPINVOKE.OdDbBlockReference_openAttribute__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(ObjId), (int)mode, openErasedOne);
      OdDbAttribute cretVal = null;
      if(mt != null) {
        mt.AddObject( (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), ret_val, true) );
        cretVal = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), ret_val, false);
      } else {
        cretVal = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), ret_val, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return cretVal;
    }

    public OdDbAttribute openAttribute(OdDbObjectId ObjId, OpenMode mode) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // Same as the overload above but without the erased flag, so the native default is used.
      var ret_val = TD_DbPINVOKE.OdDbBlockReference_openAttribute__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(ObjId), (int)mode);
      OdDbAttribute cretVal = null;
      if(mt != null) {
        mt.AddObject( (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), ret_val, true) );
        cretVal = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), ret_val, false);
      } else {
        cretVal = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), ret_val, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return cretVal;
    }

    public OdDbSequenceEnd openSequenceEnd(OpenMode mode) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // The returned sequence-end object follows the same transaction ownership rule as
      // openAttribute.
      var ret_val = TD_DbPINVOKE.OdDbBlockReference_openSequenceEnd(swigCPtr, (int)mode);
      OdDbSequenceEnd cretVal = null;
      if(mt != null) {
        mt.AddObject( (OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), ret_val, true) );
        cretVal = (OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), ret_val, false);
      } else {
        cretVal = (OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), ret_val, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return cretVal;
    }

    public OdDbObjectIterator attributeIterator() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // The iterator over attributes is a native object, and disposing the owning wrapper frees
      // it.
      var ret_val = TD_DbPINVOKE.OdDbBlockReference_attributeIterator(swigCPtr);
      OdDbObjectIterator cretVal = null;
      if(mt != null) {
        mt.AddObject( (OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ret_val, true) );
        cretVal = (OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ret_val, false);
      } else {
        cretVal = (OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), ret_val, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return cretVal;
    }

    public OdDbAttributeCollectionView attributes() {
      // The collection view is wrapped with ownership and does not use the memory transaction,
      // unlike attributeIterator.
      OdDbAttributeCollectionView ret_val = new OdDbAttributeCollectionView(TD_DbPINVOKE.OdDbBlockReference_attributes(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public OdDbIdCollectionView attributeIds() {
      // Like attributes, but gives the attribute ids as an owning view.
      OdDbIdCollectionView ret_val = new OdDbIdCollectionView(TD_DbPINVOKE.OdDbBlockReference_attributeIds(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override OdResult explodeToBlock(OdDbBlockTableRecord BlockRecord, OdDbObjectIdArray ids) {
      // ids is filled in place by the native call with the ids of the entities the explode
      // produces in BlockRecord.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_explodeToBlock__SWIG_0(swigCPtr, OdDbBlockTableRecord.getCPtr(BlockRecord), OdDbObjectIdArray.getCPtr(ids));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override OdResult explodeToBlock(OdDbBlockTableRecord BlockRecord) {
      // The same explode without collecting the resulting ids.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_explodeToBlock__SWIG_1(swigCPtr, OdDbBlockTableRecord.getCPtr(BlockRecord));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
      // The uint result is passed through as the native side returns it.
      uint ret_val = TD_DbPINVOKE.OdDbBlockReference_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
      // The bool result comes from the native draw and tells the caller whether viewport drawing
      // is still needed.
      bool ret_val = TD_DbPINVOKE.OdDbBlockReference_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
      TD_DbPINVOKE.OdDbBlockReference_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reading and writing through dwg and dxf filers all go straight to the native implementation;
    /// read methods report problems through OdResult, and write methods return nothing.
    /// </summary>
    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbBlockReference_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbBlockReference_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
      // The _R12 pair uses the separate native R12 dxf entry points and not the ones used by
      // dxfInFields and dxfOutFields.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbBlockReference_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dxfIn(OdDbDxfFiler pFiler) {
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override void dxfOut(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbBlockReference_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void subClose() {
      TD_DbPINVOKE.OdDbBlockReference_subClose(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult subGetClassID(System.IntPtr pClsid) {
      // pClsid is a raw pointer passed as given, so the caller must supply memory the native side
      // can write into.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_subGetClassID(swigCPtr, pClsid);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual OdResult subGetTransformedCopy(Teigha.Core.OdGeMatrix3d xfm, ref OdDbEntity pCopy) {
      // A null pCopy is passed as a zero pointer, and the pointer value is recorded before the
      // call to tell whether the native side replaced it.
      IntPtr t_pCopy = pCopy == null ? IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
      IntPtr t_pCopy_pre = t_pCopy;
      try {
        // The native call may write a new pointer into t_pCopy through the ref argument.
        OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_subGetTransformedCopy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm), ref t_pCopy);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret_val;
      } finally {
        // A zero pointer after the call clears the caller's reference.
        if(t_pCopy == IntPtr.Zero) pCopy = null;
        // A wrapper is built only for a new nonzero pointer. If the pointer is unchanged, pCopy
        // keeps the caller's existing wrapper.
        if(t_pCopy != IntPtr.Zero && t_pCopy != t_pCopy_pre) {
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if(mt != null) {
            mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), t_pCopy, true));
          }
          // Passing mt == null as the ownership flag means the caller's wrapper owns the copy only
          // when no transaction holds the owning wrapper added just above.
          pCopy = Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), t_pCopy, mt == null);
        }
      }
    }

    public virtual OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
      // The exploded entities are appended to entitySet in place by the native call.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override void subHandOverTo(OdDbObject pNewObject) {
      TD_DbPINVOKE.OdDbBlockReference_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdResult subGetGeomExtents(OdGeExtents3d extents) {
      // extents is filled in place. The OdResult tells whether the native side could compute them.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_subGetGeomExtents(swigCPtr, OdGeExtents3d.getCPtr(extents));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override OdResult explodeGeometry(OdRxObjectPtrArray entitySet) {
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_explodeGeometry(swigCPtr, OdRxObjectPtrArray.getCPtr(entitySet));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual bool treatAsOdDbBlockRefForExplode() {
      bool ret_val = TD_DbPINVOKE.OdDbBlockReference_treatAsOdDbBlockRefForExplode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public OdResult geomExtentsBestFit(OdGeExtents3d extents, OdGeMatrix3d parentXform) {
      // parentXform is passed on to the native call with extents, and the overload below makes the
      // call without it.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_geomExtentsBestFit__SWIG_0(swigCPtr, OdGeExtents3d.getCPtr(extents), OdGeMatrix3d.getCPtr(parentXform));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public OdResult geomExtentsBestFit(OdGeExtents3d extents) {
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_geomExtentsBestFit__SWIG_1(swigCPtr, OdGeExtents3d.getCPtr(extents));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual OdResult explodeToOwnerSpace() {
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_explodeToOwnerSpace(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public override void copyFrom(Teigha.Core.OdRxObject pSrc) {
      // Copies native state from pSrc into this object, and pSrc is passed as a possibly null
      // pointer through getCPtr.
      TD_DbPINVOKE.OdDbBlockReference_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSrc));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdResult subGetCompoundObjectTransform(Teigha.Core.OdGeMatrix3d xM) {
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_subGetCompoundObjectTransform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xM));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual OdResult subGetSubentPathsAtGsMarker(SubentType type, System.IntPtr gsMark, OdGePoint3d pickPoint, OdGeMatrix3d viewXform, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
      // The SubentType enum is sent as an int and gsMark as a raw pointer-sized value; subentPaths
      // and pEntAndInsertStack are filled in place.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, OdGePoint3d.getCPtr(pickPoint), OdGeMatrix3d.getCPtr(viewXform), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

    public virtual OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, OdGsMarkerArray gsMarkers) {
      // gsMarkers is filled in place with the markers that match subPath.
      OdResult ret_val = (OdResult)TD_DbPINVOKE.OdDbBlockReference_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), OdGsMarkerArray.getCPtr(gsMarkers));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
    }

  protected static string getRealClassName(System.IntPtr ptr){
      // Static and given a raw pointer, so it can ask the native side for a class name before any
      // wrapper exists for that pointer.
      string ret_val = TD_DbPINVOKE.OdDbBlockReference_getRealClassName(ptr);
      if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  /// <summary>
  /// vb_position calls the virtual position, so a subclass override of position also changes what
  /// vb_position returns.
  /// </summary>
  public virtual OdGePoint3d vb_position() {
    return position();
  }

  /// <summary>
  /// The vb_ members that follow each call the method of the same name without the prefix, and add
  /// no logic of their own.
  /// </summary>
  public void vb_gripStatus(GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public double vb_rotation() {
    return rotation();
  }

  public String vb_material() {
    return material();
  }

public virtual CollisionType vb_collisionType() {
  return collisionType();
}

public String vb_linetype() {
  return linetype();
}

public LineWeight vb_lineWeight() {
  return lineWeight();
}

public virtual OdGiDrawable.DrawableType vb_drawableType() {
  return drawableType();
}

  }
}
