/*
 * Grid line style: single is 1 and double is 2.
 */
namespace Teigha.TD {

public enum GridLineStyle {
  kGridLineStyleSingle = 1,
  kGridLineStyleDouble = 2
}
}
