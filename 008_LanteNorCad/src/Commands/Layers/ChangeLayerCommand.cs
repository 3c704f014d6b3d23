/*
 * Implements the change-layer command: the user first picks shapes, then types a layer name.
 * SetLayer reads the name from the last history entry, looks it up case-insensitively among the
 * drawing's layers, and assigns that layer to every shape picked earlier.
 */
using System;

using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Commands.Layers
{
  public class ChangeLayerCommand : Command
  {
    #region Methods

    /// <summary>
    /// Declares the two prompts in the order they are asked. Each label is padded to 18 characters,
    /// and the name prompt is indented by two spaces.
    /// </summary>
    protected override void Init()
    {
      _name = CommandName.ChangeLayer.ToString();

      Add(CommandName.Select.ToString().PadRight(18), typeof(Shape), "Select object and press Enter", null, RecursiveCmd);
      Add(("  " + CommandName.Name.ToString()).PadRight(18), typeof(string), "Specify the name of the layer", null, SetLayer);
    }

    /// <summary>
    /// Assumes the layer name is the newest history entry and that the selections come before it.
    /// If no layer has that name, it returns the current command instead of null and changes
    /// nothing.
    /// </summary>
    public Command SetLayer(CommandInterface cmdI, Command cmd)
    {
      string strLayer = _historyInput[_historyInput.Count - 1] as string;

      Layer theLayer = FindLayer(strLayer, cmdI);

      if (theLayer == null)
      {
        cmdI.Console.SendTextLineToUser("\nThe specified layer does not exist.");
        return cmd;
      }

      // Walks the history backwards from the entry just before the name. Entries that are not
      // shapes are skipped, and a ShapeList has each of its members reassigned rather than the
      // list itself.
      for (int i = _historyInput.Count - 2; i >= 0; i--)
      {
        Shape shp = _historyInput[i] as Shape;
        if (shp == null)
          continue;

        if (shp is ShapeList)
        {
          foreach (Shape s in (ShapeList)shp)
            s.Layer = theLayer;
        }
        else
          shp.Layer = theLayer;
      }

      return null;
    }

    /// <summary>
    /// Compares the lower-cased names, so "Walls" matches "WALLS". The first match wins, and a null
    /// name returns null without scanning.
    /// </summary>
    private Layer FindLayer(string name, CommandInterface cmdI)
    {
      if (name == null)
        return null;

      Layer l = null;

      foreach (Layer layer in cmdI.Drawing.Layers)
      {
        l = layer;
        if (l.Name.ToLower().CompareTo(name.ToLower()) == 0)
        {
          return l;
        }
      }
      return null;

    }
    #endregion
  }
}
