/*
 * Property flag values; EMPTY is 0 and each other value is a single bit from 1 to 8.
 */
namespace Teigha.TD {

public enum PropertyFlags {
  EMPTY = 0,
  CUSTOM_SHEETSET_PROP = 1,
  CUSTOM_SHEET_PROP = 2,
  CUSTOM_SUBSET_PROP = 4,
  IS_CHILD = 8
}
}
