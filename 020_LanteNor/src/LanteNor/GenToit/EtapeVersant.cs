using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using Ctrl = LanteNor.GenToit.GUI.Ctrl;
using LanteNor.BaseClasses;
using LanteNor.GenToit.Modele;
using LanteNor.GenToit.Properties;
using LanteNor.Cad.Shapes;

namespace LanteNor.GenToit
{
    /// <summary>
    /// Contrîle de l'Ètape relative â la gestion des versants.
    /// </summary>
    internal class EtapeVersant : IEtapeController, IDisposable
    {
        /// <summary>
        /// RÈfÈrence vers le gÈné,rateur de toit.
        /// </summary>
        private GenerateurToiture _gen;

        /// <summary>
        /// RÈfÈrence sur le contrîleur principal.
        /// </summary>
        private GUIController _controller;

        /// <summary>
        /// Liste des cotÈs du gÈnÈrateur.
        /// </summary>
        private List<Versant> _versants = new List<Versant>();

        /// <summary>
        /// Constructeur de la classe.
        /// </summary>
        /// <param name="gen">RÈfÈrence sur le gÈnÈrateur de toit.</param>
        /// <param name="controller">RÈfÈrence sur le contrÔleur principal.</param>
        /// <exception cref="ArgumentNullException">
        /// Si l'un des paramËtres vaut null.
        /// </exception>
        internal EtapeVersant(GenerateurToiture gen, GUIController controller)
        {
            if (gen == null)
            {
                throw new ArgumentNullException("gen");
            }
            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }

            _gen = gen;
            _controller = controller;
        }

        #region IEtapeController Membres

        /// <summary>
        /// MÈthode appelÈe lors d'un passage sur l'Ètape.
        /// </summary>
        /// <returns>Retourne true si les donnÈes de l'Ètape sont valides.</returns>
        /// <seealso cref="LanteNor.GenToit.IEtapeController.PreValidation"/>
        public bool PreValidation()
        {
            if (!ValidationInterne())
            {
                return false;
            }

            // on repasse sur l'Ètape, on efface tout dessin.
            _controller.UI.EtapeVersan.Drawing.Clear();

            // On ajoute les Èlements du plan initial en arriËre plan.
            ShapeList shapes = new ShapeList();
            foreach (Shape shape in _controller.InitialDrawing)
            {
                // Each plan shape is moved onto the structure layer so it shows as a background
                // under the slopes drawn by Execute.
                shape.Layer = _controller.UI.EtapeVersan.LayerStructure;
                shapes.Add(shape);
            }

            // The batch add is made only when the plan has shapes, so an empty initial drawing
            // leaves the step's drawing untouched.
            if (shapes.Count > 0)
            {
                _controller.UI.EtapeVersan.Drawing.AddMultiShapes(shapes, false);
            }

            // Subscribing happens only after validation has passed, so a refused entry leaves no
            // handlers attached that PostValidation would then have to remove.
            AbonneCotes();

            return true;
        }

