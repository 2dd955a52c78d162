/*
 * Four line end cap styles, none through square, numbered 0 to 3.
 */
namespace Teigha.TD {

public enum EndCaps {
  kEndCapNone = 0,
  kEndCapRound = 1,
  kEndCapAngle = 2,
  kEndCapSquare = 3
}
}
