/*
 * Keeps a set of parameter tables in step with the application. The lists of available choices
 * come from the shared Context, and the row data comes from the tower held by the GeometryManager.
 * The constructor loads the choice lists and then binds the current tower if there is one. Later,
 * a Context change refreshes the affected lists, and a new Tower rebinds every table through
 * SetTableModel. Both event subscriptions last as long as this object, so it stays attached to
 * application-wide objects until Dispose is called.
 */
using System;
using System.ComponentModel;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Classe qui s'occupe de synchroniser les tables ux objet du Model 
    /// </summary>
    internal class TablesController : IDisposable
    {
        private Tables _tables;
        /// <summary>
        /// False while the constructor loads the choice lists, so Context notifications raised
        /// during that load are ignored. It is set once the first load has finished.
        /// </summary>
        private bool _hasBeenSet;

        public TablesController(Tables tables)
        {
            if (tables == null)
                throw new ArgumentNullException("tables");

            _tables = tables;

            // The handler is attached before the initial load, and it drops any notification that
            // arrives before _hasBeenSet is set.
            TowerGeneratorApplication.Current.Context.PropertyChanged += Context_PropertyChanged;

            InitializeTableApplicationData();
            _hasBeenSet = true;

            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged += GeometryManager_PropertyChanged;

            var tower = TowerGeneratorApplication.Current.GeometryManager.Tower;
            // With no tower yet, the tables stay unbound until the GeometryManager reports a Tower
            // change.
            if (tower != null)
            {
                SetTableModel(tower);
            }
        }

        void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Tower change rebinds the tables, and a null tower leaves them on the previous
            // model.
            if (e.PropertyName == "Tower")
            {
                var tower = ((GeometryManager)sender).Tower;
                if (tower != null)
                {
                    SetTableModel(tower);
                }
            }
        }

        /// <summary>
        /// Méthode permettant de spécifier les tables de paramétrage pour ajuster leur ItemsSource a un objet GeometrieTour
        /// </summary>
        /// <param name="tower"></param>
        public void SetTableModel(GeometrieTour tower)
        {
            //Initialisation du support
            _tables.SupportTable.Support = tower.Support;
            //Initialisation de Sections
            _tables.SectionTable.Section = tower.Sections;        
            //Initialisation de Panneaux
            _tables.PanelTable.Panneau = tower.Panneaux;

            //Initialisation de DefAssemblages
            _tables.AssemblagesTable.DefAssemblage = tower.DefAssemblages;

            //Initialisation de Membrures
            _tables.MembruresTable.SetAssemblagesItems = tower.DefAssemblages;

            //Refresh pour mettre a jour les localisation si necessaire
            _tables.MembruresTable.Refresh();
           
            //Initialisation de Stabilisateur
            _tables.StabMembruresTable.StabMembrure = tower.StabilisateurTorsionMembrure;
            _tables.StabMembruresTable.SetAssemblagesItems = tower.DefAssemblages;

            // Members receive their assemblage choices and are refreshed before their rows are
            // assigned.
            _tables.MembruresTable.Membrure = tower.Membrures;

            // The stabiliser configuration table gets its data and the panel elevations without
            // stabilisers, and then it refreshes so it can use both.
            _tables.StabConfigTable.StabilisateurConfig = tower.StabilisateurTorsionConfig;
            _tables.StabConfigTable.SetElevationsPanneaux(tower.ElevationsSansStab);
            _tables.StabConfigTable.Refresh();

            _tables.StabMembruresTable.StabMembrure = tower.StabilisateurTorsionMembrure;
            _tables.StabMembruresTable.SetAssemblagesItems = tower.DefAssemblages;

            //Initialisation des Ancrages les Haubans
            _tables.AncragesTable.Ancrage = tower.Ancrages;
            _tables.HaubansTable.Hauban = tower.Haubans;
            // HaubansTable gets its rows first, then the anchors from tower.Ancrages that those
            // rows can refer to, and then the tower elevations.
            _tables.HaubansTable.SetAncragesItems = tower.Ancrages;
            _tables.HaubansTable.SetElevations(tower.Elevations);
        }
     
     

        /// <summary>
        /// Copies the Context's available sections, materials, spec codes and bolts into the tables
        /// that offer them. Each of the section, material and spec code lists goes to the same
        /// three tables.
        /// </summary>
        private void InitializeTableApplicationData()
        {
            //Inialisation des sections disponibles
            _tables.MembruresTable.SectionDisponibles = TowerGeneratorApplication.Current.Context.SectionDisponibles;
            _tables.StabMembruresTable.SectionDisponibles = TowerGeneratorApplication.Current.Context.SectionDisponibles;
            _tables.HaubansTable.SectionDisponibles = TowerGeneratorApplication.Current.Context.SectionDisponibles;
            //Inialisation des matériaux disponibles
            _tables.MembruresTable.MateriauxDisponibles = TowerGeneratorApplication.Current.Context.MateriauxDisponibles;
            _tables.StabMembruresTable.MateriauxDisponibles = TowerGeneratorApplication.Current.Context.MateriauxDisponibles;
            _tables.HaubansTable.MateriauxDisponibles = TowerGeneratorApplication.Current.Context.MateriauxDisponibles;
            //Inialisation des SpecCodes disponibles
            _tables.MembruresTable.SpecCodesDisponibles = TowerGeneratorApplication.Current.Context.SpecCodesDisponibles;
            _tables.StabMembruresTable.SpecCodesDisponibles = TowerGeneratorApplication.Current.Context.SpecCodesDisponibles;
            _tables.HaubansTable.SpecCodesDisponibles = TowerGeneratorApplication.Current.Context.SpecCodesDisponibles;
            //Inialisation des boulons disponibles
            _tables.AssemblagesTable.BoulonsDisponibles = TowerGeneratorApplication.Current.Context.BoulonsDisponibles;
        }


        private void Context_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_hasBeenSet)
                return;

            // Each named property refreshes only the tables that show that list, and any other
            // name is ignored.
            switch (e.PropertyName)
            {
                case "SectionDisponibles":
                    _tables.MembruresTable.SectionDisponibles = TowerGeneratorApplication.Current.Context.SectionDisponibles;
                    _tables.StabMembruresTable.SectionDisponibles = TowerGeneratorApplication.Current.Context.SectionDisponibles;
                    _tables.HaubansTable.SectionDisponibles = TowerGeneratorApplication.Current.Context.SectionDisponibles;
                    break;

                case "MateriauxDisponibles":
                    _tables.MembruresTable.MateriauxDisponibles = TowerGeneratorApplication.Current.Context.MateriauxDisponibles;
                    _tables.StabMembruresTable.MateriauxDisponibles = TowerGeneratorApplication.Current.Context.MateriauxDisponibles;
                    _tables.HaubansTable.MateriauxDisponibles = TowerGeneratorApplication.Current.Context.MateriauxDisponibles;
                    break;

                case "SpecCodesDisponibles":
                    _tables.MembruresTable.SpecCodesDisponibles = TowerGeneratorApplication.Current.Context.SpecCodesDisponibles;
                    _tables.StabMembruresTable.SpecCodesDisponibles = TowerGeneratorApplication.Current.Context.SpecCodesDisponibles;
                    _tables.HaubansTable.SpecCodesDisponibles = TowerGeneratorApplication.Current.Context.SpecCodesDisponibles;
                    break;

                case "BoulonsDisponibles":
                    _tables.AssemblagesTable.BoulonsDisponibles = TowerGeneratorApplication.Current.Context.BoulonsDisponibles;
                    break;
                // An empty property name signals that any property may have changed, so every list
                // is reloaded.
                case "":
                    InitializeTableApplicationData();
                    break;
            }
        }

        /// <summary>
        /// Without this call the application-wide objects keep a reference to this controller, and
        /// it keeps updating the tables.
        /// </summary>
        public void Dispose()
        {
            // The Context and GeometryManager subscriptions are removed here.
            TowerGeneratorApplication.Current.Context.PropertyChanged -= Context_PropertyChanged;
            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged -= GeometryManager_PropertyChanged;
        }
    }
}
