namespace LanteNor.BaseClasses
{
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.Odbc;
using System.Reflection;
using System.Globalization;
using System.Collections.Specialized;
using System.Text;
using DBData = System.Data.Common.DbDataReader;
/// <summary>
/// Gère la sauvegarde des objets à partir du moment on ils dérivent de SaveableObject.
/// </summary>
public sealed class SaveManager
{
  /// <summary>
  /// Maps each generated Guid to an object that is not a SaveableObject, so saving the same
  /// instance again reuses its Guid. Lookup is by value through IndexOfValue, which is a linear
  /// search.
  /// </summary>
  private static SortedList<Guid, object> _withoutGuid;
  /// <summary>
  /// Per-type identity cache of loaded objects, keyed by Uid, so two rows that reference the same
  /// Uid resolve to one instance.
  /// </summary>
  private static SortedList<Type, SortedList<Guid, object>> _loadedObject;
  /// <summary>
  /// Types are not comparable, so the cache orders them by their assembly-qualified name.
  /// </summary>
  private static readonly IComparer<Type> _typeComparer =
    Comparer<Type>.Create( (a, b) => string.CompareOrdinal( a.AssemblyQualifiedName, b.AssemblyQualifiedName ) );
  private static OdbcConnection _currentConnection;
  /// <summary>
  /// Tables created or seen during this connection, each with the columns known to exist, so schema
  /// queries are skipped once a name is cached.
  /// </summary>
  private static SortedList<string, StringCollection> _createdTables;

  private SaveManager() { }

  #region Read

  /// <summary>
  /// Lis les objets d'un certain type dans la base de donnée
  /// </summary>
  /// <param name="objectType"></param>
  /// <returns></returns>
  public static List<object> ReadObject(Type objectType)
  {
    // Rows with an empty Uid add null entries to the list, so callers must handle null items.
    List<object> list = new List<object>();
    string tableName = GetSavedTableName( objectType );

    OdbcCommand cmd = new OdbcCommand();
    cmd.Connection = Connection;
    cmd.CommandText = "SELECT * FROM " + tableName;
    // The reader is consumed lazily by the iterator below and is never closed here.
    OdbcDataReader reader = cmd.ExecuteReader();
    foreach (object obj in ReadObject( reader, objectType ))
    {
      list.Add( obj );
    }

    return list;
  }

  /// <summary>
  /// Lit les données de la reader, un peut comme le KeyReader de SqlParallelData.
  /// </summary>
  /// <param name="reader">Gestionnaire de lecture.</param>
  /// <returns></returns>
  private static IEnumerable<object> ReadObject(OdbcDataReader reader, Type objectType)
  {
    while (reader.Read())
    {
      // Every table read this way must have a Uid column that parses as a Guid; a null or
      // malformed value throws here.
      Guid uid = new Guid( reader["Uid"].ToString() );
      if (uid == Guid.Empty)
      {
        yield return null;
        continue;
      }

      object loadedObject;
      if (SaveManager._loadedObject.ContainsKey( objectType ) &&
            SaveManager._loadedObject[objectType].TryGetValue( uid, out loadedObject ))
      {
        yield return loadedObject;
        continue;
      }

      SortedList<string, string> fieldValues = new SortedList<string, string>();
      for (int i = 0; i < reader.FieldCount; ++i)
      {
        fieldValues.Add( reader.GetName( i ), reader[i].ToString() );
      }

      // The type needs a public parameterless constructor; otherwise CreateInstance returns null
      // or throws.
      loadedObject = objectType.Assembly.CreateInstance( objectType.FullName );

      // Every loaded object is cached, so a later reference to the same Uid gets this instance.
      if (!SaveManager._loadedObject.ContainsKey( objectType ))
        SaveManager._loadedObject.Add( objectType, new SortedList<Guid, object>() );
      SaveManager._loadedObject[objectType].Add( uid, loadedObject );

      if (objectType.IsSubclassOf( typeof( SaveableObject ) ))
      {
        ((SaveableObject)loadedObject).Load( fieldValues );
        // Just read from the file: saving it again updates its row.
        ((SaveableObject)loadedObject).State = SaveableObject.SaveState.NoChange;
      }
      else if (typeof( System.Collections.ICollection ).IsAssignableFrom( objectType ))
      {
        System.Collections.IList list = (System.Collections.IList)loadedObject;
        string listTableName = GetStandardTableName( objectType ) + "_List";

        OdbcCommand cmd = new OdbcCommand();
        cmd.Connection = Connection;
        cmd.CommandText = "SELECT [ListValue], [TypeName] FROM " + listTableName +
          " WHERE [UidList]='" + uid.ToString() + "'";
        OdbcDataReader innerReader = cmd.ExecuteReader();
        while (innerReader.Read())
        {
          string assemblyName = innerReader["TypeName"].ToString();
          Type listElementType = Type.GetType( assemblyName, false, false );

          // If the stored type name no longer resolves, listElementType is null and
          // IsAssignableFrom returns false, so the IsValueType test that follows throws.
          if (typeof( IStringConverter ).IsAssignableFrom( listElementType ))
          {
            IStringConverter strConverter = 
                   (IStringConverter)listElementType.Assembly.CreateInstance( 
                     listElementType.FullName );
            list.Add( strConverter.FromString( innerReader["ListValue"].ToString() ) );
          }
          else if (listElementType.IsValueType)
          {
            // Value types round-trip through ToString and back with the current culture, so a file
            // written under one culture may not parse under another (for example "1,5" against
            // "1.5").
            IConvertible convertible = innerReader["ListValue"].ToString();
            list.Add(
              convertible.ToType( listElementType, CultureInfo.CurrentCulture ) );
          }
          else
            list.Add( SaveManager.ReadObject( listElementType, 
              new Guid( innerReader["ListValue"].ToString() ) ) );

        }
      }
      else
        SaveManager.FillObject( loadedObject, fieldValues );

      yield return loadedObject;
    }
  }

