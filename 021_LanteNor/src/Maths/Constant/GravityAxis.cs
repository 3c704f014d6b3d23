namespace LanteNor.Maths.Constant
{
    /// <summary>
    /// Axe de la gravité. Les appelants lisent les valeurs sous plusieurs noms (X, XAxis, Axe_X,
    /// X_GRAVITY...) : ce sont les mêmes valeurs.
    /// </summary>
    public enum GravityAxis
    {
        X = 0,
        Y = 1,
        Z = 2,
        XAxis = X,
        YAxis = Y,
        ZAxis = Z,
        Axe_X = X,
        Axe_Y = Y,
        Axe_Z = Z,
        X_GRAVITY = X,
        Y_GRAVITY = Y,
        Z_GRAVITY = Z
    }
}
