/*
 * A plate section: a SectionRectangle built from d and b, given a new SteelMaterial and an
 * optional name.
 */
namespace LanteNor.EngineeringObjects.Sections.Steel
{
    public class SectionPL : SectionRectangle
    {

        public SectionPL(string name, float d, float b)
            : this(d, b)
        {
            Name = name;
        }

        #region Constructor

        public SectionPL(float d, float b)
            : base(d, b)
        {
            Material = new LanteNor.EngineeringObjects.Materials.SteelMaterial();
        }
        #endregion


    }
}
