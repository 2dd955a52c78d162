// Stands in for the native engine's Core wrapper types LineWeight, GripStat, OdGiVisualStyleProperties_Property, OdGiVisualStyleProperties_Operation, TextHorzMode, TextVertMode, DwgVersion, UnitsValue, SubentType, LineSpacingStyle, OrthographicView, BoolOperType, MaintReleaseVer, ReferenceType, EAllowSectionParticipation, MeasurementValue, OsnapMode, PlotStyleNameType, EDetailViewFenceType, ColorConversionType, DictIterType, EConstraintStatus, EViewRepZoneType, OdCodePageId, OdTf_SaveType, RenderMode.
namespace Teigha.Core
{
  public enum LineWeight
  {
    kLnWt000 = 0,
    kLnWt005 = 5,
    kLnWt009 = 9,
    kLnWt013 = 13,
    kLnWt015 = 15,
    kLnWt018 = 18,
    kLnWt020 = 20,
    kLnWt025 = 25,
    kLnWt030 = 30,
    kLnWt035 = 35,
    kLnWt040 = 40,
    kLnWt050 = 50,
    kLnWt053 = 53,
    kLnWt060 = 60,
    kLnWt070 = 70,
    kLnWt080 = 80,
    kLnWt090 = 90,
    kLnWt100 = 100,
    kLnWt106 = 106,
    kLnWt120 = 120,
    kLnWt140 = 140,
    kLnWt158 = 158,
    kLnWt200 = 200,
    kLnWt211 = 211,
    kLnWtByLayer = -1,
    kLnWtByBlock = -2,
    kLnWtByLwDefault = -3,
  }

  public enum GripStat
  {
  }

  public enum OdGiVisualStyleProperties_Property
  {
  }

  public enum OdGiVisualStyleProperties_Operation
  {
  }

  public enum TextHorzMode
  {
    kTextLeft = 0,
    kTextCenter = 1,
    kTextRight = 2,
    kTextAlign = 3,
    kTextMid = 4,
    kTextFit = 5,
  }

  public enum TextVertMode
  {
    kTextBase = 0,
    kTextBottom = 1,
    kTextVertMid = 2,
    kTextTop = 3,
  }

  public enum DwgVersion
  {
  }

  public enum UnitsValue
  {
    kUnitsUndefined = 0,
    kUnitsInches = 1,
    kUnitsFeet = 2,
    kUnitsMiles = 3,
    kUnitsMillimeters = 4,
    kUnitsCentimeters = 5,
    kUnitsMeters = 6,
    kUnitsKilometers = 7,
    kUnitsMicroinches = 8,
    kUnitsMils = 9,
    kUnitsYards = 10,
    kUnitsAngstroms = 11,
    kUnitsNanometers = 12,
    kUnitsMicrons = 13,
    kUnitsDecimeters = 14,
    kUnitsDekameters = 15,
    kUnitsHectometers = 16,
    kUnitsGigameters = 17,
    kUnitsAstronomical = 18,
    kUnitsLightYears = 19,
    kUnitsParsecs = 20,
  }

  public enum SubentType
  {
    kFace = 3,
    kEdge = 4,
    kFilletPart = 5,
    kFillet = 6,
  }

  public enum LineSpacingStyle
  {
  }

  public enum OrthographicView
  {
    kNonOrthoView = 0,
    kTopView = 1,
    kBottomView = 2,
    kFrontView = 3,
    kBackView = 4,
    kLeftView = 5,
    kRightView = 6,
  }

  public enum BoolOperType
  {
  }

  public enum MaintReleaseVer
  {
  }

  public enum ReferenceType
  {
  }

  public enum EAllowSectionParticipation
  {
  }

  public enum MeasurementValue
  {
    kEnglish = 0,
    kMetric = 1,
  }

  public enum OsnapMode
  {
    kOsModeEnd = 1,
    kOsModeMid = 2,
    kOsModeCen = 3,
    kOsModeNode = 4,
    kOsModeQuad = 5,
    kOsModeIntersec = 6,
    kOsModeIns = 7,
    kOsModePerp = 8,
    kOsModeTan = 9,
    kOsModeNear = 10,
    kOsModeApint = 11,
    kOsModePar = 12,
    kOsModeStart = 13,
  }

  public enum PlotStyleNameType
  {
  }

  public enum EDetailViewFenceType
  {
  }

  public enum ColorConversionType
  {
  }

  public enum DictIterType
  {
  }

  public enum EConstraintStatus
  {
  }

  public enum EViewRepZoneType
  {
  }

  public enum OdCodePageId
  {
  }

  public enum OdTf_SaveType
  {
  }

  public enum RenderMode
  {
    k2DOptimized,
    kWireframe,
    kHiddenLine,
    kFlatShaded,
    kGouraudShaded,
    kFlatShadedWithWireframe,
    kGouraudShadedWithWireframe,
    kMaxRenderMode,
  }
}
