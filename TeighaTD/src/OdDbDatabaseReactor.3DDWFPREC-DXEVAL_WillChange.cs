/*
 * Forwards a long series of named notifications from managed code to a native reactor object.
 * Every method here does the same two steps. It calls the TD_DbPINVOKE entry point whose name
 * matches its own, passing this wrapper's native handle and the native handle of the given
 * database. It then checks SWIGPendingException and rethrows anything stored while the native call
 * ran. The methods hold no state of their own and need no call order among themselves, and because
 * all are virtual, a derived reactor can replace any single notification without affecting the
 * rest.
 */
namespace Teigha.TD
{
public partial class OdDbDatabaseReactor : Teigha.Core.OdRxObject {

  /// <summary>
  /// Because this method is virtual, a subclass override runs instead of this body, and the native
  /// call below happens only if that override calls base.headerSysVar_3DDWFPREC_WillChange(pDb).
  /// </summary>
  public virtual void headerSysVar_3DDWFPREC_WillChange(OdDbDatabase pDb) {
    // swigCPtr identifies the native object that receives the notification, and
    // OdDbDatabase.getCPtr turns the managed database wrapper into the pointer form the native
    // side takes; pDb is passed on as given, with no check in this method.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_3DDWFPREC_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // An exception raised on the native side cannot unwind through the interop call, so it is
    // parked in SWIGPendingException; testing Pending right after the call turns a parked
    // exception into a managed throw to this method's caller.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is returned and the database handle is the only data that crosses, so a caller learns
  /// that the native side failed only through the rethrow that follows the native call.
  /// </summary>
  public virtual void headerSysVar_CMATERIAL_WillChange(OdDbDatabase pDb) {
    // The entry point must stay paired with the method of the same name; calling a different
    // TD_DbPINVOKE function here would deliver another notification to the native reactor while
    // the managed name still suggests this one.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMATERIAL_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // Retrieve hands back the stored exception and clears the pending slot, so one failure is
    // thrown once here rather than surfacing again at some later, unrelated interop call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An override that wants its own handling as well as the native one has to pick the order: its
  /// code before the base call runs before the native reactor is notified, and its code after the
  /// base call runs only if nothing was pending.
  /// </summary>
  public virtual void headerSysVar_REALWORLDSCALE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_REALWORLDSCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // The check has to come after the native call, not before it; tested earlier, it would only
    // see what previous calls left behind and would miss a failure raised by this call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This managed method stores nothing from pDb; the database wrapper is only read for its handle
  /// during the call.
  /// </summary>
  public virtual void headerSysVar_DYNCONSTRAINTDISPLAY_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DYNCONSTRAINTDISPLAY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A managed exception thrown inside an override of this method propagates in the ordinary way
  /// and never passes through SWIGPendingException; only failures from the native call take that
  /// route.
  /// </summary>
  public virtual void headerSysVar_INSBASE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INSBASE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each name gets its own method, so handling meant to cover a pair such as EXTMIN and EXTMAX has
  /// to be placed in both overrides, and a caller that reports both makes two separate native
  /// calls.
  /// </summary>
  public virtual void headerSysVar_EXTMIN_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXTMIN_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // If this throw fires, the method exits without any further work, so an override that calls
    // base first and then does its own work skips that work whenever the native call failed.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_EXTMAX_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXTMAX_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The LIMMIN and LIMMAX methods, like the EXTMIN pair above, keep no shared flag, so nothing
  /// here records whether one was called before the other.
  /// </summary>
  public virtual void headerSysVar_LIMMIN_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIMMIN_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LIMMAX_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIMMAX_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same database may be passed to many of these methods one after another; each call builds
  /// its own handle from pDb and runs independently of the others.
  /// </summary>
  public virtual void headerSysVar_MENUNAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MENUNAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ELEVATION and PELEVATION reach two distinct entry points; the only thing the managed side does
  /// differently between them is which native function it names.
  /// </summary>
  public virtual void headerSysVar_ELEVATION_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ELEVATION_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PELEVATION_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PELEVATION_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overriding this method alone leaves every other notification on its default path of native
  /// call followed by the pending check.
  /// </summary>
  public virtual void headerSysVar_LIMCHECK_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIMCHECK_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The body does not branch on pDb or on any value it holds, so the same native call is made on
  /// every invocation.
  /// </summary>
  public virtual void headerSysVar_USRTIMER_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USRTIMER_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PINSBASE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PINSBASE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PLIMCHECK_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLIMCHECK_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PEXTMIN and PEXTMAX follow the same rule as EXTMIN and EXTMAX: two methods, two native calls,
  /// no link between them in this code.
  /// </summary>
  public virtual void headerSysVar_PEXTMIN_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PEXTMIN_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PEXTMAX_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PEXTMAX_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PLIMMIN_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLIMMIN_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PLIMMAX_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLIMMAX_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UCSNAME and PUCSNAME are separate notifications, and an override of one is never reached
  /// through a call to the other.
  /// </summary>
  public virtual void headerSysVar_UCSNAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSNAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PUCSNAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSNAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two steps are a unit: if a maintainer copies this method for a new name, both the entry
  /// point and the pending check must be kept, or native failures from the new method stay parked.
  /// </summary>
  public virtual void headerSysVar_ENDCAPS_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ENDCAPS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_JOINSTYLE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_JOINSTYLE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_STYLESHEET_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_STYLESHEET_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CEPSNTYPE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CEPSNTYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_CEPSNID_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CEPSNID_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the database handle is passed, not a value for the name, so any native handler that needs
  /// the current setting must read it through the database.
  /// </summary>
  public virtual void headerSysVar_FINGERPRINTGUID_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FINGERPRINTGUID_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_VERSIONGUID_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VERSIONGUID_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The PUCSORTHOVIEW method and the six PUCSORG methods after it are independent calls; an
  /// override covering all seven needs seven separate overrides.
  /// </summary>
  public virtual void headerSysVar_PUCSORTHOVIEW_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORTHOVIEW_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PUCSORGTOP_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGTOP_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PUCSORGBOTTOM_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGBOTTOM_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PUCSORGLEFT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGLEFT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PUCSORGRIGHT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGRIGHT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PUCSORGFRONT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGFRONT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PUCSORGBACK_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSORGBACK_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The UCSORTHOVIEW method and the six UCSORG methods after it mirror the P-prefixed group above,
  /// each reaching its own entry point.
  /// </summary>
  public virtual void headerSysVar_UCSORTHOVIEW_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORTHOVIEW_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UCSORGTOP_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGTOP_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UCSORGBOTTOM_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGBOTTOM_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UCSORGLEFT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGLEFT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UCSORGRIGHT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGRIGHT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UCSORGFRONT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGFRONT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the UCSORG group; nothing here enforces that the group is notified together or in the
  /// listed order.
  /// </summary>
  public virtual void headerSysVar_UCSORGBACK_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSORGBACK_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DGNFRAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DGNFRAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DBCSTATE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DBCSTATE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// INTERSECTIONCOLOR and INTERSECTIONDISPLAY are handled as two unrelated calls by this code,
  /// even though the names share a prefix.
  /// </summary>
  public virtual void headerSysVar_INTERSECTIONCOLOR_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERSECTIONCOLOR_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_INTERSECTIONDISPLAY_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERSECTIONDISPLAY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HALOGAP_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HALOGAP_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_OBSCUREDCOLOR_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_OBSCUREDCOLOR_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_OBSCUREDLTYPE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_OBSCUREDLTYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each notification here is one method call; the pending check runs once per call, so a single
  /// native failure leads to exactly one throw.
  /// </summary>
  public virtual void headerSysVar_INDEXCTL_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INDEXCTL_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PROJECTNAME_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PROJECTNAME_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_SORTENTS_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SORTENTS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides should keep the parameter type OdDbDatabase; a method with a different signature
  /// would not override this one and would never be reached through the base type.
  /// </summary>
  public virtual void headerSysVar_DIMASSOC_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DIMASSOC_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HIDETEXT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HIDETEXT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PSOLWIDTH_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSOLWIDTH_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_PSOLHEIGHT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSOLHEIGHT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// After the pending check passes, the method returns normally, which callers can take to mean
  /// the native call finished without a parked exception.
  /// </summary>
  public virtual void headerSysVar_CTABLESTYLE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CTABLESTYLE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_ANNOALLVISIBLE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ANNOALLVISIBLE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_ANNOTATIVEDWG_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ANNOTATIVEDWG_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MSLTSCALE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MSLTSCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LAYEREVAL and LAYERNOTIFY sit next to each other but share nothing; overriding one leaves the
  /// other on the default native path.
  /// </summary>
  public virtual void headerSysVar_LAYEREVAL_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LAYEREVAL_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LAYERNOTIFY_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LAYERNOTIFY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LIGHTINGUNITS_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIGHTINGUNITS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_LIGHTSINBLOCKS_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIGHTSINBLOCKS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_DRAWORDERCTL_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DRAWORDERCTL_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HPINHERIT and HPORIGIN each forward only the database handle, and the managed side never
  /// inspects the setting the names refer to.
  /// </summary>
  public virtual void headerSysVar_HPINHERIT_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPINHERIT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_HPORIGIN_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HPORIGIN_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If a derived class needs to suppress the native notification for this name, an override that
  /// omits the base call does it, and then no pending check runs for this call either.
  /// </summary>
  public virtual void headerSysVar_FIELDEVAL_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FIELDEVAL_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_MSOLESCALE_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MSOLESCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_UPDATETHUMBNAIL_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UPDATETHUMBNAIL_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last method of the class; like all the others it passes the same two handles to its matching
  /// entry point.
  /// </summary>
  public virtual void headerSysVar_DXEVAL_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DXEVAL_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // As in every method above, this final check is the only point at which a failure stored by
    // the native call reaches managed code.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
