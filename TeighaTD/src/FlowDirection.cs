/*
 * Flow direction: top to bottom is 0, bottom to top is 1.
 */
namespace Teigha.TD {

public enum FlowDirection {
  kTtoB = 0,
  kBtoT = 1
}
}
