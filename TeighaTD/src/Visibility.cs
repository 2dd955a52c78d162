/*
 * kVisible is 0, so a default Visibility is visible even though kInvisible is listed first.
 */
namespace Teigha.TD {
public enum Visibility
{
  kInvisible = 1,
  kVisible = 0
}

}
