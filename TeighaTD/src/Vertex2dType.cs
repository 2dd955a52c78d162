/*
 * Values run from 0 to 3, so a default Vertex2dType is k2dVertex.
 */
namespace Teigha.TD {
public enum Vertex2dType
{
  k2dVertex,
  k2dSplineCtlVertex,
  k2dSplineFitVertex,
  k2dCurveFitVertex
}

}
