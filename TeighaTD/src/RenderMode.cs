/*
 * Render modes are numbered implicitly from zero, and kMaxRenderMode, at 7, follows the last mode.
 */
namespace Teigha.TD {
public enum RenderMode {
  k2DOptimized,
  kWireframe,
  kHiddenLine,
  kFlatShaded,
  kGouraudShaded,
  kFlatShadedWithWireframe,
  kGouraudShadedWithWireframe,
  kMaxRenderMode
}

}
