namespace LanteNor.Fem.TimeIntegration
{
internal class Static : TimeIntegrationScheme
{
//--------------------------------------------------------------------------
public Static (int i, Domain d) : base(i,d){}
//--------------------------------------------------------------------------
/// A static analysis holds a single time step.
public Static (DomainTorsion d) : base(1,d)
{
    // A static run holds exactly one step, so GiveNextStep returns null on its second call.
    _timeStepList.Add(new TimeStep(d));
}
//--------------------------------------------------------------------------
public override TimeStep InitialStep {
    get { return _timeStepList [0]; }
}
//--------------------------------------------------------------------------
/// The left hand side is computed only in the first step.
public override bool RequiresNewLhsAt(TimeStep stepN)
{
    // Rebuilds only for step number 1, whatever the increment.
    return stepN.Number == 1;
}
//--------------------------------------------------------------------------
}
}
