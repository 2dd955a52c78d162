/*
 * Entity save-as choices: no save as 0, or one of three R levels numbered 1 to 3.
 */
namespace Teigha.TD {

public enum EntSaveAsType {
  kNoSave = 0,
  kSaveAsR12 = 1,
  kSaveAsR13 = 2,
  kSaveAsR14 = 3
}
}
