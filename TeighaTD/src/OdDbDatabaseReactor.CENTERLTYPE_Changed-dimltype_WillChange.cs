/*
 * Forwards a set of per-setting notifications on OdDbDatabaseReactor to matching native entry
 * points in TD_DbPINVOKE. Every method takes an OdDbDatabase, converts it to its native handle
 * with OdDbDatabase.getCPtr, and passes it with this reactor's own swigCPtr to the native function
 * whose name matches the method. After each call the method checks SWIGPendingException.Pending
 * and, if it is set, throws what Retrieve returns, so a failure raised during the native call
 * surfaces in managed code. The methods keep no state of their own, and all of them are virtual so
 * a subclass can replace any one of them.
 */
namespace Teigha.TD {
public partial class OdDbDatabaseReactor : Teigha.Core.OdRxObject {
  /// <summary>
  /// Template for every method below: it does no work in managed code beyond the call and the
  /// exception check, and it returns nothing, so a caller learns of a failure only through a thrown
  /// exception.
  /// </summary>
  public virtual void headerSysVar_CENTERLTYPE_Changed(OdDbDatabase pDb) {
    // The reactor's handle goes first and the database handle second, which is the order the
    // native entry point takes; pDb is used only for this call and is not stored anywhere.
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERLTYPE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    // This check must come after the native call, because only then can an exception raised during
    // that call be pending; placing it before the call would let that failure pass silently and
    // leave it for whichever later call checks next.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same forwarding shape as the method above but with its own native entry point, so overriding
  /// one of these methods leaves every other one going straight to native code.
  /// </summary>
  public virtual void headerSysVar_CENTERLTYPEFILE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERLTYPEFILE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When an override replaces this method and does not call base, the native entry point is never
  /// reached, and neither is the pending-exception check that follows it.
  /// </summary>
  public virtual void headerSysVar_CENTERMARKEXE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CENTERMARKEXE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An override that calls base and then does its own work will skip that work whenever the base
  /// call throws; putting the work before the base call avoids that, at the cost of running it even
  /// when the native call fails.
  /// </summary>
  public virtual void headerSysVar_CANNOSCALE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CANNOSCALE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The exception is thrown only after the native call has returned, so anything the native side
  /// did before reporting the failure has already happened by the time the caller sees it.
  /// </summary>
  public virtual void headerSysVar_CMLEADERSTYLE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMLEADERSTYLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing the same OdDbDatabase to several of these methods is fine from the managed side, since
  /// each call converts it afresh with getCPtr and keeps no reference afterwards.
  /// </summary>
  public virtual void headerSysVar_TEXTSIZE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TEXTSIZE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing here checks pDb or caches the result of getCPtr; each call works only with the handle
  /// values current at the moment it runs.
  /// </summary>
  public virtual void headerSysVar_TEXTSTYLE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TEXTSTYLE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with its neighbours, the managed body adds no logic of its own, so any difference in
  /// behaviour between these methods comes from the native function each one calls.
  /// </summary>
  public virtual void headerSysVar_TILEMODE_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TILEMODE_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of four methods whose names end in FRAME_Changed; they share the same shape and differ
  /// only in the native entry point they call.
  /// </summary>
  public virtual void headerSysVar_DWFFRAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DWFFRAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keeps the same order as every other method: native call first, then the pending check, then a
  /// throw only when something is pending.
  /// </summary>
  public virtual void headerSysVar_FRAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FRAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A subclass that needs to react to only some of these names can override just those methods and
  /// let the rest keep forwarding unchanged.
  /// </summary>
  public virtual void headerSysVar_PDFFRAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PDFFRAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the _Changed methods in this part of the class; the methods from here on end in
  /// _WillChange but follow exactly the same forwarding pattern.
  /// </summary>
  public virtual void headerSysVar_XCLIPFRAME_Changed(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_XCLIPFRAME_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of the _WillChange group: the managed body looks the same as in the _Changed methods,
  /// and only the name of the native function differs.
  /// </summary>
  public virtual void headerSysVar_dimadec_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimadec_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An exception thrown here propagates to whoever invoked this method; nothing in the body
  /// catches or wraps it.
  /// </summary>
  public virtual void headerSysVar_dimalt_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimalt_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because the method is virtual, a call through a base-typed reference still runs the most
  /// derived override, which decides whether this native forward happens at all.
  /// </summary>
  public virtual void headerSysVar_dimaltd_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltd_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimaltf_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltf_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each method pairs one managed name with one native function name, so renaming a method here
  /// without changing the TD_DbPINVOKE call keeps the old native target.
  /// </summary>
  public virtual void headerSysVar_dimaltrnd_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltrnd_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimalttd_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimalttd_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimalttz_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimalttz_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The swigCPtr passed here is the same handle used by every method in this class, so every
  /// forward in the class goes through this one reactor instance.
  /// </summary>
  public virtual void headerSysVar_dimaltu_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltu_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimaltz_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltz_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimapost_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimapost_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Pending flag is read once per call; if no exception is pending, the method simply returns
  /// after the native call.
  /// </summary>
  public virtual void headerSysVar_dimasz_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimasz_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimaunit_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaunit_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimazin_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimazin_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three names that follow differ only in their last letter, and each one calls its own
  /// native entry point rather than a shared one.
  /// </summary>
  public virtual void headerSysVar_dimcen_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimcen_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimclrd_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimclrd_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimclre_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimclre_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimclrt_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimclrt_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A throw here ends the method before it returns, so the caller never sees a normal completion
  /// for a call whose native side failed.
  /// </summary>
  public virtual void headerSysVar_dimdec_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimdec_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimdle_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimdle_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimdli_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimdli_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimdsep_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimdsep_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides that call base should do so once; calling it twice runs the native entry point
  /// twice, since nothing here suppresses repeats.
  /// </summary>
  public virtual void headerSysVar_dimexe_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimexe_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimexo_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimexo_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimfrac_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimfrac_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimgap_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimgap_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimjust_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimjust_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimldrblk_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimldrblk_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the rest, this forward does not read or change any managed field; the only values
  /// involved are the two handles and the shared pending-exception state.
  /// </summary>
  public virtual void headerSysVar_dimlfac_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlfac_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimlim_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlim_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimlunit_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlunit_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimlwd_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlwd_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimlwe_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlwe_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimpost_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimpost_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls that arrive together are forwarded one at a time in the order the caller makes them;
  /// nothing here queues, merges or reorders them.
  /// </summary>
  public virtual void headerSysVar_dimrnd_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimrnd_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimsah_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimsah_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimscale_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimscale_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimsd1_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimsd1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimsd2_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimsd2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimse1_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimse1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired names such as the ones ending in 1 and 2 still each go to their own native entry point;
  /// one does not call the other.
  /// </summary>
  public virtual void headerSysVar_dimse2_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimse2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtad_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtad_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtdec_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtdec_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtfac_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtfac_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtih_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtih_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtm_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtm_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An override that only logs and then calls base keeps the full native forward and the exception
  /// check intact.
  /// </summary>
  public virtual void headerSysVar_dimtoh_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtoh_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtol_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtol_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtolj_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtolj_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtp_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtp_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtsz_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtsz_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtvp_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtvp_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing in the body looks at the database's contents; the method only hands both handles
  /// across and reports any failure afterwards.
  /// </summary>
  public virtual void headerSysVar_dimtxsty_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtxsty_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtxt_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtxt_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtzin_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtzin_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimupt_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimupt_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimzin_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimzin_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The methods from here to the end follow the same shape; each calls its own native entry point
  /// by name.
  /// </summary>
  public virtual void headerSysVar_dimfxl_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimfxl_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimfxlon_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimfxlon_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimjogang_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimjogang_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimtfill_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtfill_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with every method here, an exception left pending during the native call is turned into a
  /// managed throw before the method returns.
  /// </summary>
  public virtual void headerSysVar_dimtfillclr_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtfillclr_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void headerSysVar_dimarcsym_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimarcsym_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Final forward in the class; like the others, it hands both handles to its native entry point
  /// and throws only if an exception is pending afterwards.
  /// </summary>
  public virtual void headerSysVar_dimltype_WillChange(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimltype_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
