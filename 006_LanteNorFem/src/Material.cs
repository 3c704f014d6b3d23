using LanteNor.Fem.Arrays;

namespace LanteNor.Fem
{
	/// <summary>
	/// Material properties keyed by one character: 'E' Young's modulus, 'n' Poisson's ratio,
	/// 'd' density, 't' thickness, 'A' area, 'I' inertia.
	/// </summary>
	public class Material : FemComponent
	{
		private CharDictionary _properties = new CharDictionary();

		public Material(int n, Domain aDomain) : base(n, aDomain) { }

		public Material(int n, Domain aDomain, double E, double nu, double density, double thickness)
			: base(n, aDomain)
		{
			AddProperty('E', E);
			AddProperty('n', nu);
			AddProperty('d', density);
			AddProperty('t', thickness);
		}

		protected override string ClassName { get { return "Material"; } }

		/// <summary>
		/// Sets the property, replacing an earlier value of the same key.
		/// </summary>
		public void AddProperty(char aProperty, double value)
		{
			_properties[aProperty] = value;
		}

		/// <summary>
		/// A property the material lacks is reported on the domain and read as 0.
		/// </summary>
		public double Give(char aProperty)
		{
			double value;
			if (_properties.TryGetValue(aProperty, out value)) { return value; }
			_domain.SetError("Material #{0} has no property '{1}'", _number, aProperty);
			return 0.0;
		}
	}
}
