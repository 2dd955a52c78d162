/*
 * Defines three unit kinds for MSLSUnits, numbered 0 through 2.
 */
namespace Teigha.TD {
public enum MSLSUnits {
    kMSLSMasterUnits = 0,
    kMSLSUORS = 1,
    kMSLSDeviceUnits = 2
}

}
