/*
 * Declares internal marker attributes with no behaviour of their own; they only record a name, a
 * pattern or their mere presence on a target, for tools that read metadata. Three mark methods and
 * constructors, SpecialNamespace marks type declarations with a name, and two assembly-level ones
 * carry a pattern string and may be applied several times.
 */
using System;


namespace NineRays.Obfuscator
{
	/// <summary>The method won't have its stat.Strings encrypted</summary>
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	internal class DontEncryptStringsAttribute : Attribute
	{
		/// <summary>
		/// Internal constructors mean these attributes can only be applied inside this assembly.
		/// </summary>
		internal DontEncryptStringsAttribute()
		{
		}
	}
	/// <summary>The method won't be stubed</summary>
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	internal class DontStubAttribute : Attribute
	{
		internal DontStubAttribute()
		{
		}
	}
	/// <summary>The method won't be anonymized</summary>
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	internal class DontAnonymizeAttribute : Attribute
	{
		internal DontAnonymizeAttribute()
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum |
	                AttributeTargets.Interface |
	                AttributeTargets.Delegate)]
	internal class SpecialNamespaceAttribute : Attribute
	{
		private string name;

		internal SpecialNamespaceAttribute(string Name)
		{
			this.name = Name;
		}

		internal string Name
		{
			get { return this.name; }
		}
	}

	/// <summary>
	/// With no AttributeUsage, this attribute and the two after it may be placed on any target,
	/// once each.
	/// </summary>
	internal class SpecialNameAttribute : Attribute
	{
		private string name;

		internal SpecialNameAttribute(string Name)
		{
			this.name = Name;
		}

		internal string Name
		{
			get { return this.name; }
		}
	}

	internal class ObfuscateAttribute : Attribute
	{
		internal ObfuscateAttribute()
		{
		}
	}

	internal class NotObfuscateAttribute : Attribute
	{
		internal NotObfuscateAttribute()
		{
		}
	}

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class NotObfuscateMembersAttribute : Attribute
	{
		private string pattern = string.Empty;

		/// <summary>
		/// The constructor overwrites the empty default, so passing null leaves Pattern null.
		/// </summary>
		internal NotObfuscateMembersAttribute(string pattern)
		{
			this.pattern = pattern;
		}

		internal string Pattern
		{
			get { return this.pattern; }
		}
	}

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class ObfuscateMembersAttribute : Attribute
	{
		private string pattern = string.Empty;

		internal ObfuscateMembersAttribute(string pattern)
		{
			this.pattern = pattern;
		}

		internal string Pattern
		{
			get { return this.pattern; }
		}
	}
}
