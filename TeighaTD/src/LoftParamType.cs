/*
 * Loft option bits; kLoftDefault, 7, sets no-twist, align-direction and simplify together.
 */
namespace Teigha.TD {

[System.Flags]
public enum LoftParamType {
  kLoftNoParam = 0,
  kLoftNoTwist = 1,
  kLoftAlignDirection = 2,
  kLoftSimplify = 4,
  kLoftClose = 8,
  kLoftPeriodic = 16,
  kLoftDefault = 7
}
}
