/*
 * Open modes; kNotOpen is -1, so read, write and notify are numbered from 0.
 */
namespace Teigha.TD {

public enum OpenMode {
  kNotOpen = -1,
  kForRead = 0,
  kForWrite = 1,
  kForNotify = 2
}
}
