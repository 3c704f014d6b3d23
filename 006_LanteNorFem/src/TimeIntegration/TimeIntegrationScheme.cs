using System;
using LanteNor.Fem.Arrays;

namespace LanteNor.Fem.TimeIntegration
{

/// <summary>
/// Base for schemes that hand out time steps in order; the step list is indexed from zero while
/// step numbers start at 1.
/// </summary>
public abstract class TimeIntegrationScheme : FemComponent
{
/// list of all the time step.
protected FEMList<TimeStep> _timeStepList = new FEMList<TimeStep>(0);
//--------------------------------------------------------------------------
public TimeIntegrationScheme (int n, Domain d) : base(n,d){}
//--------------------------------------------------------------------------
public FEMList<TimeStep> TimeSteps {
    get { return _timeStepList;}
}
//--------------------------------------------------------------------------
protected TimeStep _currentStep;
public TimeStep CurrentStep {
    get { return _currentStep; }
}
//--------------------------------------------------------------------------
protected TimeStep _previousStep;
public TimeStep PreviousStep {
    get { return _previousStep; }
}
//--------------------------------------------------------------------------
public abstract TimeStep InitialStep {
    get;
}
//--------------------------------------------------------------------------
protected override string ClassName {
    get { return "TimeIntegrationScheme"; } 
}
//--------------------------------------------------------------------------
public TimeStep GiveNextStep()
{
/*Returns the next solution step.
  This method returns the solution step for which we are going to compute the solution.
   */
    if (_previousStep == null)
        _currentStep = InitialStep;
    else if (_previousStep.Number == _timeStepList.Count)// it was the last one
        _currentStep =  null;
    else
        _currentStep = _timeStepList [_previousStep.Number];
    return  _currentStep;
}
//--------------------------------------------------------------------------
public virtual bool RequiresNewLhsAt(TimeStep stepN)
{
/// Computing the left hand side of the equation system.
/** A part of the left hand side of equation system might not change with each time step. 
This is the case for lumped MASS matrix in dynamic implicit analysis (with constant time increment).
This matrix should be updated only during the first time step. 
This method return a true value if the left hand side matrix, or at least a part of it, 
should be recomputed in the given time step.*/
    int n = stepN.Number;
    // The first step always needs a new left hand side.
    if (n <= 1)
        return true;
    // Step n - 1 sits at index n - 2; the left hand side is rebuilt only when the time increment
    // changed, compared by exact equality.
    TimeStep previousStep = _timeStepList [n - 2];
    return !(previousStep.TimeIncrement == stepN.TimeIncrement);
}
//--------------------------------------------------------------------------
public virtual bool HasDiagonalLhs
{
   /// Returns true if the time step has diagonal lhs (like explicit Newmark..)
    get { return false;}
}
//--------------------------------------------------------------------------
/// Current time step becomes previous one.
public void UpdateYourself()
{
    // Sets up the next call to GiveNextStep to move one step forward.
    _previousStep = _currentStep;
    _currentStep = null;
}
//--------------------------------------------------------------------------
}
}
