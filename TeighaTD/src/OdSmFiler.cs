/*
 * Wraps a native filer that reads and writes OdSmPersist objects and values. init binds it to an
 * OdStreamBuf and an OdSmDatabase with a read-or-write flag. Paired read and write methods then
 * move objects, named properties, raw stream data, ints, doubles and strings, and close forwards
 * to the native close. Strings passed by reference are copied into unmanaged memory and read back
 * only if native code swaps the pointer, and variant values are marshalled through helpers and
 * freed afterwards. Every call rethrows any exception the native side left pending.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSmFiler : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSmFiler(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmFiler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void init(Teigha.Core.OdStreamBuf file, OdSmDatabase pDb, bool bForWrite) {
    // A null file or pDb reaches native code as a zero pointer, because getCPtr maps null to a
    // zero handle.
    TD_DbPINVOKE.OdSmFiler_init(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(file), OdSmDatabase.getCPtr(pDb), bForWrite);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void close() {
    TD_DbPINVOKE.OdSmFiler_close(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmDatabase getDatabase() {
    OdSmDatabase ret = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), TD_DbPINVOKE.OdSmFiler_getDatabase(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void pushCurrentReadObject(OdSmPersist pObj) {
    // Push and pop are forwarded separately and nothing here pairs them, so matching each push
    // with a pop and choosing bSuccess is left to the caller.
    TD_DbPINVOKE.OdSmFiler_pushCurrentReadObject(swigCPtr, OdSmPersist.getCPtr(pObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void popCurrentReadObject(bool bSuccess) {
    TD_DbPINVOKE.OdSmFiler_popCurrentReadObject(swigCPtr, bSuccess);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmPersist getCurrentObject() {
    // getCurrentObject and readObject both wrap their native result as OdSmPersist with false.
    OdSmPersist ret = (OdSmPersist)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), TD_DbPINVOKE.OdSmFiler_getCurrentObject(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdSmPersist readObject() {
    OdSmPersist ret = (OdSmPersist)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), TD_DbPINVOKE.OdSmFiler_readObject(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool readProperty(ref string ppPropname, Teigha.Core.OdVariant pVal) {
    // Copies the name into unmanaged Unicode memory; a null string gives a zero pointer. The
    // original pointer is kept so the finally block can tell whether native code replaced it.
    IntPtr _ppPropnamePtr = Marshal.StringToCoTaskMemUni(ppPropname);
IntPtr _ppPropnameOrigPtr = _ppPropnamePtr;
try {
    bool ret = TD_DbPINVOKE.OdSmFiler_readProperty(swigCPtr, ref _ppPropnamePtr, Teigha.Core.OdVariant.getCPtr(pVal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
	}
	finally {
	  // Only a replaced pointer is read back into ppPropname; otherwise the caller's string stays
	  // as it was. The original buffer is freed on every path, including when the pending
	  // exception is thrown.
	  if (_ppPropnamePtr != _ppPropnameOrigPtr) {
	    ppPropname = Marshal.PtrToStringUni(_ppPropnamePtr);
	  }
	  Marshal.FreeCoTaskMem(_ppPropnameOrigPtr);
	}
  }

  public virtual bool readRawData(Teigha.Core.OdStreamBuf pStreamBuf) {
    bool ret = TD_DbPINVOKE.OdSmFiler_readRawData(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void writeObject(OdSmPersist pObj) {
    TD_DbPINVOKE.OdSmFiler_writeObject(swigCPtr, OdSmPersist.getCPtr(pObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void writeProperty(string pPropname, object pVal) {
    // MarshalVariant converts pVal to a native variant pointer. The finally block frees it even
    // when the native call or the pending-exception check throws.
    IntPtr _pValPtr = Teigha.Core.Helpers.MarshalVariant(pVal);
    try {
    TD_DbPINVOKE.OdSmFiler_writeProperty(swigCPtr, pPropname, _pValPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      Teigha.Core.Helpers.FreeVariant(_pValPtr);
    }
  }

  public virtual void writeRawData(Teigha.Core.OdStreamBuf pStreamBuf) {
    TD_DbPINVOKE.OdSmFiler_writeRawData(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool readInt(out int arg0) {
    // The out value comes straight from the native call, and the bool result is returned as is.
    // readDouble below works the same way.
    bool ret = TD_DbPINVOKE.OdSmFiler_readInt(swigCPtr, out arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool readDouble(out double arg0) {
    bool ret = TD_DbPINVOKE.OdSmFiler_readDouble(swigCPtr, out arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool readString(ref string arg0) {
    IntPtr _arg0Ptr = Marshal.StringToCoTaskMemUni(arg0);
IntPtr _arg0OrigPtr = _arg0Ptr;
try {
    // Uses the same buffer handling as readProperty: native code may replace _arg0Ptr, and arg0 is
    // updated only if it did.
    bool ret = TD_DbPINVOKE.OdSmFiler_readString(swigCPtr, ref _arg0Ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
	}
	finally {
	  if (_arg0Ptr != _arg0OrigPtr) {
	    arg0 = Marshal.PtrToStringUni(_arg0Ptr);
	  }
	  Marshal.FreeCoTaskMem(_arg0OrigPtr);
	}
  }

  public virtual void writeInt(int pInt) {
    // The write methods forward their value directly. writeString passes the managed string to the
    // P/Invoke declaration without the manual buffer that the read side uses.
    TD_DbPINVOKE.OdSmFiler_writeInt(swigCPtr, pInt);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void writeDouble(double pDbl) {
    TD_DbPINVOKE.OdSmFiler_writeDouble(swigCPtr, pDbl);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void writeString(string s) {
    TD_DbPINVOKE.OdSmFiler_writeString(swigCPtr, s);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdSmFiler_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
