/*
 * Keeps an IDrawingFacade in step with the tower geometry held by the application's geometry
 * manager. At construction, and each time the manager reports a new Tower, it detaches from the
 * old geometry and clears the drawing. It then subscribes to the new geometry's collections and
 * items, rebuilds the derived data (panel positions, membrures, elevation lists, stabiliser
 * members, anchor layout and guy lines) and draws it. After that, collection add/remove events and
 * item PropertyChanged events reach handlers that recompute the dependents and redraw them,
 * marking the project dirty through the serialization service. A section's panelCount drives which
 * panels exist, and panels drive membrures and elevations, so one section edit can cascade through
 * the whole tower. Dispose detaches the controller from the application-wide objects it subscribed
 * to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using LanteNor.ADAGTower.TowerGenerator;
using LanteNor.JallaNix;
using LanteNor.JallaNix.Serialization;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using System.Drawing;
using LanteNor.Maths.Points;
using LanteNor.ADACAD;

using LanteNor.ADAGTower.TowerGenerator.Resources;
using LanteNor.BaseClasses;
using System.Windows;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Manages the drawing updates from geometrie objects.
    /// Gets initialized on Tower creation or loading.
    /// </summary>
    class DrawingController : System.IDisposable
    {
        /// <summary>
        /// Current tower geometry; may be null, and every entry point that reads it from the
        /// manager checks for that. It is replaced only in GeometryManager_PropertyChanged, between
        /// OnGeometryChanging and OnGeometryChanged.
        /// </summary>
        private GeometrieTour _geometrie;
        /// <summary>
        /// Drawing surface, assigned once in the constructor and used by every drawing call below.
        /// </summary>
        private IDrawingFacade _ui;
        /// <summary>
        /// While true, AdviseStabCheck shows nothing. Written by the Flags handler and by
        /// OnProcessingChanged, and forced to true for a while during OnGeometryChanged.
        /// </summary>
        private bool _processingSections;
        /// <summary>
        /// True only while miseAJourQuinconce rewrites panel types. If that method's write to
        /// QuinconceFirstPanelType raises PropertyChanged, the flag stops
        /// notifyingObj_PropertyChanged from running ApplyQuinconce over the same section.
        /// </summary>
        private bool _processingQuinconce;
        /// <summary>
        /// Layer that receives the faded structure shapes from AjouteMembrures. InitializeDrawing
        /// names and registers it, and ui_StructureVisibleChanged toggles its visibility.
        /// </summary>
        private Layer _layerStructure = new Layer();

        /// <summary>
        /// Inits the updating controller from the received drawing interface
        /// </summary>
        /// <param name="drawing"></param>
        public DrawingController(IDrawingFacade drawing)
        {
            // This check runs before any subscription, so a null argument throws and leaves no
            // handler attached to the application objects.
            if (drawing == null)
            {
                throw new NullReferenceException("drawing");
            }

            // The flags subscription is removed in Dispose.
            TowerGeneratorApplication.Current.Flags.PropertyChanged += new PropertyChangedEventHandler(Flags_PropertyChanged);

            // _ui must be set before InitializeDrawing and OnGeometryChanged, because both draw
            // through it.
            _ui = drawing;
            InitializeDrawing();

            // The first geometry is taken from the manager and fully hooked and drawn before the
            // manager subscription is added. Later replacements arrive through
            // GeometryManager_PropertyChanged.
            _geometrie = TowerGeneratorApplication.Current.GeometryManager.Tower;
            this.OnGeometryChanged();

            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged += new PropertyChangedEventHandler(GeometryManager_PropertyChanged);
        }

        #region Event Handlers
        /// <summary>
        /// Mirrors the application flag into _processingSections. When the flag falls back to
        /// false, the deferred stabiliser warning can be shown.
        /// </summary>
        private void Flags_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsProcessingSections")
            {
                _processingSections = TowerGeneratorApplication.Current.Flags.IsProcessingSections;

                if (!_processingSections)
                {
                    this.AdviseStabCheck();
                }
            }

        }


        /// <summary>
        /// Processing sections section updates.
        /// </summary>
        /// <param name="processing"></param>
        public void OnProcessingChanged(bool processing)
        {
            // Same effect as the Flags handler, but driven by a direct caller. Both paths write
            // the same field, so whichever runs last decides whether warnings are held back.
            _processingSections = processing;

            if (!_processingSections)
            {
                this.AdviseStabCheck();
            }
        }


        /// <summary>
        /// Only a change of "Tower" matters. The order is required: OnGeometryChanging reads
        /// _geometrie to unhook the old instance, so assigning the new tower first would unhook the
        /// wrong object.
        /// </summary>
        void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Tower")
            {
                this.OnGeometryChanging();
                _geometrie = TowerGeneratorApplication.Current.GeometryManager.Tower;
                this.OnGeometryChanged();
            }
        }
        #endregion

        #region Dirty

        /// <summary>
        /// Forwards to the object manager. Almost every edit path ends here, which is what lets
        /// AdviseStabCheck later see a state that differs from the file.
        /// </summary>
        private void SetDirty()
        {
            TowerGeneratorApplication.Current.SerializationService.ObjectManager.SetDirty(); 
        }      
        #endregion

        #region Drawing Updates

       
        /// <summary>
        /// Called before the geometrie object instance is replaced, to do necessary clean up.
        /// </summary>
        private void OnGeometryChanging()
        {
            // With no geometry there is nothing to unhook, and the drawing is not cleared.
            if (_geometrie == null)
            {
                return;
            } 

            // Each removal matches an addition in OnGeometryChanged. A freshly built delegate
            // removes the earlier one because delegates compare equal when their target and method
            // match.
            _geometrie.Support.PropertyChanged -= new PropertyChangedEventHandler(Support_PropertyChanged);
            _geometrie.Panneaux.ItemAdded -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourPanneau>>(Panneau_ItemAdded);
            _geometrie.Panneaux.ItemRemoved -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourPanneau>>(Panneau_ItemRemoved);
            _geometrie.Sections.ItemAdded -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourSection>>(Section_ItemAdded);
            _geometrie.Sections.ItemRemoved -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourSection>>(Section_ItemRemoved);
            _geometrie.Membrures.ItemAdded -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourMembrure>>(Membrure_ItemAdded);
            _geometrie.Membrures.ItemRemoved -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourMembrure>>(Membrure_ItemRemoved);
            _geometrie.StabilisateurTorsionConfig.ItemAdded -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionConfig>>(StabilisateurConfig_ItemAdded);
            _geometrie.StabilisateurTorsionConfig.ItemRemoved -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionConfig>>(StabilisateurConfig_ItemRemoved);
            _geometrie.StabilisateurTorsionMembrure.ItemAdded -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionMembrure>>(StabilisateurMembrure_ItemAdded);
            _geometrie.StabilisateurTorsionMembrure.ItemRemoved -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionMembrure>>(StabilisateurMembrure_ItemRemoved);
            _geometrie.Ancrages.ItemAdded -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourAncrage>>(Ancrages_ItemAdded);
            _geometrie.Ancrages.ItemRemoved -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourAncrage>>(Ancrages_ItemRemoved);
            _geometrie.Haubans.ItemAdded -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourHauban>>(Haubans_ItemAdded);
            _geometrie.Haubans.ItemRemoved -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourHauban>>(Haubans_ItemRemoved);
            _geometrie.DefAssemblages.ItemAdded -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourAssemblage>>(Assemblages_ItemAdded);
            _geometrie.DefAssemblages.ItemRemoved -= new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourAssemblage>>(Assemblages_ItemRemoved);

            // Clearing here means the next OnGeometryChanged draws onto an empty surface.
            if (_ui != null) { _ui.Clear(); }
        }

        /// <summary>
        /// Updates the drawing with the new geometrie
        /// </summary>
        private void OnGeometryChanged()
        {
            // A null tower leaves the drawing as OnGeometryChanging left it.
            if (_geometrie == null)
            {
                return;
            } 

            // The collection handlers are attached before the rebuild below. The rebuild adds and
            // removes panels, membrures and elevations, so those changes already flow through the
            // ItemAdded/ItemRemoved handlers, for example Panneau_ItemAdded building membrures.
            _geometrie.Support.PropertyChanged += new PropertyChangedEventHandler(Support_PropertyChanged);
            _geometrie.Panneaux.ItemAdded += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourPanneau>>(Panneau_ItemAdded);
            _geometrie.Panneaux.ItemRemoved += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourPanneau>>(Panneau_ItemRemoved);
            _geometrie.Sections.ItemAdded += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourSection>>(Section_ItemAdded);
            _geometrie.Sections.ItemRemoved += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourSection>>(Section_ItemRemoved);
            _geometrie.Membrures.ItemAdded += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourMembrure>>(Membrure_ItemAdded);
            _geometrie.Membrures.ItemRemoved += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourMembrure>>(Membrure_ItemRemoved);
            _geometrie.StabilisateurTorsionConfig.ItemAdded += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionConfig>>(StabilisateurConfig_ItemAdded);
            _geometrie.StabilisateurTorsionConfig.ItemRemoved += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionConfig>>(StabilisateurConfig_ItemRemoved);
            _geometrie.StabilisateurTorsionMembrure.ItemAdded += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionMembrure>>(StabilisateurMembrure_ItemAdded);
            _geometrie.StabilisateurTorsionMembrure.ItemRemoved += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionMembrure>>(StabilisateurMembrure_ItemRemoved);
            _geometrie.Ancrages.ItemAdded += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourAncrage>>(Ancrages_ItemAdded);
            _geometrie.Ancrages.ItemRemoved += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourAncrage>>(Ancrages_ItemRemoved);
            _geometrie.Haubans.ItemAdded += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourHauban>>(Haubans_ItemAdded);
            _geometrie.Haubans.ItemRemoved += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourHauban>>(Haubans_ItemRemoved);
            _geometrie.DefAssemblages.ItemAdded += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourAssemblage>>(Assemblages_ItemAdded);
            _geometrie.DefAssemblages.ItemRemoved += new System.EventHandler<LanteNor.BaseClasses.Collections.ListEventArgs<TourAssemblage>>(Assemblages_ItemRemoved);

            // The support is handed to the drawing before any panel.
            _ui.SetSupport(_geometrie.Support);

            // Each stored panel is drawn and gets one elevation entry, shared between both
            // elevation lists. It is then linked to the first section whose sectionNumber equals
            // its own. A panel with no matching section keeps whatever Section it already had.
            foreach (TourPanneau tp in _geometrie.Panneaux)
            {
                if(tp != null){
                    tp.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }

                _ui.AddPanneauToDrawing(tp);

                TourElevationHauban TourElevationHauban = new TourElevationHauban(tp);
                _geometrie.Elevations.Add(TourElevationHauban);
                _geometrie.ElevationsSansStab.Add(TourElevationHauban);

                foreach (TourSection ts in _geometrie.Sections)
                {
                    if (tp.sectionNumber == ts.sectionNumber)
                    {
                        tp.Section = ts;
                        break;
                    }
                }
            }

            // The flag is saved and then forced on, so the AdviseStabCheck calls inside this loop
            // never show the message. Restoring the saved value afterwards keeps the outer state,
            // so a later check can still show it.
            bool wasProcessingSections = _processingSections;
            _processingSections = true;
            foreach (TourSection ts in _geometrie.Sections)
            {
                if(ts != null){
                    ts.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }

                // This relies on the panel-to-section links set just above. It adds or removes
                // panels until the section holds panelCount of them, then restacks the section
                // elevations and repositions the panels.
                ModifyNumberOfPanelForSection(ts);  
                // AdviseStabCheck is held back while the sections are loaded, because the panel
                // updates mark the project as changed.
                this.AdviseStabCheck();
            }
            _processingSections = wasProcessingSections;

            // Each membrure is linked to the first panel whose panel number and section number
            // both equal its own.
            foreach (TourMembrure tm in _geometrie.Membrures)
            {
                if (tm != null)
                {
                    tm.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }

                foreach (TourPanneau tp in _geometrie.Panneaux)
                {
                    if (tm.panelNumber == tp.panelNumber && tm.sectionNumber == tp.sectionNumber)
                    {
                        tm.Panel = tp;
                        break;
                    }
                }
            }

            foreach (TourStabilisateurTorsionConfig tstc in _geometrie.StabilisateurTorsionConfig)
            {
                if (tstc != null)
                {
                    tstc.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }

                // The factory receives the whole geometry, so it runs only after the panels have
                // been fitted and positioned by the section loop above.
                tstc.Membrures = TourStabilisateurTorsionMembrureFactory.MakeMembrure(tstc, _geometrie);
                _ui.AddStabilisateurTorsionToDrawing(tstc);

                new TourElevationHauban(tstc);
            }

            // Rebuilds only Elevations: panels first, then stabilisers with a positive
            // StabilisateurNumber. ElevationsSansStab keeps what the earlier steps put in it.
            UpdateElevations();
            
            // Each stabiliser membrure is linked to the first config with the same
            // StabilisateurNumber.
            foreach (TourStabilisateurTorsionMembrure tstm in _geometrie.StabilisateurTorsionMembrure)
            {
                if (tstm != null)
                {
                    tstm.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }

                foreach (TourStabilisateurTorsionConfig tstc in _geometrie.StabilisateurTorsionConfig)
                {
                    if (tstm.StabilisateurNumber == tstc.StabilisateurNumber)
                    {
                        tstm.Stabilisateur = tstc;
                        break;
                    }
                }
            }

            // Anchors are only subscribed inside this loop. They are all laid out and drawn
            // together by UpdateAncrages afterwards, because their positions depend on each other.
            foreach (TourAncrage at in _geometrie.Ancrages)
            {
                if (at != null)
                {
                    at.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }

            }

            UpdateAncrages();

            // The bindings have to come before UpdateHaubans, which skips any guy whose
            // ObjElevation or ObjAncrage is still null.
            foreach (TourHauban th in _geometrie.Haubans)
            {
                th.BindWithElevation();
                th.BindWithAssemblage();
                th.BindWithAncrage();

                if (th != null)
                {
                    th.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }

            UpdateHaubans();

            // Membrures are bound to their assemblage definitions once all other objects are in
            // place.
            foreach (TourMembrure th in _geometrie.Membrures)
            {
                th.BindWithAssemblage();

                if (th != null)
                {
                    th.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }

            // Stabiliser membrures are bound to assemblages, as the membrures are above.
            foreach (TourStabilisateurTorsionMembrure ttm in _geometrie.StabilisateurTorsionMembrure)
            {
                ttm.BindWithAssemblage();

                if (ttm != null)
                {
                    ttm.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }
        }


        /// <summary>
        /// Gives the structure layer its name and registers it with the drawing. The false argument
        /// is passed through unchanged.
        /// </summary>
        private void InitializeDrawing()
        {
            _layerStructure.Name = "Structure";
            _ui.AddLayer(_layerStructure, false);
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// For each removed panel: erase its shape, cap its section's panelCount at the
        /// collection's new total size, drop its membrures and rebuild the elevation lists.
        /// Example: a section with panelCount 5, in a collection now holding 3 panels, gets
        /// panelCount 3. The cap compares against the whole collection, not against the section's
        /// own panels.
        /// </summary>
        void Panneau_ItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourPanneau> e)
        {
            ICollection<TourPanneau> list = sender as ICollection<TourPanneau>;

            foreach (TourPanneau tp in e.OldItems)
            {
                _ui.RemovePanneauFromDrawing(tp);

                foreach (TourSection ts in _geometrie.Sections)
                {
                    if (ts == tp.Section && list != null)
                    {
                        ts.panelCount = Math.Min(ts.panelCount, list.Count);
                    }
                }

                DeleteMembrure(tp);
                this.ResetElevation();
            }
            
        }

        /// <summary>
        /// Each new panel is drawn and subscribed, and gets membrures from the factory. An
        /// elevation entry is added for it, but ResetElevation then rebuilds both elevation lists
        /// from scratch anyway.
        /// </summary>
        void Panneau_ItemAdded(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourPanneau> e)
        {
            foreach (TourPanneau tp in e.NewItems)
            {
                _ui.AddPanneauToDrawing(tp);
                if(tp != null){
                    tp.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }

                MakeMembrure(tp);
                TourElevationHauban TourElevationHauban = new TourElevationHauban(tp);
                _geometrie.Elevations.Add(TourElevationHauban);
                _geometrie.ElevationsSansStab.Add(TourElevationHauban);
                this.ResetElevation();
            }
        }

        /// <summary>
        /// The section's panels are fitted to its panelCount before it is subscribed. The panel
        /// edits made while fitting therefore don't come back through notifyingObj_PropertyChanged
        /// for this section.
        /// </summary>
        void Section_ItemAdded(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourSection> e)
        {
            foreach (TourSection ts in e.NewItems)
            {
                ModifyNumberOfPanelForSection(ts);  
                if(ts != null){
                    ts.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }       
        }

        /// <summary>
        /// The handler is detached first, so setting panelCount to 0 does not re-enter
        /// notifyingObj_PropertyChanged. ModifyNumberOfPanelForSection then removes every panel
        /// still linked to the removed section.
        /// </summary>
        void Section_ItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourSection> e)
        {
            foreach (TourSection ts in e.OldItems)
            {
                if (ts != null)
                {
                    ts.PropertyChanged -= new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
                
                ts.panelCount = 0;
                ModifyNumberOfPanelForSection(ts);  
            }

            // One warning check for the whole batch of removed sections, not one per section.
            this.AdviseStabCheck();
        }

        /// <summary>
        /// Membrure additions only manage subscriptions here. Their drawing is not touched by this
        /// handler.
        /// </summary>
        void Membrure_ItemAdded(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourMembrure> e)
        {
            foreach (TourMembrure tm in e.NewItems)
            {
                if (tm != null) 
                {
                    tm.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }    
            }
        }

        /// <summary>
        /// Detaches the removed membrures so that later edits to them no longer mark the project
        /// dirty.
        /// </summary>
        void Membrure_ItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourMembrure> e)
        {
            foreach (TourMembrure tm in e.OldItems)
            {
                if (tm != null)
                {
                    tm.PropertyChanged -= new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                } 
            }
        }

        /// <summary>
        /// A new stabiliser gets an entry in Elevations only, not in ElevationsSansStab, and is
        /// drawn straight away.
        /// </summary>
        void StabilisateurConfig_ItemAdded(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionConfig> e)
        {
            foreach (TourStabilisateurTorsionConfig tstc in e.NewItems)
            {
                _geometrie.Elevations.Add(new TourElevationHauban(tstc));
                _ui.AddStabilisateurTorsionToDrawing(tstc);

                if (tstc != null)
                {
                    tstc.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Removes the stabiliser's shape, its generated members and its elevation entries. Every
        /// guy is then redrawn, because guy start points can come from a stabiliser's members.
        /// </summary>
        void StabilisateurConfig_ItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionConfig> e)
        {
            foreach (TourStabilisateurTorsionConfig tstc in e.OldItems)
            {
                _ui.RemoveStabilisateurTorsionToDrawing(tstc);

                if (tstc != null)
                {
                    tstc.PropertyChanged -= new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
                DeleteStabMembrure(tstc);
                DeleteElevation(tstc);
            }

            UpdateHaubans();
        }

        /// <summary>
        /// Stabiliser membrure additions only manage subscriptions.
        /// </summary>
        void StabilisateurMembrure_ItemAdded(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionMembrure> e)
        {
            foreach (TourStabilisateurTorsionMembrure ttm in e.NewItems)
            {
                if (ttm != null)
                {
                    ttm.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Detaches removed stabiliser membrures.
        /// </summary>
        void StabilisateurMembrure_ItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourStabilisateurTorsionMembrure> e)
        {
            foreach (TourStabilisateurTorsionMembrure ttm in e.OldItems)
            {
                if (ttm != null)
                {
                    ttm.PropertyChanged -= new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// The whole anchor layout is recomputed, not just the new items. Every drawn position is
        /// shifted by the smallest X and Y found across all anchors.
        /// </summary>
        void Ancrages_ItemAdded(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourAncrage> e)
        {
            UpdateAncrages();

            foreach (TourAncrage ta in e.NewItems)
            {
                if (ta != null)
                {
                    ta.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }
                                               
        }

        /// <summary>
        /// Each removed anchor is erased, and the rest are re-laid out, since removing it can
        /// change the minimum coordinates.
        /// </summary>
        void Ancrages_ItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourAncrage> e)
        {
            foreach (TourAncrage ta in e.OldItems)
            {
                _ui.RemoveAncrageToDrawing(ta);

                if (ta != null)
                {
                    ta.PropertyChanged -= new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }

            UpdateAncrages();
        }

        /// <summary>
        /// Every guy is redrawn, because whether a guy is mirrored depends on the guys before it in
        /// the collection.
        /// </summary>
        void Haubans_ItemAdded(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourHauban> e)
        {
            UpdateHaubans();

            foreach (TourHauban th in e.NewItems)
            {
                if (th != null)
                {
                    th.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Only the removed guys' shapes are erased here.
        /// </summary>
        void Haubans_ItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourHauban> e)
        {
            foreach (TourHauban th in e.OldItems)
            {
                _ui.RemoveHaubanToDrawing(th);
                if (th != null)
                {
                    th.PropertyChanged -= new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                } 

            }
        }

        /// <summary>
        /// Assemblage additions only manage subscriptions.
        /// </summary>
        void Assemblages_ItemAdded(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourAssemblage> e)
        {
            foreach (TourAssemblage ta in e.NewItems)
            {
                if (ta != null)
                {
                    ta.PropertyChanged += new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Detaches removed assemblages.
        /// </summary>
        void Assemblages_ItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<TourAssemblage> e)
        {
            foreach (TourAssemblage ta in e.OldItems)
            {
                if (ta != null)
                {
                    ta.PropertyChanged -= new PropertyChangedEventHandler(this.notifyingObj_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// A support edit only marks the project dirty; it does not redraw anything.
        /// </summary>
        private void Support_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.SetDirty();
        }

        /// <summary>
        /// The message appears only when all three conditions hold: sections are not being
        /// processed, the object state differs from the saved file, and at least one stabiliser
        /// exists. The WinForms message box is modal and blocks until the user closes it.
        /// </summary>
        private void AdviseStabCheck()
        {
            if (!_processingSections && TowerGeneratorApplication.Current.SerializationService.ObjectManager.State != SerializableObjectState.NoDiffWithFile
                && _geometrie.StabilisateurTorsionConfig.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show(LanteNor.ADAGTower.TowerGenerator.Resources.StabilisateurResources.CHANGES_TO_ELEVATIONS);
            }
        }

        #endregion

        #region Shapes update
        internal void AjouteSupport(TourSupport ts)
        {
        }

        /// <summary>
        /// Each membrure is wrapped in a non-selectable shape on the structure layer. Textures are
        /// removed, and the fill keeps its RGB but gets alpha 20 of 255, with the border set to the
        /// same faded colour. Inner shapes are faded the same way. Everything is sent to the
        /// drawing in one batch, and empty input sends nothing.
        /// </summary>
        internal void AjouteMembrures(IList<LanteNor.ADACAD.IMembrure> liste)
        {

            ShapeList ms = new ShapeList();

            foreach (LanteNor.ADACAD.IMembrure m in liste)
            {
                MembrureSh mv = new MembrureSh(m);
                mv.IsSelectable = false;
                mv.Attribs.Texture = null;
                mv.Attribs.ColorFill = Color.FromArgb(20, mv.Attribs.ColorFill);
                mv.Attribs.ColorBorder = mv.Attribs.ColorFill;

                mv.Layer = _layerStructure;

                foreach (Shape shp in mv.InternalShapes)
                {
                    shp.Attribs.Texture = null;
                    shp.Attribs.ColorFill = Color.FromArgb(20, shp.Attribs.ColorFill);
                }
                ms.Add(mv);
            }
            if (ms.Count > 0) { _ui.AddMultiShapes(ms, false); }
        }

        /// <summary>
        /// Flips the layer's visibility on every call, whatever the event arguments contain.
        /// </summary>
        void ui_StructureVisibleChanged(object sender, EventArgs e)
        {
            _layerStructure.IsVisible = !_layerStructure.IsVisible;
        }
        #endregion

        #region "Methodes Haubans Drawing"
        /// <summary>
        /// A guy lacking either its elevation object or its anchor object is left untouched, not
        /// even erased. Otherwise its start point p1 is searched for in one of two ways, depending
        /// on whether its elevation carries a stabiliser.
        /// </summary>
        private void UpdateHauban(TourHauban hauban)
        {
            if (hauban.ObjElevation == null || hauban.ObjAncrage == null)
                return;
            // on cherche le point de départ
            Point3D p1 = new Point3D();
            if (hauban.ObjElevation.HasStabilisateur)
            {
                double Elevation = hauban.Elevation;
                // The first config whose reference elevation exactly equals the guy's elevation
                // supplies p1, from its first member's PointJ. Because the comparison is an exact
                // double equality, the values have to match bit for bit.
                foreach (TourStabilisateurTorsionConfig tstc in _geometrie.StabilisateurTorsionConfig)
                {
                    //s'il s'agit du stabilisateur de type D, on cherche juste en fonction de la valeur différente
                    if (tstc.Type == "Type D")
                    {
                        if (tstc.ElevationHaut == Elevation)
                        {
                            p1 = tstc.Membrures[0].PointJ;
                            break;
                        }
                    }
                    else
                    {
                        // For types other than D, the reference is the midpoint. Example:
                        // ElevationBas 10 and ElevationHaut 14 give 12, so only a guy at 12
                        // matches.
                        if ((tstc.ElevationHaut + tstc.ElevationBas) / 2 == Elevation)
                        {
                            p1 = tstc.Membrures[0].PointJ;
                            break;
                        }
                    }
                }
            }
            else
            {
                double Elevation = hauban.Elevation;
                double seuil = 0;
                // Walks the panels in collection order, adding up their heights from 0. It takes
                // the second membrure's PointJ of any panel whose cumulative top lies within 1e-5
                // of the guy's elevation. There is no break, so the last match wins. Example:
                // heights 3, 3, 4 and an elevation of 6 match the second panel.
                double tolerance = 0.00001;
                foreach (TourPanneau tp in _geometrie.Panneaux)
                {

                    seuil += tp.Height;
                    if (Math.Abs(Elevation - seuil) < tolerance)
                    {
                        p1 = tp.Membrures[1].PointJ;
                    }
                }
            }

            Point3D p2 = new Point3D(30, 0, 0);
            // Only the guys before this one in the collection are checked. If one of them shares
            // this guy's elevation but has a different anchor, both X values are negated. Example:
            // two guys at the same elevation with different anchors put the first on the positive
            // side and the second on the negative side.
            foreach (TourHauban h in _geometrie.Haubans)
            {
                if (hauban.Equals(h))
                    break;
                if (hauban.Elevation == h.Elevation && !hauban.Ancrage.Equals(h.Ancrage))
                {
                    p1.X = p1.X * (-1);
                    p2.X = p2.X * (-1);

                    break;
                }

            }

            // The old shape is always erased here. When no match was found, p1 keeps the value
            // from new Point3D(), and any guy whose start point has a Z of 0 stays erased.
            _ui.RemoveHaubanToDrawing(hauban);
            if (p1.Z != 0)
            {
                _ui.AddHaubanToDrawing(hauban, p1, p2);
            }
        }

        /// <summary>
        /// Redraws every guy in collection order, which is the order the mirroring test in
        /// UpdateHauban depends on.
        /// </summary>
        private void UpdateHaubans()
        {
            foreach (TourHauban h in _geometrie.Haubans)
            {
                UpdateHauban(h);
            }
                
        }

        #endregion

        #region "Methodes Membrures Drawing"
        /// <summary>
        /// StockeElevations runs on each stabiliser while the old entries still exist, before both
        /// lists are cleared. Both lists are then refilled from the panels, with separate entry
        /// objects in each. Stabiliser entries go into Elevations only, and each stabiliser is
        /// rebound and validated afterwards.
        /// </summary>
        private void ResetElevation()
        {
            foreach (TourStabilisateurTorsionConfig tstc in _geometrie.StabilisateurTorsionConfig)
            {
                tstc.StockeElevations();
            }
            _geometrie.Elevations.Clear();
            _geometrie.ElevationsSansStab.Clear();
            foreach (TourPanneau tp in _geometrie.Panneaux)
            {
                _geometrie.Elevations.Add(new TourElevationHauban(tp));
                _geometrie.ElevationsSansStab.Add(new TourElevationHauban(tp));
            }

            foreach (TourStabilisateurTorsionConfig tstc in _geometrie.StabilisateurTorsionConfig)
            {
                _geometrie.Elevations.Add(new TourElevationHauban(tstc));       
                tstc.BindElevations();
                tstc.ValidateElevations();
            }
        }

        /// <summary>
        /// Unlike ResetElevation, this leaves ElevationsSansStab untouched and skips stabilisers
        /// whose number is 0 or negative.
        /// </summary>
        private void UpdateElevations()
        {
            _geometrie.Elevations.Clear();
            foreach (TourPanneau tp in _geometrie.Panneaux)
            {
                _geometrie.Elevations.Add(new TourElevationHauban(tp));
            }

            foreach (TourStabilisateurTorsionConfig tstc in _geometrie.StabilisateurTorsionConfig)
            {
                if (tstc.StabilisateurNumber > 0)
                {
                    _geometrie.Elevations.Add(new TourElevationHauban(tstc));
                }
            }
        }

        #endregion

        #region "Methode Ancrages"
        /// <summary>
        /// Erases the anchor first; it is redrawn only when GetRayon returns a non-zero value.
        /// </summary>
        private void UpdateAncrage(TourAncrage ancrage,Point3D point)
        {
            _ui.RemoveAncrageToDrawing(ancrage);
            if (ancrage.GetRayon() != 0)
            {
                _ui.AddAncrageToDrawing(ancrage, point);
            }
        }

        /// <summary>
        /// Polar anchors take the angle as the literal minus (anchor azimuth − configured azimuth),
        /// then X = Rayon·cos and Y = Rayon·sin. Math.Cos and Math.Sin work in radians, so these
        /// azimuth values are used as radians. Cartesian anchors use their stored X and Y directly.
        /// Z is always 0.
        /// </summary>
        private Point3D ConvertAzimut(TourAncrage ancrage)
        {
            double X,Y;
            if (ancrage.enumCoordonnees == TourAncrage.EnumCoordonnees.COORD_POLAIRE)
            {
                double azimut = TowerGeneratorApplication.Current.Context.AzimutConfig;
                double Azimut = 6.283185307179586 - (ancrage.Azimut - azimut);
                X = ancrage.Rayon * Math.Cos(Azimut);
                Y = ancrage.Rayon * Math.Sin(Azimut);
            }
            else
            {
                X = ancrage.CoordonneeX;
                Y = ancrage.CoordonneeY;
            }
            return new Point3D(X, Y, 0);
        }

        /// <summary>
        /// First pass: convert every anchor and track the smallest X and Y. Second pass: shift each
        /// point so the smallest X lands at 36.5 and the smallest Y at 6.5, with plan Y drawn as Z.
        /// Example: points (−10, 5) and (20, −3) have minima (−10, −3) and are drawn at (36.5, 0,
        /// 14.5) and (66.5, 0, 6.5).
        /// </summary>
        private void UpdateAncrages()
        {
            if (_geometrie.Ancrages.Count > 0)
            {
                Point2D minCoord = new Point2D(float.MaxValue, float.MaxValue);
                List<Point3D> listePoint = new List<Point3D>();

                foreach (TourAncrage ancrage in _geometrie.Ancrages)
                {
                    Point3D point = ConvertAzimut(ancrage);
                    minCoord.X = Math.Min(minCoord.X, point.X);
                    minCoord.Y = Math.Min(minCoord.Y, point.Y);

                    listePoint.Add(point);
                }

                int i = 0;
                // Index i pairs each anchor with its point from the first pass, so both passes
                // must enumerate the collection in the same order.
                foreach (TourAncrage ancrage in _geometrie.Ancrages)
                {
                    double x = 36.5 - minCoord.X + listePoint[i].X;
                    double y = 6.5 - minCoord.Y + listePoint[i].Y;
                    UpdateAncrage(ancrage, new Point3D(x, 0, y));
                    i++;
                }
            }
            // Symbols are refreshed even when there are no anchors.
            updateSymboles();
        }

        /// <summary>
        /// Symbols are rebuilt wholesale: all are removed, then all are added from the current
        /// geometry.
        /// </summary>
        private void updateSymboles()
        { 
            _ui.RemoveSymbolesToDrawing(_geometrie);  
            _ui.AddSymbolesToDrawing(_geometrie);             
        }
        #endregion

        #region "Methodes Panneaux & Sections Drawing"

        /// <summary>
        /// Does anything only when the section's quinconce is on; it then alternates TYPE1/TYPE2
        /// through the section's panels in collection order. The top section starts from its
        /// QuinconceFirstPanelType. Any other section starts opposite to the last panel of the
        /// section before it, and writes that choice back. Example: the section before ends on
        /// TYPE1, so three panels become TYPE2, TYPE1, TYPE2.
        /// </summary>
        private void miseAJourQuinconce(TourSection tourSection)
        {
            TourSection sectionPrecedente = GetSectionPrecedent(tourSection);
            TourPanneau premierPanneau = GetPremierPanneau(tourSection);

            // Starts at the first panel so the comparison for the next panel has a predecessor. It
            // is overwritten as soon as the first panel is processed.
            TourPanneau panneauPrecedent = premierPanneau;

            /// A cause de verouiLLages d'objets purement techniques...
            _processingQuinconce = true;
            
            foreach (TourPanneau tp in _geometrie.Panneaux)
            {
                if (tp.Section == tourSection && tourSection.quinconce)
                {
                    if (sectionPrecedente == null)
                    {
                        if (tp == premierPanneau)
                        {
                            tp.typeSection = tourSection.QuinconceFirstPanelType;
                            panneauPrecedent = tp;
                        }
                        else
                        {
                            if (panneauPrecedent.typeSection == TourPanneau.TypePanneau.TYPE1)
                            {
                                tp.typeSection = TourPanneau.TypePanneau.TYPE2;
                                panneauPrecedent = tp;
                            }
                            else
                            {
                                tp.typeSection = TourPanneau.TypePanneau.TYPE1;
                                panneauPrecedent = tp;
                            }
                        }
                    }
                    else
                    {
                        if (tp == premierPanneau)
                        {
                            TourPanneau dernierPanneauSP = GetDernierPanneau(sectionPrecedente);
                            if (dernierPanneauSP.typeSection == TourPanneau.TypePanneau.TYPE1)
                            {
                                tp.typeSection = TourPanneau.TypePanneau.TYPE2;
                                tourSection.QuinconceFirstPanelType = TourPanneau.TypePanneau.TYPE2;
     
                                panneauPrecedent = tp;
                            }
                            else if (dernierPanneauSP.typeSection == TourPanneau.TypePanneau.TYPE2)
                            {
                                tp.typeSection = TourPanneau.TypePanneau.TYPE1;
                                tourSection.QuinconceFirstPanelType = TourPanneau.TypePanneau.TYPE1;
                                panneauPrecedent = tp;
                            }
                            else
                            {
                                tp.typeSection = tourSection.QuinconceFirstPanelType;
                                panneauPrecedent = tp;
                            }
                        }
                        else
                        {
                            if (panneauPrecedent.typeSection == TourPanneau.TypePanneau.TYPE1)
                            {
                                tp.typeSection = TourPanneau.TypePanneau.TYPE2;
                                panneauPrecedent = tp;
                            }
                            else
                            {
                                tp.typeSection = TourPanneau.TypePanneau.TYPE1;
                                panneauPrecedent = tp;
                            }
                        }
                    }                             
                }
            }
            _processingQuinconce = false;
        }

        /// <summary>
        /// Returns the last panel of the section in collection order, or null when the section has
        /// none.
        /// </summary>
        private TourPanneau GetDernierPanneau(TourSection tourSection)
        {
            TourPanneau TourPanneau = null;
            foreach (TourPanneau tp in _geometrie.Panneaux)
            {
                if (tp.Section == tourSection)
                {
                    TourPanneau = tp;
                }
            }
            return TourPanneau;
        }

        /// <summary>
        /// Returns the first panel of the section in collection order, or null when none exists.
        /// Unlike GetFirstPanneau, it ignores panelNumber.
        /// </summary>
        private TourPanneau GetPremierPanneau(TourSection tourSection)
        {

            foreach (TourPanneau tp in _geometrie.Panneaux)
            {
                if (tp.Section == tourSection)
                {
                    return tp;
                }
            }
            return null;
        }

        /// <summary>
        /// Positionne les panneaux d'un TourSection selon les coordonnées
        /// </summary>
        /// <param name="ts">
        /// Section </param>
        private void ModifyPanelForSection(TourSection ts)
        {
            // Positions come from each panel's order within the collection, counted from 0 at the
            // section's base, not from its panelNumber.
            SetDirty();
            int noPanneau = 0;
            foreach (TourPanneau tp in _geometrie.Panneaux)
            {
                if (ts == tp.Section)
                {  
                    CalculatePanelPos(tp, noPanneau, ts);
                    noPanneau++;
                }
            }
        }

        /// <summary>
        /// applique le quinconce
        /// </summary>
        private void ApplyQuinconce(TourSection section)
        {
            // Plain alternation starting from the stored first type, with no look at the section
            // above. Example: first type TYPE2 and four panels give TYPE2, TYPE1, TYPE2, TYPE1. A
            // value is assigned only when it differs, so panels that are already correct don't go
            // through the typeSection setter, whose change notification would rebuild their
            // membrures.
            bool firstPanelType1 = section.QuinconceFirstPanelType == TourPanneau.TypePanneau.TYPE1;
            foreach (TourPanneau tp in _geometrie.Panneaux.Where(x => x.Section == section))
            {
                var pType = firstPanelType1 ? TourPanneau.TypePanneau.TYPE1 : TourPanneau.TypePanneau.TYPE2;
                if (!tp.typeSection.Equals(pType))
                    tp.typeSection = pType;
                firstPanelType1 = !firstPanelType1;
            }
        }

        /// <returns>La TourSection adjacente au-dessus de la TourSection passée en parametre</returns>
        private TourSection GetSectionPrecedent(TourSection ts)
        {
            // Returns the section at the previous list index, or null when ts is first or not in
            // the list.
            int noSections = _geometrie.Sections.Count;
            TourSection section = null; ;
            int index = _geometrie.Sections.IndexOf(ts);
            for (int i = 0; i < noSections; i++)
            {
                if (_geometrie.Sections[i] == ts)
                {
                    if (index > 0)
                    {
                        section = _geometrie.Sections[i - 1];
                    }
                    break;
                }
            }
            return section;
        }
        /// <returns>La TourSection adjacente en-dessous de la TourSection passée en parametre</returns>
        private TourSection GetSectionSuivant(TourSection ts)
        {
            // Returns the section at the next list index, or null when ts is last or not in the
            // list.
            int noSections = _geometrie.Sections.Count;
            TourSection section = null;
            int index = _geometrie.Sections.IndexOf(ts);
            for (int i = 0; i < noSections; i++)
            {
                if (_geometrie.Sections[i] == ts)
                {
                    if (index < noSections - 1)
                    {
                        section = _geometrie.Sections[i + 1];
                    }
                    break;
                }
            }
            return section;
        }
        /// <returns>La panneau dont le numero est 1 presente dans la section</returns>
        private TourPanneau GetFirstPanneau(TourSection ts)
        {
            // Looks for a panel with panelNumber 1 in the section. If several qualify, the last
            // one in collection order is returned; if none, null.
            TourPanneau TourPanneau = null;
            for (int i = 0; i < _geometrie.Panneaux.Count; i++)
            {
                if (ts == _geometrie.Panneaux[i].Section && _geometrie.Panneaux[i].panelNumber == 1)
                {
                    TourPanneau = _geometrie.Panneaux[i];
                }
            }
            return TourPanneau;
        }
        /// <returns>La panneau dont le numero est le plus eleve presente dans la section</returns>
        private TourPanneau GetLastPanneau(TourSection ts)
        {
            // Returns the last panel of the section in collection order. panelNumber is never
            // compared.
            TourPanneau TourPanneau = null;
            for (int i = 0; i < _geometrie.Panneaux.Count; i++)
            {
                if (ts == _geometrie.Panneaux[i].Section)
                {
                    TourPanneau = _geometrie.Panneaux[i];
                }
            }
            return TourPanneau;
        }

        /// <summary>
        /// Ajoute ou supprime des Panneaux a une section donnee en fonction du nombre de panneaux
        /// souhaite. Positionne les panneaux d'un TourSection selon les coordonnées
        /// </summary>
        /// <param name="ts"> Section </param>
        private void ModifyNumberOfPanelForSection(TourSection ts)
        {
            // The first pass counts the section's panels, tracks the highest panelNumber, and
            // removes those past panelCount, keeping the first panelCount in collection order. The
            // index is not advanced after RemoveAt because the next item slides into that slot.
            // Removed panels still count, so nbPanneau ends at the original total.
            int nbPanneau = 0;
            int numPanneau = 0;
            int index = 0;

            while (index < _geometrie.Panneaux.Count)
            {
                if (ts != _geometrie.Panneaux[index].Section)
                {
                    index++;
                    continue;
                }

                nbPanneau++;
                numPanneau = (_geometrie.Panneaux[index].panelNumber > numPanneau) ? _geometrie.Panneaux[index].panelNumber : numPanneau;
                // On supprime les panneaux excedentaires
                if (nbPanneau > ts.panelCount)
                {
                    // Each RemoveAt raises ItemRemoved, so Panneau_ItemRemoved erases the panel,
                    // deletes its membrures and resets the elevation lists during this loop.
                    _geometrie.Panneaux.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }

            // True only when panels are about to be added; after removals nbPanneau already
            // exceeds panelCount. Example: panelCount 4 with two panels numbered 1 and 2 adds
            // panels numbered 3 and 4 at positions 2 and 3.
            bool recalculQuinconce = nbPanneau < ts.panelCount;
            while (nbPanneau < ts.panelCount)
            {
                TourPanneau panneau = new TourPanneau(ts);
                // Numbering continues above the highest panelNumber seen, including panels removed
                // in the first pass.
                panneau.panelNumber = ++numPanneau;
                // The position index is the count before incrementing, so the new panel sits just
                // above the existing ones. It is positioned before Add, so Panneau_ItemAdded
                // builds membrures on the final geometry.
                CalculatePanelPos(panneau, nbPanneau++, ts);
                _geometrie.Panneaux.Add(panneau);
            }
            if (recalculQuinconce && ts.quinconce)
            { ApplyQuinconce(ts); }
            // Elevations are restacked before repositioning because CalculatePanelPos reads
            // ts.elevation. ResetElevation comes last, once the panel list and positions are
            // final.
            CalculateElevation(ts);
            ModifyPanelForSection(ts);
            this.ResetElevation();
        }
        #endregion

        #region "Methodes Membrures"
        /// <summary>
        /// Supprime les membres d'un TourPanneau
        /// </summary>
        /// <param name="tp"> TourPanneau a supprimer </param>
        private void DeleteMembrure(TourPanneau tp)
        {
            // Removes every membrure whose Panel is tp and whose Section equals tp's section. The
            // index is held on removal, and each RemoveAt raises Membrure_ItemRemoved, which
            // detaches it.
            int index = 0;
            while (index < _geometrie.Membrures.Count)
            {
                TourMembrure t = _geometrie.Membrures[index];
                if (t.Panel == tp && t.Section == tp.Section)
                {
                    _geometrie.Membrures.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
        }

        /// <summary>
        /// Old membrures are removed before the factory's new ones are added, so a panel never
        /// carries two generations. Each Add raises Membrure_ItemAdded, which subscribes it.
        /// </summary>
        private void MakeMembrure(TourPanneau tp)
        {
            DeleteMembrure(tp);
            List<TourMembrure> listeMembrure = TourMembrureFactory.MakeTourMembrure(tp);
            foreach (TourMembrure m in listeMembrure)
            {
                _geometrie.Membrures.Add(m);
            }
        }

        private void DeleteElevation(Object o)
        {
            int index = 0;
            // Removes every Elevations entry that refers to o as its panel or its stabiliser,
            // holding the index whenever an item is removed.
            while (index < _geometrie.Elevations.Count)
            {
                TourElevationHauban te = _geometrie.Elevations[index];
                if (te.Panneau == o || te.Stabilisateur == o)
                {
                    _geometrie.Elevations.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }

            while (index < _geometrie.ElevationsSansStab.Count)
            {
                TourElevationHauban te = _geometrie.ElevationsSansStab[index];
                if (te.Panneau == o || te.Stabilisateur == o)
                {
                    _geometrie.ElevationsSansStab.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
        }

        /// <summary>
        /// Finds ts in the list. Unless ts is first, its elevation becomes the previous section's
        /// elevation plus height, and every later section is then restacked the same way. Sections
        /// before ts are left alone. Example: S0 at 0 with height 10, S1 with height 8, S2 with
        /// height 6; called for S1, this sets S1 to 10 and S2 to 18.
        /// </summary>
        private void CalculateElevation(TourSection ts)
        {
            int index = 0;
            int noSections = _geometrie.Sections.Count;
            double previousElevation = 0;
            double previousHeight = 0;
            for (index = 0; index < noSections; index++)
            {
                TourSection section = _geometrie.Sections[index];
                if (section.Equals(ts))
                {

                    if (index != 0)
                    {
                        TourSection precSection = _geometrie.Sections[index - 1];
                        previousElevation = precSection.elevation;
                        previousHeight = precSection.height;
                        ts.elevation = previousElevation + previousHeight;
                    }
                    index++;
                    for (; index < noSections; index++)
                    {
                        TourSection section1 = _geometrie.Sections[index - 1];
                        previousElevation = section1.elevation;
                        previousHeight = section1.height;
                        _geometrie.Sections[index].elevation = previousElevation + previousHeight;
                    }
                    break;
                }
            }
        }
        #endregion

        #region "Methodes Stabilisateurs"
        /// <summary>
        /// Supprime les membres d'un TourStabilisateurTorsionConfig
        /// </summary>
        /// <param name="tstc"> TourStabilisateurTorsionConfig a supprimer </param>
        private void DeleteStabMembrure(TourStabilisateurTorsionConfig tstc)
        {
            // Removes every stabiliser membrure linked to tstc, holding the index on removal.
            int index = 0;
            while (index < _geometrie.StabilisateurTorsionMembrure.Count)
            {
                TourStabilisateurTorsionMembrure t = _geometrie.StabilisateurTorsionMembrure[index];
                if (t.Stabilisateur == tstc)
                {
                    _geometrie.StabilisateurTorsionMembrure.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
        }

        /// <summary>
        /// Regenerates the geometry's stabiliser membrures from the single-argument factory. The
        /// drawing uses the separate two-argument MakeMembrure result stored in tstc.Membrures.
        /// </summary>
        private void MakeStabMembrure(TourStabilisateurTorsionConfig tstc)
        {
            DeleteStabMembrure(tstc);
            List<TourStabilisateurTorsionMembrure> listeMembrure = TourStabilisateurTorsionMembrureFactory.MakeStabMembrure(tstc);

            foreach (TourStabilisateurTorsionMembrure m in listeMembrure)
            {
                _geometrie.StabilisateurTorsionMembrure.Add(m);
            }
        }

        #endregion

        #region "Calcul Positions"
        /// <summary>
        /// Linear interpolation across the section. Example: height 12, panelCount 4, elevation 30,
        /// bottomWidth 8, topWidth 4, and noPanneau 1 give elevation 33, height 3, bottom width 7
        /// and top width 6.
        /// </summary>
        private void CalculatePanelPos(TourPanneau tp, int noPanneau, TourSection ts)
        {
            SetDirty();
            double elevation = ts.height * noPanneau / ts.panelCount + ts.elevation;
            double height = ts.height / ts.panelCount;
            double topWidth = ts.bottomWidth - (ts.bottomWidth - ts.topWidth) * (noPanneau + 1) / ts.panelCount;
            double bottomWidth = ts.bottomWidth - (ts.bottomWidth - ts.topWidth) * noPanneau / ts.panelCount;
            tp.SetPos(elevation, height, bottomWidth, topWidth);
        }
        #endregion

        #region Update
       
        /// <summary>
        /// Shared handler for every subscribed item. Each change marks the project dirty first and
        /// is then dispatched by the sender's type.
        /// </summary>
        void notifyingObj_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.SetDirty();
            if (sender is TourSection)
            {
                TourSection TourSection = sender as TourSection;
                // A changed panel count refits the section's panels, then may show the stabiliser
                // warning.
                if ("panelCount".Equals(e.PropertyName))
                {
                    ModifyNumberOfPanelForSection(TourSection);    
                    this.AdviseStabCheck();
                }
                else if ("sectionNumber".Equals(e.PropertyName))
                {
                    PropertyChangedEventArgsEx oldExvalue = e as PropertyChangedEventArgsEx;
                    if (oldExvalue != null)
                    {
                        int old = (int)oldExvalue.OldValue;
                        // Only notifications carrying the extended arguments rebuild the
                        // description, as "S" followed by the new section number.
                        TourSection.description = "S" + TourSection.sectionNumber.ToString();
                    }
                }
                else
                {
                    // A height or elevation change restacks this section and every section after
                    // it.
                    if ("height".Equals(e.PropertyName) || "elevation".Equals(e.PropertyName))
                    {
                        this.CalculateElevation(TourSection);
                    }
                    if (e.PropertyName == "quinconce")
                    {
                        this.miseAJourQuinconce(TourSection);
                    }
                    if (!_processingQuinconce && e.PropertyName == "QuinconceFirstPanelType"
                    && TourSection.quinconce)
                    {
                        ApplyQuinconce(TourSection);
                    }
                    // Any other section property repositions the section's panels. Every
                    // stabiliser is then rebuilt and redrawn, because its members come from the
                    // panel geometry.
                    ModifyPanelForSection(TourSection);

                    foreach (TourStabilisateurTorsionConfig tstc in _geometrie.StabilisateurTorsionConfig)
                    {
                        this.MakeStabMembrure(tstc);
                        _ui.RemoveStabilisateurTorsionToDrawing(tstc);
                        tstc.Membrures = TourStabilisateurTorsionMembrureFactory.MakeMembrure(tstc, _geometrie);
                        _ui.AddStabilisateurTorsionToDrawing(tstc);
                    }
                }

                // Any section change redraws every guy.
                UpdateHaubans();

            }

            if (sender is TourPanneau)
            {
                TourPanneau TourPanneau = sender as TourPanneau;

                // Only these three panel properties rebuild the panel's membrures and redraw the
                // guys; other panel edits only mark the project dirty.
                if ("typeSection".Equals(e.PropertyName) || "topMember".Equals(e.PropertyName) || "bracingType".Equals(e.PropertyName))
                {
                    MakeMembrure(TourPanneau);
                    UpdateHaubans();
                }
                
            }

            if (sender is TourStabilisateurTorsionConfig)
            {
                TourStabilisateurTorsionConfig tstc = sender as TourStabilisateurTorsionConfig;
                // An elevation or geometry change on a stabiliser regenerates both member sets and
                // replaces its shape, then redraws the guys that may start from it.
                if ("ElevationBas".Equals(e.PropertyName) || ("ElevationHaut".Equals(e.PropertyName))
                    || ("ObjElevation".Equals(e.PropertyName) || "geometrie".Equals(e.PropertyName)))
                {
                    this.MakeStabMembrure(tstc);
                    _ui.RemoveStabilisateurTorsionToDrawing(tstc);
                    tstc.Membrures = TourStabilisateurTorsionMembrureFactory.MakeMembrure(tstc, _geometrie);
                    _ui.AddStabilisateurTorsionToDrawing(tstc);
                    this.UpdateHaubans();
                }

            }

            if (sender is TourHauban)
            {
                // A guy is redrawn only when one of its two endpoint bindings changes.
                if ("ObjElevation".Equals(e.PropertyName) || "ObjAncrage".Equals(e.PropertyName))
                {
                    this.UpdateHaubans();
                }   
            }

            if (sender is TourAncrage)
            {
                // Any anchor property change re-lays out all anchors and symbols.
                this.UpdateAncrages();     
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Detaches from the current geometry and clears the drawing first, then removes the
            // two application-level handlers added in the constructor.
            this.OnGeometryChanging();
            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged -= new PropertyChangedEventHandler(GeometryManager_PropertyChanged);
            TowerGeneratorApplication.Current.Flags.PropertyChanged -= new PropertyChangedEventHandler(Flags_PropertyChanged);
        }

        #endregion
    }
}
