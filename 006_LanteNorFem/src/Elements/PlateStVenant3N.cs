using LanteNor.Fem.Interpolation;

namespace LanteNor.Fem.Elements
{
	/// <summary>
	/// 3-node torsion triangle, integrated with the 3-point rule, the Gauss point count its callers
	/// give for triangles (exact for the quadratic integrands of areas, inertias and warping).
	/// </summary>
	internal class PlateStVenant3N : PlateStVenant
	{
		/// <summary>
		/// Nodes and material are set by the caller afterwards (file reader).
		/// </summary>
		public PlateStVenant3N(int n, Domain aDomain) : base(n, aDomain)
		{
			_elementType = ElementType.Tri;
			_numberOfGaussPoints = 3;
			_interpol = Interpol.GetInstance(this);
			ComputeGaussPoints();
		}

		/// <summary>
		/// Takes the material and nodes by their numbers in the domain.
		/// </summary>
		public PlateStVenant3N(int n, Domain aDomain, int materialNumber, int node1, int node2, int node3)
			: this(n, aDomain)
		{
			_material = aDomain.Materials[materialNumber - 1];
			_nodeList.Add(aDomain.Nodes[node1 - 1]);
			_nodeList.Add(aDomain.Nodes[node2 - 1]);
			_nodeList.Add(aDomain.Nodes[node3 - 1]);
		}
	}
}
