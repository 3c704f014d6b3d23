/*
 * Builds the 3D geometry of a roof from exactly four sides (versants) and a set of parameters.
 * CreateGeometrieToit copies the sides into a shared list and reorders them by rotation so that
 * positions 0 to 3 follow the layout the later steps expect. It then builds either a flat shed
 * roof or a ridge line from the intersection of opposite side planes, from which every side
 * surface is rebuilt before a sloped roof is made. The methods share _versants, _param and a
 * cached local coordinate system that must be dropped whenever the list is rotated. Calls on the
 * single instance share these fields between them.
 */
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

using NineRays.Obfuscator;

using System.Collections.Generic;
using System.Diagnostics;

using ArgumentNullException = System.ArgumentNullException;
using ArgumentException = System.ArgumentException;
using Math = System.Math;

namespace LanteNor.GenToit.Modele
{
	/// <summary>
	/// Holds per-call state in instance fields, so the methods below only work during a
	/// CreateGeometrieToit call, after the fields are set and before they are cleared.
	/// </summary>
	internal class ToitFactory
	{
		/// <summary>
		/// Result of the flat-shed check: a valid flat shed, a flat side whose other sides are not
		/// all vertical, or no flat side at all.
		/// </summary>
		private enum RESULT_VAL_SHED { SHED_PLAT_VALIDE , SHED_PLAT_ERREUR , SHED_PLAT_PAS }
		private const double PI_DEMI = Math.PI / 2;
		/// <summary>
		/// Height in local units of the rectangle that stands in for a vertical side in
		/// CreatePolygoneVersant.
		/// </summary>
		private const double MAX_ELEVATION = 1000d;

		static ToitFactory() {}
		private ToitFactory() {}

		private static ToitFactory _instance;

		/// <summary>
		/// Lazy singleton using double-checked locking on the type object, so concurrent first
		/// reads create only one instance.
		/// </summary>
		internal static ToitFactory Instance
		{
			get
			{
				if( _instance == null )
				{
					lock( typeof( ToitFactory ) )
					{
						if( _instance == null )
							_instance = new ToitFactory( );
					}
				}
				return _instance;
			}
		}

		/// <summary>
		/// Cached result of GetUcsLocal; it is reset to null by RotationCotes because the frame
		/// depends on which sides sit at positions 0 and 3.
		/// </summary>
		private Ucs _ucsLocal;
		private Parametres _param;
		private readonly List<Versant> _versants = new List<Versant>( );

		internal GeometrieToit CreateGeometrieToit( ICollection<Versant> versants , Parametres param )
		{
			if( param == null ) { throw new ArgumentNullException( "param" ); }
			if( versants == null ) { throw new ArgumentNullException( "versants" ); }
			if( versants.Count != 4 ) { throw new ArgumentException( "La liste de versants doit contenir 4 items" ); }

			_param = param;
			_versants.Clear( );
			_versants.AddRange( versants );
			_ucsLocal = null;

			// Clears any surface left on the caller's sides by an earlier run before they are
			// rebuilt.
			foreach( Versant versant in _versants ) versant.InvalideSurface( );

			GeometrieToit toit = null;

			// Alignement may rotate _versants; every index-based step after it relies on that new
			// order.
			if( !Alignement( ) ) { return toit; }

			Point3D pt1 , pt3;
			if( IsShedPlat( ) )
				toit = new ToitPlat( GetUcsLocal( ) , _versants );
			else
			{
				CreerVersants( );
				GetAretePrincipale( out pt1 , out pt3 );
				toit = CreerToitPente( ref pt1 , ref pt3 );
			}

			// Releases the shared state so that a later call starts clean and the caller's sides
			// are not held.
			_param = null;
			_versants.Clear( );
			_ucsLocal = null;

			return toit;
		}

