using System;

namespace LanteNor.Fem
{
	/// <summary>
	/// FemComponent  is the base class for all components that participate to model a problem :
	/// nodes, elements, loads, materials, time steps, loadings, ...
	/// </summary>
	public abstract class FemComponent : IComparable<FemComponent>
	{
		protected int _number; // The number of the component
		protected Domain _domain; // A link back to the domain

		/// <summary>
		/// Return the name of the childrenclass without 'Node.', 'Element.' etc
		/// </summary>
		protected abstract string ClassName
		{
			get;
		}

		/// <summary>
		/// A link back to the domain
		/// </summary>
		public Domain Domain
		{
			get
			{
				return _domain;
			}
		}

		/// <summary>
		/// The number of the component
		/// </summary>
		public int Number
		{
			get
			{
				return _number;
			}
		}

		/// <summary>
		/// Creates a new FemComponent object 
		/// Warning : muss set Object.Number and Object.Domain before.
		/// </summary>
		public FemComponent()
		{

		}

		/// <summary>
		/// Creates a new FemComponent object
		/// </summary>
		/// <param name="n">The number of the component</param>
		/// <param name="d">The domain the component belongs to</param>
		public FemComponent( int n, Domain d )
		{
			_number = n;
			_domain = d;
		}

		/// <summary>
		/// Compare 'this' with 'other' component. Necessary for applying Sort()
		/// method to Lists.
		/// </summary>
		/// <param name="other">The component to compare with</param>
		public int CompareTo(FemComponent other)
		{
			// Throws if other is null. The ordering is ascending by number.
			return _number.CompareTo(other._number);
		}

		
	}
}
