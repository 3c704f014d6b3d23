using System;

namespace NineRays.Obfuscator
{
    // Prevent string encryption for this method
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    class DontEncryptStringsAttribute:Attribute
    {
        /// <summary>
        /// Allowed only on methods and constructors; the internal constructor limits use to this
        /// assembly.
        /// </summary>
        internal DontEncryptStringsAttribute()
            : base()
        {
        }
    }
   

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    class DontStubAttribute:Attribute
    {
        internal DontStubAttribute()
            : base()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    class DontAnonymizeAttribute:Attribute
    {
        internal DontAnonymizeAttribute()
            : base()
        {
        }
    }

    /// <summary>
    /// Without an AttributeUsage, this can go on any target but only once per target.
    /// </summary>
    class SpecialNameAttribute : Attribute
    {
        private string name;
        internal SpecialNameAttribute(string Name)
            : base()
        {
            name = Name;
        }

        internal string Name { get { return name; } }
    }

    

    class ObfuscateAttribute:Attribute
    {
        internal ObfuscateAttribute()
            : base()
        {
        }
    }

    class NotObfuscateAttribute:Attribute
    {
        internal NotObfuscateAttribute()
            : base()
        {
        }
    }

    /// <summary>
    /// Several patterns may be listed on one assembly, since AllowMultiple is true.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple= true)]
    class NotObfuscateMembersAttribute:Attribute
    {
        /// <summary>
        /// The constructor always overwrites this initial value, so passing null leaves Pattern
        /// null.
        /// </summary>
        private string pattern = String.Empty;
        internal NotObfuscateMembersAttribute(string pattern)
        {
            this.pattern = pattern;
        }
        internal string Pattern { get { return pattern; } }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    class ObfuscateMembersAttribute:Attribute
    {
        private string pattern = String.Empty;
        internal ObfuscateMembersAttribute(string pattern)
        {
            this.pattern = pattern;
        }
        internal string Pattern { get { return pattern; } }
    }
}
