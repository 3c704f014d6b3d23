/*
 * Contract for new, open, save and save-as of a T document, exposing its object manager and
 * serializer.
 */
using System.IO;

namespace LanteNor.JallaNix.Serialization
{
  public interface ISerializationService<T>
  {
    bool CanDiscardUserWork();
    bool New();
    ISerializableObjectManager<T> ObjectManager { get; }
    bool Open();
    bool Open(FileInfo file);
    bool Save();
    bool SaveAs();
    TemplateSerialisationManager<T> Serializer { get; }
  }
}
