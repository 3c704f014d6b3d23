/*
 * Declares a parameterless attribute with no behaviour that may only be applied to whole
 * assemblies.
 */
using System;

namespace NineRays.Decompiler
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class NotDecompile:Attribute
    {
        public NotDecompile()
            : base()
        {
        }
    }
}
