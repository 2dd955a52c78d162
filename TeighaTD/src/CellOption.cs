/*
 * Two cell options: none as 0, or inherit the cell format as 1.
 */
namespace Teigha.TD {

public enum CellOption {
  kCellOptionNone = 0,
  kInheritCellFormat = 1
}
}
