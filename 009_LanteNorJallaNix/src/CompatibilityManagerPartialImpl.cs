/*
 * Implements converter lookup on top of a FileVersionConverterManager, which subclasses fill in
 * CreateConverters, and hands version reading to an injected extractor. FindConverter first asks
 * the registry for a direct converter between the two versions. If none is registered, it builds a
 * chain of single-step converters by walking back from the target with GetPreviousVersion. The
 * chain is wrapped in a ConversionSequenceImpl that uses temporary files between steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace LanteNor.JallaNix
{
	public abstract class CompatibilityManagerPartialImpl : CompatibilityManagerBase
	{
		public interface IVersionExtractor
		{
			Version ExtractVersion(Stream stream);
		}

		private Version _currentVersion;

		private FileVersionConverterManager _convertersManager = new FileVersionConverterManager();

		private IVersionExtractor _versionExtractor;

		public CompatibilityManagerPartialImpl(Version currentVersion, IVersionExtractor versionExtractor)
		{
			if (currentVersion == null)
			{
				throw new ArgumentNullException("currentVersion");
			}
			if (versionExtractor == null)
			{
				throw new ArgumentNullException("versionExtractor");
			}

			_currentVersion = currentVersion;
			_versionExtractor = versionExtractor;

			// This runs before any derived constructor body, so an override can rely on the fields
			// set above and on its own field initializers, but not on values a derived constructor
			// assigns.
			this.CreateConverters(_convertersManager);
		}

		public override Version CurrentVersion
		{
			get
			{
				return _currentVersion;
			}
		}

		public override IVersionConverter FindConverter(Version sourceVersion, Version targetVersion)
		{
			if (sourceVersion.IsGreaterThan(targetVersion))
			{
				throw new ArgumentException("source version is greater than target version, downgrade is not yet supported");
			}

			IVersionConverter converter = _convertersManager.GetConverter(sourceVersion, targetVersion);

			if (converter != null)
			{
				return converter;
			}
			else
			{
				return FindConversionSequence(sourceVersion, targetVersion);
			}
		}

		protected virtual IVersionConverter FindConversionSequence(Version sourceVersion, Version targetVersion)
		{
			Stack<IVersionConverter> converters = new Stack<IVersionConverter>();

			Version target = targetVersion;

			// Example: with source 1 and target 3, the loop pushes the 2-to-3 converter, then the
			// 1-to-2 one, and stops when the walk reaches 1. The stack's ToArray yields them in
			// pop order, 1-to-2 then 2-to-3, so the sequence applies the oldest step first.
			do
			{
				Version currentTarget = target;
				target = target.GetPreviousVersion();
				// Each step needs a converter registered for that pair; a missing one is reported.
				IVersionConverter directPreviousVersionConverter = _convertersManager.GetConverter(target, currentTarget);
				if (directPreviousVersionConverter == null)
					throw new NotImplementedException(string.Format("Converter {0} to {1} is missing.", target.ToString(), currentTarget.ToString()));
				converters.Push(directPreviousVersionConverter);
			} while (target.IsGreaterThan(sourceVersion));

			return new ConversionSequenceImpl(GetIOStrategy(), sourceVersion, targetVersion, converters.ToArray());
		}

		protected virtual IOStrategy GetIOStrategy()
		{
			return IOStrategies.TempFile;
		}

		protected override Version ExtractVersion(Stream stream)
		{
            return _versionExtractor.ExtractVersion(stream);
		}

		protected abstract void CreateConverters(FileVersionConverterManager converterContainer);
	}
}
