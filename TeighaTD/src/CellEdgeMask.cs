/*
 * One bit per cell edge, so edges combine with OR; for example top|left is 9.
 */
namespace Teigha.TD {

[System.Flags]
public enum CellEdgeMask {
  kTopMask = 1,
  kRightMask = 2,
  kBottomMask = 4,
  kLeftMask = 8
}
}
