/*
 * Render option kinds 0 to 7; kRndOptAmount, 8, equals the number of members before it.
 */
namespace Teigha.TD {

public enum OptionType {
  kRndPref = 0,
  kRndFullOpt = 1,
  kRndQuickOpt = 2,
  kRndScanlOpt = 3,
  kRndRaytrOpt = 4,
  kRndRFileOpt = 5,
  kRndFogOpt = 6,
  kRndBGOpt = 7,
  kRndOptAmount = 8
}
}
