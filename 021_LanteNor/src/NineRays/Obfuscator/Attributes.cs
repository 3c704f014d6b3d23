/*
 * Declares marker attributes that carry no behaviour. Three are limited to methods and
 * constructors. Three have no usage restriction, and one of those stores a name. Two are
 * assembly-level attributes that may repeat, and each stores a pattern string. The stored strings
 * are exposed only through internal getters, so only code in this assembly can read them.
 */
using System;

namespace NineRays.Obfuscator
{
    // Prevent string encryption for this method
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class DontEncryptStringsAttribute:Attribute
    {
        /// <summary>
        /// Allowed only on methods and constructors. Public, so the parts that reference this
        /// assembly use this one copy.
        /// </summary>
        public DontEncryptStringsAttribute()
            : base()
        {
        }
    }
   

    /// <summary>
    /// Like the attribute above, this one is accepted only on methods and constructors.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class DontStubAttribute:Attribute
    {
        public DontStubAttribute()
            : base()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class DontAnonymizeAttribute:Attribute
    {
        public DontAnonymizeAttribute()
            : base()
        {
        }
    }

    /// <summary>
    /// With no AttributeUsage given, the defaults apply: any target, at most once per target.
    /// </summary>
    public class SpecialNameAttribute : Attribute
    {
        private string name;
        public SpecialNameAttribute(string Name)
            : base()
        {
            name = Name;
        }

        internal string Name { get { return name; } }
    }

    

    public class ObfuscateAttribute:Attribute
    {
        public ObfuscateAttribute()
            : base()
        {
        }
    }

    public class NotObfuscateAttribute:Attribute
    {
        public NotObfuscateAttribute()
            : base()
        {
        }
    }

    /// <summary>
    /// AllowMultiple lets an assembly carry several of these, one per pattern.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple= true)]
    public class NotObfuscateMembersAttribute:Attribute
    {
        /// <summary>
        /// The constructor always overwrites this initial empty string, so a null argument leaves
        /// it null.
        /// </summary>
        private string pattern = String.Empty;
        public NotObfuscateMembersAttribute(string pattern)
        {
            this.pattern = pattern;
        }
        internal string Pattern { get { return pattern; } }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    public class ObfuscateMembersAttribute:Attribute
    {
        private string pattern = String.Empty;
        public ObfuscateMembersAttribute(string pattern)
        {
            this.pattern = pattern;
        }
        internal string Pattern { get { return pattern; } }
    }
}
