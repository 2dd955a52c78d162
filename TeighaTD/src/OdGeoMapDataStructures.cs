/*
 * Two enums: resolution rising from kCoarse (-1) to kFiner (2), and map type.
 */
namespace Teigha.TD {
public enum OdGeoMapResolution {
    kCoarse = -1,
    kOptimal = 0,
    kFine = 1,
    kFiner = 2
}

public enum OdGeoMapType {

    kNoMap = 0,
    kAerial = 1,
    kRoad = 2,
    kHybrid = 3
}

}
