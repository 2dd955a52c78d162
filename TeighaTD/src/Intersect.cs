namespace Teigha.TD {
using System;

[global::System.Serializable()]
public enum Intersect {
  kOnBothOperands = 0,
  kExtendThis = 1,
  /// <summary>
  /// kExtendBoth (3) equals kExtendThis plus kExtendArg (1 + 2), though the enum has no Flags
  /// attribute.
  /// </summary>
  kExtendArg = 2,
  kExtendBoth = 3
}

}
