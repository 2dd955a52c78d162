/*
 * Names four background kinds, solid through merge, numbered 0 to 3.
 */
namespace Teigha.TD {

public enum BackgroundType {
  kBackgroundSolid = 0,
  kBackgroundGradient = 1,
  kBackgroundImage = 2,
  kBackgroundMerge = 3
}
}
