/*
 * Builds the unit and precision drop-down items for one unit collection and keeps their check
 * marks in step with it. The constructor creates one precision item per decimal count from 0 to
 * MaxPrecision and one item per unit, then listens to the collection's change events. SetMenus
 * hangs those same item instances under a pair of host menus. Clicks map an item's list position
 * back to a unit index or a precision, and the collection's events move the check marks. Dispose
 * detaches the handlers the helper added.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using LanteNor.Units;

namespace LanteNor.Controls
{
    /// <summary>
    /// Construit les menus de choix d'unité et de précision d'un groupe d'unités.
    /// </summary>
    internal class UnitContextMenuHelper : IDisposable
    {
        #region Champs

        private ToolStripMenuItem _cmnuUnites;
        private ToolStripMenuItem _cmnuPrecision;
        private ToolStripMenuItem _currentUnit;
        private ToolStripMenuItem _currentPrecision;
        private UnitCollection _units;
        private List<ToolStripItem> _unitsItems;
        private List<ToolStripItem> _precisionItems;

        #endregion

        /// <summary>
        /// Obtient ou définit la précision maximale offerte dans le menu.
        /// </summary>
        private ushort MaxPrecision { get; set; }

        #region CTOR/DTOR

        /// <summary>
        /// units must not be null. The two lists are created before CreateSubMenus because it fills
        /// them, and the events are hooked first so later changes are tracked.
        /// </summary>
        public UnitContextMenuHelper(UnitCollection units, ushort maxPrecision)
        {
            if (units == null)
                throw new ArgumentNullException("units");

            _unitsItems = new List<ToolStripItem>();
            _precisionItems = new List<ToolStripItem>();

            _units = units;
            _units.PrecisionChanged += new EventHandler(OnPrecisionChanged);
            _units.CurrentUnitChanged += new UnitCollection.UnitCollectionEventHandler(OnCurrentUnitChanged);

            MaxPrecision = maxPrecision;
            CreateSubMenus();
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Obtient le menu des précisions.
        /// </summary>
        public ToolStripMenuItem PrecisionMenu
        {
            get
            {
                // Either getter creates both default host menus from resource texts in one
                // SetMenus call, so the other getter then returns the menu of the same pair. After
                // a caller's own SetMenus, the caller's menus are returned instead.
                if (_cmnuPrecision == null)
                    SetMenus(new ToolStripMenuItem(LanteNor.Controls.Units.UnitRess.mnu_Unite), new ToolStripMenuItem(LanteNor.Controls.Units.UnitRess.mnu_Precision));
                return _cmnuPrecision;
            }
        }

        /// <summary>
        /// Obtient le menu des unités.
        /// </summary>
        public ToolStripMenuItem UnitMenu
        {
            get
            {
                if (_cmnuUnites == null)
                    SetMenus(new ToolStripMenuItem(LanteNor.Controls.Units.UnitRess.mnu_Unite), new ToolStripMenuItem(LanteNor.Controls.Units.UnitRess.mnu_Precision));
                return _cmnuUnites;
            }
        }

        private byte Precision
        {
            get
            {
                // Falls back to 2 decimals when no collection is held.
                if (_units != null)
                    return _units.Precision;
                return 2;
            }
            set
            {
                if (_units != null)
                    _units.Precision = value;
            }
        }

        #endregion

        #region Méthodes

        private void cmnuUnites_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Relies on _unitsItems being filled in the collection's enumeration order: clicking
            // the third unit item gives index 2 and selects _units[2]. The check mark then moves
            // in OnCurrentUnitChanged if the collection raises CurrentUnitChanged.
            _units.CurrentUnit = _units[_unitsItems.IndexOf(e.ClickedItem)];
        }

        /// <summary>
        /// Associe les sous-menus d'unités et de précisions aux menus donnés.
        /// </summary>
        public void SetMenus(ToolStripMenuItem unitsMenu, ToolStripMenuItem precisionMenu)
        {
            // Releasing the previous host menus first removes their handlers and empties them, so
            // the shared items belong to one menu at a time and no click is handled twice.
            UnsetMenus();

            _cmnuUnites = unitsMenu;
            _cmnuUnites.DropDownItems.Clear();
            foreach (ToolStripItem unitItem in _unitsItems)
                _cmnuUnites.DropDownItems.Add(unitItem);
            _cmnuUnites.DropDownItemClicked += new ToolStripItemClickedEventHandler(cmnuUnites_DropDownItemClicked);

            _cmnuPrecision = precisionMenu;
            _cmnuPrecision.DropDownItems.Clear();
            foreach (ToolStripItem precisionItem in _precisionItems)
                _cmnuPrecision.DropDownItems.Add(precisionItem);
            _cmnuPrecision.DropDownItemClicked += new ToolStripItemClickedEventHandler(cmnuPrecision_DropDownItemClicked);
        }

        /// <summary>
        /// Détache les sous-menus des menus courants.
        /// </summary>
        public void UnsetMenus()
        {
            if (_cmnuUnites != null)
            {
                // Removing with a new delegate works because delegates compare equal on target and
                // method.
                _cmnuUnites.DropDownItemClicked -= new ToolStripItemClickedEventHandler(cmnuUnites_DropDownItemClicked);
                _cmnuUnites.DropDownItems.Clear();
                _cmnuUnites = null;
            }

            if (_cmnuPrecision != null)
            {
                _cmnuPrecision.DropDownItemClicked -= new ToolStripItemClickedEventHandler(cmnuPrecision_DropDownItemClicked);
                _cmnuPrecision.DropDownItems.Clear();
                _cmnuPrecision = null;
            }
        }

        private void cmnuPrecision_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Item positions equal decimal counts because items were added for 0 up to
            // MaxPrecision: with MaxPrecision 6 there are seven items, and clicking the fourth
            // sets Precision to 3.
            Precision = (byte)_precisionItems.IndexOf(e.ClickedItem);
        }

        private void OnCurrentUnitChanged(UnitCollection unitGroup, UnitChangedEventArgs e)
        {
            if (_units != null)
            {
                if (_currentUnit != null)
                    _currentUnit.Checked = false;

                // The first item whose text equals the new unit's DefaultSymbol gets the check.
                // When none matches, nothing is checked and _currentUnit still refers to the
                // earlier item.
                foreach (ToolStripMenuItem unitItem in _unitsItems)
                {
                    if (unitItem.Text.CompareTo(_units.CurrentUnit.DefaultSymbol) == 0)
                    {
                        _currentUnit = unitItem;
                        unitItem.Checked = true;
                        break;
                    }
                }
            }
        }

        private void OnPrecisionChanged(object sender, EventArgs e)
        {
            if (_units != null)
            {
                if (_currentPrecision != null)
                    _currentPrecision.Checked = false;

                // The collection's precision must lie between 0 and MaxPrecision here, because the
                // List indexer throws for any other value.
                _currentPrecision = _precisionItems[Precision] as ToolStripMenuItem;
                _currentPrecision.Checked = true;
            }
        }

        /// <summary>
        /// Crée les éléments des sous-menus de précisions et d'unités.
        /// </summary>
        private void CreateSubMenus()
        {
            ToolStripMenuItem menuItem;

            // Labels come from the unit that is current at construction, formatted for the
            // thread's UI culture, and are not rebuilt when the unit changes.
            for (int precision = 0; precision <= MaxPrecision; precision++)
                _precisionItems.Add(new ToolStripMenuItem(_units.CurrentUnit.GetStringPrecision(precision, Thread.CurrentThread.CurrentUICulture)));

            if (_units != null)
            {
                menuItem = (ToolStripMenuItem)_precisionItems[Precision];
                menuItem.Checked = true;
                _currentPrecision = menuItem;

                // Unit items are appended in enumeration order, which the click handler's index
                // lookup depends on. The item matching the current symbol starts checked.
                foreach (IUnitOfMeasurement unit in _units)
                {
                    menuItem = new ToolStripMenuItem(unit.DefaultSymbol);
                    _unitsItems.Add(menuItem);

                    if (menuItem.Text == _units.CurrentUnit.DefaultSymbol)
                    {
                        menuItem.Checked = true;
                        _currentUnit = menuItem;
                    }
                }
            }
        }

        #endregion

        #region Destructeur

        /// <summary>
        /// Unsubscribes from the host menus and from the collection, so the collection's events no
        /// longer reach this helper.
        /// </summary>
        public void Dispose()
        {
            if (_cmnuUnites != null)
                _cmnuUnites.DropDownItemClicked -= new ToolStripItemClickedEventHandler(cmnuUnites_DropDownItemClicked);

            if (_cmnuPrecision != null)
                _cmnuPrecision.DropDownItemClicked -= new ToolStripItemClickedEventHandler(cmnuPrecision_DropDownItemClicked);

            if (_units != null)
            {
                _units.CurrentUnitChanged -= new UnitCollection.UnitCollectionEventHandler(OnCurrentUnitChanged);
                _units.PrecisionChanged -= new EventHandler(OnPrecisionChanged);
            }
        }

        #endregion
    }
}
