/*
 * Numbering starts at 1, so the default value 0 matches no named sampling mode.
 */
namespace Teigha.TD {
public enum TextureMapSampling
{
  kTMapSampPoint = 1,
  kTMapSampLinear,
  kTMapSampMipMap
}

}
