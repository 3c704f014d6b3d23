/*
 * Declares an empty marker attribute; lacking AttributeUsage, it takes the default targets.
 */
using System;

namespace NineRays.Obfuscator
{
	internal class NotObfuscateAttribute : Attribute
	{
	}
}
