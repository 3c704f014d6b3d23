using System.Collections.Generic;
using System.IO;

namespace LanteNor.JallaNix
{
	/// <summary>
	/// Converts a file by applying a sequence of converters.
	/// </summary>
	public abstract class ConversionSequence : IVersionConverter
	{
		public abstract List<IVersionConverter> InnerConverters { get; }

		public bool IsComposite()
		{
			return true;
		}

		public abstract Version SourceVersion { get; }

		public abstract Version TargetVersion { get; }

		public abstract void Convert(Stream from, Stream to);
	}
}
