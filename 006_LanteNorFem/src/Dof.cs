/*
 * Represents one degree of freedom of a node and serves its unknowns by one-letter keys: lowercase
 * d, v and a for displacement, velocity and acceleration, and uppercase D and V for Newmark
 * predictors. GiveUnknown is the entry point. It answers from a per-step cache, from the initial
 * condition at step 0, from the boundary condition, or by computing the value from the domain's
 * linear-system solution under the active time integration scheme. UpdateYourself must run at the
 * end of each step so the next step's predictors can read the past values.
 */
using System;
using System.IO;
using LanteNor.Fem.Loads;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem {
  public sealed class Dof {
    #region Attributes
    /// <summary>
    /// -1 means not yet numbered, 0 means restrained by a boundary condition, and a positive value
    /// is this dof's 1-based row in the domain's linear system.
    /// </summary>
    int _number,
        _equationNumber = -1;
    Node _node;
    BoundaryCondition _boundCond;
    InitialCondition _initCond;
    /// <summary>
    /// Values of the current step keyed by unknown letter; _pastUnknowns is the previous step's
    /// dictionary and stays null until the first UpdateYourself.
    /// </summary>
    CharDictionary _unknowns = new CharDictionary(),
                   _pastUnknowns;
    #endregion attributes
    #region Constructors
    public Dof( int i, Node aNode ) {
      _number = i;
      _node = aNode;
    }

    /// <summary>
    /// Always numbers the dof 1. A free dof takes its equation number at once from GiveUpdatedSize.
    /// A fixed one takes Domain.Loads[0] as its boundary condition, so that first load must be a
    /// BoundaryCondition or the cast throws.
    /// </summary>
    public Dof( Node aNode, bool isFixed ) {
      _number = 1;
      _node = aNode;
      if( !isFixed )
        _equationNumber = _node.Domain.LinearSystem.GiveUpdatedSize();
      else
        _boundCond = (BoundaryCondition)_node.Domain.Loads[0];
      _initCond = null;
    }

    #endregion Constructors
    #region Public methods
    // ------------------------------------------------------------------
    public double ComputeNewmarkUnknown( char u, TimeStep stepN ) {
      Newmark newmark = (Newmark)( _node.Domain.TimeIntegrationScheme );
      double displacement, velocity, acceleration, predicted, beta, gamma, dt;
      // The predictors D and V read the past step. With beta 0.25, dt 0.1 and past d 0, v 1, a 2,
      // D = 0 + 0.1 + 0.25*0.01*2 = 0.105. If the solved acceleration is 4, d = 0.105 +
      // 0.25*0.01*4 = 0.115. The lowercase cases fetch D, V and a through GiveUnknown, so those
      // values get cached for the step.
      switch( u ) {
        case 'd':
          predicted = GiveUnknown( 'D', stepN );
          acceleration = GiveUnknown( 'a', stepN );
          beta = newmark.Beta;
          dt = stepN.TimeIncrement;
          return predicted + beta * dt * dt * acceleration;
        case 'v':
          predicted = GiveUnknown( 'V', stepN );
          acceleration = GiveUnknown( 'a', stepN );
          gamma = newmark.Gamma;
          dt = stepN.TimeIncrement;
          return predicted + gamma * dt * acceleration;
        case 'a':
          // Under Newmark the linear system solves for acceleration, so 'a' is the raw solution
          // entry.
          return Solution;
        case 'D':
          displacement = _pastUnknowns['d'];
          velocity = _pastUnknowns['v'];
          acceleration = _pastUnknowns['a'];
          beta = newmark.Beta;
          dt = stepN.TimeIncrement;
          return displacement + dt * velocity + ( 0.5 - beta ) * dt * dt * acceleration;
        case 'V':
          velocity = _pastUnknowns['v'];
          acceleration = _pastUnknowns['a'];
          gamma = newmark.Gamma;
          dt = stepN.TimeIncrement;
          return velocity + ( 1.0 - gamma ) * dt * acceleration;
        default:
          // Any other letter records an error on the domain and yields NaN instead of throwing.
          _node.Domain.SetError( "Error : no such unknown with Newmark : "
                               + u.ToString() );
          return double.NaN;
      }
    }

    // ------------------------------------------------------------------
    public double ComputeStaticUnknown( char u, TimeStep stepN ) {
      // Static analysis knows only 'd', read directly from the solution; any other letter sets an
      // error and gives NaN.
      if( u == 'd' )
        return Solution;
      _node.Domain.SetError( string.Format(
        "Error : no such unknown with Static : {0}", u ) );
      return double.NaN;
    }

    // ------------------------------------------------------------------
    public double ComputeUnknown( char u, TimeStep stepN ) {
      TimeIntegrationScheme tis = _node.Domain.TimeIntegrationScheme;
      // Dispatches on the runtime type of the domain's scheme; a scheme that is neither Static nor
      // Newmark sets an error and returns NaN.
      if( tis is Static )
        return ComputeStaticUnknown( u, stepN );
      if( tis is Newmark )
        return ComputeNewmarkUnknown( u, stepN );
      _node.Domain.SetError( String.Format(
        "Error : unknown time integration scheme : {0}", tis ) );
      return Double.NaN;
    }

    // ------------------------------------------------------------------
    public bool HasInitialConditionOn( char u ) {
      return ( _initCond != null && _initCond.HasConditionOn( u ) );
    }

    // ------------------------------------------------------------------
    public double GivePastUnknown( char u, TimeStep stepN ) {
      // A letter never stored for the past step is added as 0.0, so missing history reads as zero.
      if( !_pastUnknowns.ContainsKey( u ) )
        _pastUnknowns.Add( u, 0.0 );
      return _pastUnknowns[u];
    }

    // ------------------------------------------------------------------
    public double GiveUnknown( char u, TimeStep stepN ) {
      double unknown;
      // Only the current step is computed and cached. Any other step is answered from the past
      // dictionary, which holds one step of history.
      if( stepN.IsTheCurrentTimeStep ) {
        if( _unknowns.ContainsKey( u ) )
          unknown = _unknowns[u];
        else {
          // At step 0 the value comes from the initial condition, or is 0.0 if there is none.
          // Later, a dof with a boundary condition takes lowercase unknowns from it, while
          // uppercase predictors and free dofs are computed by the scheme.
          if( stepN.Number == 0 ) {
            if( HasInitialConditionOn( u ) )
              unknown = InitialCondition.Give( u );
            else
              unknown = 0.0;
          } else if( HasBoundaryCondition && Char.IsLower( u ) )
            unknown = BoundaryCondition.Give( u, stepN );
          else
            unknown = ComputeUnknown( u, stepN );
          _unknowns.Add( u, unknown );
        }
      } else
        unknown = GivePastUnknown( u, stepN );
      return unknown;
    }

    // ------------------------------------------------------------------
    public void UpdateYourself() {
      // Hands the current dictionary over as history and starts an empty one. A second call in the
      // same step would leave the history empty.
      _pastUnknowns = _unknowns;
      _unknowns = new CharDictionary();
    }
    #endregion Public methods
    #region Access
    public double Solution {
      get {
        // Equation numbers are 1-based, hence the -1; only dofs with a positive equation number
        // have an entry here.
        return _node.Domain.LinearSystem.Solution[_equationNumber - 1];
      }
    }

    public BoundaryCondition BoundaryCondition {
      get { return _boundCond; }
      set { _boundCond = value; }
    }

    public int EquationNumber {
      get {
        // Assigned lazily on first read and then kept: 0 for a restrained dof, otherwise the next
        // size from the linear system.
        if( _equationNumber == -1 )
          if( HasBoundaryCondition )
            _equationNumber = 0;
          else {
            LinearSystem linearSystem = _node.Domain.LinearSystem;
            _equationNumber = linearSystem.GiveUpdatedSize();
          }
        return _equationNumber;
      }
    }

    public InitialCondition InitialCondition {
      get {
        return _initCond;
      }
      set {
        _initCond = value;
      }
    }

    public bool HasBoundaryCondition {
      get { return ( _boundCond != null ); }
    }

    public bool HasInitialCondition {
      get { return ( _initCond != null ); }
    }

    // ------------------------------------------------------------------
    public void Print( char u, TimeStep stepN ) {
      StreamWriter stream = _node.Domain.OutputStream;
      if( stream == null )
        return;
      int n = _node.Number;
      double x = GiveUnknown( u, stepN );
      // Only dof 1 writes the node label; every other dof writes blanks in its place.
      if( _number == 1 )
        stream.Write( "Node  {0}".PadRight( 10 ), n );
      else
        stream.Write( " ".PadRight( 10 ) );
      stream.WriteLine( "dof {0}   {1}" + "{2:0.0000e00}".PadLeft( 15 ),
         _number, u, x );
    }

    // ------------------------------------------------------------------
    public void Print( char u1, char u2, char u3, TimeStep stepN ) {
      StreamWriter stream = _node.Domain.OutputStream;
      if( stream == null )
        return;
      int n = _node.Number;
      double x1 = GiveUnknown( u1, stepN );
      double x2 = GiveUnknown( u2, stepN );
      double x3 = GiveUnknown( u3, stepN );
      // Reading the three values through GiveUnknown may compute and cache them for the current
      // step.
      if( _number == 1 )
        stream.Write( "Node{0}  ", n );
      else
        stream.Write( "          " );
      stream.WriteLine( "dof {0}  {1}  {2}  {3}  {4}  {5}  {6}", _number,
        u1, x1, u2, x2, u3, x3 );
    }

    // ------------------------------------------------------------------
    public void PrintOutputAt( TimeStep stepN ) {
      // Static output prints d alone; Newmark prints d, v and a on one line.
      TimeIntegrationScheme tis = _node.Domain.TimeIntegrationScheme;
      if( tis is Static )
        PrintStaticOutputAt( stepN );
      else if( tis is Newmark )
        PrintNewmarkOutputAt( stepN );
      else
        _node.Domain.SetError( string.Format(
          "Error : unknown time integration scheme : {0}", tis ) );
    }

    // ------------------------------------------------------------------
    public void PrintYourself( StreamWriter swriter ) {
      // Prints the raw field, so the equation number shows -1 if EquationNumber was never read and
      // the constructor did not set it.
      if( swriter != null ) {
        swriter.WriteLine( "dof {0} of Node {1} :", _number, _node.Number );
        // Prints "none" when the dof has no boundary condition.
        swriter.WriteLine( "equation {0}    BC {1}", _equationNumber,
          _boundCond != null ? (object)_boundCond.Number : "none" );
        swriter.WriteLine( "_unknowns : " );
        _unknowns.PrintYourself( swriter );
        if( _pastUnknowns != null ) {
          swriter.WriteLine( "_pastUnknowns : " );
          _pastUnknowns.PrintYourself( swriter );
        }
      }
    }

    // ------------------------------------------------------------------
    public void PrintNewmarkOutputAt( TimeStep stepN ) {
      Print( 'd', 'v', 'a', stepN );
    }

    // ------------------------------------------------------------------
    public void PrintStaticOutputAt( TimeStep stepN ) {
      Print( 'd', stepN );
    }
    #endregion Access
  }
}
