using LanteNor.Fem.Interpolation;

namespace LanteNor.Fem.Elements
{
	/// <summary>
	/// 4-node torsion quadrilateral, integrated with the 2 x 2 rule, the Gauss point count its
	/// callers give for quadrilaterals.
	/// </summary>
	internal class PlateStVenant4N : PlateStVenant
	{
		/// <summary>
		/// Nodes and material are set by the caller afterwards (file reader).
		/// </summary>
		public PlateStVenant4N(int n, Domain aDomain) : base(n, aDomain)
		{
			_elementType = ElementType.Quad;
			_numberOfGaussPoints = 4;
			_interpol = Interpol.GetInstance(this);
			ComputeGaussPoints();
		}

		/// <summary>
		/// Takes the material and nodes by their numbers in the domain; the nodes go round the
		/// element.
		/// </summary>
		public PlateStVenant4N(int n, Domain aDomain, int materialNumber, int node1, int node2, int node3, int node4)
			: this(n, aDomain)
		{
			_material = aDomain.Materials[materialNumber - 1];
			_nodeList.Add(aDomain.Nodes[node1 - 1]);
			_nodeList.Add(aDomain.Nodes[node2 - 1]);
			_nodeList.Add(aDomain.Nodes[node3 - 1]);
			_nodeList.Add(aDomain.Nodes[node4 - 1]);
		}
	}
}
