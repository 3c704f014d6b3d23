using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.View
{
    /// <summary>
    /// Command that regenerates the entire drawing on the screen.
    /// </summary>
    public class RegenCommand : Command
    {
        protected override void Init()
        {
            _name = "Regen";
            _shortcutName = "reg";
            Add("none        ", null, null, null, new ActionCallback(Regen));
        }

        /// <summary>
        /// Redraws only the active viewport; returning null ends the command.
        /// </summary>
        private Command Regen(CommandInterface cmdI, Command cmd)
        {
            cmdI.ActiveViewport.RenderScene();
            return null;
        }
    }
}
