/*
 * Converter that rewrites stream content from a source version to a target version.
 */
using System;
using System.IO;

namespace LanteNor.JallaNix
{
  public interface IVersionConverter
  {
    Version SourceVersion { get; }
    Version TargetVersion { get; }
    void Convert(Stream from, Stream to);
    bool IsComposite();
  }
}
