using System;

namespace LanteNor.ShapeConverter
{
    /// <summary>
    /// A section could not be written to its output stream. The message, when not empty, tells
    /// why; callers show it after Properties.Messages.ProblemeExportation.
    /// </summary>
    public class OutputStreamException : Exception
    {
        public OutputStreamException(string message)
            : base(message)
        {
        }

        public OutputStreamException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
