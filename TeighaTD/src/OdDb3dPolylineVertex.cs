/*
 * Wraps a native 3D polyline vertex object so managed code can create, cast, read and change it
 * and pass it to DWG and DXF filers. Each wrapper keeps a handle to the native pointer, and the
 * base class receives the same object upcast to its own type. Every native call is followed by a
 * check for a pending native error, which is rethrown as a managed exception. When a memory
 * transaction is active, the factory methods hand ownership of the native object to that
 * transaction and give the caller a non-owning wrapper.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDb3dPolylineVertex : OdDbVertex {
  /// <summary>
  /// Handle to the native vertex, typed for this class. Dispose resets it to zero, which is how
  /// repeat disposal is detected.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDb3dPolylineVertex(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDb3dPolylineVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDb3dPolylineVertex obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a second Dispose call cannot
        // free the same object again. Non-owning wrappers only drop their handle.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDb3dPolylineVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, including calls where the handle was already
      // zero.
      base.Dispose(disposing);
    }
  }

  public static OdDb3dPolylineVertex cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb3dPolylineVertex_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDb3dPolylineVertex ret = null;
    // With a transaction active, two wrappers are made over one pointer. The owning one goes to
    // the transaction, which frees the native object when it ends. The returned one does not own
    // it, so disposing it leaves the object alive.
    if (mt != null) {
      mt.AddObject((IDisposable)(OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex) , cPtr , true));
      ret = (OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex) , cPtr , false);
    } else {
      ret = (OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex) , cPtr , true);
    }
    // Errors raised inside the native call are only recorded there. They surface here, after the
    // wrapper has already been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never frees the
    // native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass) , TD_DbPINVOKE.OdDb3dPolylineVertex_desc() , false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass) , TD_DbPINVOKE.OdDb3dPolylineVertex_isA(swigCPtr) , false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Returns a non-owning wrapper for whatever object the native query gives back for the
    // requested protocol class.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject) , TD_DbPINVOKE.OdDb3dPolylineVertex_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)) , false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction rule as cast. The native object is made here, and its lifetime
  /// follows the transaction when one is current.
  /// </summary>
  public static OdDb3dPolylineVertex createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb3dPolylineVertex_createObject();
    OdDb3dPolylineVertex ret = null;
    if (mt != null) {
      mt.AddObject((IDisposable)(OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex) , cPtr , true));
      ret = (OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex) , cPtr , false);
    } else {
      ret = (OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex) , cPtr , true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vertex3dType vertexType() {
    // The native side returns a plain int, which is cast to the enum without range checking.
    int ret = TD_DbPINVOKE.OdDb3dPolylineVertex_vertexType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Vertex3dType)ret;
  }

  public void setVertexType(Vertex3dType vertexType) {
    TD_DbPINVOKE.OdDb3dPolylineVertex_setVertexType(swigCPtr, (int)vertexType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d position() {
    // The returned point owns its native copy, and the caller may dispose it independently of the
    // vertex.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb3dPolylineVertex_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(Teigha.Core.OdGePoint3d position) {
    TD_DbPINVOKE.OdDb3dPolylineVertex_setPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(position).Handle);
    // Keeps the point from being collected, and its native memory from being freed by a finalizer,
    // until the native setter has finished reading it.
    GC.KeepAlive(position);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status code is returned as an OdResult and not thrown, so callers must check it
    // themselves.
    int ret = TD_DbPINVOKE.OdDb3dPolylineVertex_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDb3dPolylineVertex_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the vertex fields in the R12 DXF layout through the given filer and reports the result
  /// as an OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDb3dPolylineVertex_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDb3dPolylineVertex_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can query the native class name before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDb3dPolylineVertex_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ method forwards directly to the same-named method without the prefix and adds no
  /// behaviour.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_position() {
      return position();
    }

  public void vb_gripStatus(Teigha.Core.GripStat status) {
      gripStatus(status);
    }

  public Visibility vb_visibility() {
      return visibility();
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
