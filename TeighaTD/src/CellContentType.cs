/*
 * Flag bits for cell content kinds; 0 means unknown rather than a combination.
 */
namespace Teigha.TD {

[System.Flags]
public enum CellContentType {
  kCellContentTypeUnknown = 0,
  kCellContentTypeValue = 1,
  kCellContentTypeField = 2,
  kCellContentTypeBlock = 4
}
}
