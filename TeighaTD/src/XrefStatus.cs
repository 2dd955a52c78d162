/*
 * Members number from 0 to 5, so a default XrefStatus is kXrfNotAnXref.
 */
namespace Teigha.TD {
public enum XrefStatus
{
  kXrfNotAnXref,
  kXrfResolved,
  kXrfUnloaded,
  kXrfUnreferenced,
  kXrfFileNotFound,
  kXrfUnresolved
}

}
