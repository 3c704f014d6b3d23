/*
 * Runs a list of converters one after another, feeding each one's output to the next through
 * intermediate streams from a fresh copy of the IOStrategy on every call. Versions can be given in
 * the constructor or set later. The list keeps the order given, and that is the order in which the
 * converters are applied.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Converts a file by applying a sequence of converters, using intermediate streams between them.
    /// </summary>
    public class ConversionSequenceImpl : ConversionSequence
    {
        private Version _sourceVersion;
        private Version _targetVersion;
        private List<IVersionConverter> _innerConverters = new List<IVersionConverter>();
        private IOStrategy _ioStrategy;

        public ConversionSequenceImpl(IOStrategy ioStrategyPrototype)
        {
            if (ioStrategyPrototype == null)
                throw new ArgumentNullException("ioStrategyPrototype");

            _ioStrategy = ioStrategyPrototype;
        }

        public ConversionSequenceImpl(IOStrategy ioStrategy, Version sourceVersion, Version targetVersion, params IVersionConverter[] innerConverters)
        {
            if (ioStrategy == null)
                throw new ArgumentNullException("ioStrategy");

            _ioStrategy = ioStrategy;
            _sourceVersion = sourceVersion;
            _targetVersion = targetVersion;
            _innerConverters.AddRange(innerConverters);
        }

        public override Version SourceVersion
        {
            get
            {
                return _sourceVersion;
            }
        }

        public override Version TargetVersion
        {
            get
            {
                return _targetVersion;
            }
        }

        public override List<IVersionConverter> InnerConverters
        {
            get
            {
                return _innerConverters;
            }
        }

        public void SetSourceVersion(Version version)
        {
            _sourceVersion = version;
        }

        public void SetTargetVersion(Version version)
        {
            _targetVersion = version;
        }

        public override void Convert(Stream from, Stream to)
        {
            // A new strategy instance per call keeps the temporary files of separate conversions
            // apart, so disposing it removes only this call's files.
            IOStrategy ioStrategy = _ioStrategy.CreateNewInstance();
            Queue<IVersionConverter> versionQueue = new Queue<IVersionConverter>(_innerConverters);

            Stream source, destination = from;
            IVersionConverter converter;
            // Every converter but the last writes to an intermediate stream. With three converters
            // the data goes from, temp1, temp2, to; with one converter the loop is skipped and it
            // writes straight to the output. An empty list makes the Dequeue below throw
            // InvalidOperationException.
            while (versionQueue.Count > 1)
            {
                converter = versionQueue.Dequeue();
                source = destination;
                destination = ioStrategy.CreateIntermediateStream();
                converter.Convert(source, destination);
                source.Dispose();
                destination.Flush();
                // Rewinding after the flush lets the next converter read the intermediate output
                // from its start.
                destination.Position = 0;
            }

            converter = versionQueue.Dequeue();
            source = destination;
            destination = to;
            converter.Convert(source, destination);
            // Both caller streams are disposed here. The last intermediate stream is closed before
            // the strategy deletes its files.
            source.Dispose();
            destination.Dispose();
            ioStrategy.Dispose();
        }
    }
}
