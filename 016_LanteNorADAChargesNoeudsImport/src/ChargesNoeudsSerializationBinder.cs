/*
 * Resolves type names read during deserialization to one of three known types and ignores the
 * assembly name. It also implements the standard disposal pattern around a resource-release step.
 */
namespace LanteNor.ADA.ChargesNoeudsImport
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    public class ChargesNoeudsSerializationBinder : SerializationBinder, IDisposable
    {
        internal ChargesNoeudsSerializationBinder()
        {
        }

        private void ReleaseResources()
        {
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type;
            // Only the type name is compared, and assemblyName is never read. A name that matches
            // none of the three resolves to object instead of failing.
            if (typeName.CompareTo("ChargementConfigItem") == 0)
            {
                type = typeof(ChargementConfigItem);
            }
            else if (typeName.CompareTo("ChargementWrapper") == 0)
            {
                type = typeof(ChargementWrapper);
            }
            else if (typeName.CompareTo("UniteWrapper") == 0)
            {
                type = typeof(UniteWrapper);
            }
            else
            {
                type = typeof(object);
            }
            return type;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Resources are released only on the explicit Dispose() path, where disposing is true.
            if (disposing)
            {
                this.ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
