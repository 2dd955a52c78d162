/*
 * Two shading quality choices: Gouraud as 0, Phong as 1.
 */
namespace Teigha.TD {
public enum RenderQuality {
    kGouraud = 0,
    kPhong = 1
}

}
