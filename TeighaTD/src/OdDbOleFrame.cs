/*
 * Wraps the native OLE frame base that OdDbOle2Frame derives from, with casting, creation, class
 * lookup and disposal but no OLE data members of its own. Each native call takes this object's
 * pointer through TD_DbPINVOKE and rethrows any pending native exception afterwards. Wrappers
 * returned from cast and createObject follow the current MemoryTransaction, and Dispose releases
 * this layer's pointer before handing off to OdDbFrame.
 */
namespace Teigha.TD {
  using global::System;
  using global::System.ComponentModel;
  using global::System.Runtime.InteropServices;
  using Teigha.Core;

  /// <remarks>The .NET wrapper for OdDbOleFrame</remarks>
  public class OdDbOleFrame : OdDbFrame {
    /// <summary>
    /// This layer's view of the native object; OdDbOle2Frame and OdDbFrame each hold their own
    /// pointer for the same instance.
    /// </summary>
    private HandleRef swigCPtr;
    private Object locker = new Object();
  
    /// <exclude/>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbOleFrame(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbOleFrame_SWIGUpcast(cPtr), cMemoryOwn) {
      // The pointer is upcast for OdDbFrame, while this field keeps the OdDbOleFrame view.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <exclude/>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbOleFrame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <remarks>The .NET wrapped object must be explicitly disposed if the unmanged object was created using a managed database.</remarks>
    protected override void Dispose(bool disposing) {
            lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // When OdDbOle2Frame.Dispose reaches this method, swigCMemOwn is already false, so this
          // layer only zeroes its pointer. A directly owned OdDbOleFrame deletes through
          // delete_OdDbOleFrame instead.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbOleFrame(swigCPtr);
          }
          // Zeroing the handle makes repeated Dispose calls on this layer skip the delete.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static OdDbOleFrame cast(OdRxObject pObj) {
                // Same ownership rule as OdDbOle2Frame.cast: without a transaction the caller owns
                // the result, with one the transaction owns it and a non-owning wrapper is
                // returned.
                MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                IntPtr retValue = TD_DbPINVOKE.OdDbOleFrame_cast(OdRxObject.getCPtr(pObj));
                OdDbOleFrame returnObj = null;
                if(mt == null)
                {
                    returnObj = (OdDbOleFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOleFrame), retValue, true);
                }
                else
                {
                    mt.AddObject((IDisposable)(OdDbOleFrame)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOleFrame), retValue, true)));
                    returnObj = (OdDbOleFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOleFrame), retValue, false);
                }
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return returnObj;
    }

    /// <exclude/>
    public new static OdRxClass desc() {
      OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbOleFrame_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbOleFrame_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbOleFrame_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass) ), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native OdDbOleFrame instance and wraps it under the same transaction rule as
    /// cast.
    /// </summary>
    public new static OdDbOleFrame createObject() {
                          MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                IntPtr retValue = TD_DbPINVOKE.OdDbOleFrame_createObject();
                OdDbOleFrame returnObj = null;
                if(mt == null)
                {
                    returnObj = (OdDbOleFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOleFrame), retValue, true);
                }
                else
                {
                    mt.AddObject((IDisposable)(OdDbOleFrame)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOleFrame), retValue, true)));
                    returnObj = (OdDbOleFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOleFrame), retValue, false);
                }
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return returnObj;
    }

    /// <exclude/>
    protected static string getRealClassName(IntPtr ptr)
    {
      // Reports the native class name for a raw pointer without needing a wrapper instance.
      string ret = TD_DbPINVOKE.OdDbOleFrame_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <exclude/>
    public void vb_gripStatus(GripStat status) {gripStatus(status);}
    /// <exclude/>
    public Visibility vb_visibility() {return visibility();}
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
  }

}
