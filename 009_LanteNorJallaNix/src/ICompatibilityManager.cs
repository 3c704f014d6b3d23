/*
 * Contract for reading a file's version, finding a converter to another or the current version,
 * and applying it between files.
 */
using System;
using System.IO;

namespace LanteNor.JallaNix
{
  public interface ICompatibilityManager
  {
    Version CurrentVersion { get; }
    IVersionConverter FindConverter(Version sourceVersion, Version targetVersion);
    IVersionConverter FindConverterToCurrentVersion(Version sourceVersion);
    Version ExtractVersion(FileInfo file);
    void ApplyConverter(IVersionConverter converter, FileInfo sourceFile, FileInfo destinationFile);
  }
}
