/*
 * Flag bits for cell lock, read-only, link and modification states. kAllCellStates is 127, which
 * is the OR of all seven single bits from 1 to 64.
 */
namespace Teigha.TD {

[System.Flags]
public enum CellState {
  kCellStateNone = 0,
  kCellStateContentLocked = 1,
  kCellStateContentReadOnly = 2,
  kCellStateLinked = 4,
  kCellStateContentModifiedAfterUpdate = 8,
  kCellStateFormatLocked = 16,
  kCellStateFormatReadOnly = 32,
  kCellStateFormatModifiedAfterUpdate = 64,
  kAllCellStates = 127
}
}
