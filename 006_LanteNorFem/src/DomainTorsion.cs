using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using LanteNor.Fem.Loads;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Elements;
using LanteNor.Fem.Gauss;

namespace LanteNor.Fem {
  /// <summary>
  /// Accumulates section properties element by element, then solves the warping problem and two
  /// shear load cases on the same linear system. Every element in the list must be a PlateStVenant,
  /// since the loops cast to it.
  /// </summary>
  public class DomainTorsion : Domain {
    #region Class members
    /// <summary>
    /// Start as right-hand sides for the two shear load cases and are replaced by their solution
    /// vectors once SolveYourself has run.
    /// </summary>
    public DoubleArray _rightHandSideShearX,
                       _rightHandSideShearY;
    /// <summary>
    /// Cached nodal warping values shifted to zero mean. Built on first request and never rebuilt.
    /// </summary>
    private DoubleArray _warpingResult;
    /// <summary>
    /// Sum of element areas. The report labels it V, but it is the cross-section area in u^2.
    /// </summary>
    private double _volume;
    private double _Qx;
    private double _Qy;
    private double _Ix; // Second moment of area about the x axis. integral(y2 dA).
    private double _Iy; // Second moment of area about the y axis. integral(x2 dA).
    private double _Ixy; // Product of inertia. integral(x y dA).
    private double _Ixc; // Second moment of area about the x axis (centroid). Second moment of area about the x axis. integral(y2 dA).
    private double _Iyc; // Second moment of area about the y axis (centroid). Second moment of area about the y axis. integral(x2 dA).
    private double _Ixyc; // Cross-sectional product of inertia about x and y.
    private double _xc; // x position of cross-sectional centroid, measured from cross-section's x origin (usually from the left end of the section).
    private double _yc; // y position of cross-sectional centroid, measured from cross-section's y origin (usually from the bottom edge of the section).
    private double _rx; // radius of gyration in direction x: sqrt( Ix / Area  )
    private double _ry; // radius of gyration in direction y:  sqrt( Iy / Area  )
    private double _Ixp;    //Ipx' the cross-sectional principal moment of inertia in the maximum principal direction. (principal moment of inertia about centroidal x' axis)
    private double _Iyp;    //Ipy' the cross-sectional principal moment of inertia in the minimum principal direction. (principal moment of inertia about centroidal y' axis)
    private double _phi;                      //The angle between the horizontal (x) axis and the x'-axis, in radians.
    private double _Jt;                        //Torsion constant

    // Warping properties
    private double _Qw;
    private double _Iw;
    private double _Ixw;
    private double _Iyw;
    private double _xs;
    private double _ys;
    private double _Cw;
    // Shear properties
    private double _alphaX;
    private double _alphaY;
    private double _dTauXZ;
    private double _dTauYZ;
    // Monosymmetry constants
    private double _Beta_x_Mxp,
                   _Beta_x_Mxn;

    private double _Zx, _Zy,
                   _Qx_t,_Qy_t,_QxMaxAxisPosition,_QyMaxAxisPosition;

    #endregion Class members

    #region Constructors
    public DomainTorsion( string sInputFilename, string sOutputFilename )
        : base( sInputFilename, sOutputFilename ) {
    }

    public DomainTorsion()
        : base() {
    }
    #endregion Constructors
    // ======================================================================
    #region Public Properties
    public double Volume {
      get { return _volume; }
    }
    public double Qx {
      get { return _Qx; }
    }

    public double Qy {
      get { return _Qy; }
    }

    public double Ix {
      get { return _Ix; }
    }

    public double Iy {
      get { return _Iy; }
    }

    public double Ixy {
      get { return _Ixy; }
    }

    public double IxC { // Second moment of area about the x axis (centroid). Second moment of area about the x axis. integral(y2 dA).
      get { return _Ixc; }
    }

    public double IyC { // Second moment of area about the y axis (centroid). Second moment of area about the y axis. integral(x2 dA).
      get { return _Iyc; }
    }

    public double IxyC {// Cross-sectional product of inertia about x and y.
      get { return _Ixyc; }
    }

