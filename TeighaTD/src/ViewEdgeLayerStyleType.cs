/*
 * Values are sparse, so casting a number such as 5 yields an unnamed member.
 */
namespace Teigha.TD {
public enum ViewEdgeLayerStyleType
{
  kLsHidden = 3,
  kLsHiddenNarrow = 4,
  kLsVisible = 7,
  kLsVisibleNarrow = 8,
  kLsAnnotation = 10,
  kLsHatching = 11
}

}
