/*
 * Codes a view direction: zero means non-orthographic, and one through six are the fixed views.
 */
namespace Teigha.TD {
public enum OrthographicView {
  kNonOrthoView = 0,
  kTopView = 1,
  kBottomView = 2,
  kFrontView = 3,
  kBackView = 4,
  kLeftView = 5,
  kRightView = 6
}

}