    // Monosymmetry constant for positive strong axis bending moment
    public double Beta_x_Mxp {
      get { return _Beta_x_Mxp; }
    }

    // Monosymmetry constant for negative strong axis bending moment
    public double Beta_x_Mxn {
      get { return _Beta_x_Mxn; }
    }

    public double Xc {// x position of cross-sectional centroid, measured from cross-section's x origin (usually from the left end of the section).
      get { return _xc; }
    }

    public double Yc {// y position of cross-sectional centroid, measured from cross-section's y origin (usually from the bottom edge of the section).
      get { return _yc; }
    }

    public double rx { // radius of gyration in direction x: sqrt( Ix / Area  )
      get { return _rx; }
    }

    public double ry { // radius of gyration in direction y:  sqrt( Iy / Area  )
      get { return _ry; }
    }

    //Ipx' the cross-sectional principal moment of inertia in the maximum principal direction. (principal moment of inertia about centroidal x' axis)
    public double Ipx {
      get { return _Ixp; }
    }

    //Ipy' the cross-sectional principal moment of inertia in the minimum principal direction. (principal moment of inertia about centroidal y' axis)
    public double Ipy {
      get { return _Iyp; }
    }

    //The angle between the horizontal (x) axis and the x'-axis, in radians.
    public double Phi {
      get { return _phi; }
    }

    //Torsion constant
    public double Jt {
      get { return _Jt; }
    }

    // Warping properties
    public double Qw {
      get { return _Qw; }
    }

    public double Iw {
      get { return _Iw; }
    }

    public double Ixw {
      get { return _Ixw; }
    }

    public double Iyw {
      get { return _Iyw; }
    }



    /// <summary>
    /// Centroid minus shear centre, so the sign is positive when the shear centre lies left of (or
    /// below) the centroid.
    /// </summary>
    public double Xo {
      get { return _xc - _xs; }
    }

    public double Yo {
      get { return _yc - _ys; }
    }


    //Horizontal (x) distance between shear center and Y-axis
    [System.ComponentModel.Category( "Centroids" )]
    [System.ComponentModel.Description( "Horizontal (x) distance between shear center and Y-axis" )]
    public double Xs {
			get { return _xs; }
    }

    //Vertical (Y) distance between shear center and X-axis
		[System.ComponentModel.Description( "Vertical (Y) distance between shear center and X-axis" )]
    [System.ComponentModel.Category( "Centroids" )]
    public double Ys {
			get { return _ys; }
    }


    public double Cw {
      get { return _Cw; }
    }

    // Shear properties
    public double AlphaX {
      get { return _alphaX; }
    }

    public double AlphaY {
      get { return _alphaY; }
    }

    public double DTauXZ {
      get { return _dTauXZ; }
    }

    public double DTauYZ {
      get { return _dTauYZ; }
    }

    public double Zx {
      get { return _Zx; }
    }

    public double Zy {
      get { return _Zy; }
    }

    public double Qx_t {
      get { return _Qx_t; }
    }

    public double Qy_t {
      get { return _Qy_t; }
    }

    #endregion region Public Properties
    // ======================================================================
    #region Public methods
    // ----------------------------------------------------------------------
    public void CarveYourself() {
      // Sizes the linear system first, because the shear vectors below take their length from its
      // column count.
      LinearSystem.CarveYourselfFor( this );
      int nbEq = _linearSystem.LeftHandSide.NumberOfColumns;
      _rightHandSideShearX = new DoubleArray( nbEq );
      _rightHandSideShearY = new DoubleArray( nbEq );
    }

