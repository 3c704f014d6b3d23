/*
 * Supplies a property grid's choice list with the materials available in the current tower
 * generator context, in context order, each shown by its number.
 */
using LanteNor.ADACAD;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;


namespace LanteNor.ADAGTower.TowerGenerator
{
    public class MateriauItemsSource : IItemsSource
    {
        #region IItemsSource Members

        public ItemCollection GetValues()
        {
            ItemCollection result = new ItemCollection();

            foreach(IMateriau materiau in TowerGeneratorApplication.Current.Context.MateriauxDisponibles)
            {
                result.Add(materiau,materiau.Numero);
            }

            return result;
        }

        #endregion
    }
}
