namespace LanteNor.EngineeringObjects.Sections
{

    /// <summary>
    /// Interface definition which represents a section in L.
    /// </summary>
    internal interface ISectionL
    {
        /// <summary>
        /// Thickness.
        /// </summary>
        float Thickness
        {
            // The angle section is described only by its thickness and its two leg dimensions,
            // depth and width.
            get;
            set;
        }

        /// <summary>
        /// Profil depth.
        /// </summary>
        float Depth
        {
            get;
            set;
        }

        /// <summary>
        /// Profil width.
        /// </summary>
        float Width
        {
            get;
            set;
        }
    }
}
