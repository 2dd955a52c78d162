/*
 * Flow directions as single bits: right 1, down-or-up 2, left 4.
 */
using System;

namespace Teigha.TD {
[Flags]
public enum TableBreakFlowDirection {
    kTableBreakFlowRight = 1 << 0,
    kTableBreakFlowDownOrUp = 1 << 1,
    kTableBreakFlowLeft = 1 << 2
}

}
