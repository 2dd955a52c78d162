/*
 * Forwards header system-variable change notifications from managed code to native code, one
 * virtual method per variable, each calling the TD_DbPINVOKE entry whose name ends in the same
 * variable name. Every method takes the same two steps: pass this reactor's swigCPtr handle and
 * the database handle from OdDbDatabase.getCPtr(pDb) to the native entry, then check
 * SWIGPendingException.Pending and throw whatever Retrieve returns. Apart from reading swigCPtr,
 * the methods keep no managed state and never call one another, so they may run in any order and
 * any number of times. A derived reactor can override any of them.
 */
namespace Teigha.TD {
public partial class OdDbDatabaseReactor : Teigha.Core.OdRxObject {

  /// <summary>
  /// Virtual, so a subclass can replace it. An override that does not call base skips both the
  /// native notification and the pending-exception check that follows it. The database is the only
  /// argument, so a handler that needs the variable's new value has to read it from pDb itself.
  /// </summary>
  public virtual void headerSysVar_DISPSILH_Changed(OdDbDatabase pDb) {
    // Both arguments reach native code as raw handles, not managed objects. The handle for pDb is
    // fetched again on every call rather than cached, so the same reactor can be notified about
    // different databases without any extra bookkeeping here.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DISPSILH_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // In the SWIG pattern, an exception raised during the native call is recorded in
    // SWIGPendingException instead of unwinding through the interop frame. This line turns it into
    // a managed throw. It must come after the call, because the flag can only be set while that
    // call runs. When nothing is pending, the method returns normally.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each handler is bound only to its own TD_DbPINVOKE entry. Adding or renaming a handler
  /// therefore also needs a matching native entry, or the call on the next line cannot be resolved.
  /// </summary>
  public virtual void headerSysVar_DIMSTYLE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DIMSTYLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DIMASO and DIMSHO follow DIMSTYLE with bodies identical except for the entry point. None of
  /// the three calls another, so a change to one reaches native code through its own handler only.
  /// </summary>
  public virtual void headerSysVar_DIMASO_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DIMASO_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DIMSHO_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DIMSHO_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LUNITS and LUPREC are separate notifications, like AUNITS and AUPREC further down. Nothing in
  /// this code makes one fire the other, so a listener interested in both must override both.
  /// </summary>
  public virtual void headerSysVar_LUNITS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LUNITS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // Nothing in these handlers catches the retrieved exception. It propagates straight to
    // whatever code invoked the handler.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LUPREC_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LUPREC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SKETCHINC uses the same body. Because no managed field is written, calling it twice just makes
  /// two independent native calls, and each is checked for a pending exception separately.
  /// </summary>
  public virtual void headerSysVar_SKETCHINC_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SKETCHINC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_FILLETRAD_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FILLETRAD_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angular counterpart of the LUNITS handler above. It is independent of AUPREC just below,
  /// which has its own entry point and its own check.
  /// </summary>
  public virtual void headerSysVar_AUNITS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_AUNITS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_AUPREC_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_AUPREC_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns void, and the native call gives back nothing. From the managed side the only possible
  /// outcomes are a normal return or the thrown exception.
  /// </summary>
  public virtual void headerSysVar_THICKNESS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_THICKNESS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SKPOLY_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SKPOLY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PDMODE and PDSIZE are adjacent handlers with the same shape. Overriding one leaves the other
  /// on the default native forwarding.
  /// </summary>
  public virtual void headerSysVar_PDMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PDMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PDSIZE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PDSIZE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PLINEWID's body shows the ordering that holds throughout: native call first, pending check
  /// second. An override that calls base inherits that order and can do its own work before or
  /// after it.
  /// </summary>
  public virtual void headerSysVar_PLINEWID_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLINEWID_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SPLFRAME, SPLINETYPE and SPLINESEGS form a run of three handlers whose bodies differ only in
  /// the TD_DbPINVOKE entry they call.
  /// </summary>
  public virtual void headerSysVar_SPLFRAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SPLFRAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SPLINETYPE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SPLINETYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SPLINESEGS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SPLINESEGS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SURFTAB1, SURFTAB2, SURFTYPE, SURFU and SURFV are five consecutive handlers with identical
  /// bodies apart from the native entry point.
  /// </summary>
  public virtual void headerSysVar_SURFTAB1_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFTAB1_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SURFTAB2_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFTAB2_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SURFTYPE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFTYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SURFU_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFU_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SURFV_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFV_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// USERI1 through USERI5 are a numbered run of five handlers. Each is wired to its own numbered
  /// entry, so no shared dispatch selects among them by index.
  /// </summary>
  public virtual void headerSysVar_USERI1_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI1_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_USERI2_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI2_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_USERI3_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI3_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_USERI4_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI4_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_USERI5_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI5_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// USERR1 through USERR5 are another numbered run of five handlers. USERR5 comes after the
  /// PDFUNDERLAYSHADEDMODE handler rather than directly after USERR4.
  /// </summary>
  public virtual void headerSysVar_USERR1_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR1_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_USERR2_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR2_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_USERR3_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR3_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_USERR4_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR4_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PDFUNDERLAYSHADEDMODE sits between USERR4 and USERR5. Declaration order has no effect on
  /// behaviour, since every handler is reached by its own name.
  /// </summary>
  public virtual void headerSysVar_PDFUNDERLAYSHADEDMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PDFUNDERLAYSHADEDMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_USERR5_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR5_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WORLDVIEW, SHADEDGE and SHADEDIF are three consecutive handlers with the same
  /// forward-then-check body.
  /// </summary>
  public virtual void headerSysVar_WORLDVIEW_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_WORLDVIEW_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SHADEDGE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SHADEDGE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SHADEDIF_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SHADEDIF_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MAXACTVP and UNITMODE follow the same forwarding pattern. An exception during either native
  /// call is raised here, not deferred to a later handler.
  /// </summary>
  public virtual void headerSysVar_MAXACTVP_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MAXACTVP_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UNITMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UNITMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The VISRETAIN notification carries no old value. A handler that needs to compare old and new
  /// must have saved the earlier value itself.
  /// </summary>
  public virtual void headerSysVar_VISRETAIN_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VISRETAIN_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PLINEGEN_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLINEGEN_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PLINEGEN, PSLTSCALE and TREEDEPTH are consecutive handlers with identical structure.
  /// </summary>
  public virtual void headerSysVar_PSLTSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSLTSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_TREEDEPTH_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TREEDEPTH_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CMLSTYLE, CMLJUST and CMLSCALE are three separate handlers. A change that affects several of
  /// them produces one call per variable, not a combined notification from this code.
  /// </summary>
  public virtual void headerSysVar_CMLSTYLE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMLSTYLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CMLJUST_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMLJUST_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CMLSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMLSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PROXYGRAPHICS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PROXYGRAPHICS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MEASUREMENT is forwarded like the rest. Any unit conversion a listener wants must happen in
  /// its override, since the base does nothing but forward.
  /// </summary>
  public virtual void headerSysVar_MEASUREMENT_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MEASUREMENT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CELWEIGHT and LWDISPLAY are adjacent handlers, each with its own native entry and its own
  /// exception check.
  /// </summary>
  public virtual void headerSysVar_CELWEIGHT_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CELWEIGHT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LWDISPLAY_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LWDISPLAY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// INSUNITS is forwarded unchanged. The managed layer adds no validation or range check on the
  /// database or on the variable's value.
  /// </summary>
  public virtual void headerSysVar_INSUNITS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INSUNITS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// TSTACKALIGN and TSTACKSIZE form a pair of independent handlers with matching bodies.
  /// </summary>
  public virtual void headerSysVar_TSTACKALIGN_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TSTACKALIGN_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_TSTACKSIZE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TSTACKSIZE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HYPERLINKBASE, XEDIT and EXTNAMES follow. The handle conversion for pDb happens inside each
  /// call, so the same reactor can handle notifications for several databases.
  /// </summary>
  public virtual void headerSysVar_HYPERLINKBASE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HYPERLINKBASE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_XEDIT_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_XEDIT_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_EXTNAMES_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXTNAMES_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PSVPSCALE, OLESTARTUP and PELLIPSE keep the same two-step body, with no early return before
  /// the pending check.
  /// </summary>
  public virtual void headerSysVar_PSVPSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSVPSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_OLESTARTUP_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_OLESTARTUP_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PELLIPSE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PELLIPSE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ISOLINES, TEXTQLTY and FACETRES are consecutive handlers. Each reaches native code exactly
  /// once per call.
  /// </summary>
  public virtual void headerSysVar_ISOLINES_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ISOLINES_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_TEXTQLTY_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TEXTQLTY_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_FACETRES_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FACETRES_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PUCSBASE and UCSBASE are distinct handlers. A listener for one does not receive the other's
  /// notifications unless it overrides both.
  /// </summary>
  public virtual void headerSysVar_PUCSBASE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSBASE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UCSBASE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSBASE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SOLIDHIST and SHOWHIST form an adjacent pair with identical structure apart from their entry
  /// points.
  /// </summary>
  public virtual void headerSysVar_SOLIDHIST_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SOLIDHIST_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SHOWHIST_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SHOWHIST_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LOFTPARAM, LOFTNORMALS, LOFTANG1, LOFTANG2, LOFTMAG1 and LOFTMAG2 are six consecutive
  /// handlers, all with the same forward-then-check body.
  /// </summary>
  public virtual void headerSysVar_LOFTPARAM_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTPARAM_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LOFTNORMALS_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTNORMALS_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LOFTANG1_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTANG1_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LOFTANG2_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTANG2_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LOFTMAG1_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTMAG1_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LOFTMAG2_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTMAG2_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LATITUDE and LONGITUDE close the run. They are paired by name only, and each sends its own
  /// separate native notification.
  /// </summary>
  public virtual void headerSysVar_LATITUDE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LATITUDE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LONGITUDE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LONGITUDE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // As in every handler above, the exception check runs only after the native call has returned.
    // A recorded error therefore surfaces on the way back to the caller rather than interrupting
    // the call itself.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
