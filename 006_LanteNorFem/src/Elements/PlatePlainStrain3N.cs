/*
 * Three-node triangular plane-strain element that defaults to 13 Gauss points. The constructor
 * sets the type and the Gauss point count before the element is passed to Interpol.GetInstance and
 * ComputeGaussPoints.
 */
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Polynomials;
using LanteNor.Fem.Interpolation;

namespace LanteNor.Fem.Elements
{
	internal class PlatePlainStrain3N : PlateBendingPlainStrain
	{
		public PlatePlainStrain3N(int n, Domain aDomain, int nNumNodes, int nNumGaussPoints)
			: base(n, aDomain)
		{
			_elementType = ElementType.Tri;
			_numberOfGaussPoints = nNumGaussPoints;
			_interpol = Interpol.GetInstance(this);
			ComputeGaussPoints();
		}


		public PlatePlainStrain3N(int n, Domain aDomain, int nNumNodes) : this(n, aDomain, nNumNodes, 13) { }
		public PlatePlainStrain3N(int n, Domain aDomain) : this(n, aDomain, 3, 13) { }
	}
}
