/*
 * Render modes coded 30, 50 and 60: simple, photoreal, raytrace.
 */
namespace Teigha.TD {
public enum RenderType {
    kRndSimple = 30,
    kRndPhotoReal = 50,
    kRndRaytrace = 60
}

}
