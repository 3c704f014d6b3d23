/*
 * Polyline shape linked to an ISection. It exposes the section's Numero and ID and holds a
 * settable list of polygons.
 */
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    internal class SectionSh : PolylineSh
    {
        private ISection _Section;

        private PolygonListSh _Polygones;
        /// <summary>
        /// This constructor leaves _Section unset, so Numero and ID can only be read on instances
        /// built with an ISection.
        /// </summary>
        public SectionSh()
            : base()
        {
        }
        public SectionSh(ISection sec)
            : base()
        {
            this._Section = sec;
        }
        public string Numero
        {
            get { return _Section.Numero; }
        }
        public int ID
        {
            get { return _Section.ID; }
        }
        /// <summary>
        /// The list is only stored and returned here; it stays null until something assigns it.
        /// </summary>
        public PolygonListSh Polygones
        {
            get { return _Polygones; }
            set { _Polygones = value; }
        }
    }
}
