/*
 * Abstract base for solid isoparametric elements; it adds no members.
 */
namespace LanteNor.Fem.Elements
{
	internal abstract class Solid : IsoElement
	{
		public Solid(int Number, Domain aDomain) : base(Number, aDomain) { }
	}
}
