// Stand-in for the model library's graphics layer (devDept.Graphics render context and state
// enums): nothing is rendered, every call does nothing.
using devDept.Geometry;

namespace devDept.Graphics
{
    public enum shaderType { DepthOnly }

    [System.Flags]
    public enum colorMaskFlags { None = 0, All = 15 }

    public enum depthStencilStateType { DepthTestLessOrEqual1, DepthTestGreaterOrEqual }

    public enum rasterizerStateType { CullFrontFace }

    public class RenderContextBase
    {
        public float CurrentLineWidth { get; private set; } = 1;

        public void PushShader() { }
        public void PopShader() { }
        public void PushDepthStencilState() { }
        public void PopDepthStencilState() { }
        public void PushRasterizerState() { }
        public void PopRasterizerState() { }
        public void SetShader(shaderType shader, object parameters, bool primitiveRestart) { }
        public void SetColorMask(colorMaskFlags mask) { }
        public void ClearDepthStencil(bool depth, bool stencil, int stencilValue) { }
        public void SetState(depthStencilStateType state) { }
        public void SetState(rasterizerStateType state) { }
        public void SetPointSize(float size, bool smooth, bool updateShader) { }
        public void DrawBufferedPoint(Point3D p) { }
        public void DrawBufferedLine(Point3D p1, Point3D p2) { }
    }
}
