/*
 * Output formats DWG, DXF and DXB coded 0 to 2; -1 unknown.
 */
namespace Teigha.TD {
public enum SaveType {
    kDwg = 0,
    kDxf = 1,
    kDxb = 2,
    kUnknown = -1
}

}
