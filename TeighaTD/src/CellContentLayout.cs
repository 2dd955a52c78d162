/*
 * Flag values for cell content layout: flow 1, stacked horizontal 2, stacked vertical 4.
 */
namespace Teigha.TD {

[System.Flags]
public enum CellContentLayout {
  kCellContentLayoutFlow = 1,
  kCellContentLayoutStackedHorizontal = 2,
  kCellContentLayoutStackedVertical = 4
}
}
