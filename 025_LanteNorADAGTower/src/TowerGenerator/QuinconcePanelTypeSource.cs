/*
 * Gives the property grid exactly two quincunx panel choices, TYPE1 and TYPE2, each shown by its
 * Description.
 */
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower.TowerGenerator
{
    public class QuinconcePanelTypeSource : IItemsSource
    {

        /// <summary>
        /// A new collection is built on every call.
        /// </summary>
        public Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ItemCollection GetValues()
        {
            Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ItemCollection ic = new Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ItemCollection();
            ic.Add(TourPanneau.TypePanneau.TYPE1, TourPanneau.TypePanneau.TYPE1.Description);
            ic.Add(TourPanneau.TypePanneau.TYPE2, TourPanneau.TypePanneau.TYPE2.Description);

            return ic;
        }


        
    }
}
