/*
 * Values run from 0 to 2, so a default Vertex3dType is k3dSimpleVertex.
 */
namespace Teigha.TD {
public enum Vertex3dType
{
  k3dSimpleVertex,
  k3dControlVertex,
  k3dFitVertex
}

}
