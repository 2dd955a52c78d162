namespace Teigha.TD {
public enum OdEdgeTypeFlags : long {
  kTangent = 1,
  kTangentShortend = 2,
  kInterference = 4,
  kBend = 8,
  kThread = 16,
  kPresentation = 32,
  /// <summary>
  /// Zero sets no bit, so a bitwise mask test never detects it.
  /// </summary>
  kRegular = 0
}

}
