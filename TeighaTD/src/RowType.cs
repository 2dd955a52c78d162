/*
 * Row kinds are [Flags] bits that combine, e.g. title|header = 0x06.
 */
using System;

namespace Teigha.TD {
[Flags]
public enum RowType {
    kUnknownRow = 0x00,
    kDataRow    = 0x01,
    kTitleRow   = 0x02,
    kHeaderRow  = 0x04
}

}
