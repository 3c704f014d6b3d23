namespace LanteNor.BaseClasses
{
using System;
using System.Collections.Generic;

/// <summary>
/// Une collection d'objet de type SaveableObject.
/// </summary>
public class SaveableCollection<T> : System.Collections.Generic.List<T>
  where T : SaveableObject
{
  Guid _guidToFind;

  /// <summary>
  /// Predicate for List.Find. The target is held in a field, so concurrent calls on one instance
  /// interfere.
  /// </summary>
  private bool FindWithUid( SaveableObject item )
  {
    if (item.Uid == _guidToFind)
      return true;

    return false;
  }

  /// <summary>
  /// Trouve l'objet ayant le guid passé en paramètre.
  /// </summary>
  /// <param name="uid">Guid recherché</param>
  /// <returns>Retourne l'objet, tel que uid == obj.Uid </returns>
  public SaveableObject GetWithUid( Guid uid )
  {
    _guidToFind = uid;
    return Find( FindWithUid );
  }
}
}
