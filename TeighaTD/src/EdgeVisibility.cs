/*
 * Named long-valued edge visibility options, mostly single-bit values.
 */
namespace Teigha.TD {
public enum EdgeVisibility : long {
  /// <summary>
  /// Zero value, so it sets no bit.
  /// </summary>
  kTangentOn = 0x00,
  kTangentOff = 0x01,
  kTangentShortends = 0x02,
  kInterferenceOff = 0x04,
  kBend = 0x08,
  kThread = 0x10,
  kPresentation = 0x20
}

}
