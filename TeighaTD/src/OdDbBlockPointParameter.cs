/*
 * Wraps a native block point parameter behind a managed class and forwards each operation through
 * TD_DbPINVOKE using the stored native handle. The constructor, cast and createObject decide
 * whether the wrapper owns the native object, and Dispose releases it at most once. Most wrapped
 * calls then check SWIGPendingException so that a native error is rethrown as a managed exception.
 * The position name, description and label point accessors read and write the native object
 * directly, and the vb_ methods forward to inherited members.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD
{
    public class OdDbBlockPointParameter : OdDbBlock1PtParameter
    {
        /// <summary>
        /// Raw native pointer for this class; the base class keeps its own upcast copy of the same
        /// object.
        /// </summary>
        private HandleRef swigCPtr;
        new private object locker = new object();

        /// <summary>
        /// The base receives the pointer converted by SWIGUpcast while this class stores the
        /// unconverted one, and cMemoryOwn decides whether Dispose deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbBlockPointParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockPointParameter_SWIGUpcast(cPtr), cMemoryOwn)
        { swigCPtr = new HandleRef(this, cPtr); }

        /// <summary>
        /// A null wrapper yields a zero handle, so null can be passed to native calls without
        /// dereferencing the managed object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbBlockPointParameter obj)
        { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }

        /// <summary>
        /// Runs under a lock on the instance, and it must run before base.Dispose so both the
        /// derived and base handles are released in order.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // Only an owning wrapper deletes the native object; a non-owning one just
                    // drops its handle.
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the delete, so a second Dispose on the same
                        // instance cannot delete the object again.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbBlockPointParameter(swigCPtr);
                    }
                    // The handle is zeroed even when not owned, so the zero check above skips all
                    // native work on a repeated Dispose.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Turns any OdRxObject into this type through the native cast, wrapping the returned
        /// pointer.
        /// </summary>
        public static OdDbBlockPointParameter cast(OdRxObject pObj) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbBlockPointParameter_cast(OdRxObject.getCPtr(pObj));
            OdDbBlockPointParameter retObj = null;
      // With a current MemoryTransaction, the owning wrapper goes to the transaction and the
      // caller gets a second, non-owning wrapper of the same pointer, so the native object is
      // freed with the transaction rather than with the returned object. With no transaction, the
      // single returned wrapper owns it.
      if (mt != null)
      {
        mt.AddObject(retObj = (OdDbBlockPointParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPointParameter), ret, true));
        retObj = (OdDbBlockPointParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPointParameter), ret, false);
      }
      else
      {
        retObj = (OdDbBlockPointParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPointParameter), ret, true);
      }
      // The pending-exception check comes after wrapping, so an owning wrapper may already be
      // registered with the transaction when the exception is thrown.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
    }

        public static OdRxClass desc()
        {
            // Wrapped with ownership false, so disposing the returned class descriptor never
            // deletes the native one.
            OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockPointParameter_desc(), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override OdRxClass isA()
        {
            OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockPointParameter_isA(swigCPtr), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result is a non-owning wrapper typed as OdRxObject, returned for whatever the native
        /// queryX yields for protocolClass.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass)
        {
            OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockPointParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Allocates a new native object and follows the same ownership split as cast:
        /// transaction-owned inside a MemoryTransaction, caller-owned otherwise.
        /// </summary>
        public static OdDbBlockPointParameter createObject()
        {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbBlockPointParameter_createObject();
            OdDbBlockPointParameter retObj = null;
      if (mt != null)
      {
        mt.AddObject(retObj = (OdDbBlockPointParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPointParameter), ret, true));
        retObj = (OdDbBlockPointParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPointParameter), ret, false);
      }
      else
      {
        retObj = (OdDbBlockPointParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPointParameter), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
    }

        /// <summary>
        /// The native result is cast to OdResult; reading from the DWG filer updates the native
        /// object's fields.
        /// </summary>
        public override OdResult dwgInFields(OdDbDwgFiler pFiler)
        {
            OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockPointParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void dwgOutFields(OdDbDwgFiler pFiler)
        {
            TD_DbPINVOKE.OdDbBlockPointParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public override OdResult dxfInFields(OdDbDxfFiler pFiler)
        {
            OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockPointParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void dxfOutFields(OdDbDxfFiler pFiler)
        {
            TD_DbPINVOKE.OdDbBlockPointParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public string positionName()
        {
            string ret = TD_DbPINVOKE.OdDbBlockPointParameter_positionName(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setPositionName(string arg0)
        {
            TD_DbPINVOKE.OdDbBlockPointParameter_setPositionName(swigCPtr, arg0);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public string positionDescription()
        {
            string ret = TD_DbPINVOKE.OdDbBlockPointParameter_positionDescription(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setPositionDescription(string arg0)
        {
            TD_DbPINVOKE.OdDbBlockPointParameter_setPositionDescription(swigCPtr, arg0);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGePoint3d definitionLabelPoint()
        {
            // The point is constructed with ownership true, so the returned OdGePoint3d manages
            // the native point produced by the call.
            OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlockPointParameter_definitionLabelPoint(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setDefinitionLabelPoint(OdGePoint3d arg0)
        {
            // Passes the point's native handle, so the native setter reads its value from arg0.
            TD_DbPINVOKE.OdDbBlockPointParameter_setDefinitionLabelPoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hides the base method with new and takes a raw pointer, so it can be called before any
        /// wrapper exists for that pointer.
        /// </summary>
        protected new static string getRealClassName(IntPtr ptr)
        {
            string ret = TD_DbPINVOKE.OdDbBlockPointParameter_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The vb_ methods simply return the corresponding inherited member's result.
        /// </summary>
        public virtual string vb_name()
        {
            return name();
        }

        public virtual OdDbBlockElement.HistoryCompression vb_historyCompression()
        {
            return historyCompression();
        }

        public uint vb_nodeId()
        {
            return nodeId();
        }

        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
        {
            return drawableType();
        }

    }
}
