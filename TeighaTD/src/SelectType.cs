/*
 * Two selection modes, window coded 1 and crossing coded 2.
 */
namespace Teigha.TD {
public enum SelectType {
    kWindow = 1,
    kCrossing = 2
}

}
