/*
 * Passes header-variable notifications from a managed database reactor to native code, with one
 * virtual method for each variable named in its method name. Every method follows the same steps.
 * It turns the reactor and the passed OdDbDatabase into native handles through swigCPtr and
 * OdDbDatabase.getCPtr, calls the TD_DbPINVOKE entry point of the same name, and then throws any
 * exception that the native call left pending. The methods keep no state of their own and none
 * calls another, so they can be called in any order. All they share is the reactor's swigCPtr
 * handle and the TD_DbPINVOKE pending-exception check.
 */
namespace Teigha.TD {
    public partial class OdDbDatabaseReactor : Teigha.Core.OdRxObject {

        /// <summary>
        /// Sends the SPLINETYPE notification for pDb to the native reactor. The method returns
        /// nothing. Its only effect on the managed side is the exception it may throw after the
        /// native call returns. Because it is virtual, a subclass can override it to react on the
        /// managed side. An override that does not call the base method skips the native call
        /// entirely.
        /// </summary>
        public virtual void headerSysVar_SPLINETYPE_WillChange(OdDbDatabase pDb) {
          // Two handles are passed: this reactor's own swigCPtr, and the database converted by
          // OdDbDatabase.getCPtr. The entry point is chosen only by its name, OdDbDatabaseReactor_
          // followed by this method's name. Renaming the method without renaming the entry point
          // still compiles, but it sends the notification to a different variable's handler.
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SPLINETYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          // This check has to come after the native call, because that call is where a pending
          // exception gets recorded. Without the check, the method returns normally even when the
          // native side reported an error. With it, the caller sees the exception that Retrieve
          // returns.
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// SPLINESEGS has its own entry point, separate from SPLINETYPE above. A change to one
        /// variable's handler leaves the other untouched, because neither method calls the other.
        /// </summary>
        public virtual void headerSysVar_SPLINESEGS_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SPLINESEGS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          // This is the same rethrow step as in every method here. Removing it from only some
          // methods would make errors surface for some variables and not for others.
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// SURFTAB1 and the SURFTAB2 method below are a numbered pair with no link between them.
        /// This method reaches only the SURFTAB1 entry point.
        /// </summary>
        public virtual void headerSysVar_SURFTAB1_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFTAB1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method reaches only the SURFTAB2 entry point. Overriding it in a subclass does not
        /// affect SURFTAB1 notifications.
        /// </summary>
        public virtual void headerSysVar_SURFTAB2_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFTAB2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards the SURFTYPE notification unchanged. pDb is used only to get its
        /// native handle and is not kept after the call.
        /// </summary>
        public virtual void headerSysVar_SURFTYPE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFTYPE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// SURFU and SURFV below are separate methods. Each one passes the same database handle to
        /// its own entry point.
        /// </summary>
        public virtual void headerSysVar_SURFU_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFU_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards SURFV. It follows the shared pattern of a native call followed by
        /// the pending-exception check, with nothing else in between.
        /// </summary>
        public virtual void headerSysVar_SURFV_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SURFV_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// USERI1 through USERI5 form a run of five methods that are the same except for the entry
        /// point they call. A handler for one index does not cover the others.
        /// </summary>
        public virtual void headerSysVar_USERI1_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards USERI2. The database handle is taken fresh from pDb on each call
        /// and is not cached in the reactor.
        /// </summary>
        public virtual void headerSysVar_USERI2_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards USERI3 to its own entry point and then checks for a pending
        /// exception.
        /// </summary>
        public virtual void headerSysVar_USERI3_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI3_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards USERI4. An override that still wants the native behavior must call
        /// base, either before or after its own work.
        /// </summary>
        public virtual void headerSysVar_USERI4_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI4_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards USERI5, the last of the USERI run.
        /// </summary>
        public virtual void headerSysVar_USERI5_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERI5_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// USERR1 starts a second numbered run. Its last member, USERR5, is declared below
        /// PDFUNDERLAYSHADEDMODE. Declaration order does not matter, because each method is reached
        /// by its own name and not by its position.
        /// </summary>
        public virtual void headerSysVar_USERR1_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards USERR2 to the entry point that carries the USERR2 name.
        /// </summary>
        public virtual void headerSysVar_USERR2_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards USERR3 and then rethrows any exception that the native side left
        /// pending.
        /// </summary>
        public virtual void headerSysVar_USERR3_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR3_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards USERR4. The method's name and the entry point's name have to keep
        /// matching character for character.
        /// </summary>
        public virtual void headerSysVar_USERR4_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR4_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// PDFUNDERLAYSHADEDMODE sits between USERR4 and USERR5, and it works exactly like its
        /// neighbors. Moving it elsewhere in the class changes nothing about how it is called.
        /// </summary>
        public virtual void headerSysVar_PDFUNDERLAYSHADEDMODE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PDFUNDERLAYSHADEDMODE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards USERR5, the last of the USERR run. Apart from its position after
        /// PDFUNDERLAYSHADEDMODE, it matches USERR1 through USERR4.
        /// </summary>
        public virtual void headerSysVar_USERR5_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_USERR5_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards WORLDVIEW for pDb, using the same handle conversion as every other
        /// method here.
        /// </summary>
        public virtual void headerSysVar_WORLDVIEW_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_WORLDVIEW_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// SHADEDGE and SHADEDIF below have separate entry points and separate overrides.
        /// </summary>
        public virtual void headerSysVar_SHADEDGE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SHADEDGE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards SHADEDIF. Any failure on the native side reaches the caller only
        /// through the check that follows.
        /// </summary>
        public virtual void headerSysVar_SHADEDIF_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SHADEDIF_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards MAXACTVP. It passes no value for the variable, only the reactor
        /// handle and the database handle.
        /// </summary>
        public virtual void headerSysVar_MAXACTVP_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MAXACTVP_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards UNITMODE in the same way as the methods above.
        /// </summary>
        public virtual void headerSysVar_UNITMODE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UNITMODE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards VISRETAIN. A subclass reacting to it does not need to override any
        /// other method.
        /// </summary>
        public virtual void headerSysVar_VISRETAIN_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_VISRETAIN_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards PLINEGEN to its own entry point.
        /// </summary>
        public virtual void headerSysVar_PLINEGEN_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PLINEGEN_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards PSLTSCALE. pDb is read only through getCPtr.
        /// </summary>
        public virtual void headerSysVar_PSLTSCALE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSLTSCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards TREEDEPTH and then checks for a pending exception.
        /// </summary>
        public virtual void headerSysVar_TREEDEPTH_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TREEDEPTH_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// CMLSTYLE, CMLJUST and CMLSCALE are three neighboring methods with separate entry points.
        /// Overriding one does not affect the other two.
        /// </summary>
        public virtual void headerSysVar_CMLSTYLE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMLSTYLE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards CMLJUST, the second of the CML group.
        /// </summary>
        public virtual void headerSysVar_CMLJUST_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMLJUST_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards CMLSCALE, the last of the CML group.
        /// </summary>
        public virtual void headerSysVar_CMLSCALE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CMLSCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards PROXYGRAPHICS following the shared pattern.
        /// </summary>
        public virtual void headerSysVar_PROXYGRAPHICS_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PROXYGRAPHICS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards MEASUREMENT. Like every method here, it returns void, so the caller
        /// gets no status back except through an exception.
        /// </summary>
        public virtual void headerSysVar_MEASUREMENT_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_MEASUREMENT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// CELWEIGHT and LWDISPLAY below are separate notifications, each with its own entry point.
        /// </summary>
        public virtual void headerSysVar_CELWEIGHT_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CELWEIGHT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_LWDISPLAY_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LWDISPLAY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards INSUNITS to the native handler with the INSUNITS name.
        /// </summary>
        public virtual void headerSysVar_INSUNITS_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INSUNITS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// TSTACKALIGN and TSTACKSIZE below form a pair that share nothing but the pattern.
        /// </summary>
        public virtual void headerSysVar_TSTACKALIGN_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TSTACKALIGN_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_TSTACKSIZE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TSTACKSIZE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards HYPERLINKBASE. Only handles cross the native boundary here, not the
        /// variable's value.
        /// </summary>
        public virtual void headerSysVar_HYPERLINKBASE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_HYPERLINKBASE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_XEDIT_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_XEDIT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards EXTNAMES.
        /// </summary>
        public virtual void headerSysVar_EXTNAMES_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_EXTNAMES_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_PSVPSCALE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PSVPSCALE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards OLESTARTUP following the same pattern.
        /// </summary>
        public virtual void headerSysVar_OLESTARTUP_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_OLESTARTUP_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_PELLIPSE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PELLIPSE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards ISOLINES.
        /// </summary>
        public virtual void headerSysVar_ISOLINES_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_ISOLINES_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_TEXTQLTY_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TEXTQLTY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards FACETRES and then rethrows any exception that the native side left
        /// pending.
        /// </summary>
        public virtual void headerSysVar_FACETRES_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_FACETRES_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// PUCSBASE and UCSBASE below are separate methods. The leading letter selects a different
        /// entry point.
        /// </summary>
        public virtual void headerSysVar_PUCSBASE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_PUCSBASE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_UCSBASE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_UCSBASE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// SOLIDHIST and SHOWHIST below each forward only their own notification.
        /// </summary>
        public virtual void headerSysVar_SOLIDHIST_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SOLIDHIST_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_SHOWHIST_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SHOWHIST_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// LOFTPARAM starts a run of six LOFT methods: LOFTPARAM, LOFTNORMALS, and the numbered ANG
        /// and MAG pairs. Each one calls only its own entry point.
        /// </summary>
        public virtual void headerSysVar_LOFTPARAM_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTPARAM_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_LOFTNORMALS_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTNORMALS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// LOFTANG1 and LOFTANG2 are independent methods. The digit is part of the entry point's
        /// name.
        /// </summary>
        public virtual void headerSysVar_LOFTANG1_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTANG1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_LOFTANG2_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTANG2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// LOFTMAG1 and LOFTMAG2 follow the same rule as the ANG pair above.
        /// </summary>
        public virtual void headerSysVar_LOFTMAG1_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTMAG1_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_LOFTMAG2_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LOFTMAG2_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// LATITUDE, LONGITUDE, NORTHDIRECTION and TIMEZONE are four consecutive methods, and each
        /// forwards separately.
        /// </summary>
        public virtual void headerSysVar_LATITUDE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LATITUDE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_LONGITUDE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LONGITUDE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_NORTHDIRECTION_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_NORTHDIRECTION_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_TIMEZONE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TIMEZONE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards LIGHTGLYPHDISPLAY following the shared pattern.
        /// </summary>
        public virtual void headerSysVar_LIGHTGLYPHDISPLAY_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LIGHTGLYPHDISPLAY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_TILEMODELIGHTSYNCH_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_TILEMODELIGHTSYNCH_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// INTERFERECOLOR, INTERFEREOBJVS and INTERFEREVPVS are three neighboring methods with
        /// their own entry points.
        /// </summary>
        public virtual void headerSysVar_INTERFERECOLOR_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERFERECOLOR_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_INTERFEREOBJVS_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERFEREOBJVS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_INTERFEREVPVS_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_INTERFEREVPVS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards DRAGVS.
        /// </summary>
        public virtual void headerSysVar_DRAGVS_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_DRAGVS_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// CSHADOW and SHADOWPLANELOCATION below are independent notifications.
        /// </summary>
        public virtual void headerSysVar_CSHADOW_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CSHADOW_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_SHADOWPLANELOCATION_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_SHADOWPLANELOCATION_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// CAMERADISPLAY, LENSLENGTH and CAMERAHEIGHT each forward only their own variable.
        /// </summary>
        public virtual void headerSysVar_CAMERADISPLAY_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CAMERADISPLAY_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_LENSLENGTH_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_LENSLENGTH_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void headerSysVar_CAMERAHEIGHT_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_CAMERAHEIGHT_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// STEPSPERSEC and STEPSIZE below are the last pair. Both follow the same pattern of a
        /// native call followed by the pending-exception check.
        /// </summary>
        public virtual void headerSysVar_STEPSPERSEC_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_STEPSPERSEC_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This method forwards STEPSIZE and is the last method in the class. A new variable's
        /// method should copy this same three-step shape, including the rethrow line.
        /// </summary>
        public virtual void headerSysVar_STEPSIZE_WillChange(OdDbDatabase pDb) {
          TD_DbPINVOKE.OdDbDatabaseReactor_headerSysVar_STEPSIZE_WillChange(swigCPtr, OdDbDatabase.getCPtr(pDb));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
