/*
 * Selects the first dimension arrow with 0 or the second with 1.
 */
namespace Teigha.TD {

public enum DimArrowFlags {
  kFirstArrow = 0,
  kSecondArrow = 1
}
}
