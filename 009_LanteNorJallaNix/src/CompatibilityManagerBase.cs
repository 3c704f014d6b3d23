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
			// The stream is closed before returning, so the file can be read again or moved
			// afterwards.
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
				// OpenWrite does not truncate, so if the output is shorter than an existing
				// destination file, old bytes remain at its end.
				using (FileStream fsOutput = destinationFile.OpenWrite())
				{
					converter.Convert(fsInput, fsOutput);
				}
			}
		}
	}
}
