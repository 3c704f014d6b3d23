namespace LanteNor.BaseClasses
{
using System;
using System.IO;
using System.Data;
using System.Data.Odbc;
using System.Data.Common;
using System.Collections.Generic;

/// <summary>
/// Gestion de l'accès à une DataBase Access.
/// </summary>
public sealed class DatabaseManager
{
  private DatabaseManager()
    { }

  /// <summary>
  /// Vérifie si la colonne existe dans la table.
  /// </summary>
  /// <param name="tableName"></param>
  /// <param name="columnName"></param>
  /// <returns></returns>
  public static bool CheckIfColumnExist( DbConnection connection,
    string tableName, string columnName )
  {
    foreach (string name in GetColumnsName( connection, tableName ))
    {
      if (string.Equals( name, columnName, StringComparison.OrdinalIgnoreCase ))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Retourne une liste contenant les noms de toutes les colonnes d'une table dans une base de donnée.
  /// </summary>
  /// <param name="connection"></param>
  /// <param name="tableName"></param>
  /// <returns></returns>
  public static List<string> GetColumnsName( DbConnection connection,
    string tableName )
  {
    // The columns are read from an empty SELECT on the table, which every ODBC driver answers
    // (Mono's OdbcConnection.GetSchema does not work). A table that does not exist has no columns.
    bool bNowOpen = false;
    if (connection.State != ConnectionState.Open)
    {
      bNowOpen = true;
      connection.Open();
    }

    List<string> list = new List<string>();
    try
    {
      using (DbCommand cmd = connection.CreateCommand())
      {
        cmd.CommandText = "SELECT * FROM [" + tableName + "] WHERE 1=0";
        using (DbDataReader reader = cmd.ExecuteReader())
        {
          for (int i = 0; i < reader.FieldCount; i++)
            list.Add( reader.GetName( i ) );
        }
      }
    }
    catch (DbException)
    {
      list.Clear();
    }

    if (bNowOpen)
      connection.Close();

    return list;
  }


  /// <summary>Ouvre une connexion à la base de donnée sous forme de DbConnection.</summary>
  /// <param name="filename">Le nom du fichier à ouvrir</param>
  /// <returns>Retourne la DbConnection</returns>
  /// <exception cref="FileNotFoundException">Si on ne trouve pas le fichier</exception>
  public static DbConnection OpenConnection( string filename )
  {
    if (!File.Exists( filename ))
      throw new FileNotFoundException( );

    // The driver comes from the DatabaseConnection setting ({0} is the file).
    return new OdbcConnection(
             string.Format( Properties.Settings.Default.DatabaseConnection, filename ) );
  }

  /// <summary>
  /// Crée un fichier de base de donnée vide dont le nom est <paramref name="filename"/>.
  /// </summary>
  /// <param name="filename">Le nom du fichier à créer</param>
  /// <param name="bOverwrite">Est-ce qu'on écrase le fichier existant ?</param>
  /// <returns>Vrai si l'objet est crée (n'existait pas ou on l'a écrasé). Faux s'il n'a pas pu être crée</returns>
  /// <exception cref="System.IO.FileNotFoundException">Si la ressource du fichier accdb n'est pas disponible</exception>
  public static bool CreateEmptyDBFile( string filename, bool bOverwrite )
  {
    if (string.IsNullOrEmpty( filename ))
      return false;

    bool bExists = File.Exists( filename );
    if (bExists)
    {
      if (bOverwrite)
      {
        File.Delete( filename );
        bExists = false;
      }
    }

    if (!bExists)
    {
      // The empty database is an embedded resource. Copying it gives a valid empty file without
      // creating a database through the engine.
      Stream src_stream = typeof( DatabaseManager ).Module.Assembly.
        GetManifestResourceStream( "LanteNor.BaseClasses.empty.accdb" );
      if (src_stream != null)
      {
        FileStream target_stream = new FileStream( filename, FileMode.CreateNew );

        using (BinaryReader reader = new BinaryReader( src_stream ))
        {
          using (BinaryWriter writer = new BinaryWriter( target_stream ))
          {
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
              // Always writes 32 bytes, even when the last read returned fewer, so a resource
              // whose length is not a multiple of 32 makes Write throw.
              writer.Write( reader.ReadBytes( 32 ), 0, 32 );
            }
          }
        }
        target_stream.Dispose();
        src_stream.Dispose();
        return true;
      }
      else
        throw new FileNotFoundException( "Ressource du fichier accdb introuvable" );
    }
    return true;
  }

  /// <summary>
  /// Vérifie si la table <paramref name="tableName"/> existe.
  /// </summary>
  /// <param name="connection">La connexion à la DB</param>
  /// <param name="tableName">Le nom de la table.</param>
  /// <returns></returns>
  public static bool CheckTableExists( DbConnection connection, string tableName )
  {
    return GetColumnsName( connection, tableName ).Count > 0;
  }

  /// <summary>
  /// Ajoute une colonne <paramref name="columnName"/> dans la table <paramref name="tableName"/>
  /// avec un type <paramref name="columnType"/>.
  /// </summary>
  /// <param name="connection">La coonexion à la base de donnée</param>
  /// <param name="tableName">Le nom de la table</param>
  /// <param name="columnName">Le nom de la colonne</param>
  /// <param name="columnType">Le type associé à la colonne</param>
  /// <returns>Retourne un boolean représentant la réussite ou non de l'opération.</returns>
  public static bool AddColumn( DbConnection connection, DbCommand cmd, string tableName,
    string columnName, Type columnType )
  {
    if (columnType == null)
      throw new NullReferenceException( ExceptionResources.ObjectCannotBeNull );

    if (CheckIfColumnExist( connection, tableName, columnName ))
      return false;

    string sqlType = "";
    if (columnType.IsValueType)
    {
      sqlType = "TEXT(255)";
    }
    else if (typeof( IStringConverter ).IsAssignableFrom( columnType ) || columnType == typeof( string ))
    {
      sqlType = "LONGTEXT";
    }
    else if (columnType.IsSubclassOf( typeof( object ) ))
    {
      sqlType = "UNIQUEIDENTIFIER";
    }
    else
      sqlType = "TEXT(255)";

    cmd.Connection = connection;
    cmd.CommandText = "ALTER TABLE [" + tableName + "] ADD [" + columnName + "] " + sqlType;
    bool bNowOpen = false;
    if (connection.State != ConnectionState.Open)
    {
      bNowOpen = true;
      connection.Open();
    }
    try
    {
      cmd.ExecuteNonQuery();
    }
    finally
    {
      if (bNowOpen)
        connection.Close();
    }

    return true;
  }

  /// <summary>
  /// Retourne la liste des noms de toutes les tables dans la base de données.
  /// </summary>
  /// <param name="connection">La connection à la base de donnée dans laquelle on cherche les tables.</param>
  /// <returns></returns>
  public static string[] GetTableNames(DbConnection connection)
  {
    bool bNowOpen = false;
    string[] constraints = new string[4];
    // Restriction order for the Tables schema: catalog, schema, table, type. Filtering on "TABLE"
    // leaves out system tables and views.
    constraints[3] = "TABLE"; ;
    if (connection.State != ConnectionState.Open)
    {
      bNowOpen = true;
      connection.Open();
    }
    List<string> retVal = new List<string>();
    try
    {
      DataTable schemaTable = connection.GetSchema( "Tables", constraints );
      foreach(DataRow row in schemaTable.Rows)
      {
        // Column 2 of the Tables schema is TABLE_NAME.
        retVal.Add(row[2].ToString());
      }
    }
    catch (ArgumentNullException)
    {
      // Mono's OdbcConnection.GetSchema has no schema metadata and throws; the SQLite ODBC driver
      // used on such machines lists its tables in sqlite_master.
      using (DbCommand cmd = connection.CreateCommand())
      {
        cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table'";
        using (DbDataReader reader = cmd.ExecuteReader())
          while (reader.Read())
            retVal.Add(reader.GetString(0));
      }
    }

    if (bNowOpen)
      connection.Close();

    return retVal.ToArray();
  }
  
}
}
