/*
 * kEnabler is 0 and kEditor is 1, so the default mode is kEnabler.
 */
namespace Teigha.TD {
public enum VerticalApplicationMode
{
  kEnabler,
  kEditor
}

}