        /// <summary>
        /// MÈthode appelÈe lors de la sortie de l'Ètape.
        /// </summary>
        /// <param name="versNextStep">Direction de sortie de l'Ètape.</param>
        /// <returns>
        /// true si l'on peut sortir de l'Ètape en cours.
        /// </returns>
        public bool PostValidation(bool versNextStep)
        {
            if (versNextStep)
            {
                // The geometry is checked only when moving forward; going back never blocks on
                // slope errors, and only reaches the unsubscribe below.
                GeometrieToit geo = _controller.GeometrieToiture;
                if (geo == null)
                {
                    this.LastError = ErrorEtape.Create(Messages.ERR_GEOMETRIE_TOIT);
                    return false;
                }

                GenerateurToiture.ERR_VAL_PARAM_OSSATURE err = _gen.ValidationOssature(geo);
                // suivant le cas on affiche le message d'erreur.
                switch (err)
                {
                    // Any result not listed here falls through and the step is allowed, just like
                    // SUCCESS.
                    case GenerateurToiture.ERR_VAL_PARAM_OSSATURE.SUCCESS:
                        break;
                    case GenerateurToiture.ERR_VAL_PARAM_OSSATURE.ERR_PENTE_MONOPENTE:
                        this.LastError = ErrorEtape.Create(Messages.ERR_PENTE_MONOPENTE);
                        return false;

                    case GenerateurToiture.ERR_VAL_PARAM_OSSATURE.ERR_PENTES_GABLE:
                        this.LastError = ErrorEtape.Create(Messages.ERR_PENTE_GABLE);
                        return false;

                    case GenerateurToiture.ERR_VAL_PARAM_OSSATURE.ERR_PENTES_HIP:
                        this.LastError = ErrorEtape.Create(Messages.ERR_PENTE_HIP);
                        return false;

                    case GenerateurToiture.ERR_VAL_PARAM_OSSATURE.ERR_PENTES_TOIT_COIN:
                        this.LastError = ErrorEtape.Create(Messages.ERR_PENTE_TOIT_COIN);
                        return false;

                    case GenerateurToiture.ERR_VAL_PARAM_OSSATURE.ERR_FERMES_SURBAISSEES_COTE_UN:
                        this.LastError = ErrorEtape.Create(Messages.ERR_FERMES_SURBAISSEES_COTE_UN);
                        return false;

                    case GenerateurToiture.ERR_VAL_PARAM_OSSATURE.ERR_FERMES_SURBAISSEES_COTE_TROIS:
                        this.LastError = ErrorEtape.Create(Messages.ERR_FERMES_SURBAISSEES_COTE_TROIS);
                        return false;
                }
            }

            // Handlers are released on every exit that is allowed, so the next PreValidation can
            // subscribe again without doubling them.
            this.DesabonneCotes();

            return true;
        }

        /// <summary>
        /// MÈthode appelÈe lors d'une modification des valeurs de l'Ètape dernriËre.
        /// </summary>
        public void Execute()
        {
            // on efface tout d'abord ce qu'il y a dans le dessin
            if (_controller.GeometrieToiture != null)
            {
                ShapeList shapes = new ShapeList();
                // Only shapes whose ParentObject is a slope of the current geometry are removed;
                // the background plan shapes have other parents and stay in place.
                foreach (Versant ver in _controller.GeometrieToiture.Versants)
                {
                    foreach (Shape shape in _controller.UI.EtapeVersan.Drawing)
                    {
                        if (shape.ParentObject == ver)
                        {
                            shapes.Add(shape);
                        }
                    }
                    // The cached surface of each old slope is invalidated before the geometry is
                    // replaced.
                    ver.InvalideSurface();
                }

                if (shapes.Count > 0)
                {
                    _controller.UI.EtapeVersan.Drawing.RemoveMultiShapes(shapes, false);
                }
            }

            // on calcul la gÈomÈtrie si la config est correcte.
            if (ValidationInterne())
            {
                // Running this again replaces the geometry, so the old slope shapes must already
                // be cleared above or they would stay on the drawing.
                _controller.GeometrieToiture = _gen.CreateVersant(_controller.Parametres);
                if (_controller.GeometrieToiture != null)
                {
                    // on met ‡ jour l'interface utilisateur
                    ShapeList shapes = new ShapeList();
                    foreach (Versant ver in _controller.GeometrieToiture.Versants)
                    {
                        PolygonSh plg = new PolygonSh(ver.Points.ToArray());
                        plg.ParentObject = ver;
                        // Slope polygons cannot be selected, so clicks fall through to the side
                        // shapes that Drawing_ShapeSelected handles.
                        plg.IsSelectable = false;
                        // The fill is semi-transparent (alpha 200 of 255), so the plan stays
                        // visible underneath; the border uses the same colour.
                        plg.Attribs.ColorFill = Color.FromArgb(200, Color.LightGray);
                        plg.Attribs.ColorBorder = plg.Attribs.ColorFill;
                        shapes.Add(plg);
                    }

                    if (shapes.Count > 0)
                    {
                        _controller.UI.EtapeVersan.Drawing.AddMultiShapes(shapes, false);
                    }
                }
            }
            else
            {
                // A failed validation clears the geometry, and PostValidation then refuses to go
                // forward with ERR_GEOMETRIE_TOIT.
                _controller.GeometrieToiture = null;
            }

            _controller.UI.EtapeVersan.RefreshEditionObjet();
        }

