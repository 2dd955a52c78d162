/*
 * Forwards notices that individual header system variables of a database have changed, from
 * managed code to native implementations through P/Invoke. Each public virtual method converts the
 * database to its native handle with OdDbDatabase.getCPtr. It passes that handle, together with
 * this reactor's swigCPtr, to the TD_DbPINVOKE member named after the same variable. After the
 * native call returns, every method checks SWIG's pending-exception slot and throws what it holds,
 * so a failure raised natively surfaces as a managed exception from that same call. The methods
 * share no state besides swigCPtr, and no call order between them is required.
 */
namespace Teigha.TD {
public partial class OdDbDatabaseReactor : Teigha.Core.OdRxObject {

  /// <summary>
  /// Returns nothing: the only way a problem in the native call reaches the caller is the pending
  /// exception checked right after it.
  /// </summary>
  public virtual void headerSysVar_UCSORGBACK_Changed(OdDbDatabase pDb) {
    // The reactor handle goes first and the database handle second; P/Invoke marshals by position,
    // so this order has to match the parameters the native member expects.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGBACK_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // Retrieve hands back the stored exception and clears the pending flag, so each native failure
    // is thrown once; when nothing is pending the method simply returns.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overriding any of these virtual methods in a subclass replaces the native forwarding, unless
  /// the override calls the base method.
  /// </summary>
  public virtual void headerSysVar_DGNFRAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DGNFRAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DBCSTATE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DBCSTATE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // SWIG keeps the pending exception per thread, so the check must run on the thread that made
    // the native call; placing it directly after the call ensures that.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_INTERSECTIONCOLOR_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERSECTIONCOLOR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_INTERSECTIONDISPLAY_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERSECTIONDISPLAY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HALOGAP_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HALOGAP_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_OBSCUREDCOLOR_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_OBSCUREDCOLOR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_OBSCUREDLTYPE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_OBSCUREDLTYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed method name and the TD_DbPINVOKE member it calls are tied only by convention, not
  /// by the compiler. Renaming a method leaves its native binding intact as long as the call inside
  /// is unchanged.
  /// </summary>
  public virtual void headerSysVar_INDEXCTL_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INDEXCTL_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PROJECTNAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PROJECTNAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SORTENTS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SORTENTS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // The throw comes after the native call has finished, so nothing the native side did before
    // failing is rolled back here; the exception only reports it.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DIMASSOC_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DIMASSOC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HIDETEXT_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HIDETEXT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PSOLWIDTH_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSOLWIDTH_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PSOLHEIGHT_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSOLHEIGHT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CTABLESTYLE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CTABLESTYLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_ANNOALLVISIBLE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ANNOALLVISIBLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_ANNOTATIVEDWG_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ANNOTATIVEDWG_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No old or new value of the variable is passed, only the database; code that needs the current
  /// value has to obtain it through pDb.
  /// </summary>
  public virtual void headerSysVar_MSLTSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MSLTSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LAYEREVAL_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LAYEREVAL_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LAYERNOTIFY_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LAYERNOTIFY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LIGHTINGUNITS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIGHTINGUNITS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LIGHTSINBLOCKS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIGHTSINBLOCKS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DRAWORDERCTL_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DRAWORDERCTL_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPINHERIT_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPINHERIT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPORIGIN_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPORIGIN_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_FIELDEVAL_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FIELDEVAL_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MSOLESCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MSOLESCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UPDATETHUMBNAIL_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UPDATETHUMBNAIL_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DXEVAL_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DXEVAL_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_GEOLATLONGFORMAT_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_GEOLATLONGFORMAT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_GEOMARKERVISIBILITY_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_GEOMARKERVISIBILITY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PREVIEWTYPE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PREVIEWTYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_EXPORTMODELSPACE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXPORTMODELSPACE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_EXPORTPAPERSPACE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXPORTPAPERSPACE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_EXPORTPAGESETUP_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXPORTPAGESETUP_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MESHTYPE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MESHTYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SKYSTATUS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SKYSTATUS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The VSA wrappers that begin here are separate methods with no shared logic or ordering; each
  /// binds to its own TD_DbPINVOKE member.
  /// </summary>
  public virtual void headerSysVar_VSACURVATUREHIGH_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSACURVATUREHIGH_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSACURVATURELOW_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSACURVATURELOW_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSACURVATURETYPE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSACURVATURETYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSADRAFTANGLEHIGH_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSADRAFTANGLEHIGH_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSADRAFTANGLELOW_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSADRAFTANGLELOW_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRACOLOR1_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRACOLOR1_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRACOLOR2_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRACOLOR2_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRADIRECTION_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRADIRECTION_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRASIZE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRASIZE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRATYPE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRATYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPLAYER_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPLAYER_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MIRRHATCH_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MIRRHATCH_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPTRANSPARENCY_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPTRANSPARENCY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPCOLOR_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPCOLOR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPBACKGROUNDCOLOR_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPBACKGROUNDCOLOR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The database handle is looked up on every call rather than cached, so each call passes
  /// whatever pDb the caller supplies at that moment.
  /// </summary>
  public virtual void headerSysVar_CETRANSPARENCY_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CETRANSPARENCY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CVIEWDETAILSTYLE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CVIEWDETAILSTYLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CVIEWSECTIONSTYLE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CVIEWSECTIONSTYLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_WIPEOUTFRAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_WIPEOUTFRAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_POINTCLOUDCLIPFRAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_POINTCLOUDCLIPFRAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MLEADERSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MLEADERSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VIEWUPDATEAUTO_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VIEWUPDATEAUTO_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_GEOMARKPOSITIONSIZE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_GEOMARKPOSITIONSIZE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_POINTCLOUDPOINTSIZE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_POINTCLOUDPOINTSIZE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DIMLAYER_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DIMLAYER_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SECTIONOFFSETINC_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SECTIONOFFSETINC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SECTIONTHICKNESSINC_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SECTIONTHICKNESSINC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_XREFOVERRIDE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_XREFOVERRIDE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTERCROSSGAP_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERCROSSGAP_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTERCROSSSIZE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERCROSSSIZE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTEREXE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTEREXE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTERLAYER_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERLAYER_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adding another variable means adding both a wrapper here and a TD_DbPINVOKE member for it to
  /// call, because each method binds to one fixed native member at compile time.
  /// </summary>
  public virtual void headerSysVar_CENTERLTSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERLTSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
