namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
/**  This class implements the container objects in this database, mapping string names to object references. 
Corresponding C++ library: TD_Db 
<group TD_Namespaces> 
*/
public class OdDbDictionary : OdDbObject {
  /// <summary>
  /// Native pointer as this class sees it. It is reset to zero on dispose, and later calls then
  /// pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  public const int kMaxSuggestNameSize = 2049;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer from the upcast call, while this field keeps the
    // original for dictionary calls. The two addresses may differ, so each level keeps its own.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDictionary obj) {
    // A null dictionary yields a zero handle, so native code receives a null pointer and this
    // method does not throw.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a repeated Dispose never frees the
        // dictionary twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDictionary(swigCPtr);
        }
        // The handle is reset even for a non-owning wrapper, so no stale address survives
        // disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always runs, so the base level releases its own handle too.
      base.Dispose(disposing);
    }
  }

  public static OdDbDictionary cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbDictionary_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdDbDictionary result;
	// Inside a memory transaction, the owning wrapper goes to the transaction and the caller gets
	// a non-owning one over the same pointer. The dictionary then lives until the transaction
	// ends, whatever the caller disposes. Without a transaction, the returned wrapper owns it.
	if(mt != null)
	{
	    mt.AddObject((OdDbDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionary), ret, true));
	    result = (OdDbDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionary), ret, false);
	}
	else
	{
	    result = (OdDbDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionary), ret, true);
	}
    // Native errors are queued during the call and rethrown here, so this check must follow the
    // call and precede the return.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor is wrapped without ownership, so disposing the result never deletes it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDictionary_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDictionary_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped without ownership, whatever the protocol class.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDictionary_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbDictionary createObject() {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbDictionary_createObject();
	OdDbDictionary result;
	if(mt != null)
	{
	    mt.AddObject((OdDbDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionary), ret, true));
	    result = (OdDbDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionary), ret, false);
	}
	else
	{
	    result = (OdDbDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionary), ret, true);
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

/**  Returns the DB object with the specified name in this dictionary. 
<param name="name">Entry name.</param>
<param name="mode">Mode by which to open the entry.</param>
*/
  public OdDbObject getAt(string name, OdDbObject.OpenMode mode) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The mode is passed as its integer value, so the enum and the native open modes must keep the
    // same numbering.
    IntPtr ret = TD_DbPINVOKE.OdDbDictionary_getAt__SWIG_0(swigCPtr, name, (int)mode);
	OdDbObject result;
	// The opened object follows the same transaction rule as createObject. Inside a transaction,
	// disposing the result does not release it; the transaction does.
	if(mt != null)
	{
	    mt.AddObject((OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), ret, true));
	    result = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), ret, false);
	}
	else
	{
	    result = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), ret, true);
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

