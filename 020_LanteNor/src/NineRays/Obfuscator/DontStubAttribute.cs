/*
 * Declares an empty marker attribute limited to constructors and methods.
 */
using System;

namespace NineRays.Obfuscator
{
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	internal class DontStubAttribute : Attribute
	{
	}
}
