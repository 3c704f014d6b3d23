using LanteNor.Maths.Points;

namespace LanteNor.GenToit.Modele
{
    /// <summary>
    /// Classe pour le plancher d'un slice d'un versant.
    /// </summary>
    internal class PlancherToit
    {
        /// <summary>
        /// Table contenant les sommets.
        /// </summary>
        private Point3D[] _points = new Point3D[4];

        /// <summary>
        /// Propriete accÈs sur le sommet I.
        /// </summary>
        internal Point3D PtI
        {
            get
            {
                return _points[0];
            }

            set
            {
                _points[0] = value;
            }
        }

        /// <summary>
        /// Propriete accÈs sur le sommet J.
        /// </summary>
        internal Point3D PtJ
        {
            get
            {
                return _points[1];
            }

            set
            {
                _points[1] = value;
            }
        }

        /// <summary>
        /// Propriete accÈs sur le sommet K.
        /// </summary>
        internal Point3D PtK
        {
            get
            {
                return _points[2];
            }

            set
            {
                _points[2] = value;
            }
        }

        /// <summary>
        /// Propriete accÈs sur le sommet L.
        /// </summary>
        internal Point3D PtL
        {
            get
            {
                return _points[3];
            }

            set
            {
                _points[3] = value;
            }
        }

        /// <summary>
        /// Constructeur de la classe initialisÈ ‡ partir de quatre sommets.
        /// </summary>
        /// <param name="ptI">Sommet 1.</param>
        /// <param name="ptJ">Sommet 2.</param>
        /// <param name="ptK">Sommet 3.</param>
        /// <param name="ptL">Sommet 4.</param>
        internal PlancherToit(ref Point3D ptI, ref Point3D ptJ, ref Point3D ptK, ref Point3D ptL)
        {
            _points[0] = ptI;
            _points[1] = ptJ;
            _points[2] = ptK;
            _points[3] = ptL;
        }

        /// <summary>
        /// MÈthode permettant de transformer les coordonnÈes des points ‡ partir du base monde.
        /// </summary>
        /// <param name="ucs">systËme de coordonnÈes local cible</param>
        internal void TransformToLocal(Maths.Ucs ucs)
        {
            // Each corner is transformed in place through a ref to its array slot, which is needed
            // for the result to be written back into the array.
            for (int i = 0; i < _points.Length; ++i)
            {
                ucs.TransformToLocal(ref _points[i]);
            }
        }

        /// <summary>
        /// MÈthode permettant de transformer les coordonnÈes des points ‡ partir du base locale.
        /// </summary>
        /// <param name="ucs">systËme de coordonnÈes local cible</param>
        internal void TransformFromLocal(Maths.Ucs ucs)
        {
            for (int i = 0; i < _points.Length; ++i)
            {
                ucs.TransformFromLocal(ref _points[i]);
            }
        }
    }
}
