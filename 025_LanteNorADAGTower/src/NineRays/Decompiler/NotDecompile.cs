using System;


namespace NineRays.Decompiler
{
	/// <summary>
	/// Assemblies marked with this attribute won't be able to be decompiled with Reflector or equivalent.<br></br>
	/// Note that ninerays obfuscator won't allow obfuscated assemlies to be decompiled so don't need this attribute then.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Assembly)]
	public class NotDecompile : Attribute
	{
	}
}
