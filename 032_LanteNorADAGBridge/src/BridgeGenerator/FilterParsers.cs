using System;
using System.Linq;
using LanteNor.JallaNix;
using System.Reflection;

namespace LanteNor.ADAGBridge.BridgeGenerator
{
    /// <summary>
    /// Class containing definition for FilterParser objects (FilterParser class is defined in ADAGCommon assembly)
    /// </summary>
    public class FilterParsers
    {
        /// <summary>
        /// Implementation of the FilterParser class, using a simple reflexion mechanism that parse the filter fields defined in 
        /// the Predicates class
        /// </summary>
        private class ReflectionParserImpl : FilterParser
        {
            private static readonly Type predicatesLocation = typeof(Predicates);

            protected override IFilter<T> FindFilterByName<T>(string predicateName)
            {
                // Leading and trailing spaces in the name are trimmed; only public static fields
                // of Predicates are searched.
                FieldInfo fieldInfo = predicatesLocation.GetField(predicateName.Trim(), BindingFlags.CreateInstance | BindingFlags.Static | BindingFlags.Public);

                if (fieldInfo == null)
                {
                    throw new Exception("filter not found: " + predicateName);
                }

                // The field must be a Predicate of exactly T; any other type gives null here and
                // the exception below.
                Predicate<T> predicate = fieldInfo.GetValue(null) as Predicate<T>;
                if (predicate == null)
                {
                    throw new Exception(string.Format("cannot cast field '{0}' from type '{1}' to 'Predicate<{2}>'", predicateName, fieldInfo.DeclaringType, typeof(T)));
                }

                return predicate.ToFilter();
            }
        }

        private static ReflectionParserImpl reflexionParser = null;
        /// <summary>
        /// Parser using reflection on the Predicates class
        /// </summary>
        public static FilterParser UsingReflexion
        {
            get
            {
                // Created lazily on first use with no lock, so two threads could each build their
                // own parser.
                if (reflexionParser == null)
                {
                    reflexionParser = new ReflectionParserImpl();
                }
                return reflexionParser;
            }
        }

    }

}