  /// <summary>
  /// Lis un objet sauvegardé à partir de son Guid.
  /// </summary>
  /// <param name="objectType">Type de l'objet à lire</param>
  /// <param name="uid">Guid de l'objet à lire</param>
  /// <returns>Retourne l'objet ou null s'il n'existe pas</returns>
  public static object ReadObject(Type objectType, Guid uid)
  {
    // Guid.Empty is the marker written for null references, so it reads back as null without a
    // query.
    if (uid == Guid.Empty)
      return null;

    object loadedObject;
    if (_loadedObject.ContainsKey( objectType ) && _loadedObject[objectType].TryGetValue( uid, out loadedObject ))
      return loadedObject;

    // A reference declared with an abstract type was saved in the table of its object's own type.
    if (objectType.IsAbstract)
    {
      foreach (Type concrete in objectType.Assembly.GetTypes())
        if (concrete.IsSubclassOf( objectType ) && !concrete.IsAbstract && CheckTableExists( GetSavedTableName( concrete ) ))
        {
          loadedObject = ReadObject( concrete, uid );
          if (loadedObject != null)
            return loadedObject;
        }
      return null;
    }

    string tableName = GetSavedTableName( objectType );

    OdbcCommand cmd = new OdbcCommand();
    cmd.Connection = Connection;
    cmd.CommandText = "SELECT * FROM " + tableName + " WHERE [Uid]='" + uid.ToString() + "'";
    OdbcDataReader reader = cmd.ExecuteReader();
    // If no row matches, null is returned and the reader is left open.
    if (!reader.Read())
      return null;

    SortedList<string, string> fieldValues = new SortedList<string, string>();
    for (int i = 0; i < reader.FieldCount; ++i)
    {
      fieldValues.Add( reader.GetName( i ), reader[i].ToString() );
    }
    // The row is copied, so the reader is closed before the command is used again below.
    reader.Close();

    loadedObject = objectType.Assembly.CreateInstance( objectType.FullName );

    // Same caching rule as in the iterator.
    if (!_loadedObject.ContainsKey( objectType ))
      _loadedObject.Add( objectType, new SortedList<Guid, object>() );
    _loadedObject[objectType].Add( uid, loadedObject );
    
