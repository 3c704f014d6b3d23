using System;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.Units;

namespace LanteNor.Cad.Commands.Creation
{
    /// <summary>  
    /// Commande permettant de créer une cote
    /// </summary>  
    public class DimensionCommand : Command
    {
        /// <summary>
        /// Indexes into _historyInput, in the order the steps added in Init collect their inputs.
        /// </summary>
        private const int POS_FIRST_POINT = 0;
        private const int POS_LAST_POINT = 1;
        private const int POS_OFFSET = 2;
        private const int POS_LABEL = 3;
        /// <summary>
        /// Used when no location point exists yet, as while the second point is still being chosen.
        /// </summary>
        private const double DEFAULT_LINE_OFFSET = 0.50;

        /// <summary>  
        /// Initiliser la commande.
        /// </summary>  
        protected override void Init()
        {
            _name = "Dim";
            _shortcutName = "d";

            // Each step's handler runs when its input is given; Label ends the command by
            // returning null.
            Add("SelectFirtPt          ", typeof(Point3D),   "Select the first point of the dimension",    null,                 NextCmd);
            Add("  SelectScdPt         ", typeof(Point3D),   "Select the second point of the dimension",   MouseMoveLine,        NextCmd);
            Add("    Location          ", typeof(Point3D),   "Specifie the location",                      MouseMoveLine,        PrepareLabelCmd);
            Add("      Label           ", typeof(string),    "Specifie text",                              null,                 Label);
        }

        /// <summary>  
        /// Ajoute la cote à la drawing.
        /// </summary>  
        /// <param name="cmdI">CommandInterface par lequel on interagit avec la drawing.</param> 
        /// <param name="cmd">Commande courante.</param> 
        public Command Label(CommandInterface cmdI, Command cmd)
        {
            // Runs after all four inputs exist, so every index is filled; the label typed by the
            // user replaces the computed one.
            cmdI.Drawing.AddShape(CreateDim((Point3D)_historyInput[POS_FIRST_POINT], (Point3D)_historyInput[POS_LAST_POINT], (Point3D)_historyInput[POS_OFFSET], _historyInput[POS_LABEL].ToString(), cmdI.Units), true);

            return null;
        }

        /// <summary>  
        /// Prépare la prochaine commande en lui mettant la valeur de la dimension comme défaut
        /// </summary>  
        /// <param name="cmdI">CommandInterface par lequel on interagit avec la drawing.</param> 
        /// <param name="cmd">Commande courante.</param> 
        public Command PrepareLabelCmd(CommandInterface cmdI, Command cmd)
        {
            DimensionSh oDim;
            Command cmdRetour;

            // A null label makes CreateDim format the measured length, which becomes the default
            // text offered at the label step.
            oDim = CreateDim((Point3D)_historyInput[POS_FIRST_POINT], (Point3D)_historyInput[POS_LAST_POINT], (Point3D)_historyInput[POS_OFFSET], null, cmdI.Units);
            cmdRetour = NextCmd(cmdI, cmd);
            cmdRetour.DefaultInput = oDim.Label;

            return cmdRetour;
        }

        /// <summary>  
        /// Overide la MouseMoveLine pour mettre en construction la ligne de cotation.
        /// </summary>  
        /// <param name="cmdI">CommandInterface par lequel on interagit avec la drawing.</param> 
        /// <param name="ptMousePos">Position de la souris sur le drawing.</param>
        protected override void MouseMoveLine(CommandInterface cmdI, Point3D ptMousePos)
        {
            //Si la dimension n'est pas complètement sélectionnée
            if (_historyInput.Count < 2)
            {
                // Fewer than two inputs means only the first point is known, so the mouse stands
                // for the second point and NegativeInfinity selects the default offset.
                cmdI.Drawing.ConstructionShapes.Set(CreateDim((Point3D)_historyInput[POS_FIRST_POINT], ptMousePos, Point3D.NegativeInfinity, null, cmdI.Units));
            }
            //Sinon on change le positionnement de la ligne de cotation
            else
            {
                // Both end points are fixed, so the mouse now sets the distance of the dimension
                // line from them.
                cmdI.Drawing.ConstructionShapes.Set(CreateDim((Point3D)_historyInput[POS_FIRST_POINT], (Point3D)_historyInput[POS_LAST_POINT], ptMousePos, null, cmdI.Units));
            }
        }

        /// <summary>  
        /// Crée la cote avec son label et son offset.
        /// </summary>  
        /// <param name="ptI">Premier point de la cote.</param> 
        /// <param name="ptJ">Dernier point de la cote.</param>
        /// <param name="label">Label de la cote.</param>
        /// <param name="offset">Offset de la cote.</param>
        private DimensionSh CreateDim(Point3D ptI, Point3D ptJ, Point3D offset, string label, UnitContainer units)
        {
            DimensionSh oDim = null;
            double dDis;
            UnitCollection oUniti;

            // Length of the vector between the points; for (0,0,0) and (3,4,0) this gives 5.
            dDis = Point3D.Substract(ptJ, ptI).Length;

            if (label == null)
            {
                oUniti = null;
                // Without a "Length" unit group the raw double is shown instead of a formatted
                // value.
                if (units != null) oUniti = units.GetUnitGroup("Length");
                if (oUniti != null) label = oUniti.FormatInCurrentUnit(dDis, true);
                else label = dDis.ToString();
            }

            oDim = new DimensionSh(ptI, ptJ, label);
   
            // NegativeInfinity marks that no location was given.
            if (offset != Point3D.NegativeInfinity)
            {
                LineSh oLine = new LineSh(ptI, ptJ);
                // The offset is the distance from the location point to the line through the two
                // measured points.
                oDim.LineOffset = oLine.GetDistance(offset);
            }
            else
                oDim.LineOffset = DEFAULT_LINE_OFFSET;

            return oDim;
        }
    }
}
