/*
 * Render targets coded 20, 30 and 40: viewport, window, file.
 */
namespace Teigha.TD {
public enum RenderDestination {
    kDestViewport = 20,
    kDestWindow = 30,
    kDestFile = 40
}

}