		/// <summary>
		/// Builds the plane of one side as a quadrilateral in world coordinates, working in the
		/// local frame where Z is elevation. Example: sides 6 units apart with a 45° slope give a
		/// far edge 6 units above the eave, since 6 × tan 45° = 6.
		/// </summary>
		private Polygon3D CreatePolygoneVersant( Versant versant , Versant versantOppose )
		{
			Ucs ucs = GetUcsLocal( );
			Line3D coteLine = versant.Cote.GetLine( );
			coteLine.TransformToLocal( ucs );

			Polygon3D polygon = null;

			// Compares with exact equality, so only a slope of exactly π/2 takes the vertical
			// branch.
			if( versant.Proprietes.GetAnglePente( ) == PI_DEMI )
			{
				Point3D ptDeltaZ = new Point3D( 0 , 0 , MAX_ELEVATION );
				polygon = new Polygon3D( new[] { coteLine.Start , coteLine.End , coteLine.End + ptDeltaZ , coteLine.Start + ptDeltaZ } );
			} else
			{
				Line3D coteOppose = versantOppose.Cote.GetLine( );
				coteOppose.TransformToLocal( ucs );

				double distanceCotes = versant.Cote.GetDistance( versantOppose.Cote );
				Point3D deltaZ = new Point3D( 0.0 , 0.0 , distanceCotes * Math.Tan( versant.Proprietes.GetAnglePente( ) ) );

				Point3D decalage = new Point3D( 0.0 , 0.0 , versant.Proprietes.Decalage );

				// The far edge is the opposite side's eave raised by the full rise, and every
				// corner is lifted by this side's offset (Decalage).
				polygon = new Polygon3D( new[] { coteLine.Start + decalage , coteLine.End + decalage , coteOppose.Start + decalage + deltaZ , coteOppose.End + decalage + deltaZ } );
			}

			polygon.TransformFromLocal( ucs );

			return polygon;
		}

		/// <summary>
		/// Intersects the planes of sides nCote and nCote + 2, so nCote is 0 or 1. The method
		/// succeeds only when the intersection is a segment with exactly two end points, which
		/// become pt1 and pt3.
		/// </summary>
		private bool GetArete( out Point3D pt1 , out Point3D pt3 , byte nCote )
		{
			pt1 = Point3D.NaN;
			pt3 = Point3D.NaN;

			Polygon3D versant1 = CreatePolygoneVersant( _versants[ nCote ] , _versants[ nCote + 2 ] );
			Polygon3D versant2 = CreatePolygoneVersant( _versants[ nCote + 2 ] , _versants[ nCote ] );

			IntersectionPair intersections = versant1.Intersects( versant2 );

			if( !intersections.IntersectionOccured || intersections.Intersections.Count != 2 ) { return false; }

			pt1 = intersections.Intersections[ 0 ];
			pt3 = intersections.Intersections[ 1 ];

			return true;
		}

		/// <summary>
		/// Clips the ridge segment against the planes of sides 1 and 3. Side 1 moves pt1 and side 3
		/// moves pt3. A vertical side is skipped and leaves its end unchanged, and any plane hit
		/// that is not exactly one point fails.
		/// </summary>
		private bool TrimArete( ref Point3D pt1 , ref Point3D pt3 )
		{
			Polygon3D versant2 = CreatePolygoneVersant( _versants[ 1 ] , _versants[ 3 ] );
			Polygon3D versant4 = CreatePolygoneVersant( _versants[ 3 ] , _versants[ 1 ] );

			if( _versants[ 1 ].Proprietes.GetAnglePente( ) != PI_DEMI )
			{
				IntersectionPair intersections1 = versant2.Intersects( new Line3D( pt1 , pt3 ) );
				if( intersections1.IntersectionOccured && intersections1.Intersections.Count == 1 )
					pt1 = intersections1.Intersections[ 0 ];
				else
					return false;
			}

			if( _versants[ 3 ].Proprietes.GetAnglePente( ) != PI_DEMI )
			{
				IntersectionPair intersections2 = versant4.Intersects( new Line3D( pt1 , pt3 ) );
				if( intersections2.IntersectionOccured && intersections2.Intersections.Count == 1 )
					pt3 = intersections2.Intersections[ 0 ];
				else
					return false;
			}

			return true;
		}

