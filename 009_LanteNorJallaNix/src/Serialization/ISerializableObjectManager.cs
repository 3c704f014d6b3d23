/*
 * Contract for holding an object together with its serialization state and dirty flag.
 */
namespace LanteNor.JallaNix.Serialization
{
    public interface ISerializableObjectManager<T>
    {
        T Object { get; set; }
        SerializableObjectState State { get; set; }
        bool IsDirty { get; }
        void SetDirty();
    }
}
