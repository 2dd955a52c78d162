namespace Teigha.TD {
using Teigha.Core;


/// <summary>
/// Base class for reactors attached <see cref="OdDbDatabase" />.
/// </summary>
public partial class OdDbDatabaseReactor : OdRxObject {

/// <summary>
/// This function is called when the "NORTHDIRECTION" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_NORTHDIRECTION_Changed(OdDbDatabase pDb) {
// Forwards the notice to the native reactor through the wrapped handle. An override that does not
// call this base method keeps the notice from reaching the native side.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_NORTHDIRECTION_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
// A native exception cannot unwind through the P/Invoke frame, so SWIG stores it as pending and
// this check rethrows it on the managed side. Any later override logic should run after this check
// so that it is skipped when the native call failed.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TIMEZONE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TIMEZONE_Changed(OdDbDatabase pDb) {
// The database is passed as a raw handle taken from getCPtr. For a null pDb, SWIG's getCPtr yields
// a zero handle rather than throwing, so the native side receives a null database.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TIMEZONE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
// This check must come straight after the native call. Another call made first on the same thread
// could see or replace the stored exception before it is rethrown.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "LIGHTGLYPHDISPLAY" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_LIGHTGLYPHDISPLAY_Changed(OdDbDatabase pDb) {
// Every method in this class follows the same two steps: forward the notice, then rethrow any
// pending native exception. New notice methods should keep that order.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIGHTGLYPHDISPLAY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TILEMODELIGHTSYNCH" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TILEMODELIGHTSYNCH_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TILEMODELIGHTSYNCH_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "INTERFERECOLOR" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_INTERFERECOLOR_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERFERECOLOR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "INTERFEREOBJVS" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_INTERFEREOBJVS_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERFEREOBJVS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "INTERFEREVPVS" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_INTERFEREVPVS_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERFEREVPVS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "DRAGVS" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_DRAGVS_Changed(OdDbDatabase pDb) {
// The notice carries only the database, not the old or new value. A handler reads the current
// setting from pDb if it needs it.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DRAGVS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "CSHADOW" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_CSHADOW_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CSHADOW_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "SHADOWPLANELOCATION" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_SHADOWPLANELOCATION_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SHADOWPLANELOCATION_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "CAMERADISPLAY" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_CAMERADISPLAY_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CAMERADISPLAY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "LENSLENGTH" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_LENSLENGTH_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LENSLENGTH_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "CAMERAHEIGHT" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_CAMERAHEIGHT_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CAMERAHEIGHT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "STEPSPERSEC" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_STEPSPERSEC_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_STEPSPERSEC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "STEPSIZE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_STEPSIZE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_STEPSIZE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "3DDWFPREC" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_3DDWFPREC_Changed(OdDbDatabase pDb) {
// The method name keeps the header variable name as written, including its leading digit, after
// the headerSysVar_ prefix that makes it a valid identifier.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_3DDWFPREC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "CMATERIAL" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_CMATERIAL_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMATERIAL_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "REALWORLDSCALE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_REALWORLDSCALE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_REALWORLDSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "DYNCONSTRAINTDISPLAY" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_DYNCONSTRAINTDISPLAY_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DYNCONSTRAINTDISPLAY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TDUCREATE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TDUCREATE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TDUCREATE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TDUUPDATE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TDUUPDATE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TDUUPDATE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TDINDWG" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TDINDWG_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TDINDWG_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TDUSRTIMER" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TDUSRTIMER_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TDUSRTIMER_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PSTYLEMODE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PSTYLEMODE_Changed(OdDbDatabase pDb) {
// Like the other notices, this one only forwards the event. The new setting is read from the
// database by the handler, not passed here.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSTYLEMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "DWGCODEPAGE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_DWGCODEPAGE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DWGCODEPAGE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "REQUIREDVERSIONS" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_REQUIREDVERSIONS_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_REQUIREDVERSIONS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TRACECURRENT" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TRACECURRENT_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TRACECURRENT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TRACEMODE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TRACEMODE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TRACEMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "TRACEDISPLAYMODE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_TRACEDISPLAYMODE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TRACEDISPLAYMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSORG" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSORG_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORG_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSXDIR" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSXDIR_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSXDIR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSYDIR" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSYDIR_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSYDIR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSORG" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSORG_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORG_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSXDIR" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSXDIR_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSXDIR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSYDIR" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSYDIR_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSYDIR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "INSBASE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_INSBASE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INSBASE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "EXTMIN" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_EXTMIN_Changed(OdDbDatabase pDb) {
// The minimum and maximum extents have separate notices. A handler that needs both corners should
// not assume that both calls arrive together.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXTMIN_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "EXTMAX" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_EXTMAX_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXTMAX_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "LIMMIN" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_LIMMIN_Changed(OdDbDatabase pDb) {
// The limits are split the same way as the extents: this method covers the minimum only, and
// LIMMAX has its own notice.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIMMIN_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "LIMMAX" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_LIMMAX_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIMMAX_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "MENUNAME" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_MENUNAME_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MENUNAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "ELEVATION" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_ELEVATION_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ELEVATION_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PELEVATION" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PELEVATION_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PELEVATION_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "LIMCHECK" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_LIMCHECK_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIMCHECK_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "USRTIMER" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_USRTIMER_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USRTIMER_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PINSBASE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PINSBASE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PINSBASE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PLIMCHECK" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PLIMCHECK_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLIMCHECK_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PEXTMIN" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PEXTMIN_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PEXTMIN_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PEXTMAX" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PEXTMAX_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PEXTMAX_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PLIMMIN" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PLIMMIN_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLIMMIN_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PLIMMAX" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PLIMMAX_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLIMMAX_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSNAME" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSNAME_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSNAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSNAME" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSNAME_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSNAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "ENDCAPS" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_ENDCAPS_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ENDCAPS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "JOINSTYLE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_JOINSTYLE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_JOINSTYLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "STYLESHEET" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_STYLESHEET_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_STYLESHEET_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "CEPSNTYPE" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_CEPSNTYPE_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CEPSNTYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "CEPSNID" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_CEPSNID_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CEPSNID_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "FINGERPRINTGUID" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_FINGERPRINTGUID_Changed(OdDbDatabase pDb) {
// The GUID values are not passed to the handler. Only the fact of a change is forwarded, together
// with the database.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FINGERPRINTGUID_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "VERSIONGUID" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_VERSIONGUID_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VERSIONGUID_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSORTHOVIEW" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSORTHOVIEW_Changed(OdDbDatabase pDb) {
// The paper-space orthographic view notice is separate from the six PUCSORG origin notices that
// follow. A handler must subscribe to each one it needs.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORTHOVIEW_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSORGTOP" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSORGTOP_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGTOP_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSORGBOTTOM" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSORGBOTTOM_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGBOTTOM_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSORGLEFT" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSORGLEFT_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGLEFT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSORGRIGHT" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSORGRIGHT_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGRIGHT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSORGFRONT" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSORGFRONT_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGFRONT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "PUCSORGBACK" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_PUCSORGBACK_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGBACK_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSORTHOVIEW" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSORTHOVIEW_Changed(OdDbDatabase pDb) {
// The model-space counterparts below mirror the paper-space methods above one for one. Overrides
// should be kept paired when both spaces matter.
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORTHOVIEW_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSORGTOP" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSORGTOP_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGTOP_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSORGBOTTOM" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSORGBOTTOM_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGBOTTOM_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSORGLEFT" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSORGLEFT_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGLEFT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSORGRIGHT" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSORGRIGHT_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGRIGHT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// This function is called when the "UCSORGFRONT" header variable system of this instance is changed.
/// The sender of this notification is a OdDbDatabase instance.
/// </summary>
public virtual void headerSysVar_UCSORGFRONT_Changed(OdDbDatabase pDb) {
TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGFRONT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

}
}
