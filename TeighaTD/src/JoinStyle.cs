/*
 * Four join styles, none through flat, numbered 0 to 3.
 */
namespace Teigha.TD {

public enum JoinStyle {
  kJnStylNone = 0,
  kJnStylRound = 1,
  kJnStylAngle = 2,
  kJnStylFlat = 3
}
}
