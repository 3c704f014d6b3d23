using System;

namespace LanteNor.Controls
{
    /// <summary>
    /// Arguments of a <code>PropertySpecEventHandler</code>.
    /// </summary>
    public class PropertySpecEventArgs : EventArgs
    {
    }
}
