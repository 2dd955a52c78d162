/*
 * Change kinds for an object: unmodified, added, deleted or modified, 0 to 3.
 */
namespace Teigha.TD {

public enum ChangeType {
  kObjectUnmodified = 0,
  kObjectAdded = 1,
  kObjectDeleted = 2,
  kObjectModified = 3
}
}
