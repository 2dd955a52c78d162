/*
 * Gives nine cell alignments in row order, from top-left at 1 to bottom-right at 9.
 */
namespace Teigha.TD {

public enum CellAlignment {
  kTopLeft = 1,
  kTopCenter = 2,
  kTopRight = 3,
  kMiddleLeft = 4,
  kMiddleCenter = 5,
  kMiddleRight = 6,
  kBottomLeft = 7,
  kBottomCenter = 8,
  kBottomRight = 9
}
}
