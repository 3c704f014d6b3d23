using System.Collections.Generic;
using System.Drawing;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Display
{
    /// <summary>
    /// This class loads the engines according to the main 3d library.
    /// Why load a library without it being used!
    /// </summary>
    public abstract class DisplayEngine
    {
        #region Attributs
        /// <summary>
        /// Each engine starts with its own default attribute set, which the setter can later
        /// replace, including with null.
        /// </summary>
        protected ShapeAttributes _attributes = new ShapeAttributes();
        protected Viewport _viewport;
        /// <summary>
        /// No member shown here changes the scale after construction, so WorldScale stays 1 unless
        /// a subclass assigns it.
        /// </summary>
        protected double _scale = 1;
        protected bool _isInSelectionMode = false;
        #endregion

        #region Constructors
        /// <summary>
        /// The viewport attributes never changes, it is link to the pen window control
        /// </summary>
        /// <param name="viewport"></param>
        public DisplayEngine(Viewport viewport)
        {
            // The viewport is not checked for null; the setter below can still replace it.
            _viewport = viewport;
        } 
        #endregion

        #region Methods
        public abstract bool InitDisplayMainBuffer();

        public abstract bool InitDisplayConstructBuffer();
        /// <summary>
        /// Copy the Main buffer into the Open GL buffer
        /// </summary>
        public abstract void EndDisplayMainBuffer();

        /// <summary>
        /// Copy the Construct buffer into the Open GL buffer
        /// </summary>
        public abstract void EndDisplayConstructBuffer();
        /// <summary>
        /// Get the shape selected for a given point on the screen
        /// </summary>
        /// <param name="ptMouseScreen">Mouse coord</param>
        /// <returns></returns>
        public abstract ShapeList GetSelection(Point ptMouseScreen);
        /// <summary>
        /// Get the selection based an a window ( Second corner can be defined, first corner =mousedown)
        /// </summary>
        /// <param name="ptFirstCorner"></param>
        /// <param name="ptScndCorner"></param>
        /// <returns></returns>
        public abstract ShapeList GetWindowSelection(Point3D ptFirstCorner, Point3D ptScndCorner, bool bCrossWindow);

        /// <summary>
        /// Open Gl  
        /// </summary>
        /// <param name="sh"></param>
        /// <returns></returns>
        public abstract void DrawLine(Shape sh, Point3D ptStart, Point3D ptEnd);

        public abstract void DrawArc(Shape sh, Point3D ptStart, Point3D ptMid, Point3D ptEnd);

        public abstract void DrawPolygon(Shape sh, List<Point3D> ptList);

        public abstract void DrawPLine(Shape sh, List<Point3D> ptList);

        public abstract void DrawEllipse(Shape sh, Point3D ptCenter, Point3D ptNormale, double dXRadius, double dYRadius);

        public abstract void DrawPoint(Shape sh, Point3D pt, float Radius, PointStyle PtStyle, bool bPixel);

        public abstract void DrawText(Shape sh, Text2DSh text);

        public abstract void DrawText(Shape sh, Point3D ptInsert, string sText);

        public abstract void Resize();

        public abstract void Translate(float dx, float dy, float dz);
    
        public abstract void Zoom(float scale, int xMouseScreenPos, int yMouseScreenPos);
    
        public abstract void ZoomAll();

        public abstract void Rotate(float dx, float dy);

        public abstract Point3D ProjectInWorld(int xScreen, int yScreen);

        #region Attributes
        /// <summary>
        /// Get Set Attributes to be used as default values
        /// </summary>
        public ShapeAttributes Attributes
        {
            get
            {
                return _attributes;
            }
            set
            {
                _attributes = value;
            }
        }
        /// <summary>
        /// Get Set Draw at the actual world scale or at the scale given by the use (for debugging for example)
        /// </summary>
        public double WorldScale
        {
            get
            {
                return _scale;
            }
        }
        /// <summary>
        /// if true selection mode are used. every shape is not draw with its actual color but with a unique one (to enable shape identification)
        /// </summary>
        public bool SelectionMode
        {
            get
            {
                return _isInSelectionMode;
            }
            set
            {
                _isInSelectionMode = value;
            }
        }
        /// <summary>
        /// Get Set the viewport
        /// </summary>
        public Viewport ViewPort
        {
            get
            {
                return _viewport;
            }
            set
            {
                _viewport = value;
            }
        }
        #endregion
        #endregion
        #region Enumeration
        /// <summary>
        /// The explicit values are fixed so they can be stored or compared as integers; reordering
        /// the members would change them.
        /// </summary>
        public enum DisplayType : int
        {
            Gdi = 0,
            GdiPlus = 1,
            GdiPlus2D = 2,
            OpenGL = 3,
            DirectX = 4,
        }
        #endregion
    }
}
