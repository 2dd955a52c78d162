/*
 * Values are the single bits 1, 2 and 4, which leaves 0 without a name.
 */
namespace Teigha.TD {
public enum VerticalApplicationType
{
  kArchitecture = 1,
  kCivil = 2,
  kMechanical = 4
}

}
