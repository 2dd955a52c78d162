/*
 * Wraps a native field object in a managed class. Each method passes this object's stored native
 * handle, plus the handles of any wrapper arguments, to a matching TD_DbPINVOKE entry point. It
 * then rethrows any exception the native side left pending before returning. Integer results are
 * cast to OdResult or to the nested flag enums, so callers read status and options as those enums.
 * The methods that return another field (cast, createObject and getChild) wrap the pointer
 * according to whether a memory transaction is current. Dispose releases the native object at most
 * once, and only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbField : OdDbObject {
  /// <summary>
  /// The upcast pointer goes to the base constructor, while this class keeps the underlying pointer
  /// for its own calls; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbField(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Handle used by every native call in this class; Dispose replaces it with a zero handle, and
  /// any call made afterwards passes that zero handle on.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so code that later reads swigCMemOwn,
        // including base.Dispose below, sees the object as no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, and runs inside the same lock as the delete.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Bits of the value returned by state(); several can be set at once, e.g. kInitialized|kCompiled
  /// is 0x3.
  /// </summary>
  [Flags]
  public enum State {
    kInitialized = 0x1,
    kCompiled = 0x2,
    kModified = 0x4,
    kEvaluated = 0x8,
    kHasCache = 0x10,
    kHasFormattedString = 0x20
  }

  /// <summary>
  /// Values for the nContext argument of evaluate, which takes a plain int. Bits 0x1 to 0x20 sit at
  /// the same positions as the EvalOption triggers, and kPreview 0x40 has no EvalOption
  /// counterpart.
  /// </summary>
  [Flags]
  public enum EvalContext {
    kOpen = 0x1,
    kSave = 0x2,
    kPlot = 0x4,
    kEtransmit = 0x8,
    kRegen = 0x10,
    kDemand = 0x20,
    kPreview = 0x40
  }

  /// <summary>
  /// Read by evaluationOption and written by setEvaluationOption. kDisable is 0, meaning no bits,
  /// and kAutomatic ORs all six triggers into 0x3F.
  /// </summary>
  [Flags]
  public enum EvalOption {
    kDisable = 0,
    kOnOpen = 0x1,
    kOnSave = 0x2,
    kOnPlot = 0x4,
    kOnEtransmit = 0x8,
    kOnRegen = 0x10,
    kOnDemand = 0x20,
    kAutomatic = kOnOpen|kOnSave|kOnPlot|kOnEtransmit|kOnRegen|kOnDemand
  }

  /// <summary>
  /// Returned by evaluationStatus, cast straight from the native int without any range check.
  /// </summary>
  [Flags]
  public enum EvalStatus {
    kNotYetEvaluated = 0x1,
    kSuccess = 0x2,
    kEvaluatorNotFound = 0x4,
    kSyntaxError = 0x8,
    kInvalidCode = 0x10,
    kInvalidContext = 0x20,
    kOtherError = 0x40
  }

  /// <summary>
  /// Passed as an int to getFieldCode, setFieldCode and setFieldCodeWithParse. kRawCode is 0,
  /// meaning no flag is set, and flags combine by OR, e.g. kFieldCode|kEvaluatedText is 0x3.
  /// </summary>
  [Flags]
  public enum FieldCodeFlag {
    kRawCode = 0,
    kFieldCode = 0x1,
    kEvaluatedText = 0x2,
    kEvaluatedChildren = 0x4,
    kObjectReference = 0x8,
    kAddMarkers = 0x10,
    kEscapeBackslash = 0x20,
    kStripOptions = 0x40,
    kPreserveFields = 0x80,
    kTextField = 0x100,
    kPreserveOptions = 0x200,
    kDetachChildren = 0x400,
    kChildObjectReference = 0x800,
    kForExpression = 0x1000
  }

  /// <summary>
  /// Not marked Flags and has a single member; filingOption casts the native int unchecked, so any
  /// value other than 0x1 comes back as an unnamed FilingOption.
  /// </summary>
  public enum FilingOption {
    kSkipFilingResult = 0x1
  }

  public new static OdDbField cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryManager mgr = Teigha.Core.MemoryManager.GetMemoryManager();
    Teigha.Core.MemoryTransaction mt = mgr.GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbField_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbField retObj = null;
    // With a current memory transaction, one wrapper made with ownership true is handed to the
    // transaction, and the caller receives a second wrapper made without the ownership argument.
    // With no transaction, the caller's wrapper is made with ownership true.
    if (mt != null) {
      mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret, true));
      retObj = (OdDbField)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret);
    } else {
      retObj = (OdDbField)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret, true);
    }
    // The pending-exception check runs only after wrapping, so when it throws, the wrappers
    // created above, including one registered with the transaction, already exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// The descriptor is wrapped with the ownership argument false, unlike the results of cast and
  /// createObject.
  /// </summary>
  public new static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbField_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbField_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass becomes a zero handle; the result is wrapped with ownership false, as in
  /// desc and isA.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbField_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native field object and wraps the returned pointer with the same transaction
  /// rule as cast.
  /// </summary>
  public new static OdDbField createObject() {
    Teigha.Core.MemoryManager mgr = Teigha.Core.MemoryManager.GetMemoryManager();
    Teigha.Core.MemoryTransaction mt = mgr.GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbField_createObject();
    OdDbField retObj = null;
    if (mt != null) {
      mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret, true));
      retObj = (OdDbField)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret);
    } else {
      retObj = (OdDbField)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// A failure the native code reports as a status comes back here as an OdResult value, not as an
  /// exception; only a pending native exception is thrown. The same holds for every
  /// OdResult-returning method below.
  /// </summary>
  public Teigha.Core.OdResult setInObject(OdDbObject pOwner, string propertyName) {
    int ret = TD_DbPINVOKE.OdDbField_setInObject(swigCPtr, OdDbObject.getCPtr(pOwner), propertyName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult postInDatabase(OdDbDatabase pDb) {
    int ret = TD_DbPINVOKE.OdDbField_postInDatabase(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The native int is cast to State, so a combination of bits comes back as a single flag value.
  /// </summary>
  public State state() {
    int ret = TD_DbPINVOKE.OdDbField_state(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (State)ret;
  }

  public EvalStatus evaluationStatus() {
    int ret = TD_DbPINVOKE.OdDbField_evaluationStatus(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (EvalStatus)ret;
  }

  public EvalOption evaluationOption() {
    int ret = TD_DbPINVOKE.OdDbField_evaluationOption(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (EvalOption)ret;
  }

  /// <summary>
  /// The enum is passed as its int value, so any OR of EvalOption bits reaches native code
  /// unchanged, e.g. kOnOpen|kOnSave sends 0x3.
  /// </summary>
  public Teigha.Core.OdResult setEvaluationOption(EvalOption evaluationOption) {
    int ret = TD_DbPINVOKE.OdDbField_setEvaluationOption(swigCPtr, (int)evaluationOption);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public FilingOption filingOption() {
    int ret = TD_DbPINVOKE.OdDbField_filingOption(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (FilingOption)ret;
  }

  public Teigha.Core.OdResult setFilingOption(FilingOption filingOption) {
    int ret = TD_DbPINVOKE.OdDbField_setFilingOption(swigCPtr, (int)filingOption);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public string evaluatorId() {
    string ret = TD_DbPINVOKE.OdDbField_evaluatorId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setEvaluatorId(string evaluatorId) {
    int ret = TD_DbPINVOKE.OdDbField_setEvaluatorId(swigCPtr, evaluatorId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public bool isTextField() {
    bool ret = TD_DbPINVOKE.OdDbField_isTextField(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// flags is cast to int for the native call, so any OR of FieldCodeFlag values passes through as
  /// is.
  /// </summary>
  public string getFieldCode(FieldCodeFlag flags) {
    string ret = TD_DbPINVOKE.OdDbField_getFieldCode(swigCPtr, (int)flags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three setFieldCode overloads call distinct native entry points. This one takes flags and a
  /// child field array, the next takes only flags, and the last takes the code alone.
  /// </summary>
  public Teigha.Core.OdResult setFieldCode(string fieldCode, FieldCodeFlag flags, OdDbFieldArray pChildFields) {
    int ret = TD_DbPINVOKE.OdDbField_setFieldCode__SWIG_0(swigCPtr, fieldCode, (int)flags, OdDbFieldArray.getCPtr(pChildFields));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setFieldCode(string fieldCode, FieldCodeFlag flags) {
    int ret = TD_DbPINVOKE.OdDbField_setFieldCode__SWIG_1(swigCPtr, fieldCode, (int)flags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setFieldCode(string fieldCode) {
    int ret = TD_DbPINVOKE.OdDbField_setFieldCode__SWIG_2(swigCPtr, fieldCode);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Same split as setFieldCode: one entry point with flags and one with the code alone.
  /// </summary>
  public Teigha.Core.OdResult setFieldCodeWithParse(string fieldCode, FieldCodeFlag flags) {
    int ret = TD_DbPINVOKE.OdDbField_setFieldCodeWithParse__SWIG_0(swigCPtr, fieldCode, (int)flags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setFieldCodeWithParse(string fieldCode) {
    int ret = TD_DbPINVOKE.OdDbField_setFieldCodeWithParse__SWIG_1(swigCPtr, fieldCode);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returned as the native uint without conversion; getChild takes its index in the same uint
  /// type.
  /// </summary>
  public uint childCount() {
    uint ret = TD_DbPINVOKE.OdDbField_childCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// childIndex is passed as is and openMode as its int value. The result is wrapped by the
  /// transaction rule described at cast, so with a current transaction the owning wrapper belongs
  /// to the transaction.
  /// </summary>
  public OdDbField getChild(uint childIndex, OpenMode openMode) {
    Teigha.Core.MemoryManager mgr = Teigha.Core.MemoryManager.GetMemoryManager();
    Teigha.Core.MemoryTransaction mt = mgr.GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbField_getChild(swigCPtr, childIndex, (int)openMode);
    OdDbField retObj = null;
    if (mt != null) {
      mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret, true));
      retObj = (OdDbField)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret);
    } else {
      retObj = (OdDbField)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbField), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public string getFormat() {
    string ret = TD_DbPINVOKE.OdDbField_getFormat(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setFormat(string format) {
    int ret = TD_DbPINVOKE.OdDbField_setFormat(swigCPtr, format);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// nContext is a plain int, so an EvalContext set can be passed by casting, e.g.
  /// (int)(EvalContext.kOpen|EvalContext.kRegen) is 0x11. The out parameters receive the values the
  /// native call writes.
  /// </summary>
  public Teigha.Core.OdResult evaluate(int nContext, OdDbDatabase pDb, out int pNumFound, out int pNumEvaluated) {
    int ret = TD_DbPINVOKE.OdDbField_evaluate__SWIG_0(swigCPtr, nContext, OdDbDatabase.getCPtr(pDb), out pNumFound, out pNumEvaluated);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Each shorter evaluate overload drops one trailing parameter (first pNumEvaluated, then
  /// pNumFound, then pDb) and calls its own entry point.
  /// </summary>
  public Teigha.Core.OdResult evaluate(int nContext, OdDbDatabase pDb, out int pNumFound) {
    int ret = TD_DbPINVOKE.OdDbField_evaluate__SWIG_1(swigCPtr, nContext, OdDbDatabase.getCPtr(pDb), out pNumFound);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult evaluate(int nContext, OdDbDatabase pDb) {
    int ret = TD_DbPINVOKE.OdDbField_evaluate__SWIG_2(swigCPtr, nContext, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult evaluate(int nContext) {
    int ret = TD_DbPINVOKE.OdDbField_evaluate__SWIG_3(swigCPtr, nContext);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The native int is cast to OdValue.DataType without checking.
  /// </summary>
  public OdValue.DataType dataType() {
    int ret = TD_DbPINVOKE.OdDbField_dataType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdValue.DataType)ret;
  }

  public string getValue() {
    string ret = TD_DbPINVOKE.OdDbField_getValue__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied OdFieldValue through its handle and returns a status, whereas the
  /// parameterless overload returns the value as a string.
  /// </summary>
  public Teigha.Core.OdResult getValue(OdFieldValue pValue) {
    int ret = TD_DbPINVOKE.OdDbField_getValue__SWIG_1(swigCPtr, OdFieldValue.getCPtr(pValue));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public bool hasHyperlink() {
    bool ret = TD_DbPINVOKE.OdDbField_hasHyperlink(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult getHyperlink(ref string psName, ref string psDescription, ref string psSubLocation, ref string psDisplayString) {
    // Each ref string is copied into unmanaged UTF-16 memory; a null string yields a zero pointer.
    IntPtr psNameOrig = Marshal.StringToCoTaskMemUni(psName);
    global::System.IntPtr psNamePtr = psNameOrig;
    IntPtr psDescriptionOrig = Marshal.StringToCoTaskMemUni(psDescription);
    global::System.IntPtr psDescriptionPtr = psDescriptionOrig;
    IntPtr psSubLocationOrig = Marshal.StringToCoTaskMemUni(psSubLocation);
    global::System.IntPtr psSubLocationPtr = psSubLocationOrig;
    IntPtr psDisplayStringOrig = Marshal.StringToCoTaskMemUni(psDisplayString);
    global::System.IntPtr psDisplayStringPtr = psDisplayStringOrig;
    try {
      // The native call receives all four pointers by reference and may replace any of them.
      int ret = TD_DbPINVOKE.OdDbField_getHyperlink(swigCPtr, ref psNamePtr, ref psDescriptionPtr, ref psSubLocationPtr, ref psDisplayStringPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    } finally {
      // A string is read back only when its pointer changed, so an unchanged pointer leaves the
      // caller's string as it was, e.g. a null psName whose pointer stays zero remains null.
      if (psNameOrig != psNamePtr) {
        psName = Marshal.PtrToStringUni(psNamePtr);
      }
      if (psDescriptionOrig != psDescriptionPtr) {
        psDescription = Marshal.PtrToStringUni(psDescriptionPtr);
      }
      if (psSubLocationOrig != psSubLocationPtr) {
        psSubLocation = Marshal.PtrToStringUni(psSubLocationPtr);
      }
      if (psDisplayStringOrig != psDisplayStringPtr) {
        psDisplayString = Marshal.PtrToStringUni(psDisplayStringPtr);
      }
      // The four buffers allocated above are freed in finally, so they are released even when the
      // pending-exception check throws.
      Marshal.FreeCoTaskMem(psNameOrig);
      Marshal.FreeCoTaskMem(psDescriptionOrig);
      Marshal.FreeCoTaskMem(psSubLocationOrig);
      Marshal.FreeCoTaskMem(psDisplayStringOrig);
    }
  }

  /// <summary>
  /// The two-argument overload below omits psSubLocation and calls a separate entry point.
  /// </summary>
  public Teigha.Core.OdResult setHyperlink(string psName, string psDescription, string psSubLocation) {
    int ret = TD_DbPINVOKE.OdDbField_setHyperlink__SWIG_0(swigCPtr, psName, psDescription, psSubLocation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setHyperlink(string psName, string psDescription) {
    int ret = TD_DbPINVOKE.OdDbField_setHyperlink__SWIG_1(swigCPtr, psName, psDescription);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult removeHyperlink() {
    int ret = TD_DbPINVOKE.OdDbField_removeHyperlink(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The result is constructed with its ownership flag true, the same flag this file's Dispose
  /// reads to decide whether to delete the native object.
  /// </summary>
  public OdFieldValue getData(string key) {
    OdFieldValue ret = new OdFieldValue(TD_DbPINVOKE.OdDbField_getData(swigCPtr, key), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setData(string key, OdFieldValue pData) {
    int ret = TD_DbPINVOKE.OdDbField_setData(swigCPtr, key, OdFieldValue.getCPtr(pData));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Builds a new OdDbObjectId around the native result with its ownership flag true.
  /// </summary>
  public override OdDbObjectId setField(string propName, OdDbField pField) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbField_setField(swigCPtr, propName, OdDbField.getCPtr(pField)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult removeField(OdDbObjectId fieldId) {
    int ret = TD_DbPINVOKE.OdDbField_removeField(swigCPtr, OdDbObjectId.getCPtr(fieldId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The filing overrides forward the filer's handle. The In methods return a status, while the Out
  /// methods return nothing, so a failure in an Out method surfaces only as a pending exception.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbField_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbField_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbField_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbField_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDbField_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw native pointer instead of using swigCPtr, so it needs no wrapper
  /// instance for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbField_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The vb_ methods call the method of the same name without the prefix and return its result
  /// unchanged.
  /// </summary>
  public State vb_state() {
    return state();
  }

  public OdValue.DataType vb_dataType() {
    return dataType();
  }

  public FilingOption vb_filingOption() {
    return filingOption();
  }

  /// <summary>
  /// Virtual, unlike the other three vb_ methods, and forwards to the inherited drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
