/*
 * Style bits have no zero member, so default(TableStyleFlags) has no name.
 */
namespace Teigha.TD {

using System;

[Flags]
public enum TableStyleFlags
{
  kHorzInsideLineFirst = 1,
  kHorzInsideLineSecond = 2,
  kHorzInsideLineThird = 4,
  kTableStyleModified = 8
}

}
