/*
 * Table break options are bit flags; 0 means none, and enable plus repeat top labels gives 3.
 */
using System;

namespace Teigha.TD {
[Flags]
public enum TableBreakOption {
    kTableBreakNone = 0,
    kTableBreakEnableBreaking = 1 << 0,
    kTableBreakRepeatTopLabels = 1 << 1,
    kTableBreakRepeatBottomLabels = 1 << 2,
    kTableBreakAllowManualPositions = 1 << 3,
    kTableBreakAllowManualHeights = 1 << 4
}

}
