/*
 * Enables or disables ribbon step tabs to match the current tower geometry: one group needs at
 * least one section, another at least three panels. The constructor builds the two groups, takes
 * the tower from the geometry manager, hooks the tower's collection events and listens for the
 * manager's "Tower" property so the hooks move to a new tower. Only the section and panel handlers
 * change tab state; the others are subscribed with empty bodies. Dispose unhooks both the tower
 * and the manager.
 */
namespace LanteNor.ADAGTower
{
    using LanteNor.ADAGTower.Modele;
    using LanteNor.ADAGTower.TowerGenerator;
    using LanteNor.BaseClasses.Collections;
    using RibbonViewer.View;
    using RibbonViewer.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    public class StepValidationController: IDisposable
    {
        /// <summary>
        /// The tower whose events are currently hooked; null when none is loaded, and both count
        /// checks dereference it.
        /// </summary>
        private GeometrieTour _geometrie;
        
        /// <summary>
        /// Panels, Members, Anchors and Haubans steps, enabled only while the tower has at least
        /// one section.
        /// </summary>
        List<StepViewModel> _tabRequestingSections;
        /// <summary>
        /// StabConfig and StabMembers steps, enabled only while the tower has more than two panels.
        /// </summary>
        List<StepViewModel> _tabRequestingThreePanels;

        public StepValidationController(MainWindowViewModel viewModel)
        {
            // Must run before OnGeometryChanged, which validates by iterating both lists; called
            // earlier, the lists would still be null.
            InitializeConstraintGroup(viewModel);
            
            _geometrie = TowerGeneratorApplication.Current.GeometryManager.Tower;
            OnGeometryChanged();
            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged += GeometryManager_PropertyChanged;
            
            // If the tower is null, OnGeometryChanged returns before validating, so this call
            // covers that case; with no tower loaded it disables both groups.
            PerformFirstValidation();
        }

        private void InitializeConstraintGroup(MainWindowViewModel viewModel)
        {
            _tabRequestingSections = new List<StepViewModel> 
            { 
                viewModel.Panels,
                viewModel.Members, 
                viewModel.Anchors,
                viewModel.Haubans
            };

            _tabRequestingThreePanels = new List<StepViewModel> 
            { 
                viewModel.StabConfig,    
                viewModel.StabMembers
            };
        }

        private void PerformFirstValidation()
        {
            // The && short-circuits, so the count checks run only when a tower exists; with three
            // panels the stabilizer tabs are enabled, with two they are disabled.
            _tabRequestingThreePanels.ForEach(x => x.IsEnabled = _geometrie != null && HasEnougthPanelToCreateStabilizer());
            _tabRequestingSections.ForEach(x => x.IsEnabled = _geometrie != null && HasEnoughtSection());
        }

        private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a "Tower" change matters. Unhooking the old tower before replacing the field
            // keeps its events from still driving the tabs once the new tower is in place.
            switch (e.PropertyName)
            {
                case "Tower":
                    {
                        OnGeometryChanging();
                        _geometrie = TowerGeneratorApplication.Current.GeometryManager.Tower;
                        OnGeometryChanged();
                        break;
                    }
            }
        }

        private void OnGeometryChanging()
        {
            if (_geometrie == null)
                return;

            // This list must mirror the += list in OnGeometryChanged; a pair left out here would
            // keep a handler attached to the old tower, so its changes would still trigger checks
            // that now read the new tower.
            _geometrie.Support.PropertyChanged -= Support_PropertyChanged;
            _geometrie.Panneaux.ItemAdded -= Panneau_ItemAdded;
            _geometrie.Panneaux.ItemRemoved -= Panneau_ItemRemoved;
            _geometrie.Sections.ItemAdded -= Section_ItemAdded;
            _geometrie.Sections.ItemRemoved -= Section_ItemRemoved;
            _geometrie.Membrures.ItemAdded -= Membrure_ItemAdded;
            _geometrie.Membrures.ItemRemoved -= Membrure_ItemRemoved;
            _geometrie.StabilisateurTorsionConfig.ItemAdded -= StabilisateurConfig_ItemAdded;
            _geometrie.StabilisateurTorsionConfig.ItemRemoved -= StabilisateurConfig_ItemRemoved;
            _geometrie.StabilisateurTorsionMembrure.ItemAdded -= StabilisateurMembrure_ItemAdded;
            _geometrie.StabilisateurTorsionMembrure.ItemRemoved -= StabilisateurMembrure_ItemRemoved;
            _geometrie.Ancrages.ItemAdded -= Ancrages_ItemAdded;
            _geometrie.Ancrages.ItemRemoved -= Ancrages_ItemRemoved;
            _geometrie.Haubans.ItemAdded -= Haubans_ItemAdded;
            _geometrie.Haubans.ItemRemoved -= Haubans_ItemRemoved;
            _geometrie.DefAssemblages.ItemAdded -= Assemblages_ItemAdded;
            _geometrie.DefAssemblages.ItemRemoved -= Assemblages_ItemRemoved;
        }

