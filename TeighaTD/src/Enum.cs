/*
 * Long-based bit values from 1 to 64, with kRegular as 0.
 */
namespace Teigha.TD {

public enum Enum : long {
  kTangent = 1,
  kTangentShortend = 2,
  kInterference = 4,
  kBend = 8,
  kThread = 16,
  kPresentation = 32,
  kOuterBoundary = 64,
  kRegular = 0
}
}
