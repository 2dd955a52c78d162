namespace Teigha.TD {
using System;

[global::System.Serializable()]
public enum MeasurementValue {
  /// <summary>
  /// Any integer other than 0 or 1 cast to this type names no system.
  /// </summary>
  kEnglish = 0,
    kMetric = 1
}

}