    if (objectType.IsSubclassOf( typeof( SaveableObject) ))
    {
      ((SaveableObject)loadedObject).Load( fieldValues );
      ((SaveableObject)loadedObject).State = SaveableObject.SaveState.NoChange;
    }
    else if (typeof( System.Collections.ICollection ).IsAssignableFrom( objectType ))
    {
      System.Collections.IList list = (System.Collections.IList)loadedObject;
      string listTableName = GetStandardTableName( objectType ) + "_List";

      cmd.CommandText = "SELECT [ListValue], [TypeName] FROM " + listTableName +
        " WHERE [UidList]='" + uid.ToString() + "'";
      OdbcDataReader innerReader = cmd.ExecuteReader();
      while (innerReader.Read())
      {
        string assemblyName = innerReader["TypeName"].ToString();
        Type listElementType = Type.GetType( assemblyName, false, false );

        if (typeof( IStringConverter ).IsAssignableFrom( listElementType ))
        {
          IStringConverter strConverter = (IStringConverter)listElementType.Assembly.CreateInstance( listElementType.FullName );
          list.Add( strConverter.FromString( innerReader["ListValue"].ToString() ) );
        }
        else if (listElementType.IsValueType)
        {
          IConvertible convertible = innerReader["ListValue"].ToString();
          list.Add( convertible.ToType( listElementType, CultureInfo.CurrentCulture ) );
        }
        else
          list.Add( SaveManager.ReadObject( listElementType, new Guid( innerReader["ListValue"].ToString() ) ) );
        
      }
    }
    else
      SaveManager.FillObject( loadedObject, fieldValues );

    return loadedObject;
  }

  /// <summary>
  /// Rempli les propriétés d'un objet à partir des valeurs dans la liste triée.
  /// </summary>
  /// <param name="loadedObject"></param>
  /// <param name="fieldValues"></param>
  public static void FillObject(object loadedObject,
    SortedList<string, string> fieldValues)
  {
    // Every column of the row is tried as a property, Uid included. Columns with no matching
    // property are skipped silently.
    foreach (string propertyName in fieldValues.Keys)
    {
      string value = fieldValues[propertyName];
      // The saved property of that name: a property hidden by a "new" one of another type is
      // skipped when it is not saved.
      PropertyInfo pi = null;
      foreach (PropertyInfo candidate in loadedObject.GetType().GetProperties( BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance ))
      {
        if (candidate.Name == propertyName && CheckIfMustSave( candidate ))
        {
          pi = candidate;
          break;
        }
      }
      // A computed property (no setter) is saved but not read back; a read-only list gets the items read.
      if (pi != null && !pi.CanWrite && !typeof( System.Collections.IList ).IsAssignableFrom( pi.PropertyType ))
        pi = null;
      if (pi != null)
      {
        if (pi.PropertyType == typeof( string ))
        {
          pi.SetValue( loadedObject, value, null );
        }
        else if (pi.PropertyType == typeof( Guid ))
        {
          pi.SetValue( loadedObject, new Guid( value ), null );
        }
        else if (typeof( IStringConverter ).IsAssignableFrom( pi.PropertyType ))
        {
          IStringConverter strConverter = (IStringConverter)pi.PropertyType.Assembly.CreateInstance( pi.PropertyType.FullName );
          // A saved null converter is stored as the text '%NULL%', and that text is passed to
          // FromString unchanged.
          pi.SetValue( loadedObject, strConverter.FromString( value ), null );
        }
        else if (pi.PropertyType.IsEnum)
        {
          pi.SetValue( loadedObject, Enum.Parse( pi.PropertyType, value ), null );
        }
        else if (pi.PropertyType.IsValueType)
        {
          IConvertible convertible = value;
          pi.SetValue( loadedObject, convertible.ToType( pi.PropertyType, CultureInfo.CurrentCulture ), null );
        }
        else if (pi.PropertyType.IsSubclassOf(typeof(object)))
        {
          object obj = ReadObject( pi.PropertyType, new Guid( value ) );
          if (pi.CanWrite)
            pi.SetValue( loadedObject, obj, null );
          else
          {
            // A read-only list property keeps its own list, which gets the items read.
            System.Collections.IList target = pi.GetValue( loadedObject, null ) as System.Collections.IList;
            if (target != null && obj is System.Collections.IEnumerable)
              foreach (object item in (System.Collections.IEnumerable)obj)
                target.Add( item );
          }
        }
      }
    }
  }
  #endregion

