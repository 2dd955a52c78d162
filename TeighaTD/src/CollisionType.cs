/*
 * Two collision types: none as 0 and solid as 1.
 */
namespace Teigha.TD {

public enum CollisionType {
  kCollisionTypeNone = 0,
  kCollisionTypeSolid = 1
}
}