        /// <summary>
        /// DerniËre erreur survenue lors de l'Ètape.
        /// </summary>
        public ErrorEtape LastError
        {
            get;
            private set;
        }
        #endregion

        #region IDisposable Membres

        /// <summary>
        /// MÈthode permettant de dÈtruire lect objet.
        /// </summary>
        public void Dispose()
        {
            // Unsubscribing comes before the references are cleared, because DesabonneCotes and
            // SetEditableView do nothing when _controller is null.
            DesabonneCotes();

            SetEditableView(null);

            _gen = null;
            _controller = null;

            if (_versants != null)
            {
                _versants.Clear();
                _versants = null;
            }
        }

        /// <summary>
        /// MÈthode appelÈe lorsqu'une forme est sÈlectionnÈe.
        /// </summary>
        /// <param name="sender">RÈfÈrence sur le dessin.</param>
        /// <param name="e">Argument de la forme sÈlectionnÈe.</param>
        private void Drawing_ShapeSelected(object sender, ShapeEventArgs e)
        {
            const int SELECT_OCCURED = 1;

            // Any earlier view is detached only for this occurrence type, so its PenteChanged
            // handler is released before a new view is attached.
            if (e.OccurenceType == (ShapeEventArgs.Occurence)SELECT_OCCURED)
            {
                SetEditableView(null);
            }

            object obj = e.ShapeSent.ParentObject;
            if (obj != null && obj is Cote)
            {
                Cote cote = obj as Cote;
                ProprietesVersant propCote = null;
                // A side with no matching slope gets no editing view.
                foreach (Versant ver in _versants)
                {
                    if (ver.Cote == cote)
                    {
                        propCote = ver.Proprietes;
                        break;
                    }
                }

                if (propCote != null)
                {
                    ViewCote view = new ViewCote(cote, propCote);
                    this.SetEditableView(view);
                }
            }
        }

        /// <summary>
        /// MÈthode appelÈe lorsque l'utilisateur a venant modifier la pente d'un cotÈ.
        /// </summary>
        /// <param name="sender">
        /// RÈfÈrence sur la vue du cotÈ modifiÈ.
        /// </param>
        /// <param name="e">
        /// Argument indiquant la valeur modifiÈe, sa nouvelle et ancienne valeur.
        /// </param>
        /// <remarks>
        /// On applique la modification de cette pente au cotÈ opposÈ.
        /// ATTENTION si le type de la toiture est une monopente ou toit de coin cette mÈthode ne fait rien.
        /// </remarks>
        private void view_PenteChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the "Pente" and "PentePredefinie" changes are copied; other property names are
            // ignored.
            bool penteIsChanged = e.PropertyName.CompareTo("Pente") == 0;
            bool penteDefIsChanged = e.PropertyName.CompareTo("PentePredefinie") == 0;

            // Monopente and corner roofs have no opposite pitch to mirror, so nothing is copied.
            if (_controller.Parametres.TypeToit == Parametres.TypeToiture.MONOPENTE ||
                _controller.Parametres.TypeToit == Parametres.TypeToiture.COIN)
            {
                return;
            }

