/*
 * Wraps a native sheet-set database object so managed code can create or cast it, load and save it
 * through a file name or stream, reach its sheet set and stored objects, manage event
 * subscriptions, and take or release its lock. Each method forwards to a TD_DbPINVOKE entry point
 * with the native pointer held in swigCPtr, then rethrows any exception the native side left
 * pending. Methods returning newly obtained native objects pick ownership from the current memory
 * transaction: the transaction gets an owning wrapper and the caller a non-owning one, otherwise
 * the caller's wrapper owns. Dispose deletes the native object only while this wrapper still owns
 * it.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;

    public class OdSmDatabase : OdSmComponent {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdSmDatabase obj) {
      // A null wrapper yields a handle around IntPtr.Zero, so native calls receive a null pointer
      // rather than failing here with a NullReferenceException.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }


    /// <summary>
    /// The cast itself happens on the native side; a null pObj reaches it as a zero pointer through
    /// OdRxObject.getCPtr.
    /// </summary>
    public static OdSmDatabase cast(Teigha.Core.OdRxObject pObj) {
Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
System.IntPtr cPtr = TD_DbPINVOKE.OdSmDatabase_cast(Teigha.Core.OdRxObject.getCPtr(pObj));

OdSmDatabase result =  null;
// With an active transaction two wrappers share cPtr: the owning one is handed to the transaction
// and the returned one does not own, so disposing it leaves deletion to the transaction; without a
// transaction the returned wrapper owns the object.
if (mt != null)
{
  mt.AddObject((OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), cPtr, true));
  result = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), cPtr, false);
}
else
  result = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), cPtr, true);

// Native errors are stored as a pending exception instead of crossing the boundary; this check
// rethrows it after the wrappers were already built.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// The descriptor wrapper is created non-owning, so disposing it never deletes the native class
    /// descriptor.
    /// </summary>
    public static Teigha.Core.OdRxClass desc() {

Teigha.Core.OdRxClass result =  (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDatabase_desc(), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    public override Teigha.Core.OdRxClass isA() {

Teigha.Core.OdRxClass result =  (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDatabase_isA(swigCPtr), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// The result is typed only as OdRxObject and does not own its native object; use a cast method
    /// to reach a more specific type.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {

Teigha.Core.OdRxObject result =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmDatabase_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each native call; Dispose resets it
    /// to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// The base receives the pointer converted by OdSmDatabase_SWIGUpcast, while swigCPtr keeps the
    /// pointer as given, and every native call in this class uses swigCPtr.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdSmDatabase(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmDatabase_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same ownership split as cast, applied to a freshly created native object.
    /// </summary>
    public static OdSmDatabase createObject() {
Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
System.IntPtr cPtr = TD_DbPINVOKE.OdSmDatabase_createObject();

OdSmDatabase result =  null;
if (mt != null)
{
  mt.AddObject((OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), cPtr, true));
  result = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), cPtr, false);
}
else
  result = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), cPtr, true);

if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    public virtual void loadFromFile(string filename) {
      TD_DbPINVOKE.OdSmDatabase_loadFromFile(swigCPtr, filename);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null stream is passed as a zero pointer via OdStreamBuf.getCPtr.
    /// </summary>
    public virtual void loadFromStream(Teigha.Core.OdStreamBuf file) {
      TD_DbPINVOKE.OdSmDatabase_loadFromStream(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(file));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two save overloads call separate native entry points; this one passes the target stream,
    /// the parameterless one passes only the database pointer.
    /// </summary>
    public virtual void save(Teigha.Core.OdStreamBuf file) {
      TD_DbPINVOKE.OdSmDatabase_save__SWIG_0(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(file));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void save() {
      TD_DbPINVOKE.OdSmDatabase_save__SWIG_1(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual string fileName() {
      string ret = TD_DbPINVOKE.OdSmDatabase_fileName(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setFileName(string newVal) {
      TD_DbPINVOKE.OdSmDatabase_setFileName(swigCPtr, newVal);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual string templateDstFileName() {
      string ret = TD_DbPINVOKE.OdSmDatabase_templateDstFileName(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The wrapper does not own the native sheet set, so disposing it does not delete it.
    /// </summary>
    public virtual OdSmSheetSet sheetSet() {

OdSmSheetSet result =  (OdSmSheetSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSet), TD_DbPINVOKE.OdSmDatabase_sheetSet__SWIG_0(swigCPtr), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// Follows the transaction rule of createObject, so with no transaction the caller owns the
    /// enumerator and should dispose it.
    /// </summary>
    public virtual OdSmEnumPersist enumerator() {
Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
System.IntPtr cPtr = TD_DbPINVOKE.OdSmDatabase_enumerator(swigCPtr);

OdSmEnumPersist result =  null;
if (mt != null)
{
  mt.AddObject((OdSmEnumPersist)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumPersist), cPtr, true));
  result = (OdSmEnumPersist)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumPersist), cPtr, false);
}
else
  result = (OdSmEnumPersist)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumPersist), cPtr, true);

if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// The int comes straight from native code and this wrapper keeps no record of it, so the
    /// caller must hold it to pass to unSubscribe.
    /// </summary>
    public virtual int subscribe(OdSmEvents eventHandler) {
      int ret = TD_DbPINVOKE.OdSmDatabase_subscribe(swigCPtr, OdSmEvents.getCPtr(eventHandler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void unSubscribe(int cookie) {
      TD_DbPINVOKE.OdSmDatabase_unSubscribe(swigCPtr, cookie);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The event enum crosses the boundary as its int value.
    /// </summary>
    public virtual void notifyRegisteredEventHandlers(OdSmEvent event_, OdSmPersist comp) {
      TD_DbPINVOKE.OdSmDatabase_notifyRegisteredEventHandlers(swigCPtr, (int)event_, OdSmPersist.getCPtr(comp));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning wrapper over whatever pointer native code yields for the handle string.
    /// </summary>
    public virtual OdSmPersist findObject(string hand) {

OdSmPersist result =  (OdSmPersist)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), TD_DbPINVOKE.OdSmDatabase_findObject(swigCPtr, hand), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// The vector is passed by its native pointer, so the native call works on the caller's vector
    /// storage; nothing is copied back here.
    /// </summary>
    public virtual void findAcDbObjectReferences(string filename, string dbHandle, OdSmPersistPtrVectorStd ppObjects) {
      TD_DbPINVOKE.OdSmDatabase_findAcDbObjectReferences(swigCPtr, filename, dbHandle, OdSmPersistPtrVectorStd.getCPtr(ppObjects));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void updateInMemoryDwgHints() {
      TD_DbPINVOKE.OdSmDatabase_updateInMemoryDwgHints(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool isTemporary() {
      bool ret = TD_DbPINVOKE.OdSmDatabase_isTemporary(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setIsTemporary() {
      TD_DbPINVOKE.OdSmDatabase_setIsTemporary(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Ownership of the returned id follows the same transaction rule as createObject.
    /// </summary>
    public virtual OdSmObjectId registerNewObject(string hand, OdSmPersist pObject) {
Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
System.IntPtr cPtr = TD_DbPINVOKE.OdSmDatabase_registerNewObject(swigCPtr, hand, OdSmPersist.getCPtr(pObject));

OdSmObjectId result =  null;
if (mt != null)
{
  mt.AddObject((OdSmObjectId)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmObjectId), cPtr, true));
  result = (OdSmObjectId)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmObjectId), cPtr, false);
}
else
  result = (OdSmObjectId)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmObjectId), cPtr, true);

if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    public virtual string version() {
      string ret = TD_DbPINVOKE.OdSmDatabase_version(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual int getRevision() {
      int ret = TD_DbPINVOKE.OdSmDatabase_getRevision(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string getFingerPrint() {
      string ret = TD_DbPINVOKE.OdSmDatabase_getFingerPrint(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool lockDb() {
      bool ret = TD_DbPINVOKE.OdSmDatabase_lockDb(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void unlockDb(bool bCommit) {
      TD_DbPINVOKE.OdSmDatabase_unlockDb(swigCPtr, bCommit);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native int is cast without a range check, so an unknown value becomes an unnamed
    /// OdSmLockStatus value.
    /// </summary>
    public virtual OdSmLockStatus lockStatus() {
      OdSmLockStatus ret = (OdSmLockStatus)TD_DbPINVOKE.OdSmDatabase_lockStatus(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both ref strings round-trip through unmanaged UTF-16 buffers so native code can replace
    /// them.
    /// </summary>
    public virtual bool lockInfo(ref string userName, ref string machineName) {
      // A null string gives IntPtr.Zero here, and freeing IntPtr.Zero later does nothing.
      IntPtr userName_PtrUni = Marshal.StringToCoTaskMemUni(userName);
      // The _fix copies remember the original allocations, because the ref call may overwrite the
      // working pointers.
      IntPtr userName_PtrUni_fix = userName_PtrUni;
      IntPtr machineName_PtrUni = Marshal.StringToCoTaskMemUni(machineName);
      IntPtr machineName_PtrUni_fix = machineName_PtrUni;
      try {
        bool ret = TD_DbPINVOKE.OdSmDatabase_lockInfo(swigCPtr, ref userName_PtrUni, ref machineName_PtrUni);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
finally {
        // A string is read back only when native code changed its pointer; if userName's pointer
        // comes back unchanged, userName keeps the caller's value.
        if (userName_PtrUni != userName_PtrUni_fix) userName = Marshal.PtrToStringUni(userName_PtrUni);
        if (machineName_PtrUni != machineName_PtrUni_fix) machineName = Marshal.PtrToStringUni(machineName_PtrUni);
        // Only the original buffers are freed, and this runs even while a pending exception is
        // propagating.
        Marshal.FreeCoTaskMem(userName_PtrUni_fix);
        Marshal.FreeCoTaskMem(machineName_PtrUni_fix);
      }
    }

    /// <summary>
    /// Static, so it can report the native class name from a raw pointer before any wrapper exists.
    /// </summary>
    protected static string getRealClassName(System.IntPtr ptr) {
string ret = TD_DbPINVOKE.OdSmDatabase_getRealClassName(ptr);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}


    protected override void Dispose(bool disposing) {
      // Locks the wrapper itself, not the locker field.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the native delete so a repeated Dispose cannot delete the
          // same object twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdSmDatabase(swigCPtr);
          }
          // A zero handle makes later Dispose calls skip native work, while base.Dispose still
          // runs on every call.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
  }

}
