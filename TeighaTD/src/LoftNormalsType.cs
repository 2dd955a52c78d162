/*
 * Loft normal choices, from ruled at 0 to using draft angles at 6.
 */
namespace Teigha.TD {

public enum LoftNormalsType {
  kLoftRuled = 0,
  kLoftSmooth = 1,
  kLoftFirstNormal = 2,
  kLoftLastNormal = 3,
  kLoftEndsNormal = 4,
  kLoftAllNormal = 5,
  kLoftUseDraftAngles = 6
}
}
