using System;
using System.Xml.Serialization;

namespace LanteNor.JallaNix.Serialization
{
  /// <summary>
  /// The four states are distinct bit flags, so states may be combined; the names below them are
  /// other names of the same states, or further states.
  /// </summary>
  public enum SerializableObjectState
  {
    New = 1,
    Saved = 2,
    Dirty = 4,
    Changing = 8,

    // Names the generators' own object managers use for the states above: the state of a
    // freshly created object, of one that differs from its file, and of one that matches it.
    Initialised = New,
    Unchanged = New,
    Clean = New,
    Changed = Dirty,
    Modified = Dirty,
    NoDiffWithFile = Saved,

    // States the generators' managers keep against SetDirty.
    Confirmed = 16,
    Deleted = 32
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
