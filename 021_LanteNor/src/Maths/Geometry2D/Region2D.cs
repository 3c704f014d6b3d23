namespace LanteNor.Maths.Geometry2D
{
	using LanteNor.Maths.Points;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	/// <summary>
	/// Represents a region which is composed of multiple <see cref="Polygon2D"/> (holes or full).
	/// </summary>
	/// <seealso cref="Polygon2D"/>	
	public class Region2D : IMechanicalProperties
	{
		private PolygonCollection<SurfacePolygon> _polygonList = new PolygonCollection<SurfacePolygon>();
		/// <summary>
		/// NaN marks a property not yet computed. Values stay cached until
		/// ResetMechanicalProperties restores NaN.
		/// </summary>
		private double _area = Double.NaN;		
		private double _perimeter = Double.NaN;
		private Point2D _centroid = Point2D.NaN;
		private double _inertiaX = Double.NaN;
		private double _inertiaY = Double.NaN;
		private double _inertiaJ = Double.NaN;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Region2D"/> class.
		/// </summary>
		public Region2D()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Region2D"/> class.
		/// </summary>
		/// <param name="polyCollection"><see cref="Polygon2D"/> collection.</param>
		public Region2D(params SurfacePolygon[] polyCollection) : this()
		{
			for(int i = 0; i < polyCollection.Length; i++)
			{
				_polygonList.Add(polyCollection[i]);					
			}
		}
		#endregion

		/// <summary>
		/// Gets the <see cref="SurfacePolygon"/> at <paramref name="index"/>.
		/// </summary>
		public SurfacePolygon this[int index]
		{
			get
			{
				return _polygonList[index];
			}			
		}

		/// <summary>
		/// Gets the list of <see cref="Polygon2D"/>.
		/// </summary>		
		public ReadOnlyCollection<SurfacePolygon> Polygons
		{
			get
			{
				// Wraps the live list without copying, so callers see later additions but cannot
				// modify it.
				return new ReadOnlyCollection<SurfacePolygon>(_polygonList);				
			}
		}

		/// <summary>
		/// Gets the holes contained in the region.
		/// </summary>		
		public IEnumerable<Polygon2D> Holes
		{
			get
			{
				foreach(SurfacePolygon poly in _polygonList)
				{
					if(poly.IsHole)
					{
						yield return poly;
					}
				}
			}
		}

		#region IMechanicalProperties Members

		/// <summary>
		/// Reset mechanical properties.
		/// </summary>
		public void ResetMechanicalProperties()
		{
			_area = Double.NaN;
			_perimeter = Double.NaN;
			_centroid = Point2D.NaN;
			_inertiaX = Double.NaN;
			_inertiaY = Double.NaN;
			_inertiaJ = Double.NaN;
		}

		/// <summary>
		/// Gets the lower area of the shape.
		/// </summary>		
		public Point2D LowerBound
		{
			get
			{
				// Holes count toward the bounds. With no polygons the result stays at positive
				// infinity.
				Point2D result = Point2D.PositiveInfinity;

				foreach(Polygon2D poly in _polygonList)
				{
					if(poly.LowerBound.X < result.X)
					{
						result.X = poly.LowerBound.X;
					}
					if(poly.LowerBound.Y < result.Y)
					{
						result.Y = poly.LowerBound.Y;
					}
				}

				return result;
			}
		}
		
		/// <summary>
		/// Gets the upper area of the shape.
		/// </summary>		
		public Point2D UpperBound
		{
			get
			{
				// With no polygons the result stays at negative infinity.
				Point2D result = Point2D.NegativeInfinity;

				foreach(Polygon2D poly in _polygonList)
				{
					if(poly.UpperBound.X > result.X)
					{
						result.X = poly.UpperBound.X;
					}
					if(poly.UpperBound.Y > result.Y)
					{
						result.Y = poly.UpperBound.Y;
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Gets the area of the shape.
		/// </summary>		
		public double Area
		{
			get
			{
				if(Double.IsNaN(_area))
				{
					_area = 0;
					foreach(SurfacePolygon poly in _polygonList)
					{
						// Holes subtract. Example: a 10x10 solid with a 2x2 hole gives 96.
						_area += poly.CalculateArea() * (poly.IsHole ? -1 : 1);
					}
				}
				return _area;
			}
		}
		
		/// <summary>
		/// Gets the vertex position of the inertia center of the shape.
		/// </summary>		
		public Point2D Centroid
		{
			get
			{
				if(_centroid.IsNaN)
				{
					_centroid = new Point2D();
					foreach(SurfacePolygon poly in _polygonList)
					{
						// Area-weighted sum of polygon centroids, with holes given negative
						// weight.
						_centroid.Add(Point2D.Multiply(poly.CalculateCentroid(), poly.CalculateArea() * (poly.IsHole ? -1 : 1)));
					}
					_centroid = Point2D.Divide(_centroid, Area);
				}
				return _centroid;
			}
		}
		
		/// <summary>
		/// Gets the polar inertia of the shape with (0;0) as origin.
		/// </summary>		
		public double PolarInertia
		{
			get
			{
				if(Double.IsNaN(_inertiaJ))
				{
					_inertiaJ = 0;
					foreach(SurfacePolygon poly in _polygonList)
					{
						// Summed about the origin (0;0), not the centroid; holes subtract.
						_inertiaJ += poly.CalculatePolarInertia() * (poly.IsHole ? -1 : 1);
					}
				}
				return _inertiaJ;
			}
		}

		/// <summary>
		/// Gets the inertia of the shape to its centroid in the main X axis.
		/// </summary>		
		public double InertiaX
		{
			get
			{
				if(Double.IsNaN(_inertiaX))
				{
					_inertiaX = 0;
					foreach(SurfacePolygon poly in _polygonList)
					{
						// CalculateInertiaX is about the x-axis through the origin: it is first brought
						// to the polygon's centroid (- A*cy*cy), then shifted to the region centroid
						// (+ A*dy*dy). Example: area 4 at dy 3 adds 36.
						Point2D c = poly.CalculateCentroid();
						double area = poly.CalculateArea();
						double dy = Centroid.Y - c.Y;
						_inertiaX += (poly.CalculateInertiaX() - area * c.Y * c.Y + area * dy * dy) * (poly.IsHole ? -1 : 1);
					}
				}
				return _inertiaX;
			}
		}

		/// <summary>
		/// Gets the inertia of the shape in the main Y axis.
		/// </summary>		
		public double InertiaY
		{
			get
			{
				if(Double.IsNaN(_inertiaY))
				{
					_inertiaY = 0;
					foreach(SurfacePolygon poly in _polygonList)
					{
						// Same shifts along X. A hole's whole shifted term is subtracted.
						Point2D c = poly.CalculateCentroid();
						double area = poly.CalculateArea();
						double dx = Centroid.X - c.X;
						_inertiaY += (poly.CalculateInertiaY() - area * c.X * c.X + area * dx * dx) * (poly.IsHole ? -1 : 1);
					}
				}
				return _inertiaY;
			}
		}		

		/// <summary>
		/// Gets the perimeter of the shape.
		/// </summary>		
		public double Perimeter
		{
			get
			{
				if(Double.IsNaN(_perimeter))
				{
					_perimeter = 0;
					foreach(SurfacePolygon poly in _polygonList)
					{
						// Hole boundaries are included in this total.
						_perimeter += poly.CalculatePerimeter();
					}
				}
				return _perimeter;
			}
		}

		/// <summary>
		/// Gets the perimeter excluding holes.
		/// </summary>		
		public double CalculatePerimeterWithoutHoles()
		{
			double result = 0;

			foreach(SurfacePolygon poly in _polygonList)
			{
				// Only solid polygons count, so inner hole edges are left out.
				if(!poly.IsHole)
				{
					result += poly.CalculatePerimeter();
				}
			}

			return result;			
		}
		#endregion			
	}
}
