/*
 * Lock status values: unlocked is 0, and each locked variant is a separate bit from 1 to 16.
 */
namespace Teigha.TD {

public enum OdSmLockStatus {
  OdSmLockStatus_UnLocked = 0,
  OdSmLockStatus_Locked_Local = 1,
  OdSmLockStatus_Locked_Remote = 2,
  OdSmLockStatus_Locked_ReadOnly = 4,
  OdSmLockStatus_Locked_NotConnected = 8,
  OdSmLockStatus_Locked_AccessDenied = 16
}
}
