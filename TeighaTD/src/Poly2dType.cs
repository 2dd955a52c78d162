/*
 * 2D polyline kinds: simple, fit curve, quad spline and cubic spline, 0 to 3.
 */
namespace Teigha.TD {

public enum Poly2dType {
  k2dSimplePoly = 0,
  k2dFitCurvePoly = 1,
  k2dQuadSplinePoly = 2,
  k2dCubicSplinePoly = 3
}
}
