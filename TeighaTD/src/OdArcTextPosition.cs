/*
 * Places arc text on the convex side (1) or the concave side (2).
 */
namespace Teigha.TD {

public enum OdArcTextPosition {
  kOnConvexSide = 1,
  kOnConcaveSide = 2
}
}
