/*
 * Names section kinds as consecutive integers counting up from zero.
 */
namespace Teigha.TD {
public enum SectionType {
  kFull_ST = 0,
  kHalfFirst_ST,
  kSecondHalf_ST,
  kOffset_ST,
  kAligned_ST,
  kByObject_ST,
  kCircular_ST,
  kRectangular_ST,
  kPolygon_ST
}

}
