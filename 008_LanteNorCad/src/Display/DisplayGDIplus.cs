/*
 * A DisplayEngine subclass. It passes the viewport to the base class and keeps a sort flag that
 * its Add overloads set.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Points;
using System.Drawing;

namespace LanteNor.Cad.Display
{
    public class DisplayGDIplus : DisplayEngine
    {
        #region Attributes
        /// <summary>
        /// Flag to say if that list should be sorted
        /// </summary>
        private bool m_bMustSort;
        /// <summary>
        /// Each call overwrites the flag, so the latest resort value wins.
        /// </summary>
        public void Add(Shape s, bool resort)
        {
            m_bMustSort = resort;
        }
        public void Add(Shape s)
        {
            // The overload without a flag always asks for a resort.
            Add(s, true);
        } 
        #endregion
        #region Constructor

        public DisplayGDIplus(Viewport viewport)
            : base(viewport)
        {
            
        }

        #endregion
        #region Methods OverRidden
        public override ShapeList GetSelection(System.Drawing.Point ptMouseScreen)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Resize()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool InitDisplayMainBuffer()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void EndDisplayMainBuffer()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void DrawLine(Shape sh, Point3D ptStart, Point3D ptEnd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void DrawPolygon(Shape sh, List<Point3D> ptList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void DrawPLine(Shape sh, List<Point3D> ptList)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        
        public override void DrawPoint(Shape sh, Point3D pt, float Radius, PointStyle PtStyle, bool bPixel)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        
        public override void DrawText(Shape sh, Text2DSh text)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void DrawText(Shape sh, Point3D ptInsert, string sText)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Translate(float dx, float dy, float dz)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        
        public override void Zoom(float scale, int xMouseScreenPos, int yMouseScreenPos)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        
        public override void ZoomAll()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override Point3D ProjectInWorld(int xScreen, int yScreen)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool InitDisplayConstructBuffer()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void EndDisplayConstructBuffer()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private delegate Graphics CreateGraphicFromViewPort();

        public override void DrawEllipse(Shape sh, Point3D ptCenter, Point3D ptNormale, double dXRadius, double dYRadius)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override ShapeList GetWindowSelection(Point3D ptCorner1, Point3D ptCorner2, bool bCrossWindow)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void DrawArc(Shape sh, Point3D ptStart, Point3D ptMid, Point3D ptEnd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Rotate(float dx, float dy)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
