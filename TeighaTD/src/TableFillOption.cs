/*
 * Bit flags for filling table cells that combine with bitwise OR: kTableFillOptionRow |
 * kTableFillOptionCopyContent | kTableFillOptionCopyFormat gives 1 + 8 + 0x10 = 25.
 */
namespace Teigha.TD {

using System;

[Flags]
public enum TableFillOption
{
  kTableFillOptionNone                      = 0,
  kTableFillOptionRow                       = 1,
  kTableFillOptionReverse                   = 2,
  kTableFillOptionGenerateSeries            = 4,
  kTableFillOptionCopyContent               = 8,
  kTableFillOptionCopyFormat                = 0x10,
  kTableFillOptionOverwriteReadOnlyContent  = 0x20,
  kTableFillOptionOverwriteReadOnlyFormat   = 0x40
}

}