    // ----------------------------------------------------------------------
    public override bool SolveYourself() {
      Console.WriteLine( "Compute Cross Sectional Properties :  " + DateTime.Now.ToString() );
      // Must run before the solve: _Ixc and _Iyc feed Jt, and _xc and _yc feed the warping
      // integrals.
      ComputeCrossSectionalProperties();
      bool returnVal = base.SolveYourself();
      if( !returnVal ) {
        return returnVal;
      }

      DoubleArray SolutionVector = LinearSystem.Solution;
      DoubleArray RightHandSide = LinearSystem.RightHandSide;

      // The product of the right-hand side and the warping solution is the part of the polar
      // moment lost to warping. Jt is the centroidal polar moment minus it. Example: Ixc=10,
      // Iyc=6, res=2 gives Jt=14.
      double res = 0.0;
      for( int i = 0; i < SolutionVector.Count; i++ )
        res += RightHandSide[i] * SolutionVector[i];
      _Jt = _Ixc + _Iyc - res;

      Console.WriteLine( "Compute Warping Properties :   " + DateTime.Now.ToString() );

      // Uses the warping solution that is still held in LinearSystem.Solution, so it must run
      // before the shear right-hand sides replace it.
      ComputeWarpingProperties();
      // Reuses the factored left-hand side. Each solve overwrites Solution, so the result is
      // copied out before the next right-hand side is set.
      LinearSystem.RightHandSide = _rightHandSideShearX;
      LinearSystem.SolveYourself();
      _rightHandSideShearX = LinearSystem.Solution;
      LinearSystem.RightHandSide = _rightHandSideShearY;
      LinearSystem.SolveYourself();
      _rightHandSideShearY = LinearSystem.Solution;

      ComputeShearProperties();
      StreamWriter stream = OutputStream;
      if( stream != null ) {
        stream.WriteLine( "Solution" );
        stream.WriteLine( "" );
        stream.WriteLine( "Solution Vector" );
        SolutionVector.PrintYourself( stream );
        stream.WriteLine( "Node w displacement" );
        // Nodes with equation number 0 are restrained and print as zero warping. The values come
        // from the warping solution, since LinearSystem.Solution now holds the shear solution.
        for( int n = 0; n < _nodeList.Count; n++ ) {
          Dof Dof = _nodeList[n].Dofs[0];
          if( Dof.EquationNumber != 0 )
            stream.WriteLine( _nodeList[n].Number.ToString().PadLeft( 8 ) + SolutionVector[Dof.EquationNumber - 1].ToString( "0.00000e00" ).PadLeft( 20 ) );
          else
            stream.WriteLine( _nodeList[n].Number.ToString().PadLeft( 8 ) + 0.ToString( "0.00000e00" ).PadLeft( 20 ) );
        }
        WriteResults( stream );
        // The output stream is closed here, so no later write to OutputStream can succeed.
        stream.Close();
        stream.Dispose();
      }
      Console.WriteLine( "Analysis completed:  " + DateTime.Now.ToString() );
      Console.WriteLine( "Press [enter] to end program" );
      // Blocks until a line is read from the console. Non-interactive runs need input available on
      // stdin.
      Console.ReadLine();
      return true;
    }

    // ----------------------------------------------------------------------
    public void WriteResults( StreamWriter file ) {
      file.Write( ToString() );
    }

