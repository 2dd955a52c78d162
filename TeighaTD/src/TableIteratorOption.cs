/*
 * Each iterator option is a single bit and can be OR-ed with the others;
 * kTableIteratorIterateDataLinks holds the highest bit, 128, though it is listed fifth.
 */
namespace Teigha.TD {
public enum TableIteratorOption
{
  kTableIteratorNone                 = 0,
  kTableIteratorIterateSelection     = 1,
  kTableIteratorIterateRows          = 2,
  kTableIteratorIterateColumns       = 4,
  kTableIteratorIterateDataLinks     = 128,
  kTableIteratorReverseOrder         = 8,
  kTableIteratorSkipReadOnlyContent  = 16,
  kTableIteratorSkipReadOnlyFormat   = 32,
  kTableIteratorSkipMerged           = 64
}

}