		/// <summary>
		/// Puts the sides in working order and reports whether a roof can be built. A valid flat
		/// shed passes at once and an invalid one fails; otherwise the sloped-roof order is set up.
		/// </summary>
		private bool Alignement( )
		{
			RESULT_VAL_SHED result = AlignementShed( );

			switch( result )
			{
				case RESULT_VAL_SHED.SHED_PLAT_VALIDE:
					return true;

				case RESULT_VAL_SHED.SHED_PLAT_ERREUR:
					return false;

				default:
					// Rotates until side 0 is not a vertical wall. With four vertical walls the
					// loop makes four rotations and ends where it started.
					for( int i = 0 ; i < _versants.Count ; i++ )
					{
						if( !_versants[ 0 ].Proprietes.IsParoiVerticale )
							break;
						RotationCotes( 1 );
					}

					if( !_versants[ 1 ].Proprietes.IsParoiVerticale || !_versants[ 3 ].Proprietes.IsParoiVerticale )
					{
						Point3D pt1 , pt3;
						if( !GetArete( out pt1 , out pt3 , 0 ) ) { return false; }

						Point3D pt2 , pt4;
						if( !GetArete( out pt2 , out pt4 , 1 ) ) { return false; }

						Ucs ucsLocal = GetUcsLocal( );
						ucsLocal.TransformToLocal( ref pt2 );
						ucsLocal.TransformToLocal( ref pt1 );

						// Of the two intersections of opposite pairs, the one with the lower point
						// becomes the main pair 0/2. The rotation picks side 1 or side 3 as the
						// new side 0, whichever is not vertical.
						if( pt2.Z < pt1.Z )
						{
							if( !_versants[ 1 ].Proprietes.IsParoiVerticale )
								RotationCotes( 1 );
							else
								RotationCotes( 3 );
						}
					}

					if( IsShedPlat( ) )
						return true;

					return AlignementArete( );
			}
		}

		/// <summary>
		/// A shed is recognised by side 2 being vertical, within the tolerance of ApproxEquals.
		/// </summary>
		internal bool IsShed( )
		{
			return _versants[ 2 ].Proprietes.GetAnglePente( ).ApproxEquals( PI_DEMI );
		}

		internal bool IsShedPlat( )
		{
			return IsShed( ) && _versants[ 0 ].Proprietes.GetAnglePente( ).ApproxEquals( 0 );
		}

		internal bool IsGable( )
		{
			return !IsShed( ) &&
				   _versants[ 1 ].Proprietes.GetAnglePente( ).ApproxEquals( PI_DEMI ) &&
				   _versants[ 3 ].Proprietes.GetAnglePente( ).ApproxEquals( PI_DEMI );
		}

		/// <summary>
		/// Shifts the list left coteInitial times, so with [A,B,C,D] a value of 1 gives [B,C,D,A].
		/// Side number coteInitial ends up at position 0, and a value of 0 leaves the order
		/// unchanged.
		/// </summary>
		internal void RotationCotes( byte coteInitial )
		{
			for( byte i = 0 ; i < coteInitial ; i++ )
			{
				if( _versants.Count == 0 ) { return; }

				Versant temp = _versants[ 0 ];

				for( int j = 0 ; j < _versants.Count - 1 ; j++ )
					_versants[ j ] = _versants[ j + 1 ];

				_versants[ _versants.Count - 1 ] = temp;
			}
			_ucsLocal = null;
		}

		/// <summary>
		/// Moves the first side with an exactly zero slope to position 0. It then requires the
		/// three other sides to be exactly vertical.
		/// </summary>
		private RESULT_VAL_SHED AlignementShed( )
		{
			if( _versants[ 0 ].Proprietes.GetAnglePente( ) == 0 )
				RotationCotes( 0 );
			else if( _versants[ 1 ].Proprietes.GetAnglePente( ) == 0 )
				RotationCotes( 1 );
			else if( _versants[ 2 ].Proprietes.GetAnglePente( ) == 0 )
				RotationCotes( 2 );
			else if( _versants[ 3 ].Proprietes.GetAnglePente( ) == 0 )
				RotationCotes( 3 );
			else
				return RESULT_VAL_SHED.SHED_PLAT_PAS;

			if( ( _versants[ 1 ].Proprietes.GetAnglePente( ) != PI_DEMI ) ||
				( _versants[ 2 ].Proprietes.GetAnglePente( ) != PI_DEMI ) ||
				( _versants[ 3 ].Proprietes.GetAnglePente( ) != PI_DEMI ) )
				return RESULT_VAL_SHED.SHED_PLAT_ERREUR;

			return RESULT_VAL_SHED.SHED_PLAT_VALIDE;
		}

