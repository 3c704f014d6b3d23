/*
 * Supplies the fixed list of predefined slope choices shown in a property grid drop-down, and
 * hands back the one the user picks. The grid base class calls RetrieveDataList to fill DataList,
 * then calls GetDataObjectSelected to read the choice back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;

using LanteNor.Controls.PropertyGrid;
using LanteNor.GenToit.Modele;
using LanteNor.GenToit.Properties;

namespace LanteNor.GenToit.GUI
{
    /// <summary>
    /// Gère l'affichage des penteS prédéfinies.
    /// </summary>
    internal class ComboPentePredefenie : GridComboBox
    {
        internal ComboPentePredefenie()
        {
        }

        /// <summary>
        /// Rebuilds the list on each call, so it holds no state between edits. The order is fixed:
        /// NA first, then UnDouzieme through DouzeDouzieme in ascending order, and the drop-down
        /// shows them in that order.
        /// </summary>
        protected override void RetrieveDataList(ITypeDescriptorContext context)
        {
            List<ProprietesVersant.PentePreDefinie> liste = new List<ProprietesVersant.PentePreDefinie>();
            liste.Add(ProprietesVersant.PentePreDefinie.NA);
            liste.Add(ProprietesVersant.PentePreDefinie.UnDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.DeuxDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.TroisDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.QuatreDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.CinqDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.SixDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.SeptDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.HuitDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.NeufDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.DixDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.OnzeDouzieme);
            liste.Add(ProprietesVersant.PentePreDefinie.DouzeDouzieme);
            DataList = liste;
        }

        /// <summary>
        /// Returns whatever the inherited ListBox has selected, as a PentePreDefinie value from the
        /// list above.
        /// </summary>
        protected override object GetDataObjectSelected(ITypeDescriptorContext context)
        {
            return ListBox.SelectedItem;
        }
    }
}
