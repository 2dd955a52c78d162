/*
 * Three doubles x, y and z in declaration order; a struct's default sequential layout makes it 24
 * bytes.
 */
namespace Teigha.TD {

public struct OdGeVector3dValue {
  private double x;
  private double y;
  private double z;
}
}
