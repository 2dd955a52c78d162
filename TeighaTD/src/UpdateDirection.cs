/*
 * The two direction bits have no zero member, and setting both gives 3.
 */
namespace Teigha.TD {

using System;

[Flags]
public enum UpdateDirection
{
    kUpdateDirectionSourceToData = 1,
    kUpdateDirectionDataToSource = 2
}

}
