/*
 * Projection methods planar, box, cylinder and sphere, numbered from 1.
 */
namespace Teigha.TD {

public enum ProjectionMethod {
  kPlanar = 1,
  kBox = 2,
  kCylinder = 3,
  kSphere = 4
}
}
