using System;

namespace LanteNor.Cad.Display
{
    /// <summary>
    /// Event handler whose sender is typed (e.g. the Layer added to a Drawing).
    /// </summary>
    public delegate void ExtendedEventHandler<TSender, TEventArgs>(TSender sender, TEventArgs e)
        where TEventArgs : EventArgs;
}
