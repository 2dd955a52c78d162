/*
 * Grid property bits from 1 to 32; kGridPropAll, 63, combines all six.
 */
namespace Teigha.TD {

[System.Flags]
public enum GridProperty {
  kGridPropInvalid = 0,
  kGridPropLineStyle = 1,
  kGridPropLineWeight = 2,
  kGridPropLinetype = 4,
  kGridPropColor = 8,
  kGridPropVisibility = 16,
  kGridPropDoubleLineSpacing = 32,
  kGridPropAll = 63
}
}
