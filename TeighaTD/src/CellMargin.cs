/*
 * One bit per cell margin or spacing, from 1 to 32, combinable with OR.
 */
namespace Teigha.TD {

[System.Flags]
public enum CellMargin {
  kCellMarginTop = 1,
  kCellMarginLeft = 2,
  kCellMarginBottom = 4,
  kCellMarginRight = 8,
  kCellMarginHorzSpacing = 16,
  kCellMarginVertSpacing = 32
}
}
