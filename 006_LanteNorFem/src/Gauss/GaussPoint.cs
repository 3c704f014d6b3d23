/*
 * Holds one integration point of an element: its local coordinates and weight, and its strain and
 * stress vectors for the current step. It also exposes global coordinates and a volume, which
 * DomainTorsion reads when it sorts points along an axis and sums their areas. UpdateYourself
 * clears the step results, and PrintOutput needs them set.
 */
using System.IO;

using LanteNor.Fem.Arrays;
using LanteNor.Fem.Elements;

namespace LanteNor.Fem.Gauss {
  public class GaussPoint {
    #region Attributes
        /// <summary>
        /// Starts empty. DomainTorsion indexes it by 0 and 1, so both global coordinates must be
        /// filled before section properties are computed.
        /// </summary>
        public DoubleArray _GlobalCoordinatesArray;
    private int _number;
    private Element _element;
    private DoubleArray _coordinatesArray;
    private double _weight;
    private DoubleArray _strainVector;
    private DoubleArray _stressVector;
    /// <summary>
    /// This point's share of area. DomainTorsion sums it to find the half-area axis position and
    /// the moments Z and Q.
    /// </summary>
    public double _Volume;
    #endregion Attributes
    #region Constructors
    public GaussPoint( Element e, int n, DoubleArray a, double w ) {
      _element = e;
      _number = n;
      _coordinatesArray = a;
      _weight = w;
      _GlobalCoordinatesArray = new DoubleArray();
    }
    #endregion Constructors
    #region Access
    public DoubleArray Coordinates {
      get { return _coordinatesArray; }
    }

    public DoubleArray StrainVector {
      get { return _strainVector; }
      set { _strainVector = value; }
    }

    public DoubleArray StressVector {
      get { return _stressVector; }
      set { _stressVector = value; }
    }

    public double Weight {
      get { return _weight; }
    }
    #endregion Access
    #region Public methods
    // ------------------------------------------------------------------
    public void PrintOutput() {
      // Output is skipped when there is no stream. Both vectors must be set, since UpdateYourself
      // leaves them null.
      StreamWriter stream = _element.Domain.OutputStream;
      if( stream == null )
        return;
      stream.WriteLine( "" );
      stream.Write( "  GP {0} :".PadRight( 10 ) + "strains ", _number );
      for( int i = 0; i < _strainVector.Count; i++ )
        stream.Write( "{0:0.00e00}".PadLeft( 15 ), _strainVector[i] );
      stream.WriteLine( "" );
      stream.Write( " ".PadRight( 10 ) + "stresses" );
      for( int i = 0; i < _stressVector.Count; i++ )
        stream.Write( "{0:0.00e00}".PadLeft( 15 ), _stressVector[i] );
      stream.WriteLine( "" );
    }

    // ------------------------------------------------------------------
    public void UpdateYourself() {
      _strainVector = null;
      _stressVector = null;
    }
    #endregion Public methods
  }
}
