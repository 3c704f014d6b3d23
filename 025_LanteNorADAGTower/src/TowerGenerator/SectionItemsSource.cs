/*
 * Builds a fresh Xceed property-grid item list on each call, one entry per section in the current
 * context's SectionDisponibles, shown by its Numero.
 */
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using LanteNor.ADACAD;

namespace LanteNor.ADAGTower.TowerGenerator
{
    public class SectionItemsSource : IItemsSource
    {
        public ItemCollection GetValues()
        {
            ItemCollection _items = new ItemCollection();

            foreach ( ISection section in TowerGeneratorApplication.Current.Context.SectionDisponibles )
                _items.Add( section, section.Numero );

            return _items;
        }
    }
}