    public override string ToString() {
      StringWriter writer = new StringWriter();
      writer.WriteLine( "Mechanical Properties (" + DateTime.Now.ToString() + ")" );
      writer.WriteLine( "" );
      writer.WriteLine( "V=\t{0,14:E}\tu^2\t(Volume of element)",_volume );

      writer.WriteLine( "Qx=\t{0,14:E}\tu^3\t(First moment of area Qx : integral(y dA))", _Qx );
      writer.WriteLine( "Qy=\t{0,14:E}\tu^3\t(First moment of area Qy : integral(x dA))", _Qy );

      writer.WriteLine( "Ix=\t{0,14:E}\tu^4\t(Area moment of inertia Ix : integral( y^2 dA ))", _Ix );
      writer.WriteLine( "Iy=\t{0,14:E}\tu^4\t(Area moment of inertia Iy : integral( x^2 dA ))", _Iy );
      writer.WriteLine( "Ixy=\t{0,14:E}\tu^4\t(Product of inertia Ixy : integral( xy dA ))", _Ixy );

      writer.WriteLine( "IxC=\t{0,14:E}\tu^4\t(Area moment of inertia Ix : integral( y^2 dA ) at centroid)", _Ixc );
      writer.WriteLine( "IyC=\t{0,14:E}\tu^4\t(Area moment of inertia Iy : integral( x^2 dA ) at centroid)", _Iyc );
      writer.WriteLine( "IxyC=\t{0,14:E}\tu^4\t(Product of inertia Ixy : integral( xy dA ) at centroid)", _Ixyc );

      writer.WriteLine( "Xc=\t{0,14:E}\tu\t(Centroid x)", _xc );
      writer.WriteLine( "Yc=\t{0,14:E}\tu\t(Centroid y)", _yc );

      writer.WriteLine( "rx=\t{0,14:E}\tu\t(Radius of gyration x)", _rx );
      writer.WriteLine( "ry=\t{0,14:E}\tu\t(Radius of gyration y)", _ry );

      writer.WriteLine( "Ipx'=\t{0,14:E}\tu^4\t(Principal moment of inertia x')", _Ixp );
      writer.WriteLine( "Ipy'=\t{0,14:E}\tu^4\t(Principal moment of inertia y')", _Iyp );
      writer.WriteLine( "Phi=\t{0,14:E}\trad\t(Angle of axis of Ipx' (Principal moment of inertia x'))", _phi );

      writer.WriteLine( "Jt=\t{0,14:E}\tu^4\t(Torsional constant Jt)", _Jt );

      writer.WriteLine( "Qw=\t{0,14:E}\tu^3\t(Area moment of warping function)", _Qw );
      writer.WriteLine( "Iw=\t{0,14:E}\tu^4\t(Warping function product of inertia)", _Iw );
      writer.WriteLine( "Ixw=\t{0,14:E}\tu^4\t(Combined product of inertia)", _Ixw );
      writer.WriteLine( "Iyw=\t{0,14:E}\tu^4\t(Combined product of inertia)", _Iyw );
      writer.WriteLine( "Xsc=\t{0,14:E}\tu\t(Shear center x)", _xs );
      writer.WriteLine( "Ysc=\t{0,14:E}\tu\t(Shear center y)", _ys );
      writer.WriteLine( "Xo=\t{0,14:E}\tu\t(Distance between shear center x and centroid x)", Xo );
      writer.WriteLine( "Yo=\t{0,14:E}\tu\t(Distance between shear center y and centroid y)", Yo );
      writer.WriteLine( "Cw=\t{0,14:E}\tu^6\t(Warping constant)", _Cw );

      writer.WriteLine( "alphaX=\t{0,14:E}\t\t(Shear coefficient in X direction (horizontal))", AlphaX );
      writer.WriteLine( "alphaY=\t{0,14:E}\t\t(Shear coefficient in Y direction (vertical))", AlphaY );
      writer.WriteLine( "dTauXZ=\t{0,14:E}\tu\t(Torsion shear stress factor dxz(Tau|Tz))", _dTauXZ );
      writer.WriteLine( "dTauYZ=\t{0,14:E}\tu\t(Torsion shear stress factor dyz(Tau|Tz))", _dTauYZ ); 
      writer.WriteLine( "Beta_x_Mxp=\t{0,14:E}\tu\t(Monosymmetry Constant for positive strong axis bending moment)", Beta_x_Mxp ); 
      writer.WriteLine( "Beta_x_Mxn=\t{0,14:E}\tu\t(Monosymmetry Constant for negative strong axis bending moment)", Beta_x_Mxn ); 
      return writer.ToString();
    }
    #endregion region Public methods
    // ======================================================================
    #region Private methods
    // ----------------------------------------------------------------------
    private void ComputeCrossSectionalProperties() {
      // Only the area is reset. The moments keep adding onto earlier values, so this method must
      // run only once per instance.
      _volume=0;

      foreach( PlateStVenant element in _elementList ) {
        element.ComputeCrossSectionalProperties();
        _volume+=element.Volume;
        _Qx += element.Qx;
        _Qy += element.Qy;
        _Ix += element.Ix;
        _Iy += element.Iy;
        _Ixy += element.Ixy;
      }
      // Gauss points from all elements are pooled so the plastic and shear-flow routines can sort
      // them along one axis.
      List<GaussPoint> SectionGaussPoints= new List<GaussPoint>();
      foreach (PlateStVenant element in _elementList)
      {
        List<GaussPoint> elemGP=element.GetGaussPointList();
        foreach (GaussPoint GP in elemGP) {
          SectionGaussPoints.Add(GP);
        }
      }
      // Axis 0 sorts by x and axis 1 sorts by y. Py is an x position used for Zy, and Px is a y
      // position used for Zx.
      double Py = GetPlasticAxisPosition(SectionGaussPoints,0);
      double Px = GetPlasticAxisPosition(SectionGaussPoints,1);
      _Zx=GetZ(SectionGaussPoints,1,Px);
      _Zy=GetZ(SectionGaussPoints,0,Py);

      // Qy is the integral of x dA, so it gives the x centroid, and Qx gives the y centroid. Zero
      // total area yields NaN or infinity.
      _xc = _Qy / _volume;
      _yc = _Qx / _volume;

      _Qx_t=GetQ_t(SectionGaussPoints,1,_xc,_yc,ref _QxMaxAxisPosition);
      _Qy_t=GetQ_t(SectionGaussPoints,0,_xc,_yc,ref _QyMaxAxisPosition);
      
      // Parallel-axis shift to the centroid. Example: A=4, Qx=8, Ix=20 gives Ixc = 20 - 64/4 = 4.
      _Ixc = _Ix - _Qx * _Qx / _volume;
      _Iyc = _Iy - _Qy * _Qy / _volume;
      _Ixyc = _Ixy - _Qx * _Qy / _volume;

      _rx = Math.Sqrt( _Ixc / _volume );
      _ry = Math.Sqrt( _Iyc / _volume );

      // Absolute tolerance in u^4, so it does not scale with section size. Below it, the axes are
      // treated as already principal.
      double zero = 1.0E-3;
      if( Math.Abs( _Ixyc ) < zero ) {
        _Ixp = Math.Max( _Ixc, _Iyc );
        _Iyp = Math.Min( _Ixc, _Iyc );
        if( _Ixc >= _Iyc )
          _phi = 0.0;
        else
          _phi = Math.PI / 2;
        // This early return leaves no further work in the method, so it is only a shortcut.
        return;
      }

      double dIxy = _Ixc - _Iyc;
      // Radius of Mohr's circle. Example: Ixc=5, Iyc=3, Ixyc=1 gives sIxy=sqrt(2), so Ipx=4+1.414
      // and Ipy=4-1.414.
      double sIxy = Math.Sqrt( 0.25 * dIxy * dIxy + _Ixyc * _Ixyc );
      _Ixp = 0.5 * ( _Ixc + _Iyc );
      _Iyp = _Ixp - sIxy;
      _Ixp = _Ixp + sIxy;

      _phi = Math.Atan2( ( _Ixc - _Ixp ), _Ixyc );
    }