  #region Connexion
  /// <summary>Ouvre une connexion à une DB.</summary>
  /// <remarks>Si on appel OpenConnection sans qu'on ai fait EndConnection, la DB sera
  /// juste transférée. Il est recommandable d'appeler EndConnection</remarks>
  /// <param name="filename">Nom (chemin) du fichier à ouvrir.</param>
  /// <returns></returns>
  public static OdbcConnection OpenConnection(string filename)
  {
    if (!File.Exists( filename ))
      throw new FileNotFoundException();

    // All caches are tied to the connection. Switching files resets them, so Uids from the
    // previous file are no longer resolved from memory.
    if (_currentConnection == null)
    {
      _currentConnection = new OdbcConnection(
               string.Format( Properties.Settings.Default.DatabaseConnection, filename ) );
      SaveManager._withoutGuid = new SortedList<Guid, object>();
      SaveManager._loadedObject = new SortedList<Type, SortedList<Guid, object>>( _typeComparer );
      _createdTables = new SortedList<string, StringCollection>();
    }
    else if (_currentConnection.ConnectionString != string.Format( Properties.Settings.Default.DatabaseConnection, filename ))
    {
      if (_currentConnection.State == ConnectionState.Open)
      {
        _currentConnection.Close();
        _currentConnection.Dispose();
      }

      SaveManager._withoutGuid = new SortedList<Guid, object>();
      _currentConnection = new OdbcConnection(
                string.Format( Properties.Settings.Default.DatabaseConnection, filename ) );
      SaveManager._loadedObject = new SortedList<Type, SortedList<Guid, object>>( _typeComparer );
      _createdTables = new SortedList<string, StringCollection>();
    }

    if (_currentConnection.State != System.Data.ConnectionState.Open)
      _currentConnection.Open();

    return _currentConnection;
  }

  /// <summary>
  /// Termine une connexion.
  /// Il l'efface et oblige la recréation des connexions et met à null les tables 
  /// en mémoire des objets chargés.
  /// </summary>
  public static void EndConnection()
  {
    // Throws a NullReferenceException if no connection was opened. Afterwards the other caches are
    // null until OpenConnection is called again.
    _currentConnection.Close();
    _currentConnection.Dispose();
    _currentConnection = null;

    _withoutGuid.Clear();
    _withoutGuid = null;
    _createdTables.Clear();
    _createdTables = null;

    foreach (SortedList<Guid, object> list in _loadedObject.Values)
    {
      list.Clear();
    }
    // _loadedObject is emptied but kept, unlike the other caches.
    _loadedObject.Clear();
  }

  /// <summary>Connexion à la base de données courante.</summary>
  public static OdbcConnection Connection
  {
    get { return _currentConnection; }
    set { _currentConnection = value; }
  }

  #endregion

  #region Database

  /// <summary>
  /// Crée un fichier de DB vide.
  /// </summary>
  /// <param name="filename">Nom du fichier à créer</param>
  /// <param name="bOverwrite">Écrase le fichier s'il existe ?</param>
  /// <returns>Retourne false seulement si le fichier existe déjà et bOverwrite est à false.
  /// Sinon retourne true.</returns>
  public static bool CreateEmptyDBFile(string filename, bool bOverwrite)
  {
    return DatabaseManager.CreateEmptyDBFile( filename, bOverwrite );
  }

  /// <summary>
  /// Vérifie si une colonne existe dans une table de la DB.
  /// </summary>
  /// <param name="tableName">Nom de la table second constrainte.</param>
  /// <param name="columnName">Nom de la colonne third constrainte.</param>
  /// <returns>Retourne un boolean représentant l'existence ou non de la colonne</returns>
  public static bool CheckIfColumnExist(string tableName, string columnName)
  {
    StringCollection col;
    // Checks the in-memory cache first. A miss falls through to a schema query on the live
    // connection.
    if (_createdTables.TryGetValue( tableName, out col ) && col.Contains( columnName ))
      return true;

    return DatabaseManager.CheckIfColumnExist( Connection, tableName, columnName );
  }

