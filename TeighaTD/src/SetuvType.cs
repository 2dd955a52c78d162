/*
 * Projection kinds planar, cylindrical, spherical and solid, coded 1, 2, 3, 6.
 */
namespace Teigha.TD {
public enum SetuvType {
    kSetuvPlanar = 1,
    kSetuvCylindrical = 2,
    kSetuvSpherical = 3,
    kSetuvSolid = 6
}

}