    private double GetPlasticAxisPosition(List<GaussPoint> SectionGaussPoints, int axis) {
      // The plastic neutral axis splits the area into two equal halves.
      double halfVolume = _volume / 2;
      // Sorts the shared list in place, which reorders it for every later caller.
      SectionGaussPoints.Sort(delegate(GaussPoint firstPt, GaussPoint secondPt) { return Comparer<double>.Default.Compare(firstPt._GlobalCoordinatesArray[axis], secondPt._GlobalCoordinatesArray[axis]); });

      double sum = 0.0;
      double OldAxisPosition = 0;
      foreach (GaussPoint GP in SectionGaussPoints)
      {
        sum += GP._Volume;
        // Returns the coordinate of the last point before half the area is reached, or 0 if the
        // first point already reaches it.
        if (sum >= halfVolume)
          break;
        OldAxisPosition = GP._GlobalCoordinatesArray[axis];
      }
      return OldAxisPosition;
    }

    private double GetZ(List<GaussPoint> SectionGaussPoints, int axis, double AxisPosition)
    {
      double Z = 0.0;
      foreach (GaussPoint GP in SectionGaussPoints)
      {
        // Plastic modulus as the sum of area times absolute distance from the plastic axis.
        Z += GP._Volume * Math.Abs(GP._GlobalCoordinatesArray[axis] - AxisPosition);
      }
      return Z;
    }

