/*
 * Holds the constraint objects of five columns of the panel table so a property grid can edit
 * them. The table constructor takes the very Constraints instances of the named columns, so edits
 * through the properties reach the table. Clone builds a detached copy, and Replace writes another
 * model's values back into the held instances in place, which keeps the table's columns linked.
 */
using System;

using LanteNor.Controls;
using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Controls.Chiffrier.ComboImage;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Globalization;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
    /// <summary>
    /// Constraints and default values of the panel table's editable columns (type, horizontal
    /// elevation, top member, bracing, height), held by reference so edits change the table.
    /// </summary>
    public class PanneauxPGModel : GlobalizedObject, IDuplicated
    {
        private ComboBoxConstraints _panneauxType;
        private UnitsConstraints _panneauxElevation;
        private BoolConstraints _panneauxTopMember;
        private ComboBoxConstraints _panneauxBracing;
        private UnitsConstraints _panneauxHeight;

        /// <summary>
        /// Each lookup expects a column of exactly that name and type; a missing or differently
        /// typed column makes the as-cast null, and the Constraints access then throws
        /// NullReferenceException.
        /// </summary>
        public PanneauxPGModel(CDChiffrier table)
        {
            _panneauxType = (table.Columns["_columnType"] as CDComboImageColumn).Constraints;
            _panneauxElevation = (table.Columns["_columnElevation"] as CDEditBoxUniteColumn).Constraints;
            _panneauxTopMember = (table.Columns["_columnTopMember"] as CDCheckBoxColumn).Constraints;
            _panneauxBracing = (table.Columns["_columnBracing"] as CDComboImageColumn).Constraints;
            _panneauxHeight = (table.Columns["_columnHeight"] as CDEditBoxUniteColumn).Constraints;
        }

        /// <summary>
        /// Leaves every field null until the setters fill them, as XmlSerializer does when it reads
        /// the XmlElement properties.
        /// </summary>
        public PanneauxPGModel()
        {
        }

        /// <summary>
        /// Elevation, top member and height are cloned, while type and bracing stay the same
        /// ComboBoxConstraints instances as in the other model.
        /// </summary>
        private PanneauxPGModel(PanneauxPGModel other)
        {
            _panneauxType = other.PanneauxType;
            _panneauxElevation = other.PanneauxElevation.Clone() as UnitsConstraints;
            _panneauxTopMember = other.PanneauxTopMember.Clone() as BoolConstraints;
            _panneauxBracing = other.PanneauxBracing;
            _panneauxHeight = other.PanneauxHeight.Clone() as UnitsConstraints;
        }

        [System.ComponentModel.Browsable(true)]
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Panneaux_Type", Description = "Panneaux_Type_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public ComboBoxConstraints PanneauxType
        {
            get { return _panneauxType; }
            set { _panneauxType = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Panneaux_Elevation", Description = "Panneaux_Elevation_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints PanneauxElevation
        {
            get { return _panneauxElevation; }
            set { _panneauxElevation = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Panneaux_TopMember", Description = "Panneaux_TopMember_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints PanneauxTopMember
        {
            get { return _panneauxTopMember; }
            set { _panneauxTopMember = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Panneaux_Bracing", Description = "Panneaux_Bracing_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public ComboBoxConstraints PanneauxBracing
        {
            get { return _panneauxBracing; }
            set { _panneauxBracing = value; }
        }

        /// <summary>
        /// Browsable(false) keeps height out of the property grid, yet it is still serialized,
        /// cloned and replaced like the other four.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Panneaux_Height", Description = "Panneaux_Height_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints PanneauxHeight
        {
            get { return _panneauxHeight; }
            set { _panneauxHeight = value; }
        }

        public IDuplicated Clone()
        {
            return new PanneauxPGModel(this);
        }

        /// <summary>
        /// Calls Replace on each held constraint rather than swapping the fields, so objects shared
        /// with the table take the new values; a null argument or another IDuplicated type does
        /// nothing.
        /// </summary>
        public void Replace(IDuplicated other)
        {
            PanneauxPGModel o = other as PanneauxPGModel;
            if (o == null)
                return;

            _panneauxType.Replace(o.PanneauxType);
            _panneauxElevation.Replace(o.PanneauxElevation);
            _panneauxTopMember.Replace(o.PanneauxTopMember);
            _panneauxBracing.Replace(o.PanneauxBracing);
            _panneauxHeight.Replace(o.PanneauxHeight);
        }
    }
}
