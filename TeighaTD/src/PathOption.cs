/*
 * Path options, from none through path-and-file, numbered 1 to 4.
 */
namespace Teigha.TD {

public enum PathOption {
  kPathOptionNone = 1,
  kPathOptionRelative = 2,
  kPathOptionAbsolute = 3,
  kPathOptionPathAndFile = 4
}
}
