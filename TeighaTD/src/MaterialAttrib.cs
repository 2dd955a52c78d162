/*
 * Material attribute bits; no member uses the values 16 or 128.
 */
namespace Teigha.TD {

[System.Flags]
public enum MaterialAttrib {
  kAmbient = 1,
  kDiffuse = 2,
  kSpecular = 4,
  kTransparency = 8,
  kRoughness = 32,
  kBumpMap = 64,
  kReflectionProp = 256,
  kRefraction = 512
}
}