		/// <summary>
		/// Rejects a ridge whose start point lies below the eave line of any side, that eave being
		/// raised by the side's own offset, all measured in local Z.
		/// </summary>
		private bool AlignementArete( )
		{
			Point3D pt1 , pt3;
			if( !GetAretePrincipale( out pt1 , out pt3 ) ) { return false; }

			Ucs ucsLocal = GetUcsLocal( );
			ucsLocal.TransformToLocal( ref pt1 );
			ucsLocal.TransformToLocal( ref pt3 );

			for( int i = 0 ; i < _versants.Count ; i++ )
			{
				Line3D line = _versants[ i ].Cote.GetLine( );
				line.TransformToLocal( ucsLocal );

				if( pt1.Z < line.Start.Z + _versants[ i ].Proprietes.Decalage )
					return false;
			}

			return true;
		}

		private bool GetAretePrincipale( out Point3D pt1 , out Point3D pt3 )
		{
			// A flat shed has no ridge, so NaN points are returned with false.
			if( IsShedPlat( ) )
			{
				pt1 = Point3D.NaN;
				pt3 = Point3D.NaN;
				return false;
			}

			if( !GetArete( out pt1 , out pt3 , 0 ) ) { return false; }

			if( !TrimArete( ref pt1 , ref pt3 ) ) { return false; }

			return true;
		}

		/// <summary>
		/// Replaces the content of list with a single new side whose corners are the PointI of each
		/// of the four sides, in list order.
		/// </summary>
		private bool CreerVersantsShedPlat( ref List<Versant> list )
		{
			list.Clear( );
			Versant versant = new Versant( new[] { _versants[ 0 ].Cote.PointI , _versants[ 1 ].Cote.PointI , _versants[ 2 ].Cote.PointI , _versants[ 3 ].Cote.PointI } );
			list.Add( versant );
			return true;
		}

		/// <summary>
		/// Rebuilds every side's surface around the ridge. Sides that have an offset or are not
		/// vertical get a sloped face, and plain vertical sides get a gable wall.
		/// </summary>
		private void CreerVersants( )
		{
			Point3D pt1 , pt3;
			GetAretePrincipale( out pt1 , out pt3 );

			Ucs ucsLocal = GetUcsLocal( );

			for( int i = 0 ; i < _versants.Count ; i++ )
			{
				Versant versant = _versants[ i ];

				if( !( ( double )versant.Proprietes.Decalage ).ApproxEquals( 0 ) || !versant.Proprietes.GetAnglePente( ).ApproxEquals( PI_DEMI ) )
				{
					CreeVersantIncline( ucsLocal , i , ref pt1 , ref pt3 );
				} else
				{
					CreeVersantDroit( ucsLocal , i , pt1 , pt3 );
				}
			}
		}

		/// <summary>
		/// Builds a sloped face from the eave line and the ridge. The eave is set to the offset
		/// height and pushed out by any overhang in the local frame before being brought back to
		/// world coordinates.
		/// </summary>
		private void CreeVersantIncline( Ucs ucs , int noCote , ref Point3D pt1 , ref Point3D pt3 )
		{
			if( noCote < 0 || noCote >= _versants.Count ) { return; }

			Line3D line = _versants[ noCote ].Cote.GetLine( );
			ProprietesVersant proprietes = _versants[ noCote ].Proprietes;

			line.TransformToLocal( ucs );

			if( !( ( double )proprietes.Decalage ).ApproxEquals( 0 ) )
			{
				// Sets the eave's local Z to the offset itself rather than adding the offset to
				// the current height.
				line.Start = new Point3D( line.Start.X , line.Start.Y , proprietes.Decalage );
				line.End = new Point3D( line.End.X , line.End.Y , proprietes.Decalage );
			}

			if( !( ( double )proprietes.Overhang ).ApproxEquals( 0 ) )
			{
				CalculOverhang( ref line , noCote , pt1 , pt3 , ucs );
			}

			line.TransformFromLocal( ucs );

			// A ridge shrunk to one point gives a triangular face for every side.
			if( Point3D.ApproxEqual( pt1 , pt3 ) )
			{
				_versants[ noCote ].ReinitialiseSurface( new[] { line.Start , line.End , pt1 } );
				return;
			}

			switch( noCote )
			{
				case 0:
					// Sides 0 and 2 run along the ridge and get a four-point face. The ridge
					// points are listed in opposite orders because the eaves of these sides face
					// each other.
					_versants[ noCote ].ReinitialiseSurface( new[] { line.Start , line.End , pt1 , pt3 } );
					break;
				case 1:
					// Sides 1 and 3 are end faces: a triangle from the eave to whichever ridge end
					// is closer to the eave's start.
					_versants[ noCote ].ReinitialiseSurface( new[] { line.Start , line.End , ( pt1.GetDistanceWith( line.Start ) < pt3.GetDistanceWith( line.Start ) ? pt1 : pt3 ) } );
					break;
				case 2:
					_versants[ noCote ].ReinitialiseSurface( new[] { line.Start , line.End , pt3 , pt1 } );
					break;
				case 3:
					_versants[ noCote ].ReinitialiseSurface( new[] { line.Start , line.End , ( pt1.GetDistanceWith( line.Start ) < pt3.GetDistanceWith( line.Start ) ? pt1 : pt3 ) } );
					break;
			}
		}

