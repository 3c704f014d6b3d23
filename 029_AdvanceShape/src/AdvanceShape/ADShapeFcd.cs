using System;
using System.Windows.Forms;
using LanteNor.Maths.Geometry2D;
using LanteNor.Units;
using LanteNor.ShapeConverter;
using LanteNor.Globalization;
using LanteNor.PolyMesh;
using System.IO;

namespace AdvanceShape
{
	public static class ADShapeFcd
	{

		#region Option de visualisation de la fenetre 
		public enum VIEW_OPTION  
		{ MODAL=0, MODELESS=1 };


        #endregion;

        #region Accesseurs des variables statiques
        public static string UICulture 
        { 
           get { return _culture;}
           set { _culture = value;} 
        }
        #endregion;

        #region Methode publique

        /// <summary>
        /// Computes the properties without opening a window. A hole polygon with no segments counts
        /// as no hole.
        /// </summary>
        public static void CalculMaille(ISectionADAOutputStream stream, Polygon2D mainPolygon, Polygon2D trouPolygon, Double inputMesh)
        {
            // Initialisation du tableau de polygones
            PolygonCollection trous = new PolygonCollection();

            // Ajout du polygone du trou
            if (trouPolygon.SegmentCount > 0)
                trous.Add(trouPolygon);

			// Ajout des proprietes mecaniques dans le flux de sortie
			_stream = stream == null ? new VDBaseOutputStream() : stream;

            // Calcul du maillage PolyMesh
            DocumentWindow canvas = new DocumentWindow();

            // Initialisation du polygone
            if (trous.Count > 0)
                _polyMesh = new PolygonMesh(mainPolygon, trous);
            else
                _polyMesh = new PolygonMesh(mainPolygon);

            // Renvoi du calcul
            canvas.sectionMeshCalculateProperties( _stream, inputMesh, _polyMesh);
        }

		/// <summary>
		/// Only one window at a time. A second call while it is open only gives it focus, and that
		/// call's stream and option are ignored.
		/// </summary>
		public static void Show( ISectionADAOutputStream stream, VIEW_OPTION option, IWin32Window parent)
		{
			if( _application == null ) {
					// A null stream is replaced by a default one, so Stream is not null while the
					// window is open.
					_stream = stream == null ? new VDBaseOutputStream() : stream;

					// culture setting
					if( !string.IsNullOrEmpty(_culture) ) {
						// Set before the form is built so that its strings use this culture.
						LanteNor.Globalization.Facade.Instance.SetUICulture(_culture);
					}
				
	
					// Application
					ApplicationForm app = new ApplicationForm();
					{
						// Published before the form is shown so that Stream and App can be reached
						// during the window's life.
						_application = app;
						_application.PathToCHM	= _pathToChm;
						_application.HelpKeyword = _helpKeyWord;
				
						if( option == VIEW_OPTION.MODAL ) {
							try {
								_application.ShowDialog(parent);
							} finally {
							    // Reset after the show call returns, so the next Show builds a new form.
							    _application = null;
							    _stream = null;
							    app.Dispose();
							}
						} else {
							// Reset when the window closes, so the next Show builds a new form.
							app.FormClosed += delegate { _application = null; _stream = null; };
		                    _application.Show(parent);
						}
				    }
			} else {
				_application.Focus();
			}
		}

        #endregion;

        #region Propriétés

        /// <summary>
        /// Chemin d'accès vers l'aide en ligne
        /// </summary>
        public static string PathToCHM 
        {
            set
            {
                // An empty string is rejected like null, with ArgumentNullException.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("PathToCHM");

                _pathToChm = value;
            }
        
        }
        /// <summary>
        /// Mot clé de l'aide en ligne
        /// </summary>
        public static string HelpKeyword 
        {
            set
            {
                // Same rule as PathToCHM: null or empty throws.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("HelpKeyword");

                _helpKeyWord = value;
            }
        }
        /// <summary>
        /// Propriété de stockage du flux de sortie, permettant d'atteindre et de modifier les caractéristiques mécaniques
        /// </summary>
		internal static ISectionADAOutputStream Stream 
		{
			get
			{
				return _stream;
			}
		}

		internal static ApplicationForm App
		{
			get 
			{
				return _application;
			}
		
		}

        #endregion;

        #region Variables statiques
        private static ApplicationForm _application;
        private static PolygonMesh _polyMesh;
        private static ISectionADAOutputStream _stream = null;
		private static string	_culture = null;
        private static string  _pathToChm = "";
        private static string  _helpKeyWord = "";
        #endregion;
		
	}//---------------- fin de la classe


}
