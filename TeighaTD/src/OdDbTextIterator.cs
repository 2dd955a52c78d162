/*
 * Wraps a native iterator over a text string for managed callers; createObject is the only way
 * shown here to obtain one, and iteration comes from the base OdBaseTextIterator. The wrapper
 * keeps its own native pointer beside the upcast one held by the base class.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbTextIterator : Teigha.Core.OdBaseTextIterator {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbTextIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTextIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbTextIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native iterator only when this wrapper owns it, then zeroes the handle and lets
  /// the base class dispose its part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbTextIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The arguments go to native code unchanged, codePageId as its int value and pTextStyle as its
  /// pointer, zero for null; ownership of the returned wrapper follows the open MemoryManager
  /// transaction as in OdDbText.createObject.
  /// </summary>
  public static OdDbTextIterator createObject(string textString, int length, bool raw, Teigha.Core.OdCodePageId codePageId, Teigha.Core.OdGiTextStyle pTextStyle) {
    Teigha.Core.MemoryTransaction memoryTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr __result = TD_DbPINVOKE.OdDbTextIterator_createObject(textString, length, raw, (int)codePageId, Teigha.Core.OdGiTextStyle.getCPtr(pTextStyle));
    OdDbTextIterator ret = null;
    if (memoryTr != null) {
      memoryTr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextIterator), __result, true) as OdDbTextIterator);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextIterator), __result, false) as OdDbTextIterator;
    } else {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextIterator), __result, true) as OdDbTextIterator;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbTextIterator_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