    private double GetQ_t(List<GaussPoint> SectionGaussPoints, int axis, double CGx,double CGy, ref double AxisPosition)
    {
      // Stays -1 if no cut up to the centroid has positive width, so callers can get a negative
      // result.
      double Qmax = -1.0;
      int otheraxis = 0;
      double SectionPos = CGy;
      if (axis == 0)
      {
        otheraxis = 1;
        SectionPos = CGx;
      }
      double tempPlaneCoordinate = 0;
      SectionGaussPoints.Sort(delegate(GaussPoint firstPt, GaussPoint secondPt) { return Comparer<double>.Default.Compare(firstPt._GlobalCoordinatesArray[axis], secondPt._GlobalCoordinatesArray[axis]); });
      double tempWidth, tempQ;
      foreach (GaussPoint GP in SectionGaussPoints)
      {
        tempPlaneCoordinate = GP._GlobalCoordinatesArray[axis];
        // Only cuts on the low side of the centroid are scanned. The first-moment ratio peaks at
        // the centroid.
        if (tempPlaneCoordinate > SectionPos)
          break;

        tempWidth = GetWidthAt(tempPlaneCoordinate, otheraxis);
        if (tempWidth.CompareTo(0.0000001) > 0)
        {
          tempQ = 0.0;
          // Relies on the list being sorted along the axis: it sums points at or below the cut and
          // stops at the first one above.
          foreach (GaussPoint lGP in SectionGaussPoints)
          {
            double tPC = lGP._GlobalCoordinatesArray[axis];
            if (!(tPC <= tempPlaneCoordinate))
              break;
            // Distance is measured to the centroid line, not to the cut, giving the first moment
            // of the part that was cut off.
            tempQ += Math.Abs(tPC - SectionPos) * lGP._Volume;
          }
          // Repeats the width check made just above, so it always holds here. The ratio Q/b is
          // what gets maximised.
          if ((tempWidth.CompareTo(0.0000001)>0)&&((tempQ / tempWidth) > Qmax))
          {
            Qmax = tempQ / tempWidth;
            AxisPosition = tempPlaneCoordinate;
          }
        }
      }
      return Qmax;
    }


    private double GetQCrt(List<GaussPoint> SectionGaussPoints, int axis, double AxisPosition)
    {
      double Q = 0.0;
      SectionGaussPoints.Sort(delegate(GaussPoint firstPt, GaussPoint secondPt) { return Comparer<double>.Default.Compare(firstPt._GlobalCoordinatesArray[axis], secondPt._GlobalCoordinatesArray[axis]); });

      foreach (GaussPoint GP in SectionGaussPoints)
      {
        double tempPlaneCoordinate = GP._GlobalCoordinatesArray[axis];
        if (tempPlaneCoordinate <= AxisPosition)
        {
          Q += Math.Abs(tempPlaneCoordinate - AxisPosition) * GP._Volume;
        }
      }
      return Q;
    }

    internal double GetWidthAt(double CurrentAxisPosition, int axis)
    {
      double totalWidth = 0.0d;
      // Sums the crossing widths of every element at this coordinate. Holes and separate parts add
      // up.
      foreach (Element element in Elements)
      {
        totalWidth += element.GetWidthAt(CurrentAxisPosition, axis);
      }
      return totalWidth;
    }

    // ----------------------------------------------------------------------
    internal DoubleArray GiveWarpingResult() {
      // Built once. A later solve does not refresh the cache.
      if( _warpingResult == null ) {
        _warpingResult = new DoubleArray();
        _warpingResult.Capacity = _nodeList.Count;
        for( int i = 0; i < _nodeList.Count; i++ ) {
          // Only the first dof of each node carries warping. Restrained nodes contribute 0.
          Dof Dof = _nodeList[i].Dofs[0];
          if( Dof.EquationNumber != 0 )
            _warpingResult.Add( Dof.Solution );
          else
            _warpingResult.Add( 0.0 );
        }
        double mean = _warpingResult.CalculateMean();
        // Subtracts the nodal mean, so the values average to zero over the nodes (not weighted by
        // area).
        _warpingResult.Adds( -mean );
      }
      return _warpingResult;
    }