  /// <summary>
  /// Identifie si une propriété doit être sauvegardée dans la DB à partir de son attribut.
  /// </summary>
  /// <param name="prop"></param>
  /// <returns></returns>
  public static bool CheckIfMustSave(MemberInfo prop)
  {
    if (prop == null)
      return false;

    object[] attributes = prop.GetCustomAttributes( typeof( MustSaveAttribute ), true );
    foreach (object mustSave in attributes)
    {
      MustSaveAttribute attr = mustSave as MustSaveAttribute;
      if (attr != null)
        return attr.MustSave;
    }
    // Members without MustSaveAttribute are saved by default. Only an attribute that explicitly
    // says false excludes one.
    return true;
  }

  /// <summary>
  /// Retourne le nom de la colonne dans la DB pour la propriété prop.
  /// Consulte l'attribut Mustsave pour trouver une suggestion de nom.
  /// </summary>
  /// <param name="prop">Propriété</param>
  /// <returns></returns>
  public static string GetColumnName(MemberInfo prop)
  {
    if (prop == null)
      throw new NullReferenceException(  ExceptionResources.ObjectCannotBeNull );

    string colName = null;

    object[] attributes = prop.GetCustomAttributes( typeof( MustSaveAttribute ), true );
    foreach (object mustSave in attributes)
    {
      MustSaveAttribute attr = mustSave as MustSaveAttribute;
      // When several attributes are present the last one wins. An empty ColumnName falls back to
      // the sanitised property name.
      if (attr != null)
        colName = attr.ColumnName;
    }

    if (string.IsNullOrEmpty( colName ))
      colName = RemoveInvalidCharDB( prop.Name );
    return colName;
  }

  /// <summary>
  /// Détermine le nom standard de la table représentant le type de l'objet passé en paramètre.
  /// Si l'objet a l'attribut SaveTable (spécifié agissant sur la Class de l'objet), 
  /// alors le nom de la table sera SaveTable.TableName.
  /// </summary>
  /// <param name="obj">Objet pour lequel on veut le nom de la table</param>
  /// <returns>Retourne le nom de la table de l'objet passé en paramètre</returns>
  public static string GetStandardTableName(object obj)
  {
    if (obj == null)
      throw new NullReferenceException( ExceptionResources.ObjectCannotBeNull );

    // A SaveableObject chooses its own table name, which can differ from the name derived from its
    // type.
    SaveableObject so = obj as SaveableObject;
    if (so != null)
      return so.TableSaveName;
    else
      return GetStandardTableName( obj.GetType() );
  }

  /// <summary>
  /// The table that objects of this type are saved in: a SaveableObject names its own
  /// (TableSaveName, read on an instance made without running a constructor).
  /// </summary>
  private static string GetSavedTableName(Type objType)
  {
    if (objType.IsSubclassOf( typeof( SaveableObject ) ) && !objType.IsAbstract)
      return GetStandardTableName( System.Runtime.Serialization.FormatterServices.GetUninitializedObject( objType ) );
    return GetStandardTableName( objType );
  }

  /// <summary>
  /// Retourne le nom standard de la table à partir du type de l'objet ou du type de la
  /// liste si l'objet est une collection ( en ajoutant un "_List" à la fin ).
  /// </summary>
  /// <param name="objType">Type de l'objet sur lequel on veut le nom de la table.</param>
  /// <returns></returns>
  public static string GetStandardTableName(Type objType)
  {
    if (objType == null)
      throw new NullReferenceException( ExceptionResources.ObjectCannotBeNull );

    SaveTableAttribute attr = Attribute.GetCustomAttribute( objType, typeof( SaveTableAttribute ) ) as SaveTableAttribute;
    if (attr != null)
      return attr.TableName;

    string retVal = objType.FullName;

    // Example: "System.Int32" becomes "Int32".
    if (retVal.StartsWith( "System." ))
    {
      retVal = retVal.Remove( 0, retVal.IndexOf( objType.Name ) );//enleve le "System." du début
    }
    else
    {
      retVal = retVal.Replace( "LanteNor", "CD" );
    }

    if (objType.IsGenericType)
    {
      string typeName = objType.Name;
      // Cuts off the arity suffix and generic arguments, then appends each argument's table name.
      // Example: List<Int32> gives "List`1_Of_Int32", because the backtick is only replaced after
      // the cut.
      retVal = retVal.Remove( retVal.IndexOf( typeName ) + typeName.Length );
      Type[] argumentTypes = objType.GetGenericArguments();

      retVal = RemoveInvalidCharDB( retVal );

      foreach (Type t in argumentTypes)
        retVal += "_Of_" + GetStandardTableName( t );
      return retVal;
    }
    return RemoveInvalidCharDB( retVal );
  }
  /// <summary>
  /// Retire les caractères invalides d'un nom pour la base de donnée.
  /// </summary>
  /// <param name="text">Txte</param>
  /// <returns></returns>
  private static string RemoveInvalidCharDB(string text)
  {
    // Brackets and the backtick are replaced so names can be wrapped in [ ] in SQL; the apostrophe
    // is replaced because names are also put inside quoted literals.
    char[] forbiddenChars = { '.', '>', '<', '+', ':', '[', ']', '\'', '`' };
    string name = text;
    foreach (char c in forbiddenChars)
      name = name.Replace( c, '_' );

    return name;
  }