		/// <summary>
		/// Builds a vertical gable wall. Its outline goes from the eave up to the ridge end nearest
		/// each eave corner, with the eave ends raised by the neighbouring sides' offsets so that
		/// the wall meets their raised eaves.
		/// </summary>
		private void CreeVersantDroit( Ucs ucs , int noCote , Point3D pt1 , Point3D pt3 )
		{
			if( ucs == null || noCote < 0 || noCote > _versants.Count ) { return; }

			Cote cote = _versants[ noCote ].Cote;
			Point3D ptI = pt1.GetDistanceWith( cote.PointI ) < pt3.GetDistanceWith( cote.PointI ) ? pt1 : pt3;
			Point3D ptJ = pt1.GetDistanceWith( cote.PointJ ) < pt3.GetDistanceWith( cote.PointJ ) ? pt1 : pt3;

			// Previous and next sides in the ring, with the indices wrapping at 0 and at Count -
			// 1.
			int iNoCote1 = noCote == 0 ? _versants.Count - 1 : noCote - 1;
			int iNoCote2 = noCote == _versants.Count - 1 ? 0 : noCote + 1;

			// If PointI touches the next side, the two indices are swapped so that iNoCote1 is
			// always the neighbour at PointI.
			if( Point3D.ApproxEqual( cote.PointI , _versants[ iNoCote2 ].Cote.PointI ) ||
				Point3D.ApproxEqual( cote.PointI , _versants[ iNoCote2 ].Cote.PointJ ) )
			{
				MathFunctions.Swap( ref iNoCote1 , ref iNoCote2 );
			}

			Line3D line = cote.GetLine( );
			line.TransformToLocal( ucs );
			ucs.TransformToLocal( ref ptI );
			ucs.TransformToLocal( ref ptJ );

			double decalCote1 = _versants[ iNoCote1 ].Proprietes.Decalage;
			double decalCote2 = _versants[ iNoCote2 ].Proprietes.Decalage;

			List<Point3D> points = new List<Point3D>( );
			Point3D ptDep = line.Start;
			Point3D ptArr = line.End;

			points.Add( ptDep );
			points.Add( ptArr );

			if( !decalCote2.ApproxEquals( 0 ) )
			{
				Point3D ptDecalCote2 = ptArr;
				ptDecalCote2.Z += decalCote2;
				points.Add( ptDecalCote2 );
			}

			points.Add( ptJ );

			// When the ridge is a single point, ptI equals ptJ and is added once, which makes a
			// triangle or pentagon instead of a duplicate vertex.
			if( !Point3D.ApproxEqual( ptI , ptJ ) )
			{
				points.Add( ptI );
			}

			if( !decalCote1.ApproxEquals( 0 ) )
			{
				Point3D ptDecalCote1 = ptDep;
				ptDecalCote1.Z += decalCote1;
				points.Add( ptDecalCote1 );
			}

			ucs.TransformFromLocal( points );
			_versants[ noCote ].ReinitialiseSurface( points.ToArray( ) );
		}

