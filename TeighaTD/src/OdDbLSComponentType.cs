/*
 * Component kinds with explicit codes 1 to 4 and 6; 5 is unused.
 */
namespace Teigha.TD {
public enum OdDbLSComponentType {
    kLSSymbolComponent = 1,
    kLSCompoundComponent = 2,
    kLSStrokePatternComponent = 3,
    kLSPointComponent = 4,
    kLSInternalComponent = 6
}

}
