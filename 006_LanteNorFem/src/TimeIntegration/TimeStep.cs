namespace LanteNor.Fem.TimeIntegration
{
/// <summary>
/// One solution step: its number (from 1, or 0 for the initial step of Newmark), its time
/// increment and the time reached at its end.
/// </summary>
public class TimeStep : FemComponent
{
    private double _timeIncrement;
    private double _time;
//--------------------------------------------------------------------------
/// The time of step n is n * dt.
public TimeStep(int n, Domain aDomain, double dt) : base(n, aDomain)
{
    _timeIncrement = dt;
    _time = n * dt;
}
//--------------------------------------------------------------------------
/// The step that follows previousStep, dt later.
public TimeStep(Domain aDomain, TimeStep previousStep, double dt)
    : base(previousStep.Number + 1, aDomain)
{
    _timeIncrement = dt;
    _time = previousStep.Time + dt;
}
//--------------------------------------------------------------------------
/// The single step of a static analysis: step 1, at time 1.
public TimeStep(Domain aDomain) : this(1, aDomain, 1.0)
{
}
//--------------------------------------------------------------------------
protected override string ClassName {
    get { return "TimeStep"; }
}
//--------------------------------------------------------------------------
public double Time {
    get { return _time; }
}
//--------------------------------------------------------------------------
public double TimeIncrement {
    get { return _timeIncrement; }
}
//--------------------------------------------------------------------------
public bool IsTheCurrentTimeStep {
    get { return _domain.TimeIntegrationScheme.CurrentStep == this; }
}
//--------------------------------------------------------------------------
/// Steps are numbered so that the step after step n is TimeSteps[n].
public bool IsNotTheLastStep {
    get { return _number < _domain.TimeIntegrationScheme.TimeSteps.Count; }
}
//--------------------------------------------------------------------------
public bool RequiresNewLhs()
{
    return _domain.TimeIntegrationScheme.RequiresNewLhsAt(this);
}
//--------------------------------------------------------------------------
}
}