        private void OnGeometryChanged()
        {
            if (_geometrie == null)
                return;

            // State is recomputed for the new tower before hooking, so tabs reflect it even if no
            // item event ever fires.
            PerformFirstValidation();
            _geometrie.Support.PropertyChanged += Support_PropertyChanged;
            _geometrie.Panneaux.ItemAdded += Panneau_ItemAdded;
            _geometrie.Panneaux.ItemRemoved += Panneau_ItemRemoved;
            _geometrie.Sections.ItemAdded += Section_ItemAdded;
            _geometrie.Sections.ItemRemoved += Section_ItemRemoved;
            _geometrie.Membrures.ItemAdded += Membrure_ItemAdded;
            _geometrie.Membrures.ItemRemoved += Membrure_ItemRemoved;
            _geometrie.StabilisateurTorsionConfig.ItemAdded += StabilisateurConfig_ItemAdded;
            _geometrie.StabilisateurTorsionConfig.ItemRemoved += StabilisateurConfig_ItemRemoved;
            _geometrie.StabilisateurTorsionMembrure.ItemAdded += StabilisateurMembrure_ItemAdded;
            _geometrie.StabilisateurTorsionMembrure.ItemRemoved += StabilisateurMembrure_ItemRemoved;
            _geometrie.Ancrages.ItemAdded += Ancrages_ItemAdded;
            _geometrie.Ancrages.ItemRemoved += Ancrages_ItemRemoved;
            _geometrie.Haubans.ItemAdded += Haubans_ItemAdded;
            _geometrie.Haubans.ItemRemoved += Haubans_ItemRemoved;
            _geometrie.DefAssemblages.ItemAdded += Assemblages_ItemAdded;
            _geometrie.DefAssemblages.ItemRemoved += Assemblages_ItemRemoved;
        }

        /// <summary>
        /// Removals can only disable and additions can only enable. For example, dropping from 3
        /// panels to 2 makes Count &gt; 2 false and disables StabConfig and StabMembers.
        /// </summary>
        private void Panneau_ItemRemoved(object sender, ListEventArgs<TourPanneau> e)
        {
            if (!HasEnougthPanelToCreateStabilizer())
            {
                _tabRequestingThreePanels.ForEach(x => x.IsEnabled = false);
            }
        }

        private void Panneau_ItemAdded(object sender, ListEventArgs<TourPanneau> e)
        {
              if (HasEnougthPanelToCreateStabilizer())
              {
                  _tabRequestingThreePanels.ForEach(x => x.IsEnabled = true);
              }
        }

        /// <summary>
        /// The first section (Count going from 0 to 1) enables all four section steps; later
        /// additions set true again with no visible effect.
        /// </summary>
        private void Section_ItemAdded(object sender, ListEventArgs<TourSection> e)
        {
            if (HasEnoughtSection())
            {
                _tabRequestingSections.ForEach(x => x.IsEnabled = true);
            }
        }

        private void Section_ItemRemoved(object sender, ListEventArgs<TourSection> e)
        {
            if (!HasEnoughtSection())
            {
                _tabRequestingSections.ForEach(x => x.IsEnabled = false);
            }
        }

        /// <summary>
        /// Subscribed with an empty body, so membrure changes, like the other empty handlers below,
        /// leave every tab as it is.
        /// </summary>
        private void Membrure_ItemAdded(object sender, ListEventArgs<TourMembrure> e)
        {

        }

        private void Membrure_ItemRemoved(object sender, ListEventArgs<TourMembrure> e)
        {
            
        }

        private void StabilisateurConfig_ItemAdded(object sender, ListEventArgs<TourStabilisateurTorsionConfig> e)
        {
            
        }

        private void StabilisateurConfig_ItemRemoved(object sender, ListEventArgs<TourStabilisateurTorsionConfig> e)
        {
            
        }

        private void StabilisateurMembrure_ItemAdded(object sender, ListEventArgs<TourStabilisateurTorsionMembrure> e)
        {
            
        }

        private void StabilisateurMembrure_ItemRemoved(object sender, ListEventArgs<TourStabilisateurTorsionMembrure> e)
        {
            
        }

        private void Ancrages_ItemAdded(object sender, ListEventArgs<TourAncrage> e)
        {
            
        }

        private void Ancrages_ItemRemoved(object sender, ListEventArgs<TourAncrage> e)
        {
            
        }

        private void Haubans_ItemAdded(object sender, ListEventArgs<TourHauban> e)
        {
            
        }

        private void Haubans_ItemRemoved(object sender, ListEventArgs<TourHauban> e)
        {
            
        }

        private void Assemblages_ItemAdded(object sender, ListEventArgs<TourAssemblage> e)
        {
            
        }

        private void Assemblages_ItemRemoved(object sender, ListEventArgs<TourAssemblage> e)
        {
            
        }

        private void Support_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// True at one or more sections. It dereferences _geometrie without a null check, so
        /// callers must have a loaded tower; PerformFirstValidation guards this with its null test.
        /// </summary>
        public bool HasEnoughtSection()
        {
            return _geometrie.Sections.Count > 0;
        }

        /// <summary>
        /// More than two means at least three panels are needed before the stabilizer steps open.
        /// </summary>
        public bool HasEnougthPanelToCreateStabilizer()
        {
            return _geometrie.Panneaux.Count > 2;
        }

        /// <summary>
        /// After this, tab states stop following the geometry; tower events are unhooked first,
        /// then the manager's Tower notifications.
        /// </summary>
        public void Dispose()
        {
            OnGeometryChanging();
            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged -= GeometryManager_PropertyChanged;
        }
    }
}
