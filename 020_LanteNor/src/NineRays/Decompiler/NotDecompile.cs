/*
 * Declares an empty marker attribute that can be applied only to an assembly.
 */
using System;

namespace NineRays.Decompiler
{
	[AttributeUsage(AttributeTargets.Assembly)]
	public class NotDecompile : Attribute
	{
	}
}
