// Stand-in for the OpenGL wrapper bundled with devDept Eyeshot: the calls the LanteNor viewport makes
// while it draws elastic shapes, handles and unlit meshes. There is no GL context here, so every call
// is accepted and nothing is drawn. Constant values are those of the OpenGL specification.
namespace OpenGL
{
    public static class gl
    {
        public const uint GL_LINES = 0x0001;
        public const uint GL_LINE_LOOP = 0x0002;
        public const uint GL_LINE_STRIP = 0x0003;
        public const uint GL_POLYGON = 0x0009;
        public const uint GL_SRC_ALPHA = 0x0302;
        public const uint GL_ONE_MINUS_SRC_ALPHA = 0x0303;
        public const uint GL_FRONT_AND_BACK = 0x0408;
        public const uint LIGHTING = 0x0B50;
        public const uint GL_BLEND = 0x0BE2;
        public const uint GL_LINE = 0x1B01;
        public const uint GL_FILL = 0x1B02;

        public static void Enable(uint cap) { }
        public static void Disable(uint cap) { }
        public static void BlendFunc(uint sfactor, uint dfactor) { }
        public static void PolygonOffset(float factor, float units) { }
        public static void PolygonMode(uint face, uint mode) { }
        public static void Begin(uint mode) { }
        public static void End() { }
        public static void Vertex3d(double x, double y, double z) { }
        public static void Color3f(float red, float green, float blue) { }
        public static void Color4ub(byte red, byte green, byte blue, byte alpha) { }
    }
}
