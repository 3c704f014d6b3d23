/*
 * Declares an attribute with default targets that stores one name, which Name returns.
 */
using System;

namespace NineRays.Obfuscator
{
	internal class SpecialNameAttribute : Attribute
	{
		private string name;

		internal SpecialNameAttribute(string Name)
		{
			name = Name;
		}

		internal string Name => name;
	}
}