            if (penteIsChanged || penteDefIsChanged)
            {
                ViewCote viewCoteChanged = sender as ViewCote;

                if (viewCoteChanged == null)
                {
                    return;
                }

                PropertyChangedEventArgsEx args = e as PropertyChangedEventArgsEx;
                if (args != null)
                {
                    // on repÈre l'autre vue.
                    for (int i = 0; i < _versants.Count; ++i)
                    {
                        if (_versants[i].Proprietes == viewCoteChanged.Propriete)
                        {
                            // on applique les valeurs sur l'autre cotÈ
                            int index = (i + 2) % 4;
                            ProprietesVersant propOpposed = _versants[index].Proprietes;
                            // The value is copied only when the opposite side's angle equals
                            // exactly π/2, checked with exact floating-point equality.
                            if (propOpposed.GetAnglePente() == Math.PI / 2)
                            {
                                if (penteIsChanged)
                                {
                                    propOpposed.Pente = args.NewValue as float?;
                                }
                                else
                                {
                                    propOpposed.PentePredefinie = args.NewValue as ProprietesVersant.PentePreDefinie;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MÈthode appelÈe lorsqu'une forme est desÈlectionnÈe.
        /// </summary>
        /// <param name="sender">RÈfÈrence sur le dessin.</param>
        /// <param name="e">Argument de la forme sÈlectionnÈe.</param>
        private void Drawing_ShapeUnselected(object sender, ShapeEventArgs e)
        {
            SetEditableView(null);
        }

        /// <summary>
        /// MÈthode permettant de se dÈsabonner aux ÈvÈnements.
        /// </summary>
        private void DesabonneCotes()
        {
            if (_versants != null)
            {
                foreach (Versant ver in _versants)
                {
                    // _versants is not cleared here, so the slopes that AbonneCotes adds on the
                    // next entry are appended to the ones already in the list.
                    ver.Proprietes.PropertyChanged -= Cote_PropertyChanged;
                }
            }

            // Dispose can reach this after the controller is gone, so the drawing events are
            // released only when the controller and its drawing still exist.
            if (_controller != null && _controller.UI.EtapeVersan.Drawing != null)
            {
                _controller.UI.EtapeVersan.Drawing.ShapeSelected -= Drawing_ShapeSelected;
                _controller.UI.EtapeVersan.Drawing.ShapeUnselected -= Drawing_ShapeUnselected;
            }
        }

        /// <summary>
        /// MÈthode permettant de s'abonner aux ÈvÈnements des cotÈs du toit.
        /// </summary>
        private void AbonneCotes()
        {
            // The slopes are taken from the generator, not from the current geometry;
            // view_PenteChanged indexes this list expecting four slopes in order.
            foreach (Versant ver in _gen)
            {
                _versants.Add(ver);
                ver.Proprietes.PropertyChanged += Cote_PropertyChanged;
            }

            _controller.UI.EtapeVersan.Drawing.ShapeSelected += Drawing_ShapeSelected;
            _controller.UI.EtapeVersan.Drawing.ShapeUnselected += Drawing_ShapeUnselected;
        }

        /// <summary>
        /// MÈthode appelÈe lors de la modification d'une des propriÈtÈs d'un cotÈ.
        /// </summary>
        /// <param name="sender">Version visuelle de la configuration du cotÈ.</param>
        /// <param name="e">Arguments de l'Ètat de propriÈtÈ.</param>
        private void Cote_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // on demande une rÈgÈnÈration de la vue
            Execute();
        }

        /// <summary>
        /// Validation en interne avant toute opÈration sur la validitÈ des donnÈes.
        /// </summary>
        /// <returns>
        /// true : validation OK.
        /// </returns>
        private bool ValidationInterne()
        {
            GenerateurToiture.ERR_VAL_SUPPORT err = _gen.ValidationSupport();
            if (err == GenerateurToiture.ERR_VAL_SUPPORT.SUCCESS)
            {
                return true;
            }

            // The enum name is used as the error key, so renaming a member changes the message
            // that is looked up.
            LastError = ErrorEtape.Create(err.ToString());
            return false;
        }

        /// <summary>
        /// MÈthode permettant de dÈfinir l'objet en cours d'Ètre ÈditÈ.
        /// </summary>
        /// <param name="view">Nouvelle vue Ètant ÈditÈe.</param>
        private void SetEditableView(ViewCote view)
        {
            if (_controller != null)
            {
                ViewCote currView = _controller.UI.EtapeVersan.EditableObject as ViewCote;
                if (currView != null)
                {
                    // The old view's handler is removed before it is replaced, so a view never
                    // keeps copying pitches after it is no longer edited.
                    currView.PenteChanged -= view_PenteChanged;
                }

                _controller.UI.EtapeVersan.EditableObject = view;

                if (view != null)
                {
                    view.PenteChanged += view_PenteChanged;
                }
            }
        }

        #endregion
    }
}
