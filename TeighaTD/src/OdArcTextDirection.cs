/*
 * Arc text direction: outward from the center is 1, inward to it is 2.
 */
namespace Teigha.TD {

public enum OdArcTextDirection {
  kOutwardFromCenter = 1,
  kInwardToTheCenter = 2
}
}
