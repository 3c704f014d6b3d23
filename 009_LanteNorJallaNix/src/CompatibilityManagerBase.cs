/*
 * Supplies the file-handling half of a compatibility manager. Subclasses provide the current
 * version, converter lookup and version reading from a stream, and this base opens the files
 * around those calls. FindConverterToCurrentVersion fixes the target to CurrentVersion, and
 * ApplyConverter streams a source file through a converter into a destination file.
 */
using System;
using System.IO;

namespace LanteNor.JallaNix
{
	public abstract class CompatibilityManagerBase : ICompatibilityManager
	{
		public abstract Version CurrentVersion { get; }
		public abstract IVersionConverter FindConverter(Version sourceVersion, Version targetVersion);

		public IVersionConverter FindConverterToCurrentVersion(Version sourceVersion)
		{
			return FindConverter(sourceVersion, this.CurrentVersion);
		}

		public Version ExtractVersion(FileInfo file)
		{
			// The stream is disposed as soon as ExtractVersion returns, so the extractor must read
			// everything it needs before returning.
			using (FileStream fs = file.OpenRead())
            {
                return this.ExtractVersion(fs);
            }
		}

		protected abstract Version ExtractVersion(Stream stream);

		public void ApplyConverter(IVersionConverter converter, FileInfo sourceFile, FileInfo destinationFile)
		{
			using (FileStream fsInput = sourceFile.OpenRead())
			{
				// FileMode.Create truncates an existing destination file, so no old bytes
				// remain at its end when the output is shorter.
				using (FileStream fsOutput = destinationFile.Open(FileMode.Create, FileAccess.Write))
				{
					converter.Convert(fsInput, fsOutput);
				}
			}
		}
	}
}
