/*
 * Gives a database reactor one overridable notification method for each drawing header variable it
 * names. The WillChange hooks come first and the Changed hooks follow. Every body takes the same
 * path: it hands this reactor's swigCPtr handle and the native pointer of the given OdDbDatabase
 * to a matching P/Invoke entry in TD_DbPINVOKE. It then asks SWIGPendingException whether that
 * native call left an error behind and, if so, throws it on the managed side. The methods share no
 * state besides swigCPtr, write no fields, and need no call order among themselves.
 */
namespace Teigha.TD {
public partial class OdDbDatabaseReactor :  Teigha.Core.OdRxObject {
  
  /// <summary>
  /// A subclass overrides this to react to the variable named in the method. The base body is the
  /// only place the native entry is called, so an override that skips the base call stops the
  /// native handler from running for this reactor.
  /// </summary>
  public virtual void headerSysVar_GEOLATLONGFORMAT_WillChange(OdDbDatabase pDb) {
    // OdDbDatabase.getCPtr turns the managed wrapper into the raw pointer the native entry
    // expects. swigCPtr goes first as the receiver, so the notification is handled by the native
    // object behind this reactor.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_GEOLATLONGFORMAT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // Native code cannot throw across the P/Invoke boundary, so an error raised there is stored in
    // SWIGPendingException. Checking Pending right away turns it into a managed exception here,
    // instead of letting it surface at some later, unrelated call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_GEOMARKERVISIBILITY_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_GEOMARKERVISIBILITY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // Example: if the native handler for GEOMARKERVISIBILITY records a failure, Pending reads true
    // and Retrieve hands back the stored exception. The throw then leaves this method, so the
    // caller sees the error tied to this exact hook.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public virtual void headerSysVar_PREVIEWTYPE_WillChange(OdDbDatabase pDb) {
    // pDb is passed straight through. This method neither reads nor keeps it, so any handling of
    // the database object is left to getCPtr and the native function.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PREVIEWTYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_EXPORTMODELSPACE_WillChange(OdDbDatabase pDb) {
    // Each EXPORT hook has its own native entry point, so overriding one of these three leaves the
    // forwarding of the other two unchanged.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXPORTMODELSPACE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_EXPORTPAPERSPACE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXPORTPAPERSPACE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // The check follows the native call and must stay there. Testing Pending first would read the
    // flag before this call could set it, so a failure here would go unreported until some other
    // check ran.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_EXPORTPAGESETUP_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXPORTPAGESETUP_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MESHTYPE_WillChange(OdDbDatabase pDb) {
    // The native entry returns nothing. The pending-exception check is therefore the only way a
    // failure in this notification reaches managed code.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MESHTYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SKYSTATUS_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SKYSTATUS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// None of these hooks carries the variable's value, old or new. A handler that needs the setting
  /// must read it from pDb itself.
  /// </summary>
  public virtual void headerSysVar_VSACURVATUREHIGH_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSACURVATUREHIGH_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSACURVATURELOW_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSACURVATURELOW_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSACURVATURETYPE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSACURVATURETYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // When nothing is pending, the check costs one flag read and the method returns normally with
    // no further work.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSADRAFTANGLEHIGH_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSADRAFTANGLEHIGH_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSADRAFTANGLELOW_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSADRAFTANGLELOW_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Related variables, such as the two ZEBRACOLOR ones, get separate calls. Nothing here groups or
  /// batches them, so a handler interested in both must override each method.
  /// </summary>
  public virtual void headerSysVar_VSAZEBRACOLOR1_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRACOLOR1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRACOLOR2_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRACOLOR2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRADIRECTION_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRADIRECTION_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // An exception thrown by Retrieve goes straight to whoever called this method. No catch or
    // cleanup surrounds it, and the method holds no resource that would need releasing.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRASIZE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRASIZE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VSAZEBRATYPE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VSAZEBRATYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPLAYER_WillChange(OdDbDatabase pDb) {
    // Each HP hook forwards only its own notification. None calls another hook, so there is no
    // chain of callbacks inside this class.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPLAYER_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MIRRHATCH_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MIRRHATCH_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPTRANSPARENCY_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPTRANSPARENCY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPCOLOR_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPCOLOR_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPBACKGROUNDCOLOR_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPBACKGROUNDCOLOR_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CETRANSPARENCY_WillChange(OdDbDatabase pDb) {
    // As in every hook here, the P/Invoke call runs first and the pending check second. A
    // maintainer adding logging should put it before the call or after the check, so a stored
    // error is never left unthrown.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CETRANSPARENCY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CVIEWDETAILSTYLE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CVIEWDETAILSTYLE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CVIEWSECTIONSTYLE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CVIEWSECTIONSTYLE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hooks are not ordered or linked. WIPEOUTFRAME and POINTCLOUDCLIPFRAME are as independent as
  /// any other pair, and calling one never triggers the other.
  /// </summary>
  public virtual void headerSysVar_WIPEOUTFRAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_WIPEOUTFRAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_POINTCLOUDCLIPFRAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_POINTCLOUDCLIPFRAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MLEADERSCALE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MLEADERSCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overriding this in a managed subclass and calling the base method gives both behaviours: the
  /// native handler runs first, then the override's own code, provided no exception was pending.
  /// </summary>
  public virtual void headerSysVar_VIEWUPDATEAUTO_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VIEWUPDATEAUTO_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_GEOMARKPOSITIONSIZE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_GEOMARKPOSITIONSIZE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_POINTCLOUDPOINTSIZE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_POINTCLOUDPOINTSIZE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DIMLAYER_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DIMLAYER_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both SECTION increment hooks take only the database. No increment value is passed, so handlers
  /// must query pDb for the current setting.
  /// </summary>
  public virtual void headerSysVar_SECTIONOFFSETINC_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SECTIONOFFSETINC_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SECTIONTHICKNESSINC_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SECTIONTHICKNESSINC_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_XREFOVERRIDE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_XREFOVERRIDE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// To add a hook for a further variable, add a matching native entry in TD_DbPINVOKE and a method
  /// shaped exactly like these, with the pending check kept right after the call.
  /// </summary>
  public virtual void headerSysVar_CENTERCROSSGAP_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERCROSSGAP_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTERCROSSSIZE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERCROSSSIZE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTEREXE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTEREXE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTERLAYER_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERLAYER_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTERLTSCALE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERLTSCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTERLTYPE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERLTYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The receiver handle swigCPtr is read on every call. These methods assume it still refers to a
  /// live native reactor when they run.
  /// </summary>
  public virtual void headerSysVar_CENTERLTYPEFILE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERLTYPEFILE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CENTERMARKEXE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERMARKEXE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Being virtual matters here as elsewhere. Dispatch goes to the most derived override, so a
  /// reactor subclass sees this call even when it is made through a base-typed reference.
  /// </summary>
  public virtual void headerSysVar_CANNOSCALE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CANNOSCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CMLEADERSTYLE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMLEADERSTYLE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_TEXTSIZE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TEXTSIZE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_TEXTSTYLE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TEXTSTYLE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// TILEMODE uses the same forwarding. Anything that changes between the native call and the
  /// pending check would only be the pending flag itself.
  /// </summary>
  public virtual void headerSysVar_TILEMODE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TILEMODE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DWFFRAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DWFFRAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_FRAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FRAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PDFFRAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PDFFRAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the WillChange hooks. The Changed group follows with an identical body shape, so the
  /// two groups can only be told apart by method name and native entry point.
  /// </summary>
  public virtual void headerSysVar_XCLIPFRAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_XCLIPFRAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here the hooks end in _Changed. Their body is the same forward-then-check sequence, so a
  /// subclass picks which phase to observe purely by which method it overrides.
  /// </summary>
  public virtual void headerSysVar_ANGBASE_Changed(OdDbDatabase pDb) {
    // The native entry is named after both the reactor type and the hook. A mismatch between the
    // managed name and this entry would route the notification to a different native handler.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ANGBASE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_ANGDIR_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ANGDIR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_ORTHOMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ORTHOMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_REGENMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_REGENMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_FILLMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FILLMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_QTEXTMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_QTEXTMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MIRRTEXT_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MIRRTEXT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A failure stored during this native call is rethrown before the method returns. A caller that
  /// dispatches several Changed hooks in a row stops at the first one that throws.
  /// </summary>
  public virtual void headerSysVar_LTSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LTSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_ATTMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ATTMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_TRACEWID_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TRACEWID_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CLAYER, CELTYPE, CECOLOR and CELTSCALE each have their own method. A handler that treats them
  /// as one group must override all four.
  /// </summary>
  public virtual void headerSysVar_CLAYER_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CLAYER_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CELTYPE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CELTYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CECOLOR_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CECOLOR_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CELTSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CELTSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The CHAMFER hooks each forward one notification. Overriding CHAMFERA does not alter how
  /// CHAMFERB, CHAMFERC or CHAMFERD are passed on.
  /// </summary>
  public virtual void headerSysVar_CHAMFERA_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CHAMFERA_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CHAMFERB_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CHAMFERB_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CHAMFERC_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CHAMFERC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CHAMFERD_Changed(OdDbDatabase pDb) {
    // Last native forwarding in the class. Like all the others, it writes no field of this object,
    // so calling it leaves the managed reactor's state as it was.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CHAMFERD_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
