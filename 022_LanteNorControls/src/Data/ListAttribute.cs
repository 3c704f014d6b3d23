namespace LanteNor.Controls.Data
{
	using System;

	/// <summary>
	/// Base class for specialized list descriptors.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public abstract class ListAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ListAttribute"/> class.
		/// </summary>
		protected ListAttribute()
		{
		}
	}
}