  /// <summary>
  /// Double les apostrophes d'un texte destiné à une chaîne littérale SQL.
  /// </summary>
  /// <param name="text">Texte</param>
  /// <returns></returns>
  private static string EscapeSqlText(string text)
  {
    if (text == null)
      return text;

    return text.Replace( "'", "''" );
  }

  /// <summary>
  /// Vérifie si l'objet est sauvegardé.
  /// </summary>
  /// <param name="obj"></param>
  /// <returns></returns>
  public static bool CheckIfSaved(object obj)
  {
    SaveableObject sObj = obj as SaveableObject;
    if (sObj == null)
    {
      // Reference-based membership: an unsaved collection or object that is not a SaveableObject
      // counts as saved once SaveObject has registered it.
      int index = _withoutGuid.IndexOfValue( obj );
      return (index >= 0);
    }
    else
      return (sObj.State == SaveableObject.SaveState.NoChange);
  }

  /// <summary>
  /// Sauvegarde un objet dont le type dérive de SaveableObject.
  /// </summary>
  /// <param name="obj">Objet sauvegarder</param>
  /// <returns>Retourne le guid de sauvegarde de l'objet</returns>
  public static Guid SaveObject(object obj)
  {
    SaveableObject sObj = obj as SaveableObject;
    SaveableObject.SaveState state;
    Guid objGuid;
    if (sObj == null)
    {
      // An object that is not a SaveableObject is written only once. Later calls return the
      // existing Guid without updating its row.
      int index = _withoutGuid.IndexOfValue( obj );
      if (index >= 0)
      {
        state = SaveableObject.SaveState.NoChange;
        return _withoutGuid.Keys[index];
      }

      state = SaveableObject.SaveState.New;
      objGuid = Guid.NewGuid();
      _withoutGuid.Add( objGuid, obj );
    }
    else
    {
      state = sObj.State;
      // The state is reset before the properties are written, so a recursive save that reaches
      // this object again during the loop sees NoChange and does not write it twice.
      sObj.State = SaveableObject.SaveState.NoChange;
      objGuid = sObj.Uid;
    }

    string objTableName = GetStandardTableName( obj );

    OdbcCommand cmd = new OdbcCommand();
    cmd.Connection = Connection;

    StringBuilder insert = new StringBuilder( "INSERT INTO [" + objTableName + "] ([Uid], " );
    StringBuilder update = new StringBuilder( "UPDATE [" + objTableName + "] SET " );
    StringBuilder vals = new StringBuilder( " VALUES ('" + objGuid.ToString() + "', " );

    if (state == SaveableObject.SaveState.New)
    {
      // Only New objects create the table. A Dirty object assumes the table already exists.
      CreateStandardTable( objTableName, false );
    }

    PropertyInfo[] properties = obj.GetType().GetProperties();
    foreach (PropertyInfo property in properties)
    {
      // Uid is excluded because it is already the first column of the INSERT and the key of the
      // UPDATE. Indexers cannot be read without arguments.
      if (!CheckIfMustSave( property ) || property.Name == "Uid" ||
        property.GetIndexParameters().Length > 0)
        continue;

      string colName = GetColumnName( property );

      if (property.CanRead)
      {
        AddColumn( objTableName, colName, property.PropertyType );

        insert.Append( "[" + colName + "]" + ", " );
        update.Append( "[" + colName + "]" + " = " );

        string val = "";

        if (property.PropertyType.IsValueType ||
          (property.PropertyType == typeof( string )))
        {
          // A null string property is saved as an empty text.
          val = "'" + EscapeSqlText( Convert.ToString( property.GetValue( obj, null ) ) ) + "', ";
          update.Append( val );
          vals.Append( val );
        }
        else if (typeof( IStringConverter ).IsAssignableFrom( property.PropertyType ))
        {
          IStringConverter sc = (IStringConverter)property.GetValue( obj, null );
          if (sc != null)
            val = "'" + EscapeSqlText( sc.ToString() ) + "', ";
          else
            val = "'%NULL%', ";

          update.Append( val );
          vals.Append( val );
        }
        else if (typeof( System.Collections.IEnumerable ).IsAssignableFrom(property.PropertyType ))
        {
          System.Collections.IEnumerable l = (System.Collections.IEnumerable)property.GetValue( obj, null );
          if (l != null)
          {
            // Must be checked before SaveObject, which registers the collection and would make it
            // appear already saved.
            bool bFound = CheckIfSaved( l );
            Guid listGuid = SaveObject( l );
            val = "'" + listGuid.ToString() + "', ";

            if (bFound == false)
            {
              string listTableName = GetStandardTableName( l ) + "_List";
              CreateStandardTable( listTableName, false );
              AddColumn( listTableName, "UidList", typeof(Guid) );
              AddColumn( listTableName, "ListValue", typeof(string) );
              AddColumn( listTableName, "TypeName", typeof(string) );

              using (OdbcCommand cmd2 = new OdbcCommand())
              {
                cmd2.Connection = Connection;
                // Existing element rows are cleared before rewriting so the stored list matches
                // the current contents.
                cmd2.CommandText = "DELETE FROM [" + listTableName + "] WHERE [UidList]='" + listGuid + "'";
                cmd2.ExecuteNonQuery();

                foreach (object v in l)
                {
                  // Value types and converters are stored as text together with their
                  // assembly-qualified type. Other elements are saved recursively, and their Guid
                  // is stored instead. A null element throws on GetType.
                  if (v.GetType().IsValueType || typeof(IStringConverter).IsAssignableFrom(v.GetType()))
                    cmd2.CommandText = "INSERT INTO " + listTableName + " ([Uid], [UidList], [ListValue], [TypeName]) VALUES ('" + Guid.NewGuid() + "', '" + listGuid + "', '" + EscapeSqlText( v.ToString() ) + "', '" + v.GetType().AssemblyQualifiedName + "')";
                  else
                    cmd2.CommandText = "INSERT INTO " + listTableName + " ([Uid], [UidList], [ListValue], [TypeName]) VALUES ('" + Guid.NewGuid() + "', '" + listGuid + "', '" + SaveObject( v ) + "', '" + v.GetType().AssemblyQualifiedName + "')";

                  cmd2.ExecuteNonQuery();
                }
              }
            }
          }
          else
            val = "'" + Guid.Empty.ToString() + "', ";

          update.Append( val );
          vals.Append( val );
        }
        else
        {
          object o = property.GetValue( obj, null );
          if (o != null)
          {
            SaveableObject so = o as SaveableObject;
            if (so != null)
            {
              val = "'" + so.Uid.ToString().ToString() + "', ";
              // The Uid is recorded before Save, so this row references the child even if the
              // child has not been written yet.
              so.Save();
            }
            else
              val = "'" + SaveObject( o ).ToString() + "', ";
          }
          else
            val = "'" + Guid.Empty.ToString() + "', ";

          update.Append( val );
          vals.Append( val );
        }
      }
    }

    // Removes the trailing comma left by the last ", ". If no column was appended, this removes a
    // character of "SET " and the statement is malformed.
    if (state == SaveableObject.SaveState.Dirty)
    {
      update.Remove( update.Length - 2, 1 );
      update.Append( " WHERE [Uid]='" + objGuid.ToString() + "'" );

      cmd.CommandText = update.ToString();
      cmd.ExecuteNonQuery();
    }
    else if (state == SaveableObject.SaveState.New)
    {
      insert.Remove( insert.Length - 2, 1 );
      vals.Remove( vals.Length - 2, 1 );

      insert.Append( ") " + vals + ")" );

      cmd.CommandText = insert.ToString();
      cmd.ExecuteNonQuery();
    }
    return objGuid;
  }