    // ----------------------------------------------------------------------
    public double GiveNodeWarping( int i ) {
      // Node numbers start at 1, and the cache is in _nodeList order.
      return GiveWarpingResult()[i - 1];
    }

    // ----------------------------------------------------------------------
    private void ComputeWarpingProperties() {
      // Reset here, unlike the area moments, so this method may be called again.
      _Qw = 0.0;
      _Iw = 0.0;
      _Ixw = 0.0;
      _Iyw = 0.0;
      _dTauXZ = 0.0;
      _dTauYZ = 0.0;
      foreach( PlateStVenant element in _elementList ) {
        element.ComputeWarpingProperties( _xc, _yc );
        _Qw += element.Qw;
        _Iw += element.Iw;
        _Ixw += element.Ixw;
        _Iyw += element.Iyw;
        // Keeps the largest element stress factor by magnitude; the factors are not summed.
        _dTauXZ = Math.Max( _dTauXZ, Math.Abs( element._dTauXZ ) );
        _dTauYZ = Math.Max( _dTauYZ, Math.Abs( element._dTauYZ ) );
      }

      // Zero for a section with no bending stiffness about some axis, which gives infinite shear
      // centre values.
      double divisor = _Ixc *_Iyc - _Ixyc *_Ixyc;
      _xs =  ( _Ixyc * _Ixw - _Iyc * _Iyw ) / divisor;
      _ys =  (_Ixc *_Ixw -_Ixyc * _Iyw) / divisor;

      // Cw has to use the shear centre relative to the centroid, so the shift back to global
      // coordinates comes after it.
      _Cw = _Iw - ( _Qw *_Qw / _volume ) - _ys *_Ixw +_xs *_Iyw;
      _xs = _xs + _xc;
      _ys = _ys + _yc;

      // Monosymmetry constants
      {
      double Beta_x_integrand=0.0;
      foreach( PlateStVenant element in _elementList ) {
        element.ComputeBeta_x( _xc, _yc );
        Beta_x_integrand +=  element.Beta_x;
      }
      // Ys and Yc are read through the properties, so they already include the global shift made
      // above. The two cases differ only in the sign of the offset term.
      _Beta_x_Mxp= 2.0 * ( Ys - Yc ) - Beta_x_integrand /_Ixc;
      _Beta_x_Mxn= 2.0 * ( Yc - Ys ) - Beta_x_integrand /_Ixc;
      }
    }

    // ----------------------------------------------------------------------
    private void ComputeShearProperties() {
      _alphaX = 0.0;
      _alphaY = 0.0;
      foreach( PlateStVenant element in _elementList ) {
        element.ComputeShearProperties();
        _alphaX += element._alphaX;
        _alphaY += element._alphaY;
      }
      // Material parameter 'n' from the first element is used as Poisson's ratio in 2(1+n). It
      // assumes a single material and at least one element.
      double G = _elementList[0].Material.Give( 'n' );
      double temp = 2.0 * ( 1.0 + G );
      double Denominator = IxC * IyC - IxyC * IxyC;
      double divisor = Denominator * temp;
      // Scales the summed element integrals. Example: A=2, denominator=1, n=0.3 gives divisor 2.6
      // and factor 2/6.76.
      double temp2 = _volume / ( divisor * divisor );
      _alphaX *= temp2;
      _alphaY *= temp2;
    }
    #endregion Private methods
    // ======================================================================
    #region Overridden members
    // ----------------------------------------------------------------------
    public override void Terminate( TimeIntegration.TimeStep stepN ) {
      foreach( Node node in _nodeList )
        node.UpdateYourself();
      if( stepN.IsNotTheLastStep ) {
        // Steps are numbered from 1 in the list, so indexing with the current number gives the
        // next step.
        TimeIntegration.TimeStep stepNplus1 = TimeIntegrationScheme.TimeSteps[stepN.Number];
        if( stepNplus1.RequiresNewLhs() )
          _linearSystem.UpdateYourself();
        else
          _linearSystem.UpdateYourselfExceptLhs();
      }
      _timeIntegrationScheme.UpdateYourself();
    }
    #endregion Overridden members
  }
}
