/*
 * Wraps a native visual-style database object so managed code can read and change its description,
 * type, face, edge and display styles and single traits. Each call goes through TD_DbPINVOKE, and
 * any pending native exception is rethrown right after it. The wrapper keeps its own native handle
 * in swigCPtr, apart from the upcast handle given to the base. Dispose deletes the native object
 * only when this wrapper owns it. The static factories and the trait getters take ownership from
 * the current MemoryTransaction: when one is active the transaction owns the object and the caller
 * gets a non-owning wrapper.
 */
namespace Teigha.TD
{

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbVisualStyle : OdDbObject {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbVisualStyle(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbVisualStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbVisualStyle obj) {
    // A null wrapper yields a zero handle, so the native side receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

/// <exclude/>
  private HandleRef swigCPtr;
/// <exclude/>
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // Locking on the wrapper itself makes concurrent Dispose calls on one instance run one after
    // another, so only one of them can see a non-zero handle together with the ownership flag set.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete and the handle is zeroed afterwards, so a
          // second Dispose skips both steps and cannot delete the same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbVisualStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed on every call, including when this wrapper's handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static Teigha.TD.OdDbVisualStyle cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVisualStyle_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    Teigha.TD.OdDbVisualStyle ret = null;
    // With a transaction active, two wrappers are built over the same pointer. The owning one is
    // handed to the transaction, which becomes responsible for releasing it. The caller gets one
    // created with ownership false, so disposing it does not delete the object a second time.
    // Without a transaction the returned wrapper owns the pointer.
    if (mt != null)
    {
    mt.AddObject(((Teigha.TD.OdDbVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbVisualStyle), cPtr, true)));
    ret = ((Teigha.TD.OdDbVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbVisualStyle), cPtr, false));
    }
    else
    {
    ret = ((Teigha.TD.OdDbVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbVisualStyle), cPtr, true));
    }
    // The pending exception is checked only after the wrappers are built, so when the native call
    // failed, a transaction may already hold a wrapper for the returned pointer.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Built with ownership false, unlike the result of cast or createObject, so this wrapper never
    // deletes the native class description when disposed.
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbVisualStyle_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Same as desc but asked of this instance through its own handle, so it reports the runtime
    // class of the native object.
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbVisualStyle_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // protocolClass is passed by handle, so a null argument becomes a null pointer. The result is
    // typed only as OdRxObject and built without ownership; callers cast it further themselves.
    Teigha.Core.OdRxObject ret = ((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbVisualStyle_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.TD.OdDbVisualStyle createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVisualStyle_createObject();
    Teigha.TD.OdDbVisualStyle ret = null;
    // Same ownership split as cast: for example, inside an active transaction the new native
    // object is released through the transaction, and the caller's wrapper has ownership false.
    if (mt != null)
    {
    mt.AddObject(((Teigha.TD.OdDbVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbVisualStyle), cPtr, true)));
    ret = ((Teigha.TD.OdDbVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbVisualStyle), cPtr, false));
    }
    else
    {
    ret = ((Teigha.TD.OdDbVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbVisualStyle), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDescription(string pDescription) {
    // Each void native call is followed by this check, so a failure raised during the call reaches
    // the caller as a managed exception here.
    TD_DbPINVOKE.OdDbVisualStyle_setDescription(swigCPtr, pDescription);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string description() {
    string ret = TD_DbPINVOKE.OdDbVisualStyle_description(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setType(Teigha.Core.OdGiVisualStyle.Type type) {
    // The enum crosses the boundary as an int. type() casts the int back, so a native value with
    // no matching enum member still comes back as that number rather than failing.
    TD_DbPINVOKE.OdDbVisualStyle_setType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGiVisualStyle.Type type() {
    int ret = TD_DbPINVOKE.OdDbVisualStyle_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdGiVisualStyle.Type)ret;
  }

  public void setFaceStyle(Teigha.Core.OdGiFaceStyle faceStyle) {
    // The style is passed by handle. The getter below returns a wrapper created without ownership,
    // unlike createFaceStyle, whose result is owned by the caller or by the transaction.
    TD_DbPINVOKE.OdDbVisualStyle_setFaceStyle(swigCPtr, Teigha.Core.OdGiFaceStyle.getCPtr(faceStyle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGiFaceStyle faceStyle() {
    Teigha.Core.OdGiFaceStyle ret = ((Teigha.Core.OdGiFaceStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiFaceStyle), TD_DbPINVOKE.OdDbVisualStyle_faceStyle(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEdgeStyle(Teigha.Core.OdGiEdgeStyle edgeStyle) {
    TD_DbPINVOKE.OdDbVisualStyle_setEdgeStyle(swigCPtr, Teigha.Core.OdGiEdgeStyle.getCPtr(edgeStyle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGiEdgeStyle edgeStyle() {
    // Built without ownership, as are the face and display style getters.
    Teigha.Core.OdGiEdgeStyle ret = ((Teigha.Core.OdGiEdgeStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiEdgeStyle), TD_DbPINVOKE.OdDbVisualStyle_edgeStyle(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisplayStyle(Teigha.Core.OdGiDisplayStyle displayStyle) {
    TD_DbPINVOKE.OdDbVisualStyle_setDisplayStyle(swigCPtr, Teigha.Core.OdGiDisplayStyle.getCPtr(displayStyle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGiDisplayStyle displayStyle() {
    Teigha.Core.OdGiDisplayStyle ret = ((Teigha.Core.OdGiDisplayStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDisplayStyle), TD_DbPINVOKE.OdDbVisualStyle_displayStyle(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInternalUseOnly() {
    // A plain boolean round trip with setInternalUseOnly; no other state in this wrapper changes.
    bool ret = TD_DbPINVOKE.OdDbVisualStyle_isInternalUseOnly(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInternalUseOnly(bool bInternalUseOnly) {
    TD_DbPINVOKE.OdDbVisualStyle_setInternalUseOnly(swigCPtr, bInternalUseOnly);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it does not touch any visual-style instance. The result is a standalone face style
  /// that can be passed to setFaceStyle. Its ownership follows the transaction rule used by
  /// createObject.
  /// </summary>
  public static Teigha.Core.OdGiFaceStyle createFaceStyle() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVisualStyle_createFaceStyle();
    Teigha.Core.OdGiFaceStyle ret = null;
    if (mt != null)
    {
    mt.AddObject(((Teigha.Core.OdGiFaceStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiFaceStyle), cPtr, true)));
    ret = ((Teigha.Core.OdGiFaceStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiFaceStyle), cPtr, false));
    }
    else
    {
    ret = ((Teigha.Core.OdGiFaceStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiFaceStyle), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as createFaceStyle, producing an edge style suited to setEdgeStyle.
  /// </summary>
  public static Teigha.Core.OdGiEdgeStyle createEdgeStyle() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVisualStyle_createEdgeStyle();
    Teigha.Core.OdGiEdgeStyle ret = null;
    if (mt != null)
    {
    mt.AddObject(((Teigha.Core.OdGiEdgeStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiEdgeStyle), cPtr, true)));
    ret = ((Teigha.Core.OdGiEdgeStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiEdgeStyle), cPtr, false));
    }
    else
    {
    ret = ((Teigha.Core.OdGiEdgeStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiEdgeStyle), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as createFaceStyle, producing a display style suited to setDisplayStyle.
  /// </summary>
  public static Teigha.Core.OdGiDisplayStyle createDisplayStyle() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVisualStyle_createDisplayStyle();
    Teigha.Core.OdGiDisplayStyle ret = null;
    if (mt != null)
    {
    mt.AddObject(((Teigha.Core.OdGiDisplayStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDisplayStyle), cPtr, true)));
    ret = ((Teigha.Core.OdGiDisplayStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDisplayStyle), cPtr, false));
    }
    else
    {
    ret = ((Teigha.Core.OdGiDisplayStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDisplayStyle), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the geometry-level OdGiVisualStyle type, not an OdDbVisualStyle database object.
  /// Ownership follows the same transaction rule.
  /// </summary>
  public static Teigha.Core.OdGiVisualStyle createVisualStyle() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVisualStyle_createVisualStyle();
    Teigha.Core.OdGiVisualStyle ret = null;
    if (mt != null)
    {
    mt.AddObject(((Teigha.Core.OdGiVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVisualStyle), cPtr, true)));
    ret = ((Teigha.Core.OdGiVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVisualStyle), cPtr, false));
    }
    else
    {
    ret = ((Teigha.Core.OdGiVisualStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVisualStyle), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every setTrait overload casts prop, and op where present, to int and calls its own numbered
  /// native entry point. Which entry point runs depends on the value type the compiler matched, so
  /// an int literal and a double literal go to different native setters.
  /// </summary>
  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, Teigha.Core.OdGiVariant pVal, Teigha.Core.OdGiVisualStyleProperties_Operation op) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_0(swigCPtr, (int)prop, Teigha.Core.OdGiVariant.getCPtr(pVal), (int)op);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The forms without an operation call entry points that receive no op argument at all.
  /// </summary>
  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, Teigha.Core.OdGiVariant pVal) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_1(swigCPtr, (int)prop, Teigha.Core.OdGiVariant.getCPtr(pVal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, int nVal, Teigha.Core.OdGiVisualStyleProperties_Operation op) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_2(swigCPtr, (int)prop, nVal, (int)op);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, int nVal) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_3(swigCPtr, (int)prop, nVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, bool bVal, Teigha.Core.OdGiVisualStyleProperties_Operation op) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_4(swigCPtr, (int)prop, bVal, (int)op);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, bool bVal) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_5(swigCPtr, (int)prop, bVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, double dVal, Teigha.Core.OdGiVisualStyleProperties_Operation op) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_6(swigCPtr, (int)prop, dVal, (int)op);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, double dVal) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_7(swigCPtr, (int)prop, dVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three components pass through unchanged with no range check here; for example 1.0, 0.5 and
  /// 0.0 reach the native call exactly as given.
  /// </summary>
  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, double red, double green, double blue, Teigha.Core.OdGiVisualStyleProperties_Operation op) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_8(swigCPtr, (int)prop, red, green, blue, (int)op);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, double red, double green, double blue) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_9(swigCPtr, (int)prop, red, green, blue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, Teigha.TD.OdCmColor pColor, Teigha.Core.OdGiVisualStyleProperties_Operation op) {
    // The color travels by handle, so no copy of the managed color object is made at this layer.
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_10(swigCPtr, (int)prop, Teigha.TD.OdCmColor.getCPtr(pColor), (int)op);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, Teigha.TD.OdCmColor pColor) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_11(swigCPtr, (int)prop, Teigha.TD.OdCmColor.getCPtr(pColor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, string strVal, Teigha.Core.OdGiVisualStyleProperties_Operation op) {
    // The string form follows the same op/no-op split as the numeric overloads.
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_12(swigCPtr, (int)prop, strVal, (int)op);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrait(Teigha.Core.OdGiVisualStyleProperties_Property prop, string strVal) {
    TD_DbPINVOKE.OdDbVisualStyle_setTrait__SWIG_13(swigCPtr, (int)prop, strVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGiVariant trait(Teigha.Core.OdGiVisualStyleProperties_Property prop, out Teigha.Core.OdGiVisualStyleProperties_Operation pOp) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // pOp is filled by the native call through the out parameter before any wrapper is built. It
    // is therefore already assigned even when the pending-exception check below throws.
    IntPtr cPtr = TD_DbPINVOKE.OdDbVisualStyle_trait__SWIG_0(swigCPtr, (int)prop, out pOp);
    Teigha.Core.OdGiVariant ret = null;
    // The returned variant follows the transaction rule: with a transaction active the transaction
    // owns it and the caller's wrapper does not.
    if (mt != null)
    {
    mt.AddObject(((Teigha.Core.OdGiVariant)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVariant), cPtr, true)));
    ret = ((Teigha.Core.OdGiVariant)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVariant), cPtr, false));
    }
    else
    {
    ret = ((Teigha.Core.OdGiVariant)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVariant), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without reporting the operation, using a separate native entry
  /// point.
  /// </summary>
  public Teigha.Core.OdGiVariant trait(Teigha.Core.OdGiVisualStyleProperties_Property prop) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVisualStyle_trait__SWIG_1(swigCPtr, (int)prop);
    Teigha.Core.OdGiVariant ret = null;
    if (mt != null)
    {
    mt.AddObject(((Teigha.Core.OdGiVariant)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVariant), cPtr, true)));
    ret = ((Teigha.Core.OdGiVariant)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVariant), cPtr, false));
    }
    else
    {
    ret = ((Teigha.Core.OdGiVariant)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiVariant), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTraitFlag(Teigha.Core.OdGiVisualStyleProperties_Property flagProp, uint flagVal, bool bEnable) {
    // flagVal is passed as a uint without change, and bEnable is forwarded as given.
    TD_DbPINVOKE.OdDbVisualStyle_setTraitFlag__SWIG_0(swigCPtr, (int)flagProp, flagVal, bEnable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-argument form calls a separate native entry point that receives no enable value.
  /// </summary>
  public void setTraitFlag(Teigha.Core.OdGiVisualStyleProperties_Property flagProp, uint flagVal) {
    TD_DbPINVOKE.OdDbVisualStyle_setTraitFlag__SWIG_1(swigCPtr, (int)flagProp, flagVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native boolean unchanged. The same prop and flagVal pair used in setTraitFlag
  /// selects what is tested.
  /// </summary>
  public bool traitFlag(Teigha.Core.OdGiVisualStyleProperties_Property flagProp, uint flagVal) {
    bool ret = TD_DbPINVOKE.OdDbVisualStyle_traitFlag(swigCPtr, (int)flagProp, flagVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void name(ref string value) {
    // The current value is copied into a UTF-16 buffer in COM task memory, whose pointer is passed
    // by reference so the native call can replace it. A null value gives a zero pointer.
    IntPtr cPtrvalue = Marshal.StringToCoTaskMemUni(value);
    IntPtr orgcPtrvalue = cPtrvalue;
    try {
    TD_DbPINVOKE.OdDbVisualStyle_name(swigCPtr, ref cPtrvalue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The string is read back only when the native call changed the pointer. For example, "A"
      // goes in at address p; if the call sets the pointer to q, value becomes the text at q; if
      // it leaves p, value stays "A". A write into the original buffer alone is therefore not read
      // back.
      if(cPtrvalue != orgcPtrvalue)
      {
        value = Marshal.PtrToStringUni(cPtrvalue);
      }
      // This runs in finally, so the original buffer is released even when a pending exception is
      // thrown. Only the original buffer is freed here; a replacement pointer is not.
      // FreeCoTaskMem ignores a zero pointer.
      Marshal.FreeCoTaskMem(orgcPtrvalue);
    }
  }

  public override Teigha.Core.OdResult dwgInFields(Teigha.TD.OdDbDwgFiler pFiler) {
    // The native status comes back as an int cast to OdResult and is not turned into an exception,
    // so callers must check it themselves.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbVisualStyle_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(Teigha.TD.OdDbDwgFiler pFiler) {
    // There is no status to return, so a failure can only show up through the pending-exception
    // check.
    TD_DbPINVOKE.OdDbVisualStyle_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(Teigha.TD.OdDbDxfFiler pFiler) {
    // Like dwgInFields, the status is returned as a value for the caller to check; only a pending
    // native exception throws.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbVisualStyle_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(Teigha.TD.OdDbDxfFiler pFiler) {
    // As with dwgOutFields, only a pending native exception reports a failure.
    TD_DbPINVOKE.OdDbVisualStyle_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdGiDrawable drawable() {
    // The drawable wrapper is built without ownership, as with the other getters that return
    // existing native objects.
    Teigha.Core.OdGiDrawable ret = ((Teigha.Core.OdGiDrawable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDrawable), TD_DbPINVOKE.OdDbVisualStyle_drawable(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    // The native result is returned as a raw uint with no conversion, and traits is passed by
    // handle.
    uint ret = TD_DbPINVOKE.OdDbVisualStyle_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared static new, so it hides the base member of the same name. It takes a raw pointer
  /// rather than a wrapper, so it can be called before any wrapper exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbVisualStyle_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member forwards to the method of the same base name and returns exactly its result.
  /// </summary>
  public Teigha.Core.OdGiVisualStyle.Type vb_type() {
    return type();
  }

  public void vb_name(ref string value) {
    name(ref value);
  }

  public Teigha.Core.OdGiEdgeStyle vb_edgeStyle() {
    return edgeStyle();
  }

  /// <summary>
  /// Virtual, so a subclass can override it; this version forwards to the inherited drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}
}