  /// <summary>
  /// Vérifie si la table existe dans la DB.
  /// </summary>
  /// <param name="tableName">Nom de la table à vérifier</param>
  /// <returns></returns>
  public static bool CheckTableExists(string tableName)
  {

    if (_createdTables == null)
      _createdTables = new SortedList<string, StringCollection>();

    if (_createdTables.ContainsKey( tableName ))
      return true;

    // The columns of the table tell whether it exists (see DatabaseManager.GetColumnsName).
    return DatabaseManager.CheckTableExists( Connection, tableName );
  }

  /// <summary>
  /// Créer une table standard pour la sauvegarde d'objet avec la colonne Uid comme guid.
  /// </summary>
  /// <param name="tableName"></param>
  /// <param name="overwrite"></param>
  /// <returns></returns>
  public static bool CreateStandardTable(string tableName, bool overwrite)
  {
    bool tableExists = CheckTableExists( tableName );

    using (OdbcCommand cmd = new OdbcCommand())
    {
      cmd.Connection = Connection;
      if (overwrite)
      {
        if (tableExists)
        {
          // Dropping a table also removes its cached column list, so later AddColumn calls reach
          // the database again.
          cmd.CommandText = "DROP TABLE [" + tableName + "]";
          cmd.Prepare();
          cmd.ExecuteNonQuery();
          _createdTables.Remove( tableName );
          tableExists = false;
        }
      }

      if (!tableExists)
      {
        // Every saved table is keyed by a GUID Uid column; ReadObject and the list tables rely on
        // this column.
        cmd.CommandText = "CREATE TABLE [" + tableName
          + "] (Uid GUID, PRIMARY KEY(Uid))";
        cmd.ExecuteNonQuery();
        cmd.Dispose();

        StringCollection colList = new StringCollection();
        colList.Add( "Uid" );
        _createdTables.Add( tableName, colList );

        return true;
      }
    }

    return false;
  }

