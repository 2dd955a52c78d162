/*
 * 3D polyline kinds: simple, quad spline and cubic spline, 0 to 2.
 */
namespace Teigha.TD {

public enum Poly3dType {
  k3dSimplePoly = 0,
  k3dQuadSplinePoly = 1,
  k3dCubicSplinePoly = 2
}
}
