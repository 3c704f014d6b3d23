/*
 * Four-node quadrilateral plane-strain element that defaults to 16 Gauss points. The type and
 * Gauss point count are set before the interpolation is created and the Gauss points are computed.
 */
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Interpolation;

namespace LanteNor.Fem.Elements
{
	internal class PlatePlainStrain4N : PlateBendingPlainStrain
	{
		public PlatePlainStrain4N(int n, Domain aDomain, int nNumNodes, int nNumGaussPoints)
			: base(n, aDomain)
		{
			_elementType = ElementType.Quad;
			_numberOfGaussPoints = nNumGaussPoints;
			_interpol = Interpol.GetInstance(this);
			ComputeGaussPoints();
		}

		public PlatePlainStrain4N(int n, Domain aDomain, int nNumNodes) : this(n, aDomain, nNumNodes, 16) { }
		public PlatePlainStrain4N(int n, Domain aDomain) : this(n, aDomain, 4, 16) { }
	}
}
