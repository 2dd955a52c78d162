/*
 * Polymesh kinds; the values 0, 5, 6 and 8 are not contiguous.
 */
namespace Teigha.TD {

public enum PolyMeshType {
  kSimpleMesh = 0,
  kQuadSurfaceMesh = 5,
  kCubicSurfaceMesh = 6,
  kBezierSurfaceMesh = 8
}
}
