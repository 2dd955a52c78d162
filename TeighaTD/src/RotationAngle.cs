/*
 * Value n means n times 90 degrees; -1 means unknown.
 */
namespace Teigha.TD {
public enum RotationAngle {
    kDegreesUnknown = -1,
    kDegrees000 = 0,
    kDegrees090 = 1,
    kDegrees180 = 2,
    kDegrees270 = 3
}

}
