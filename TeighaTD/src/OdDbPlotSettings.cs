/*
 * Wraps a native plot-settings object by forwarding each getter, setter and override to a matching
 * TD_DbPINVOKE function, passing the native pointer held in swigCPtr. After each native call the
 * wrapper checks SWIGPendingException and rethrows anything the native side queued, so native
 * errors surface as managed exceptions at the call site. The factories createObject and cast look
 * up the current MemoryTransaction. With one active, the transaction gets the owning wrapper and
 * the caller gets a non-owning one; with none, the caller owns. Dispose deletes the native object
 * only when this wrapper owns it. The nested enums carry the native integer codes that the getters
 * cast back from int.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPlotSettings : OdDbObject {
  /// <summary>
  /// Pointer to this class's own native object, kept apart from the upcast pointer handed to the
  /// base constructor; Dispose resets it to zero, after which native calls receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private global::System.Object locker = new global::System.Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPlotSettings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPlotSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable by the garbage collector for the duration of each
    // P/Invoke call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPlotSettings obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null through to native code
    // instead of getting a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls so two threads cannot both see a live owned
    // pointer and delete it twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose finds nothing
          // to free even though the pointer check would otherwise still pass on re-entry.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPlotSettings(swigCPtr);
        }
        // The pointer is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops addressing it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs in every case, including when the pointer was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast and wraps the returned pointer
  /// using the same ownership rules as createObject.
  /// </summary>
  public new static OdDbPlotSettings cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retVal = TD_DbPINVOKE.OdDbPlotSettings_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPlotSettings result = null;
    // With a transaction active, two wrappers share the same pointer: the one created with true is
    // handed to the transaction and owns the native object, while the caller's wrapper is created
    // with false, so disposing it will not delete that object.
    if(mt != null) {
      mt.AddObject((OdDbPlotSettings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlotSettings), retVal, true));
      result = (OdDbPlotSettings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlotSettings), retVal, false);
    } else {
      result = (OdDbPlotSettings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlotSettings), retVal, true);
    }
    // The pending-exception check runs only after the wrappers are built, so when the native cast
    // fails a wrapper may already be registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Returns the native class descriptor for this type; the wrapper is created with ownership
  /// false, so disposing it does not free the descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPlotSettings_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this asks the native object itself, so it reports the runtime class of the object
  /// this wrapper points at; the wrapper is non-owning.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPlotSettings_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a plain OdRxObject without ownership; callers must cast it to the
  /// protocol type they asked for.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPlotSettings_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it exactly as cast does: with an active transaction the
  /// transaction owns the object and the returned wrapper does not; otherwise the returned wrapper
  /// owns it.
  /// </summary>
  public static OdDbPlotSettings createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retVal = TD_DbPINVOKE.OdDbPlotSettings_createObject();
    OdDbPlotSettings result = null;
    if(mt != null) {
      mt.AddObject((OdDbPlotSettings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlotSettings), retVal, true));
      result = (OdDbPlotSettings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlotSettings), retVal, false);
    } else {
      result = (OdDbPlotSettings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlotSettings), retVal, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Values are the native codes: plotPaperUnits casts the native int straight to this type, so an
  /// unlisted value comes through as an undefined enum value without error, and renumbering would
  /// misread stored settings.
  /// </summary>
  public enum PlotPaperUnits {
    kInches = 0,
    kMillimeters = 1,
    kPixels = 2
  }

  /// <summary>
  /// Returned by plotRotation through a direct int cast, so these numbers must match the native
  /// codes.
  /// </summary>
  public enum PlotRotation {
    k0degrees = 0,
    k90degrees = 1,
    k180degrees = 2,
    k270degrees = 3
  }

  /// <summary>
  /// Returned by plotType through a direct int cast, so these numbers must match the native codes.
  /// </summary>
  public enum PlotType {
    kDisplay = 0,
    kExtents = 1,
    kLimits = 2,
    kView = 3,
    kWindow = 4,
    kLayout = 5
  }

  /// <summary>
  /// stdScaleType casts the native int directly to this enum, so each member's number must stay
  /// exactly as listed; the list order is not a guide to scale size.
  /// </summary>
  public enum StdScaleType {
    kScaleToFit = 0,
    k1_128in_1ft = 1,
    k1_64in_1ft = 2,
    k1_32in_1ft = 3,
    k1_16in_1ft = 4,
    k3_32in_1ft = 5,
    k1_8in_1ft = 6,
    k3_16in_1ft = 7,
    k1_4in_1ft = 8,
    k3_8in_1ft = 9,
    k1_2in_1ft = 10,
    k3_4in_1ft = 11,
    k1in_1ft = 12,
    k3in_1ft = 13,
    k6in_1ft = 14,
    k1ft_1ft = 15,
    k1_1 = 16,
    k1_2 = 17,
    k1_4 = 18,
    k1_5 = 19,
    k1_8 = 20,
    k1_10 = 21,
    k1_16 = 22,
    k1_20 = 23,
    k1_30 = 24,
    k1_40 = 25,
    k1_50 = 26,
    k1_100 = 27,
    k2_1 = 28,
    k4_1 = 29,
    k8_1 = 30,
    k10_1 = 31,
    k100_1 = 32,
    k1000_1 = 33,
    k1and1_2in_1ft = 34
  }

  /// <summary>
  /// Used in both directions: setShadePlot casts these to int for native code, and shadePlot casts
  /// the native int back.
  /// </summary>
  public enum ShadePlotType {
    kAsDisplayed = 0,
    kWireframe = 1,
    kHidden = 2,
    kRendered = 3,
    kVisualStyle = 4,
    kRenderPreset = 5
  }

  /// <summary>
  /// Passed as int by setShadePlotResLevel and read back by shadePlotResLevel through a direct
  /// cast.
  /// </summary>
  public enum ShadePlotResLevel {
    kDraft = 0,
    kPreview = 1,
    kNormal = 2,
    kPresentation = 3,
    kMaximum = 4,
    kCustom = 5
  }

  /// <summary>
  /// Hands both native pointers to the native routine; the wrapper adds no checks of its own beyond
  /// the pending-exception rethrow.
  /// </summary>
  public void addToPlotSettingsDict(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbPlotSettings_addToPlotSettingsDict(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPlotSettingsName() {
    string ret = TD_DbPINVOKE.OdDbPlotSettings_getPlotSettingsName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotSettingsName(string plotSettingsName) {
    TD_DbPINVOKE.OdDbPlotSettings_setPlotSettingsName(swigCPtr, plotSettingsName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPlotCfgName() {
    string ret = TD_DbPINVOKE.OdDbPlotSettings_getPlotCfgName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four outputs are filled by the native call in the order left, bottom, right, top, which
  /// differs from the top, right, bottom, left order of the single-margin getters below.
  /// </summary>
  public void getPlotPaperMargins(out double leftMargin, out double bottomMargin, out double rightMargin, out double topMargin) {
    TD_DbPINVOKE.OdDbPlotSettings_getPlotPaperMargins(swigCPtr, out leftMargin, out bottomMargin, out rightMargin, out topMargin);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getPlotPaperSize(out double paperWidth, out double paperHeight) {
    TD_DbPINVOKE.OdDbPlotSettings_getPlotPaperSize(swigCPtr, out paperWidth, out paperHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCanonicalMediaName() {
    string ret = TD_DbPINVOKE.OdDbPlotSettings_getCanonicalMediaName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the two coordinates through out parameters rather than as a point object, so no native
  /// point wrapper is allocated.
  /// </summary>
  public void getPlotOrigin(out double xCoordinate, out double yCoordinate) {
    TD_DbPINVOKE.OdDbPlotSettings_getPlotOrigin(swigCPtr, out xCoordinate, out yCoordinate);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPlotSettings.PlotPaperUnits plotPaperUnits() {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_plotPaperUnits(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbPlotSettings.PlotPaperUnits)ret;
  }

  /// <summary>
  /// Boolean getters and setters in this class pass the value straight through to the native
  /// property with no conversion.
  /// </summary>
  public bool plotViewportBorders() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_plotViewportBorders(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotViewportBorders(bool plotViewportBorders) {
    TD_DbPINVOKE.OdDbPlotSettings_setPlotViewportBorders(swigCPtr, plotViewportBorders);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool plotPlotStyles() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_plotPlotStyles(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotPlotStyles(bool plotPlotStyles) {
    TD_DbPINVOKE.OdDbPlotSettings_setPlotPlotStyles(swigCPtr, plotPlotStyles);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool showPlotStyles() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_showPlotStyles(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShowPlotStyles(bool showPlotStyles) {
    TD_DbPINVOKE.OdDbPlotSettings_setShowPlotStyles(swigCPtr, showPlotStyles);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPlotSettings.PlotRotation plotRotation() {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_plotRotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbPlotSettings.PlotRotation)ret;
  }

  public bool plotCentered() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_plotCentered(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool plotHidden() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_plotHidden(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotHidden(bool plotHidden) {
    TD_DbPINVOKE.OdDbPlotSettings_setPlotHidden(swigCPtr, plotHidden);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native code is cast directly to PlotType with no range check.
  /// </summary>
  public OdDbPlotSettings.PlotType plotType() {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_plotType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbPlotSettings.PlotType)ret;
  }

  /// <summary>
  /// The four outputs are filled directly by the native call; this wrapper does not order or
  /// validate the minimum and maximum values.
  /// </summary>
  public void getPlotWindowArea(out double xMin, out double yMin, out double xMax, out double yMax) {
    TD_DbPINVOKE.OdDbPlotSettings_getPlotWindowArea(swigCPtr, out xMin, out yMin, out xMax, out yMax);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPlotViewName() {
    string ret = TD_DbPINVOKE.OdDbPlotSettings_getPlotViewName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool useStandardScale() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_useStandardScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale comes back as two separate doubles; this wrapper does not divide them, so a zero
  /// denominator reaches the caller unchanged.
  /// </summary>
  public void getCustomPrintScale(out double numerator, out double denominator) {
    TD_DbPINVOKE.OdDbPlotSettings_getCustomPrintScale(swigCPtr, out numerator, out denominator);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCurrentStyleSheet() {
    string ret = TD_DbPINVOKE.OdDbPlotSettings_getCurrentStyleSheet(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbPlotSettings.StdScaleType stdScaleType() {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_stdScaleType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbPlotSettings.StdScaleType)ret;
  }

  /// <summary>
  /// Unlike the other scalar getters, the scale value is returned through an out parameter.
  /// </summary>
  public void getStdScale(out double standardScale) {
    TD_DbPINVOKE.OdDbPlotSettings_getStdScale(swigCPtr, out standardScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool scaleLineweights() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_scaleLineweights(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScaleLineweights(bool scaleLineweights) {
    TD_DbPINVOKE.OdDbPlotSettings_setScaleLineweights(swigCPtr, scaleLineweights);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool printLineweights() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_printLineweights(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPrintLineweights(bool printLineweights) {
    TD_DbPINVOKE.OdDbPlotSettings_setPrintLineweights(swigCPtr, printLineweights);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool drawViewportsFirst() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_drawViewportsFirst(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawViewportsFirst(bool drawViewportsFirst) {
    TD_DbPINVOKE.OdDbPlotSettings_setDrawViewportsFirst(swigCPtr, drawViewportsFirst);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool modelType() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_modelType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setModelType(bool modelType) {
    TD_DbPINVOKE.OdDbPlotSettings_setModelType(swigCPtr, modelType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each single-margin getter makes its own native call; getPlotPaperMargins returns all four at
  /// once.
  /// </summary>
  public double getTopMargin() {
    double ret = TD_DbPINVOKE.OdDbPlotSettings_getTopMargin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRightMargin() {
    double ret = TD_DbPINVOKE.OdDbPlotSettings_getRightMargin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomMargin() {
    double ret = TD_DbPINVOKE.OdDbPlotSettings_getBottomMargin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLeftMargin() {
    double ret = TD_DbPINVOKE.OdDbPlotSettings_getLeftMargin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint2d getPaperImageOrigin() {
    // The point wrapper is created with ownership true, so the caller's wrapper controls the
    // native point's lifetime, unlike the non-owning class descriptors above.
    Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbPlotSettings_getPaperImageOrigin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPaperImageOrigin(Teigha.Core.OdGePoint2d paperImageOrigin) {
    // Only the point's native pointer is passed; a null point becomes a zero pointer through
    // getCPtr if that follows the same pattern as this class.
    TD_DbPINVOKE.OdDbPlotSettings_setPaperImageOrigin(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(paperImageOrigin));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPlotSettings.ShadePlotType shadePlot() {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_shadePlot(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbPlotSettings.ShadePlotType)ret;
  }

  /// <summary>
  /// Rejection is reported through the returned OdResult rather than an exception; this overload
  /// maps to the native variant without a shade-plot id.
  /// </summary>
  public Teigha.Core.OdResult setShadePlot(OdDbPlotSettings.ShadePlotType shadePlot) {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_setShadePlot__SWIG_0(swigCPtr, (int)shadePlot);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdDbPlotSettings.ShadePlotResLevel shadePlotResLevel() {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_shadePlotResLevel(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbPlotSettings.ShadePlotResLevel)ret;
  }

  public void setShadePlotResLevel(OdDbPlotSettings.ShadePlotResLevel shadePlotResLevel) {
    TD_DbPINVOKE.OdDbPlotSettings_setShadePlotResLevel(swigCPtr, (int)shadePlotResLevel);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DPI travels as a 16-bit short in both directions, so values outside its range cannot be
  /// represented here.
  /// </summary>
  public short shadePlotCustomDPI() {
    short ret = TD_DbPINVOKE.OdDbPlotSettings_shadePlotCustomDPI(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShadePlotCustomDPI(short shadePlotCustomDPI) {
    TD_DbPINVOKE.OdDbPlotSettings_setShadePlotCustomDPI(swigCPtr, shadePlotCustomDPI);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw pointer is passed to native code unmarshalled; the caller supplies and owns whatever
  /// it addresses.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The read variants of the DWG and DXF filer methods return the native OdResult, and the write
  /// variants return nothing.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPlotSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPlotSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overrides route the object-lifecycle hooks to the native implementation for this class
  /// instead of the base wrapper's.
  /// </summary>
  public override void subClose() {
    TD_DbPINVOKE.OdDbPlotSettings_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult subErase(bool erasing) {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The replacement object is passed by native pointer only; this wrapper's own pointer is left
  /// unchanged.
  /// </summary>
  public override void subHandOverTo(OdDbObject pNewObject) {
    TD_DbPINVOKE.OdDbPlotSettings_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void copyFrom(Teigha.Core.OdRxObject pSource) {
    TD_DbPINVOKE.OdDbPlotSettings_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId shadePlotId() {
    // The id wrapper is created with ownership true, so the caller receives its own copy to
    // dispose.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPlotSettings_shadePlotId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Second overload: besides the type it passes the native pointer of an object id and maps to the
  /// native variant that takes an id; it reports the outcome through OdResult like the first.
  /// </summary>
  public Teigha.Core.OdResult setShadePlot(OdDbPlotSettings.ShadePlotType type, OdDbObjectId shadePlotId) {
    int ret = TD_DbPINVOKE.OdDbPlotSettings_setShadePlot__SWIG_1(swigCPtr, (int)type, OdDbObjectId.getCPtr(shadePlotId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public bool plotWireframe() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_plotWireframe(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool plotAsRaster() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_plotAsRaster(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool plotTransparency() {
    bool ret = TD_DbPINVOKE.OdDbPlotSettings_plotTransparency(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotTransparency(bool bSet) {
    TD_DbPINVOKE.OdDbPlotSettings_setPlotTransparency(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it can name the native class of an object before any wrapper
  /// exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPlotSettings_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members hide inherited members of the same name through new and simply delegate; the
  /// exception check happens inside the delegated call.
  /// </summary>
  public new OdDbPlotSettings.PlotPaperUnits vb_plotPaperUnits() {
    return plotPaperUnits();
  }

  public new OdDbPlotSettings.PlotRotation vb_plotRotation() {
    return plotRotation();
  }

  public new OdDbPlotSettings.PlotType vb_plotType() {
    return plotType();
  }

  public new OdDbPlotSettings.StdScaleType vb_stdScaleType() {
    return stdScaleType();
  }

  public new OdDbPlotSettings.ShadePlotResLevel vb_shadePlotResLevel() {
    return shadePlotResLevel();
  }

  /// <summary>
  /// Delegates to drawableType, which this class inherits; being virtual, it can be overridden
  /// again further down the hierarchy.
  /// </summary>
  public virtual new Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
