using LanteNor.ADA.VDStructWrappers;
using LanteNor.Maths.Points;

namespace LanteNor.GenToit.Modele
{
    /// <summary>
    /// Facade d'acces au noeuds, peu importe leur créateur.
    /// La collection de noeud ici est tillisée pour la génération du fichier FCD.
    /// </summary>
    internal class NoeudFacade : CNoeudXFacade
    {
        internal NoeudFacade()
            : base()
        {
        }

        /// <summary>
        /// Obtien un noeuds, soit existant ou nouvellement créé.
        /// </summary>
        internal CNoeudX GetNoeud(ref Point3D pt)
        {
            return this.GetNoeud(pt.X, pt.Y, pt.Z);
        }

        internal CNoeudX GetNoeud(Point3D pt)
        {
            return this.GetNoeud(pt.X, pt.Y, pt.Z);
        }

        /// <summary>
        /// Returns the node already present at these coordinates. If there is none, a current-type
        /// node is created and added to the collection, so repeated calls for one point share a
        /// node.
        /// </summary>
        internal CNoeudX GetNoeud(double x, double y, double z)
        {
            CNoeudX noeud = this.GetNoeudPresent(x, y, z);
            if (noeud == null)
            {
                noeud = new CNoeudX();
                noeud.m_nType = OBJETX.OBJETX_NOEUD;
                noeud.m_pt = new Point3D(x, y, z);
                m_PV.Add(noeud);
            }
            return noeud;
        }
    }
}
