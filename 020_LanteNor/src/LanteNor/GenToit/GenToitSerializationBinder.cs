using System;
using System.Runtime.Serialization;

namespace LanteNor.GenToit
{
    /// <summary>
    /// Permet de remplacer les anciennes classes GenToit par leur correspondant
    /// pour la désérialisation.
    /// Exemple, ParamGenToit est remplacé par Parametres.
    /// </summary>
    internal class GenToitSerializationBinder : SerializationBinder
    {
        internal GenToitSerializationBinder()
        {
        }

        /// <summary>
        /// Only the bare type name is matched and the assembly name is ignored. Old names map to
        /// current types, and any other type resolves to object.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName.CompareTo("Parametres") == 0)
            {
                return typeof(Modele.Parametres);
            }
            if (typeName.CompareTo("ParamGeoTruss") == 0)
            {
                return typeof(Modele.Parametres.ParamGeoTruss);
            }

            return typeof(object);
        }
    }
}
