/*
 * Arc text alignment: fit, left, right or center, numbered from 1.
 */
namespace Teigha.TD {

public enum OdArcTextAlignment {
  kFit = 1,
  kLeft = 2,
  kRight = 3,
  kCenter = 4
}
}
