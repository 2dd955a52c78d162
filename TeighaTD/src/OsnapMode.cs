namespace Teigha.TD {
using System;

[global::System.Serializable()]
public enum OsnapMode {
  /// <summary>
  /// No member is 0, so default(OsnapMode) matches no named mode.
  /// </summary>
  kOsModeEnd = 1,
    kOsModeMid = 2,
    kOsModeCen = 3,
    kOsModeNode = 4,
    kOsModeQuad = 5,
    kOsModeIntersec = 6,
    kOsModeIns = 7,
    kOsModePerp = 8,
    kOsModeTan = 9,
    kOsModeNear = 10,
    kOsModeApint = 11,
    kOsModePar = 12,
    kOsModeStart = 13
}

}
