using System.Collections.Generic;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Loads;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem
{
	/// <summary>
	/// A point of the mesh with its coordinates, its degrees of freedom and the nodal loads applied
	/// to it.
	/// </summary>
	public class Node : FemComponent
	{
		private DoubleArray _coordinates = new DoubleArray();
		private List<Dof> _dofs = new List<Dof>();
		private List<NodalLoad> _loadArray = new List<NodalLoad>();
		private IntArray _locationArray;

		/// <summary>
		/// Empty node: coordinates and dofs are added by the caller.
		/// </summary>
		public Node(int n, Domain aDomain) : base(n, aDomain) { }

		/// <summary>
		/// Node in the plane with one dof. A fixed node's dof takes the first load of the domain as
		/// its boundary condition.
		/// </summary>
		public Node(int n, Domain aDomain, double x, double y, bool isFixed) : base(n, aDomain)
		{
			_coordinates.Add(x);
			_coordinates.Add(y);
			_dofs.Add(new Dof(this, isFixed));
		}

		protected override string ClassName { get { return "Node"; } }

		public DoubleArray Coordinates { get { return _coordinates; } }
		public List<Dof> Dofs { get { return _dofs; } }
		public List<NodalLoad> LoadArray { get { return _loadArray; } }

		/// <summary>
		/// Equation numbers of the dofs, in dof order (0 for a restrained dof).
		/// </summary>
		public IntArray LocationArray
		{
			get
			{
				if (_locationArray == null)
				{
					_locationArray = new IntArray(_dofs.Count);
					for (int i = 0; i < _dofs.Count; i++) { _locationArray[i] = _dofs[i].EquationNumber; }
				}
				return _locationArray;
			}
		}

		/// <summary>
		/// Adds the nodal loads of this step to the right hand side of the linear system.
		/// </summary>
		public void AssembleYourLoadsAt(TimeStep stepN)
		{
			foreach (NodalLoad load in _loadArray)
			{
				DoubleArray f = load.ComputeValueAt(stepN);
				if (f != null) { _domain.LinearSystem.RightHandSide.Assemble(f, LocationArray); }
			}
		}

		public void PrintOutputAt(TimeStep stepN)
		{
			foreach (Dof dof in _dofs) { dof.PrintOutputAt(stepN); }
		}

		public void UpdateYourself()
		{
			foreach (Dof dof in _dofs) { dof.UpdateYourself(); }
		}
	}
}