/**  Sets pStatus to the return status.  Returns the OdDbObjectId with the specified name in this dictionary. 
<param name="name">Entry name.</param>
<param name="pStatus">Return status.</param>
*/
  public OdDbObjectId getAt(string name, out Teigha.Core.OdResult pStatus) {
    // Unlike the overload below, this one reports the lookup outcome through pStatus. Callers who
    // need to tell "not found" from other failures should use it.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDictionary_getAt__SWIG_1(swigCPtr, name, out pStatus), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns the OdDbObjectId with the specified name in this dictionary. 
<param name="name">Entry name.</param>
*/
  public OdDbObjectId getAt(string name) {
    // The returned ID wrapper owns its native ID and frees it when disposed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDictionary_getAt__SWIG_2(swigCPtr, name), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns the name of the entry for the specified objectId in this dictionary. 
<param name="objectId">Object ID.</param>
*/
  public string nameAt(OdDbObjectId objectId) {
    string ret = TD_DbPINVOKE.OdDbDictionary_nameAt(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns true if and only if there is an entry in this dictionary with the specified name. 
<param name="name">Entry name.</param>
*/
  public bool has(string name) {
    bool ret = TD_DbPINVOKE.OdDbDictionary_has__SWIG_0(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns true if and only if there is an entry in this dictionary for the specified object. 
<param name="objectId">Object ID.</param>
*/
  public bool has(OdDbObjectId objectId) {
    bool ret = TD_DbPINVOKE.OdDbDictionary_has__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns the number of entries in this dictionary. 
*/
  public uint numEntries() {
    uint ret = TD_DbPINVOKE.OdDbDictionary_numEntries(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Removes the entry with the specified name from this dictionary.  
<param name="name">Entry name.</param>
<returns>
Returns the ID of the removed entry.
</returns>
*/
  public OdDbObjectId remove(string name) {
    // Removing by name yields the removed entry's ID. The overload taking an ID returns nothing.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDictionary_remove__SWIG_0(swigCPtr, name), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Removes the entry with the specified objectId from this dictionary. 
<param name="objectId">Object ID.</param>
*/
  public void remove(OdDbObjectId objectId) {
    TD_DbPINVOKE.OdDbDictionary_remove__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Renames the entry oldName to newName in this dictionary. 
<param name="oldName">Object's old name.</param>
<param name="newName">Object's new name.</param>
<returns>
Returns true and performs rename operation if the specified newName is not in the dictionary or false otherwise.
</returns>
*/
  public bool setName(string oldName, string newName) {
    bool ret = TD_DbPINVOKE.OdDbDictionary_setName(swigCPtr, oldName, newName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Sets the entry with the specified name in this dictionary to newValue. 
<param name="name">Entry name.</param>
<param name="newValue">Object pointer.</param>
*/
  public OdDbObjectId setAt(string name, OdDbObject newValue) {
    // The object goes in by pointer. The returned ID wrapper owns its native ID.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDictionary_setAt(swigCPtr, name, OdDbObject.getCPtr(newValue)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns true if and only if the elements of this dictionary are to be treated as if each were a hard pointer. 
*/
  public bool isTreatElementsAsHard() {
    bool ret = TD_DbPINVOKE.OdDbDictionary_isTreatElementsAsHard(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Controls whether or not the elements of this dictionary are to be treated as if each were a hard pointer. 
<param name="doIt">Controls the indicator.</param>
*/
  public void setTreatElementsAsHard(bool doIt) {
    // Only the flag is passed through. Existing entries are not touched by this wrapper.
    TD_DbPINVOKE.OdDbDictionary_setTreatElementsAsHard(swigCPtr, doIt);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Creates and returns an iterator for this dictionary matching the specified IteratorType. 
<param name="iterType">Iteration type.</param>
<returns>
Returns a new instance of the iterator for this dictionary matching the specified IteratorType.
</returns>
*/
  public OdDbDictionaryIterator newIterator(Teigha.Core.DictIterType iterType) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The iteration type is passed as its integer value, so the enum must match the native
    // numbering.
    IntPtr ret = TD_DbPINVOKE.OdDbDictionary_newIterator__SWIG_0(swigCPtr, (int)iterType);
	OdDbDictionaryIterator result;
	// The iterator follows the transaction rule: owned by the transaction when one is current,
	// otherwise by the returned wrapper.
	if(mt != null)
	{
	    mt.AddObject((OdDbDictionaryIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryIterator), ret, true));
	    result = (OdDbDictionaryIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryIterator), ret, false);
	}
	else
	{
	    result = (OdDbDictionaryIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryIterator), ret, true);
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

/**  Creates and returns an unsorted iterator for this dictionary. 
<returns>
Returns a new instance of the iterator for this dictionary.
</returns>
*/
  public OdDbDictionaryIterator newIterator() {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbDictionary_newIterator__SWIG_1(swigCPtr);
	OdDbDictionaryIterator result;
	if(mt != null)
	{
	    mt.AddObject((OdDbDictionaryIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryIterator), ret, true));
	    result = (OdDbDictionaryIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryIterator), ret, false);
	}
	else
	{
	    result = (OdDbDictionaryIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryIterator), ret, true);
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

/**  Returns a reference to the starting element for this dictionary. 
*/
  public SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t begin() {
    // The returned wrapper owns the native iterator wrap. Begin and end values are separate
    // objects, each freed on its own dispose.
    SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t ret = new SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t(TD_DbPINVOKE.OdDbDictionary_begin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns a reference to the position past the last element for this dictionary. 
*/
  public SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t end() {
    SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t ret = new SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t(TD_DbPINVOKE.OdDbDictionary_end(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns a suggested entry name for this dictionary derived from the specified file path. 
<param name="strFilePath">File path.</param>
<param name="nMaxLength">Maximal string length.</param>
*/
  public string suggestName(string strFilePath, int nMaxLength) {
    // The length limit is passed through as given. Any clipping to nMaxLength happens on the
    // native side.
    string ret = TD_DbPINVOKE.OdDbDictionary_suggestName__SWIG_0(swigCPtr, strFilePath, nMaxLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string suggestName(string strFilePath) {
    // Without nMaxLength, the length limit is left to the native side.
    string ret = TD_DbPINVOKE.OdDbDictionary_suggestName__SWIG_1(swigCPtr, strFilePath);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Reads the .dwg file data of this Dictionary object from the specified Filer. 
<param name="pFiler">Pointer to the filer from which data are read.</param>
*/
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The filer goes in by pointer. Success or failure comes back only as the returned result
    // code.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDictionary_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Writes the .dwg file data of this Dictionary object to the specified Filer. 
<param name="pFiler">Pointer to the filer to which data are written.</param>
*/
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbDictionary_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Reads the .dxf file data of this Dictionary object from the specified Filer. 
<param name="pFiler">Pointer to the filer from which data are read.</param>
*/
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDictionary_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Writes the .dxf file data of this Dictionary object to the specified Filer. 
<param name="pFiler">Pointer to the filer to which data are written.</param>
*/
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDictionary_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Returns the code describing the resolution of the cloning conflicts. 
*/
  public override DuplicateRecordCloning mergeStyle() {
    // The native integer is cast straight to the enum, so both must keep the same numbering.
    DuplicateRecordCloning ret = (DuplicateRecordCloning)TD_DbPINVOKE.OdDbDictionary_mergeStyle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Sets the code describing the resolution of the cloning conflicts. 
<param name="mergeStyle">New merging style.</param>
*/
  public virtual void setMergeStyle(DuplicateRecordCloning mergeStyle) {
    // The style is passed as its integer value, so the enum must match the native numbering.
    TD_DbPINVOKE.OdDbDictionary_setMergeStyle(swigCPtr, (int)mergeStyle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  This notification function is called when an object in this dictionary is about to be erased.
<param name="pObject">The object about to be erased.</param>
*/
  public override void goodbye(OdDbObject pObject) {
    TD_DbPINVOKE.OdDbDictionary_goodbye(swigCPtr, OdDbObject.getCPtr(pObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  This notification function is called whenever erasing has been called in the database.
<param name="pObject">The pObject being erased.</param>
<param name="erasing">True if erased and false if un-erased.</param>
*/
  public override void erased(OdDbObject pObject, bool erasing) {
    // The erasing flag tells erase from un-erase. The single-argument overload below omits it.
    TD_DbPINVOKE.OdDbDictionary_erased__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObject), erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  This notification function is called whenever erasing has been called in the database.
<param name="pObject">The pObject being erased.</param>
*/
  public override void erased(OdDbObject pObject) {
    TD_DbPINVOKE.OdDbDictionary_erased__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Retrieves the class ID for this TD_Db object. 
<param name="pClsid">Receives the class ID.</param>
<returns>
Returns eOk if successful, otherwise a different error code.
</returns>
*/
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    // pClsid is passed through as a raw pointer. The caller supplies storage that the native side
    // writes the class ID into.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDictionary_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void applyPartialUndo(OdDbDwgFiler pFiler, Teigha.Core.OdRxClass pClass) {
    // Both the filer and the class go in by pointer. A null wrapper reaches native code as a null
    // pointer.
    TD_DbPINVOKE.OdDbDictionary_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdRxClass.getCPtr(pClass));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Notification function called when this object is closed. 
*/
  public override void subClose() {
    TD_DbPINVOKE.OdDbDictionary_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Returns the real class name of the specified object.
<param name="ptr">Pointer to the object.</param>
*/
  static protected string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer, not a wrapper, so it can be asked before any wrapper for that object
    // exists.
    string ret = TD_DbPINVOKE.OdDbDictionary_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    // Only forwards to the inherited drawableType.
    return drawableType();
  }

}

}