		private void TransformToLocal( Ucs ucs , Cote cote )
		{
			// Each point is copied out, transformed by reference and stored back, so the side's
			// own corners are changed.
			Point3D pt = cote.PointI;
			ucs.TransformToLocal( ref pt );
			cote.PointI = pt;

			pt = cote.PointJ;
			ucs.TransformToLocal( ref pt );
			cote.PointJ = pt;
		}

		private void TransformFromLocal( Ucs ucs , Cote cote )
		{
			Point3D pt = cote.PointI;
			ucs.TransformFromLocal( ref pt );
			cote.PointI = pt;

			pt = cote.PointJ;
			ucs.TransformFromLocal( ref pt );
			cote.PointJ = pt;
		}

		private void TransformFromLocal( Ucs ucs , Versant versant )
		{
			for( int i = 0 ; i < versant.Points.Count ; i++ )
			{
				Point3D pt = versant.Points[ i ];
				ucs.TransformFromLocal( ref pt );
				versant.Points[ i ] = pt;
			}
		}

		#region Propriétés/méthodes privées

		/// <summary>
		/// Places the origin at the corner shared by sides 0 and 3. X runs along side 0 and Y along
		/// side 3, and the gravity vector from the parameters sets the vertical. The corners are
		/// compared with ==, so the sides must share exactly equal points.
		/// </summary>
		private Ucs GetUcsLocal( )
		{
			if( _ucsLocal == null )
			{
				Point3D origin = Point3D.Zero;
				Point3D vx = Point3D.Zero;
				Point3D vy = Point3D.Zero;

				if( _versants[ 0 ].Cote.PointI == _versants[ 3 ].Cote.PointI || _versants[ 0 ].Cote.PointI == _versants[ 3 ].Cote.PointJ )
				{
					origin = _versants[ 0 ].Cote.PointI;
					vx = _versants[ 0 ].Cote.PointJ - origin;
				} else
				{
					origin = _versants[ 0 ].Cote.PointJ;
					vx = _versants[ 0 ].Cote.PointI - origin;
				}
				vy = ( ( _versants[ 3 ].Cote.PointI == origin ) ? _versants[ 3 ].Cote.PointJ : _versants[ 3 ].Cote.PointI ) - origin;

				_ucsLocal = new Ucs( "UCS toit" , origin , vx , vy , _param.VecteurGravitaire );
			}
			return _ucsLocal;
		}
		/// <summary>
		/// Calcul du cote avec overhang dans le plan horizontal
		/// Modifie la <see cref="Line3D"/> passée en paramètre, dans le ucs local
		/// </summary>
		[DontAnonymize]
		private void CalculOverhang( ref Line3D line , int noCote , Point3D pt1 , Point3D pt3 , Ucs ucsLocal )
		{
			ProprietesVersant proprietes = _versants[ noCote ].Proprietes;

			ucsLocal.TransformToLocal( ref pt1 );
			ucsLocal.TransformToLocal( ref pt3 );

			// Ridge height above the eave and its horizontal distance to the eave line, measured
			// along Y for sides 0 and 2 and along X for sides 1 and 3.
			double decalageCentre = pt1.Z - line.Start.Z;
			double decalageCote = 0;

			switch( noCote )
			{
				case 0:
				case 2:
					decalageCote = Math.Abs( pt1.Y - line.Start.Y );
					break;
				case 1:
					decalageCote = Math.Abs( pt1.X - line.Start.X );
					break;
				case 3:
					decalageCote = Math.Abs( pt3.X - line.Start.X );
					break;
			}

			// Extra drop needed to extend the slope by Overhang horizontally. Example: rise 3, run
			// 4 and overhang 1 give (1 + 1/4) × 3 − 3 = 0.75.
			double Z = ( 1 + proprietes.Overhang / decalageCote ) * decalageCentre - decalageCentre;

			double zCoord = line.Start.Z - Z;
			// A horizontal plane at the lowered eave height.
			Plane plane = new Plane( new Point3D( 0 , 0 , zCoord ) , new Point3D( 0 , 1 , zCoord ) , new Point3D( 1 , 0 , zCoord ) );

			Ray3D ray1 = new Ray3D( );
			Ray3D ray2 = new Ray3D( );
			// Rays go from the ridge ends through each eave corner and are extended to the lowered
			// plane, which pushes both corners outward along the slope. In the example above,
			// dropping 0.75 more moves them out by 1.
			switch( noCote )
			{
				case 0:
					ray1.Origin = pt3;
					ray1.Direction = Point3D.Substract( line.Start , pt3 );
					ray2.Origin = pt1;
					ray2.Direction = Point3D.Substract( line.End , pt1 );
					break;
				case 1:
					ray1.Origin = pt1;
					ray1.Direction = Point3D.Substract( line.Start , pt1 );
					ray2.Origin = pt1;
					ray2.Direction = Point3D.Substract( line.End , pt1 );
					break;
				case 2:
					ray1.Origin = pt1;
					ray1.Direction = Point3D.Substract( line.Start , pt1 );
					ray2.Origin = pt3;
					ray2.Direction = Point3D.Substract( line.End , pt3 );
					break;
				case 3:
					ray1.Origin = pt3;
					ray1.Direction = Point3D.Substract( line.Start , pt3 );
					ray2.Origin = pt3;
					ray2.Direction = Point3D.Substract( line.End , pt3 );
					break;
			}
			IntersectionPair intersections1 = ray1.Intersects( plane );
			IntersectionPair intersections2 = ray2.Intersects( plane );

			// If either ray misses the plane, the line is left unchanged.
			if( !intersections1.IntersectionOccured || !intersections2.IntersectionOccured ) { return; }

			line.Start = intersections1.Intersections[ 0 ];
			line.End = intersections2.Intersections[ 0 ];
		}

