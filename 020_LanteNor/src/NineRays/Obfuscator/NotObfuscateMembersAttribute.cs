/*
 * Declares a repeatable assembly-level attribute holding one pattern string, which Pattern
 * returns.
 */
using System;

namespace NineRays.Obfuscator
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class NotObfuscateMembersAttribute : Attribute
	{
		/// <summary>
		/// The constructor overwrites this empty default with its argument, null included.
		/// </summary>
		private string pattern = string.Empty;

		internal NotObfuscateMembersAttribute(string pattern)
		{
			this.pattern = pattern;
		}

		internal string Pattern => pattern;
	}
}
