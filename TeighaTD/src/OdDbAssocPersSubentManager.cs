namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

/// <summary> 
///Represents an OdDbAssocPersSubentManager. 
/// </summary>
/// <remarks>
///<para>       
///Corresponding C++ library: TD_Db
///</para>
/// </remarks>
    public class OdDbAssocPersSubentManager : OdDbObject {
        private HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// Same layout as the arc dimension wrapper: the base holds the upcast pointer, and this
        /// class keeps its own. cMemoryOwn controls deletion on Dispose.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbAssocPersSubentManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAssocPersSubentManager_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbAssocPersSubentManager obj) {
            // A null manager becomes a zero pointer for the native side.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Ownership is cleared before the delete, so repeated Dispose calls delete at most once.
        /// The base is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbAssocPersSubentManager(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        ///This function provides safe downcast operation.
        ///</summary>
        /// <remarks>   
        ///Returns the SmartPointer to OdDbAssocPersSubentManager module if success. 
        ///
        ///</remarks>        
        public static OdDbAssocPersSubentManager cast(OdRxObject pObj) {
            MemoryTransaction updateTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            // Init return value
            IntPtr tmp_ret = TD_DbPINVOKE.OdDbAssocPersSubentManager_cast(OdRxObject.getCPtr(pObj));
            OdDbAssocPersSubentManager ret = null;
            // With a current transaction, the transaction holds the owning wrapper and the caller
            // gets a non-owning one, so the manager outlives disposal of the returned object until
            // the transaction ends.
            if (updateTransaction != null) {
                updateTransaction.AddObject(ret = (OdDbAssocPersSubentManager) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocPersSubentManager), tmp_ret, true));
                ret = (OdDbAssocPersSubentManager) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocPersSubentManager), tmp_ret, false);
            } else ret = (OdDbAssocPersSubentManager) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocPersSubentManager), tmp_ret, true);

            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret; 
        }

        /// <summary>
        ///This function provides access to OdRxClass module description.
        ///</summary>
        /// <remarks>   
        ///Returns the SmartPointer to corresponding OdRxClass module.
        ///
        ///</remarks>        
        public static OdRxClass desc() {
            // Non-owning wrapper; disposing it leaves the native class description alone.
            OdRxClass ret =  (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAssocPersSubentManager_desc(), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

/// <summary>
///Provides access to OdRxClass module description.
///</summary>
/// <remarks>   
///Returns the SmartPointer to corresponding OdRxClass module.
///</remarks>        
        public override OdRxClass isA() {
            OdRxClass ret =  (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAssocPersSubentManager_isA(swigCPtr), false);

            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Support of OdRxObject protocol extensions.
        ///</summary>
        /// <remarks>   
        ///Depending on protocolClass returns 0 or SmartPointer to OdRxObject module. 
        ///</remarks>        
        /// <param name="protocolClass">"The OdRxClass description of protocol extension." </param>    
        public override OdRxObject queryX(OdRxClass protocolClass) {
            OdRxObject ret =  Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbAssocPersSubentManager_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);

            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

/// <summary>
///Creates a new instance of the persistent subentity manager.
///</summary>
/// <remarks>   
///Returns the SmartPointer to OdDbAssocPersSubentManager module if success. 
///
///</remarks>        
        public static OdDbAssocPersSubentManager createObject() {
            // Init return value
            MemoryTransaction updateTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr tmp_ret = TD_DbPINVOKE.OdDbAssocPersSubentManager_createObject();
            OdDbAssocPersSubentManager ret = null;
            // Same split as cast: under a transaction, the returned manager is not owned by the
            // caller.
            if (updateTransaction != null) {
                updateTransaction.AddObject(ret = (OdDbAssocPersSubentManager) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocPersSubentManager), tmp_ret, true));
                ret = (OdDbAssocPersSubentManager) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocPersSubentManager), tmp_ret, false);
            } else ret = (OdDbAssocPersSubentManager) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocPersSubentManager), tmp_ret, true);
            
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret; 
        }


        /// <summary>
        ///Creates a new instance of the persistent subentity manager.
        /// </summary>
        public OdDbAssocPersSubentManager()
            : this(TD_DbPINVOKE.new_OdDbAssocPersSubentManager(), true) {
            // Runs after the chained constructor has wrapped the new native object as owned
            // (true). A failed creation therefore throws here, and Dispose on a successful one
            // deletes the native manager.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Writes the .dwg file data of this object.
        ///</summary>
        /// <param name="pFiler">Pointer to the filer to be used for writing. </param>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            TD_DbPINVOKE.OdDbAssocPersSubentManager_dwgOutFields (swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Reads the .dwg file data of this object.
        ///</summary>
        /// <remarks>   
        ///Returns Filer status. 
        ///
        ///</remarks>        
        /// <param name="pFiler">Pointer to the filer to be used for reading. </param>
        public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
            // Read errors are normally reported through the returned OdResult; only recorded
            // native exceptions are thrown.
            OdResult ret =  (OdResult) TD_DbPINVOKE.OdDbAssocPersSubentManager_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Writes the .dxf file data of this object.
        ///</summary>
        /// <param name="pFiler">Pointer to the filer to be used for writing. </param>
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            // No status is returned, so write failures appear only as exceptions.
            TD_DbPINVOKE.OdDbAssocPersSubentManager_dxfOutFields (swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        ///Reads the .dxf file data of this object.
        ///</summary>
        /// <remarks>   
        ///Returns Filer status. 
        ///
        ///</remarks>        
        /// <param name="pFiler">Pointer to the filer to be used for reading. </param>
        public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
            OdResult ret =  (OdResult) TD_DbPINVOKE.OdDbAssocPersSubentManager_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Parses the given subentity data.
        ///</summary>
        /// <param name="pData">The given subentity data.</param>   
        public OdResult parseSubentData(SubentDataArray pData) {
            // The native call returns a plain int, which is cast to OdResult without checking that
            // it names a defined result.
            int ret =  TD_DbPINVOKE.OdDbAssocPersSubentManager_parseSubentData(swigCPtr, SubentDataArray.getCPtr(pData));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }

        /// <summary>
        ///Returns the last step ID.
        /// </summary>
        public uint lastStepId() {
            uint ret =  TD_DbPINVOKE.OdDbAssocPersSubentManager_lastStepId(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Returns the information about indices associated with the data on the given index. 
        /// </summary>
        /// <param name="depIndex">An integer index of the data.</param>
        public OdUInt32ValuesArray infoAcisDataIndexes(uint depIndex) {
            // The returned array is wrapped as owning, so disposing it frees only the array, not
            // data held by the manager.
            OdUInt32ValuesArray ret =  new OdUInt32ValuesArray(TD_DbPINVOKE.OdDbAssocPersSubentManager_infoAcisDataIndexes(swigCPtr, depIndex), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Returns the instance of this in pDatabase.
        /// </summary>
        /// <param name="pDatabase">The pointer to the database.</param> 
        public static OdDbObjectId getInstanceFromDatabase(OdDbDatabase pDatabase) {
            // The returned id wrapper owns its native copy of the id.
            OdDbObjectId ret =  new OdDbObjectId(TD_DbPINVOKE.OdDbAssocPersSubentManager_getInstanceFromDatabase(OdDbDatabase.getCPtr(pDatabase)), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Returns the instance of this in pDatabase.
        /// </summary>
        /// <remarks>
        ///Creates one if it does not exist.
        /// 
        /// </remarks>
        /// <param name="pDatabase">The pointer to the database.</param> 
        public static OdDbObjectId createIfItDoesNotExist(OdDbDatabase pDatabase) {
            // Unlike getInstanceFromDatabase, this may add a manager to the database, so it
            // changes the drawing when none exists.
            OdDbObjectId ret =  new OdDbObjectId(TD_DbPINVOKE.OdDbAssocPersSubentManager_createIfItDoesNotExist(OdDbDatabase.getCPtr(pDatabase)), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Adds subentity read/write data.
        /// </summary>
        /// <param name="dt">Type of the data stream to be added.</param> 
        /// <param name="dtFirst">The first type of the data stream to be added.</param>
        /// <param name="idx">The index of the data stream.</param>
        /// <param name="arr">The data stream.</param>
        /// <returns>Returns the status of the operation.</returns>
        public OdResult addSubentRWData(AcisDataType dt, AcisDataTypeArrFirst dtFirst, uint idx, OdUInt32ValuesArray arr) {
            // The enums are cast to int for the native call, so values outside the defined members
            // pass through unchecked.
            OdResult ret =  (OdResult) TD_DbPINVOKE.OdDbAssocPersSubentManager_addSubentRWData(swigCPtr, (int)dt, (int)dtFirst, idx, OdUInt32ValuesArray.getCPtr(arr));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Returns the maximum subent ID index.
        /// </summary>
        public uint maxSubentIdIndex() {
            uint ret =  TD_DbPINVOKE.OdDbAssocPersSubentManager_maxSubentIdIndex(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Creates a new step and returns the corresponding ID. 
        /// </summary>
        public uint createNewStep() {
            // Each call goes to the native manager, so calling it again is not a read-only query
            // like lastStepId.
            uint ret =  TD_DbPINVOKE.OdDbAssocPersSubentManager_createNewStep(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Takes a raw pointer, so no wrapper is needed to ask for the native class name.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = TD_DbPINVOKE.OdDbAssocPersSubentManager_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        ///Wrapper for method: OdDbObject::drawableType()
        ///</summary>
        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
            return drawableType();
        }

    }

}
