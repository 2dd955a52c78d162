/*
 * Wraps a native 2D vertex object for managed code. Its values are read and written through
 * get/set pairs that call TD_DbPINVOKE entry points and rethrow any exception left pending. The
 * ownership rules match the other wrappers: a current memory transaction, if any, takes the owning
 * wrapper of a new or cast object, and Dispose deletes the native object only when this wrapper
 * owns it. subGetTransformedCopy is the one member that handles a pointer returned by reference.
 * It rebuilds or clears the caller's copy wrapper depending on what the native call leaves in that
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDb2dVertex : OdDbVertex {
  /// <summary>
  /// This class's own view of the native object; the base constructor receives the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn is handed to the base constructor; Dispose relies on the inherited flag it sets.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDb2dVertex(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDb2dVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDb2dVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before deleting, under the lock, so a repeated Dispose cannot
  /// free the native vertex twice. The handle is zeroed even for a non-owning wrapper, and
  /// base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDb2dVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction active, an owning wrapper goes to the transaction and the caller gets a
  /// non-owning one over the same pointer. Otherwise the caller's wrapper owns the object. The
  /// pending-exception check comes after the wrappers are built.
  /// </summary>
  public static OdDb2dVertex cast(Teigha.Core.OdRxObject pObj) {
    Core.MemoryTransaction mg = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb2dVertex_cast(Core.OdRxObject.getCPtr(pObj));
    OdDb2dVertex ret = null;
    if(mg != null) {
        mg.AddObject(Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dVertex), cPtr, true) as OdDb2dVertex);
        ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dVertex), cPtr, false) as OdDb2dVertex;
    }
    else
        ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dVertex), cPtr, true) as OdDb2dVertex;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor is returned without ownership, so disposing it leaves the native descriptor
  /// intact.
  /// </summary>
  public new static Teigha.Core.OdRxClass desc() {
    Core.OdRxClass ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxClass), TD_DbPINVOKE.OdDb2dVertex_desc(), false) as Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Core.OdRxClass ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxClass), TD_DbPINVOKE.OdDb2dVertex_isA(swigCPtr), false) as Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxObject), TD_DbPINVOKE.OdDb2dVertex_queryX(swigCPtr, Core.OdRxClass.getCPtr(protocolClass)), false) as Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the same transaction-based ownership split as cast to a newly created native vertex.
  /// </summary>
  public static OdDb2dVertex createObject() {
    Core.MemoryTransaction mg = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb2dVertex_createObject();
    OdDb2dVertex ret = null;
    if(mg != null) {
        mg.AddObject(Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dVertex), cPtr, true) as OdDb2dVertex);
        ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dVertex), cPtr, false) as OdDb2dVertex;
    }
    else
        ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dVertex), cPtr, true) as OdDb2dVertex;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses the boundary as its int value: setVertexType casts to int and vertexType
  /// casts back. A native number with no named member still comes back unchanged as a Vertex2dType.
  /// </summary>
  public Vertex2dType vertexType() {
    Vertex2dType ret = (Vertex2dType)TD_DbPINVOKE.OdDb2dVertex_vertexType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertexType(Vertex2dType vertexType) {
    TD_DbPINVOKE.OdDb2dVertex_setVertexType(swigCPtr, (int)vertexType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the inherited position. The result is a point wrapper that owns its native memory.
  /// </summary>
  public new Teigha.Core.OdGePoint3d position() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb2dVertex_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, the point goes as a bare IntPtr taken from its HandleRef, so nothing
  /// in the call keeps the managed point reachable. GC.KeepAlive holds it until the native call has
  /// returned; without it, the point could be finalized and its native memory released while native
  /// code still reads it.
  /// </summary>
  public void setPosition(Core.OdGePoint3d position) {
    TD_DbPINVOKE.OdDb2dVertex_setPosition(swigCPtr, Core.OdGePoint3d.getCPtr(position).Handle);
    GC.KeepAlive(position);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Widths, bulge and tangent are plain doubles passed through with no managed-side range checks.
  /// </summary>
  public double startWidth() {
    double ret = TD_DbPINVOKE.OdDb2dVertex_startWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStartWidth(double startWidth) {
    TD_DbPINVOKE.OdDb2dVertex_setStartWidth(swigCPtr, startWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double endWidth() {
    double ret = TD_DbPINVOKE.OdDb2dVertex_endWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEndWidth(double endWidth) {
    TD_DbPINVOKE.OdDb2dVertex_setEndWidth(swigCPtr, endWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double bulge() {
    double ret = TD_DbPINVOKE.OdDb2dVertex_bulge(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBulge(double bulge) {
    TD_DbPINVOKE.OdDb2dVertex_setBulge(swigCPtr, bulge);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTangentUsed() {
    bool ret = TD_DbPINVOKE.OdDb2dVertex_isTangentUsed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void useTangent() {
    TD_DbPINVOKE.OdDb2dVertex_useTangent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ignoreTangent() {
    TD_DbPINVOKE.OdDb2dVertex_ignoreTangent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double tangent() {
    double ret = TD_DbPINVOKE.OdDb2dVertex_tangent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTangent(double tangent) {
    TD_DbPINVOKE.OdDb2dVertex_setTangent(swigCPtr, tangent);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int vertexIdentifier() {
    int ret = TD_DbPINVOKE.OdDb2dVertex_vertexIdentifier(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code as given; vertexIdentifier reads back what the native side
  /// holds.
  /// </summary>
  public void setVertexIdentifier(int suggestedId) {
    TD_DbPINVOKE.OdDb2dVertex_setVertexIdentifier(swigCPtr, suggestedId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native status integer is cast directly to OdResult; only a pending native exception is
  /// thrown.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDb2dVertex_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDb2dVertex_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the R12 DXF variants are overridden here; calls to the other DXF field methods resolve to
  /// the inherited versions.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDb2dVertex_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDb2dVertex_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix travels as a HandleRef, which keeps it reachable during the call. The status is
  /// returned and not thrown.
  /// </summary>
  public override Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDb2dVertex_subTransformBy(swigCPtr, Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pCopy is passed both ways as a raw pointer, and ptrOld remembers what went in so the finally
  /// block can tell whether native code replaced it. The finally block runs even when a pending
  /// exception is thrown, so pCopy is updated on every exit path.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetTransformedCopy(Teigha.Core.OdGeMatrix3d mat, ref OdDbEntity pCopy) {
    IntPtr cPtr = (pCopy == null) ? IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
    IntPtr ptrOld = cPtr;
    try {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDb2dVertex_subGetTransformedCopy(swigCPtr, Core.OdGeMatrix3d.getCPtr(mat), ref cPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      // A zero pointer coming back clears pCopy, even if the caller passed a live wrapper.
      if (cPtr == IntPtr.Zero)
          pCopy = null;
      // A wrapper is built only for a new non-zero pointer. For example, pCopy null gives ptrOld
      // zero; if native code returns pointer X, a wrapper for X is created. If it returns the
      // pointer it was given, pCopy is left as it was.
      if(cPtr != IntPtr.Zero && cPtr != ptrOld)
      {
          // With a transaction, the transaction gets an owning wrapper and pCopy gets a non-owning
          // one (mg == null is false). Without a transaction, pCopy itself owns the new entity.
          Core.MemoryTransaction mg = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if(mg != null)
            mg.AddObject(Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cPtr, true));
          pCopy = Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cPtr, mg == null);
      }
    }
  }

  /// <summary>
  /// Static over a raw pointer, so no wrapper instance is needed; new hides the base version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDb2dVertex_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Within this class, position() resolves to the new position declared here, not the hidden
	/// inherited one.
	/// </summary>
	public Core.OdGePoint3d vb_position() {
		return position();
	}
	/// <summary>
	/// These vb_ members forward to inherited methods with the same name minus the prefix and add
	/// nothing of their own.
	/// </summary>
	public void vb_gripStatus(Core.GripStat status) {
		gripStatus(status);
	}
	public Visibility vb_visibility() {
		return visibility();
	}
	public string vb_material() {
		return material();
	}
	/// <summary>
	/// vb_collisionType and vb_drawableType are the only virtual vb_ members here, so only these
	/// two can be overridden by a subclass.
	/// </summary>
	public virtual CollisionType vb_collisionType() {
		return collisionType();
	}
	public string vb_linetype() {
		return linetype();
	}
	public Core.LineWeight vb_lineWeight() {
		return lineWeight();
	}
	public virtual Core.OdGiDrawable.DrawableType vb_drawableType() {
		return drawableType();
	}
}

}
