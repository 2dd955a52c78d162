/*
 * Bits for each grid line position, plus group masks built from those bits.
 */
namespace Teigha.TD {

[System.Flags]
public enum GridLineType {
  kInvalidGridLine = 0,
  kHorzTop = 1,
  kHorzInside = 2,
  kHorzBottom = 4,
  kVertLeft = 8,
  kVertInside = 16,
  kVertRight = 32,
  /// <summary>
  /// Each group mask is an OR of the position bits: 7 is 1|2|4 for horizontal, 56 is 8|16|32 for
  /// vertical, 45 is 1|4|8|32 for outer, and 18 is 2|16 for inner.
  /// </summary>
  kHorzGridLineTypes = 7,
  kVertGridLineTypes = 56,
  kOuterGridLineTypes = 45,
  kInnerGridLineTypes = 18,
  kAllGridLineTypes = 63
}
}
