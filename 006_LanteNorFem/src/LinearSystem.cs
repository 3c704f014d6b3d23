/*
 * Holds a skyline left hand side and a right hand side for one domain, solves them, and clears
 * them between steps. CarveYourselfFor must run before assembly because it shapes the matrix and
 * sizes the right hand side. UpdateYourselfExceptLhs keeps the matrix so it can be reused.
 */
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Matrices;

namespace LanteNor.Fem
{
public class LinearSystem
{
    protected DoubleArray _solutionArray = null;

/// The size od the linear system can change during computation
    protected int _currentSize = 0;
    protected Skyline _leftHandSide = new Skyline();
    protected DoubleArray _rightHandSide = new DoubleArray (0);
//--------------------------------------------------------------------------
    public LinearSystem()
    {
    }
//--------------------------------------------------------------------------
    public Skyline LeftHandSide {
        get {return _leftHandSide;}
    }
//--------------------------------------------------------------------------
    public  DoubleArray RightHandSide {
        get { return _rightHandSide; }
        set {  _rightHandSide = value;}
    }
//--------------------------------------------------------------------------
    public DoubleArray Solution {
        get { return _solutionArray; }
    }

//--------------------------------------------------------------------------
    public void CarveYourselfFor(Domain aDomain)
{
    _leftHandSide.CarveYourselfFor(aDomain);
    // The right hand side gets one zero entry per matrix column.
    int n= _leftHandSide.NumberOfColumns;
    _rightHandSide=new DoubleArray (n);
}
//--------------------------------------------------------------------------
    public void SolveYourself ()
    {
        DoubleArray rhs = _rightHandSide.GiveCopy();
        // The skyline is factorized, then forward reduction, diagonal scaling and back
        // substitution run on a copy, so _rightHandSide is never passed to the solver steps.
        this._solutionArray = _leftHandSide.Factorized().ForwardReductionWith(rhs).DiagonalScalingWith(rhs).BackSubstitutionWith(rhs);
    }
//--------------------------------------------------------------------------
/// Deletes both left and right hand side.
    public void UpdateYourself()
{
    // Clears the right hand side and solution first, then reinitializes the matrix.
    UpdateYourselfExceptLhs();
    _leftHandSide.Reinitialized();
}
//--------------------------------------------------------------------------
    public void UpdateYourselfExceptLhs()
{
    _rightHandSide.Reinitialized();
    // Solution stays null until the next SolveYourself.
    _solutionArray = null;
}
//--------------------------------------------------------------------------
/// Returns the actual size of equation system.
    public int GiveUpdatedSize() {return _currentSize += 1;}
}
}
