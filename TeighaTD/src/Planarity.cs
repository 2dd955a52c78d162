/*
 * Planarity result: non-planar 0, planar 1, linear 2.
 */
namespace Teigha.TD {

public enum Planarity {
  kNonPlanar = 0,
  kPlanar = 1,
  kLinear = 2
}
}