  /// <summary>
  /// Ajouter une colonne de type donnée à la table au nom indiqué.
  /// </summary>
  /// <param name="tableName"></param>
  /// <param name="columnName"></param>
  /// <param name="columnType"></param>
  /// <returns></returns>
  public static bool AddColumn(string tableName, string columnName, Type columnType)
  {
    if (columnType == null)
      throw new NullReferenceException( ExceptionResources.ObjectCannotBeNull );

    if (CheckIfColumnExist( tableName, columnName ))
      return false;

    string sqlType = "";
    // Value types are stored as text up to 255 characters and rebuilt through IConvertible on
    // load.
    if (columnType.IsValueType)
    {
      sqlType = "TEXT(255)";
    }
    else if (typeof( IStringConverter ).IsAssignableFrom( columnType ) ||
            columnType == typeof( string ))
    {
      sqlType = "LONGTEXT";
    }
    else if (columnType.IsSubclassOf( typeof( object ) ))
    {
      sqlType = "UNIQUEIDENTIFIER";
    }
    else
      sqlType = "TEXT(255)";

    OdbcCommand cmd = new OdbcCommand() { Connection = Connection, CommandText = "ALTER TABLE [" + tableName + "] ADD [" + columnName + "] " + sqlType };
    cmd.ExecuteNonQuery();
    StringCollection columns;
    if (_createdTables.TryGetValue( tableName, out columns ))
      columns.Add( columnName );

    return true;
  }

  /// <summary>Retourne le nom des tables de la DB.</summary>
  /// <returns></returns>
  public static string[] GetTableNames()
  {
    return DatabaseManager.GetTableNames( Connection );
  }

  /// <summary>Execute une reqête SELECT et retourne le DBDataReader.</summary>
  /// <param name="sqlCommand"></param>
  /// <returns></returns>
  public static DBData ExecuteSelect(string sqlCommand)
  {
    System.Data.Common.DbCommand cmd = Connection.CreateCommand();
    cmd.CommandText = sqlCommand;
    // The caller owns the returned reader and must close it.
    return cmd.ExecuteReader();
  }
  #endregion

}
}
