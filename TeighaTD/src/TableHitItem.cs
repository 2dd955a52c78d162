/*
 * Hit bits can combine, so Cell | GridLine gives 1 + 8 = 9, and zero is kTableHitNone.
 */
namespace Teigha.TD {

using System;

[Flags]
public enum TableHitItem
{
  kTableHitNone = 0,
  kTableHitCell = 1,
  kTableHitRowIndicator = 2,
  kTableHitColumnIndicator = 4,
  kTableHitGridLine = 8
}

}
