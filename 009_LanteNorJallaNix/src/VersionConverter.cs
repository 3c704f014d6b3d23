/*
 * Base for single-step converters: IsComposite is false here, whereas ConversionSequence reports
 * true.
 */
using System.IO;

namespace LanteNor.JallaNix
{
	public abstract class VersionConverter : IVersionConverter
	{
		public abstract void Convert(Stream from, Stream to);

		public bool IsComposite()
		{
			return false;
		}

		public abstract Version SourceVersion
		{
			get;
		}

		public abstract Version TargetVersion
		{
			get;
		}
	}
}
