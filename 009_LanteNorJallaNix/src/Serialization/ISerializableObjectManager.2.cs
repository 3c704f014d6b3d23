using System;
using System.Xml.Serialization;

namespace LanteNor.JallaNix.Serialization
{
  /// <summary>
  /// Values are distinct bit flags, so states may be combined.
  /// </summary>
  public enum SerializableObjectState
  {
    New = 1,
    Saved = 2,
    Dirty = 4,
    Changing = 8
  }

  public interface ISerializableObjectManager<T>
  {
    T Object { get; set; }
    SerializableObjectState State { get; set; }
    T CreateNewObject();
    void SetDirty();
    bool IsDirty { get; }
  }
}
