/*
 * Cell kinds: unknown 0, text 1, block 2 and multiple content 3.
 */
namespace Teigha.TD {

public enum CellType {
  kUnknownCell = 0,
  kTextCell = 1,
  kBlockCell = 2,
  kMultipleContentCell = 3
}
}
