/*
 * Chooses which fillet sides to trim; kTrimBoth, 3, equals first|second.
 */
namespace Teigha.TD {

public enum FilletTrimMode {
  kTrimNone = 0,
  kTrimFirst = 1,
  kTrimSecond = 2,
  kTrimBoth = 3
}
}
