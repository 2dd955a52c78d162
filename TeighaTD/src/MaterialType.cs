/*
 * Material kinds: standard, granite, marble and wood, numbered 0 to 3.
 */
namespace Teigha.TD {

public enum MaterialType {
  kStandard = 0,
  kGranite = 1,
  kMarble = 2,
  kWood = 3
}
}
