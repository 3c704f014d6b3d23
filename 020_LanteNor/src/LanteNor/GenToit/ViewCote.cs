/*
 * Presents one polygon side and its slope properties to a property grid. Endpoints are read-only.
 * Slope, predefined slope, offset and overhang are read from and written to the shared
 * ProprietesVersant. Changes to the two slope properties raise PenteChanged with the property name
 * and the old and new values, so listeners can react to a slope edit. Length fields use the unit
 * group registered by GUIController.
 */
using System;
using LanteNor.Globalization;
using LanteNor.Maths.Points;
using System.ComponentModel;
using LanteNor.Units;

namespace LanteNor.GenToit
{
    public class ViewCote : GlobalizedObject
    {
        #region Variables privées

        /// <summary>
        /// Both fields refer to the same objects the model uses, so edits in the grid change the
        /// model directly.
        /// </summary>
        private Modele.Cote _cote;
        private Modele.ProprietesVersant _prop;

        #endregion

        #region Constructeurs

        internal ViewCote(Modele.Cote cote, Modele.ProprietesVersant prop)
        {
            if (cote == null)
                throw new ArgumentNullException("cote");
            if (cote == null)
                throw new ArgumentNullException("prop");

            _cote = cote;
            _prop = prop;
        }

        #endregion

        #region Propriétés
        
        #region Externe events
        
        /// <summary>
        /// Raised only from the two slope setters, and only when the stored value actually changed.
        /// </summary>
        internal event PropertyChangedEventHandler PenteChanged;
        #endregion

        [Browsable(true)]
        [GlobalizedProperty("ViewCote_Pente",
            Description = "ViewCote_Pente_Description",
            Table = "LanteNor.GenToit.Properties.Properties")]
        public Nullable<float> Pente
        {
            get { return _prop.Pente;}
            // The old value is kept so the event fires only on a real change. Going from null to
            // 0.5 counts as a change; setting 0.5 again does not fire.
            set 
            {
                Nullable<float> pente = _prop.Pente;
                _prop.Pente = value;
                if (pente != _prop.Pente)
                    OnPenteChanged(
                        "Pente",
                        pente,
                        _prop.Pente);
            }
        }

        [GlobalizedProperty("ViewCote_PointI",
            Description = "ViewCote_PointI_Description",
            Table = "LanteNor.GenToit.Properties.Properties")]
        [Browsable(true)]
        public Point3D PointI
        {
            get { return _cote.PointI; }
        }

        [Browsable(true)]
        [GlobalizedProperty("ViewCote_PointJ",
            Description = "ViewCote_PointJ_Description",
            Table = "LanteNor.GenToit.Properties.Properties")]
        public Point3D PointJ
        {
            get { return _cote.PointJ; }
        }

        [Browsable(true)]
        [Editor(typeof(LanteNor.GenToit.GUI.ComboPentePredefenie), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedProperty("ViewCote_PentePredefinie",
            Description = "ViewCote_PentePredefinie_Description",
            Table = "LanteNor.GenToit.Properties.Properties")]
        public Modele.ProprietesVersant.PentePreDefinie PentePredefinie
        {
            get { return _prop.PentePredefinie; }
            set 
            {
                // The old value is boxed, so Equals compares enum values, not references.
                // Reselecting the same choice does not fire the event.
                object pente = _prop.PentePredefinie;
                _prop.PentePredefinie = value;
                if (!pente.Equals(_prop.PentePredefinie))
                    OnPenteChanged(
                        "PentePredefinie",
                        pente,
                        _prop.PentePredefinie);
            }
        }

        /// <summary>
        /// Hidden from the grid but still readable and writable in code. It uses the same length
        /// unit setup as Overhang.
        /// </summary>
        [Browsable(false)]
        [GlobalizedProperty("ViewCote_Decalage",
            Description = "ViewCote_Decalage_Description",
            Table = "LanteNor.GenToit.Properties.Properties")]
        [Editor(typeof(LanteNor.Controls.PropertyGrid.UnitPGrid), typeof(System.Drawing.Design.UITypeEditor))]
        [UnitAttribute(GUIController.UnitLengthDescription)]
        [TypeConverter(typeof(LanteNor.Units.UnitConverter))]
        public float Decalage
        {
            get { return _prop.Decalage; }
            set 
            {
                // Writes go straight to the properties, and no change event is raised.
                _prop.Decalage = value;
            }
        }

        /// <summary>
        /// The unit editor and converter use the length group that
        /// GUIController.CreateUnitCollection registers under UnitLengthDescription.
        /// </summary>
        [Editor(typeof(LanteNor.Controls.PropertyGrid.UnitPGrid), typeof(System.Drawing.Design.UITypeEditor))]
        [UnitAttribute(GUIController.UnitLengthDescription)]
        [TypeConverter(typeof(LanteNor.Units.UnitConverter))]
        [GlobalizedProperty("ViewCote_Overhang",
            Description = "ViewCote_Overhang_Description",
            Table = "LanteNor.GenToit.Properties.Properties")]
        [Browsable(true)]
        public float Overhang
        {
            get { return _prop.Overhang; }
            set 
            {
                _prop.Overhang = value;
            }
        }

        #endregion

        /// <summary>
        /// Sends PropertyChangedEventArgsEx so that handlers get the old and new values as well as
        /// the property name.
        /// </summary>
        private void OnPenteChanged(string PropertyName, object oldValue, object newValue)
        {
            if (PenteChanged != null)
                PenteChanged(this, new LanteNor.BaseClasses.PropertyChangedEventArgsEx(PropertyName, oldValue, newValue));
        }

        internal Modele.ProprietesVersant Propriete 
        {
            get { return _prop; }
        }
    }
}
