/*
 * Supplies the choices for a property grid drop-down that picks a specification code. The list is
 * read afresh from the running application's context each time the grid asks for it.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Forms;


using LanteNor.ADACAD;
using LanteNor.JallaNix.Serialization;

using LanteNor.ADAGTower.Properties;



using LanteNor.Cad;
using LanteNor.Cad.Shapes;

using LanteNor.Controls;
using LanteNor.Globalization;

using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using LanteNor.Tower.ConceptualModel.WindLoads;

using LanteNor.Units;

using LanteNor.ViewportGL;



using Color = System.Drawing.Color;
using ICDObjets;
using System.Windows.Media;
using LanteNor.ADAGTower.TowerGenerator.Modele.PGModel;

using Drawing = System.Drawing;
using LanteNor.ADAGTower.TowerGenerator.Controllers;

namespace LanteNor.ADAGTower.TowerGenerator
{
  public class SpecCodeItemsSource : Xceed.Wpf.Toolkit.PropertyGrid.Attributes.IItemsSource
  {
    #region IItemsSource Members

    /// <summary>
    /// Each available spec code becomes one item whose value is the code object and whose shown
    /// text is its Numero. Items follow the context's order, and with no codes the list is empty.
    /// </summary>
    public Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ItemCollection GetValues()
    {
      Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ItemCollection retVal = new Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ItemCollection();

      foreach (ISpecCode specCode in TowerGeneratorApplication.Current.Context.SpecCodesDisponibles)
      {
        retVal.Add(specCode, specCode.Numero);
      }

      return retVal;
    }

    #endregion
  }
}
