using System.Collections.ObjectModel;

using LanteNor.EngineeringObjects.Sections;

namespace LanteNor.ShapeConverter
{
    /// <summary>
    /// What the tools the host opens (AdvanceShape) call to take sections from the host's section
    /// database.
    /// </summary>
    public static class ShapeConverter
    {
        /// <summary>
        /// Shows DatabaseSectionForm; returns the sections built from the rows loaded there, each
        /// with its outline as Shape, or null when none was loaded (Cancel, or no row selected).
        /// </summary>
        public static Collection<Section> GetAdaSectionInPolygon2D()
        {
            Collection<Section> sections = DatabaseSectionForm.GetFromVDbase();
            return sections.Count > 0 ? sections : null;
        }
    }
}
