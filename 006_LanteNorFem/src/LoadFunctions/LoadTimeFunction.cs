/*
 * Base load time function whose value is 0 at any time unless a subclass overrides ValueAt.
 */
namespace LanteNor.Fem.LoadFunctions
{
  public abstract class LoadTimeFunction : FemComponent
  {
    public LoadTimeFunction(int i, Domain d) : base(i, d) { }

    public virtual double ValueAt(double d) { return 0; }
    protected override string ClassName { get { return "LoadTimeFunction"; } }
  }
}
