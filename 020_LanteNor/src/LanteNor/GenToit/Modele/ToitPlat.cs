using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using System.Windows;

namespace LanteNor.GenToit.Modele
{
    /// <summary>
    /// Toiture plane.
    /// Définit et décrit une toiture plane.
    /// </summary>
    internal class ToitPlat : GeometrieToit
    {
        #region Constructeurs

        /// <summary>
        /// Constructeur.
        /// </summary>
        internal ToitPlat(Maths.Ucs ucs, IEnumerable<Versant> versants)
            : base(ucs, versants)
        {
        }

        #endregion
    }
}
