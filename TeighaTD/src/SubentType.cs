/*
 * Four kinds coded 3 to 6: face, edge, fillet part, fillet.
 */
namespace Teigha.TD {
public enum SubentType {
    kFace = 3,
    kEdge = 4,
    kFilletPart = 5,
    kFillet = 6
}

}
