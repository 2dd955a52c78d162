/*
 * Forwards database header-variable notifications for a set of dimension-style variables from
 * managed code to the native reactor. Each method passes two native handles to a matching
 * TD_DbPINVOKE entry point: this reactor's swigCPtr, and the database pointer from
 * OdDbDatabase.getCPtr. The entry point's name joins the class name with the method name. After
 * the call, each method reads the static SWIGPendingException.Pending flag, which all of them
 * share; if it is set, the method throws what Retrieve returns, so a failure recorded during the
 * native call reaches the managed caller. The methods keep no state of their own and never call
 * one another, so any order of calls works.
 */
namespace Teigha.TD {
  public partial class OdDbDatabaseReactor : Teigha.Core.OdRxObject {
    /// <summary>
    /// Virtual so that a subclass can react to the dimltex1 notification; an override that never
    /// calls base skips both the native call and the exception check, while calling base runs both.
    /// </summary>
    public virtual void headerSysVar_dimltex1_WillChange( OdDbDatabase pDb ) {
      // Both arguments become native handles here: swigCPtr identifies this reactor and
      // getCPtr(pDb) the database, so the native handler sees the same objects the managed caller
      // passed.
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimltex1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      // Checked straight after the native call so that an exception recorded during it is thrown
      // before this method returns; without this line such a failure would stay pending until some
      // later, unrelated check picked it up.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same body as the dimltex1 handler; only the native entry point differs, and pointing this
    /// method at another entry point would deliver the notification for the wrong variable.
    /// </summary>
    public virtual void headerSysVar_dimltex2_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimltex2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// No value of the variable is passed, either old or new; the database handle is the only data
    /// handed to the native handler, and the method returns nothing.
    /// </summary>
    public virtual void headerSysVar_dimtxtdirection_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtxtdirection_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      // Pending is a static member of the shared SWIGPendingException helper rather than a field
      // of this reactor, so the check is not tied to this instance.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimmzf, dimmzs and their dimalt counterparts below each have their own method and entry
    /// point; none calls another, so overriding one leaves the other three forwarding to native
    /// code unchanged.
    /// </summary>
    public virtual void headerSysVar_dimmzf_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimmzf_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimmzs_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimmzs_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Because the result is void, the only way this call can report a problem to managed code is
    /// the exception raised by the pending check on the next lines.
    /// </summary>
    public virtual void headerSysVar_dimaltmzf_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltmzf_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimaltmzs_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltmzs_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimblk, dimblk1 and dimblk2 are three separate notifications; a subclass watching all three
    /// must override each method, since none of them delegates to the others.
    /// </summary>
    public virtual void headerSysVar_dimblk_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimblk_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimblk1_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimblk1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimblk2_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimblk2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// An exception thrown by the check in this method propagates to whoever invoked the
    /// notification; a subclass that wants to absorb it has to wrap its base call in its own try
    /// block.
    /// </summary>
    public virtual void headerSysVar_dimatfit_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimatfit_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      // Retrieve is reached only when Pending is true, so a call that completes normally returns
      // without throwing and without reading the pending exception.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimsoxd_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimsoxd_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// An override that does its own work after calling base loses that work whenever the base call
    /// throws; doing the work first avoids that at the cost of running it even when the native call
    /// fails.
    /// </summary>
    public virtual void headerSysVar_dimtix_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtix_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtmove_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtmove_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This is the last WillChange handler in the group; the methods after it use the Changed
    /// suffix and reach the matching _Changed native entry points instead.
    /// </summary>
    public virtual void headerSysVar_dimtofl_WillChange( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtofl_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimadec opens the Changed handlers, which have the same two-step body as the WillChange
    /// ones: the native call first, then the pending-exception check.
    /// </summary>
    public virtual void headerSysVar_dimadec_Changed( OdDbDatabase pDb ) {
      // swigCPtr is passed as it is, while pDb goes through getCPtr, because the reactor field
      // already holds a native handle and the database argument is a managed wrapper that has to
      // be converted.
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimadec_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// pDb is used only for the duration of this call; the method stores no reference to it, so the
    /// database wrapper's lifetime stays with the caller.
    /// </summary>
    public virtual void headerSysVar_dimalt_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimalt_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimaltd through dimaltz, in the methods that follow, each forward on their own; changing one
    /// entry point name affects only that variable's notification.
    /// </summary>
    public virtual void headerSysVar_dimaltd_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltd_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimaltf_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltf_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimaltrnd_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltrnd_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native entry point is named in the TD_DbPINVOKE call rather than derived from the C#
    /// method name, so renaming this method would not change which native handler it reaches.
    /// </summary>
    public virtual void headerSysVar_dimalttd_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimalttd_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimalttz_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimalttz_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimaltu_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltu_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimaltz_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaltz_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nothing in this body inspects or checks pDb; whatever handle getCPtr produces is passed to
    /// the native side unchanged.
    /// </summary>
    public virtual void headerSysVar_dimapost_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimapost_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimasz_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimasz_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reading swigCPtr at call time means the handle used is whatever this reactor wraps at that
    /// moment, not a value captured when the method was first used.
    /// </summary>
    public virtual void headerSysVar_dimaunit_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimaunit_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimazin_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimazin_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimcen_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimcen_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimclrd, dimclre and dimclrt follow in order but are unrelated at this level: each has its
    /// own native entry point and its own pending check.
    /// </summary>
    public virtual void headerSysVar_dimclrd_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimclrd_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimclre_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimclre_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimclrt_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimclrt_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A new header-variable notification added to this class needs both lines of this body;
    /// leaving out the check line would let native failures go unreported for that variable.
    /// </summary>
    public virtual void headerSysVar_dimdec_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimdec_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimdle_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimdle_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimdli_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimdli_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The thrown object is whatever Retrieve returns, so its exact type depends on what the native
    /// call recorded and not on anything chosen in this method.
    /// </summary>
    public virtual void headerSysVar_dimdsep_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimdsep_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimexe_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimexe_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimexo_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimexo_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimfrac_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimfrac_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overrides that do not call base make this reactor a purely managed listener for dimgap; the
    /// native handler then never runs for that notification.
    /// </summary>
    public virtual void headerSysVar_dimgap_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimgap_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimjust_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimjust_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimldrblk_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimldrblk_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The check uses the same static helper as every other method here, so a pending exception
    /// left over from an unchecked native call elsewhere would also be thrown at this point.
    /// </summary>
    public virtual void headerSysVar_dimlfac_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlfac_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimlim_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlim_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimlunit_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlunit_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimlwd and dimlwe are forwarded through two distinct entry points; one override cannot serve
    /// both, because each name binds to its own virtual method.
    /// </summary>
    public virtual void headerSysVar_dimlwd_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlwd_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimlwe_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimlwe_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimpost_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimpost_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimrnd_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimrnd_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimsah_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimsah_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The call is synchronous: control comes back to the check only after the native handler for
    /// dimscale has returned.
    /// </summary>
    public virtual void headerSysVar_dimscale_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimscale_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimsd1, dimsd2, dimse1 and dimse2 form four independent handlers with identical bodies,
    /// differing only in the native function each one calls.
    /// </summary>
    public virtual void headerSysVar_dimsd1_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimsd1_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimsd2_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimsd2_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimse1_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimse1_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimse2_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimse2_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nothing here enforces any order between a WillChange call and its matching Changed call;
    /// whoever raises the notifications decides which comes first.
    /// </summary>
    public virtual void headerSysVar_dimtad_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtad_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtdec_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtdec_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtfac_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtfac_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtih_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtih_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtm_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtm_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtoh_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtoh_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calling this method directly from managed code still reaches the native handler, since the
    /// body forwards unconditionally and has no flag that limits when it runs.
    /// </summary>
    public virtual void headerSysVar_dimtol_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtol_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtolj_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtolj_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtp_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtp_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtsz_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtsz_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtvp_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtvp_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// As in every handler, the reactor handle comes first and the database handle second in the
    /// native call; swapping them would hand the native side the wrong object.
    /// </summary>
    public virtual void headerSysVar_dimtxsty_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtxsty_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtxt_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtxt_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimtzin_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtzin_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimupt_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimupt_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This method only forwards and checks; it adds no logging, filtering or batching, so every
    /// call results in exactly one native call.
    /// </summary>
    public virtual void headerSysVar_dimzin_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimzin_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimfxl and dimfxlon reach separate entry points even though the names overlap; each must be
    /// overridden on its own to observe both.
    /// </summary>
    public virtual void headerSysVar_dimfxl_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimfxl_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimfxlon_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimfxlon_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void headerSysVar_dimjogang_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimjogang_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dimtfill is handled by its own method, separate from dimtfillclr below, so a subclass can
    /// react to one without the other.
    /// </summary>
    public virtual void headerSysVar_dimtfill_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtfill_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This is the last handler in the class and has the same forwarding body as the others, so the
    /// rules above hold here too.
    /// </summary>
    public virtual void headerSysVar_dimtfillclr_Changed( OdDbDatabase pDb ) {
      TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_dimtfillclr_Changed(swigCPtr, OdDbDatabase.getCPtr(pDb));
      // Ends the call by surfacing any native failure; if the flag is clear, the method simply
      // returns to the caller.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
