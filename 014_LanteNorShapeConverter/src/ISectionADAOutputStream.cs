using LanteNor.EngineeringObjects.Sections;

namespace LanteNor.ShapeConverter
{
    /// <summary>
    /// Where a section computed by a tool (AdvanceShape) goes: the host's memory (the host's
    /// bridge) or the section database (VDBaseOutputStream).
    /// </summary>
    public interface ISectionADAOutputStream
    {
        /// <summary>
        /// Writes the section; a failure the caller can report is an OutputStreamException.
        /// </summary>
        void Write(Section section);
    }
}
