namespace LanteNor.Controls
{
    /// <summary>
    /// <code>PropertySpec</code> EventHandler.
    /// </summary>
    public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);
}
