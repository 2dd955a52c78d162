/*
 * Lists five anti-aliasing levels, numbered from 1 for none up to 5 for high.
 */
namespace Teigha.TD {

public enum AntiAliasing {
  kAntiAliasNone = 1,
  kAntiAliasMinimal = 2,
  kAntiAliasLow = 3,
  kAntiAliasMedium = 4,
  kAntiAliasHigh = 5
}
}
