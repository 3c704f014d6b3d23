/*
 * Supplies the choices for a property-grid editor: each bolt available in the current application
 * context, shown by its Numero.
 */
using LanteNor.ADACAD;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.ADAGTower.TowerGenerator
{
    public class BoltsItemsSource : IItemsSource
    {
        public ItemCollection GetValues()
        {
            var val = new Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ItemCollection();
            foreach (IBoulon bou in TowerGeneratorApplication.Current.Context.BoulonsDisponibles)
            {
                // The bolt object is the stored value and its Numero is the display text.
                val.Add(bou, bou.Numero);
            }
            return val;
        }
    }
}
