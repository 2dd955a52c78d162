// Stands in for the native engine's Core wrapper types LineWeight, GripStat, OdGiVisualStyleProperties_Property, OdGiVisualStyleProperties_Operation, TextHorzMode, TextVertMode, DwgVersion, UnitsValue, SubentType, LineSpacingStyle, OrthographicView, BoolOperType, MaintReleaseVer, ReferenceType, EAllowSectionParticipation, MeasurementValue, OsnapMode, PlotStyleNameType, EDetailViewFenceType, ColorConversionType, DictIterType, EConstraintStatus, EViewRepZoneType, OdCodePageId, OdTf_SaveType.
namespace Teigha.Core
{
  public enum LineWeight
  {
    kLnWtByLayer = -1,
    kLnWtByBlock = -2,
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
  }

  public enum TextVertMode
  {
  }

  public enum DwgVersion
  {
  }

  public enum UnitsValue
  {
  }

  public enum SubentType
  {
  }

  public enum LineSpacingStyle
  {
  }

  public enum OrthographicView
  {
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
  }

  public enum OsnapMode
  {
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

}