		/// <summary>
		/// Makes the roof with side 2 on the positive local Y side. Otherwise the list is rotated
		/// by two, the frame is rebuilt, and the ridge ends are swapped to match the new order.
		/// </summary>
		private ToitPente CreerToitPente( ref Point3D pt1 , ref Point3D pt3 )
		{
			Ucs ucsLocal = GetUcsLocal( );

			Line3D line = _versants[ 2 ].Cote.GetLine( );
			line.TransformToLocal( ucsLocal );

			Point3D pt1local = pt1;
			Point3D pt3local = pt3;
			ucsLocal.TransformToLocal( ref pt1local );
			ucsLocal.TransformToLocal( ref pt3local );

			if( line.Start.Y > 0 )
				return new ToitPente( ucsLocal , pt1 , pt3 , _versants );

			RotationCotes( 2 );
			ucsLocal = GetUcsLocal( );
			return new ToitPente( ucsLocal , pt3 , pt1 , _versants );
		}

		[Conditional( "DEBUG" )]
		private void TestDebug( ToitPente toit )
		{
			if( toit == null ) { return; }

			Line3D[] coteLocal = new Line3D[ toit.Versants.Count ];
			Point3D pt1 = toit.ArretePt1;
			Point3D pt3 = toit.ArretePt3;
			toit.UcsLocal.TransformToLocal( ref pt1 );
			toit.UcsLocal.TransformToLocal( ref pt3 );

			for( int i = 0 ; i < toit.Versants.Count ; i++ )
			{
				coteLocal[ i ] = toit.Versants[ i ].Cote.GetLine( );
				coteLocal[ i ].TransformToLocal( toit.UcsLocal );

				if( toit.Versants[ i ].Proprietes.PentePredefinie != null && toit.Versants[ i ].Proprietes.PentePredefinie != ProprietesVersant.PentePreDefinie.NA )
				{
					double diffZ = Math.Abs( pt1.Z - coteLocal[ i ].Start.Z );
					double diffH = 0;

					switch( i )
					{
						case 0:
						case 2:
							diffH = Math.Abs( pt1.Y - coteLocal[ i ].Start.Y );
							break;
						case 1:
							diffH = Math.Abs( pt1.X - coteLocal[ i ].Start.X );
							break;
						case 3:
							diffH = Math.Abs( pt3.X - coteLocal[ i ].Start.X );
							break;
					}

					double creationPente = diffZ / diffH * 12;
					double refPente = toit.Versants[ i ].Proprietes.PentePredefinie.Value;
					Debug.Assert( creationPente.ApproxEquals( refPente , 0.00001 ) );
				}
			}
		}

		[Conditional( "DEBUG" )]
		private void DebuggerBreak( ) { }

		#endregion
	}
}
