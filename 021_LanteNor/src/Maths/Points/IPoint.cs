namespace LanteNor.Maths.Points
{
    /// <summary>
    /// Point à n dimensions, lu et écrit coordonnée par coordonnée.
    /// </summary>
    public interface IPoint
    {
        /// <summary>Nombre de coordonnées.</summary>
        int Dimension { get; }

        /// <summary>Coordonnée d'index donné (0 = X, 1 = Y, 2 = Z).</summary>
        double this[int index] { get; set; }

        /// <summary>Vrai si une coordonnée n'est pas un nombre fini.</summary>
        bool IsNaN { get; }
    }

    /// <summary>
    /// Point 2D.
    /// </summary>
    public interface IPoint2D
    {
        double X { get; set; }
        double Y { get; set; }
    }

    /// <summary>
    /// Point 3D.
    /// </summary>
    public interface IPoint3D
    {
        double X { get; set; }
        double Y { get; set; }
        double Z { get; set; }
    }

    /// <summary>
    /// Collection de points qui tient ses bornes inférieure et supérieure.
    /// </summary>
    public interface IPointCollection<T> where T : IPoint, new()
    {
        int Count { get; }

        T LowerBound { get; }
        T UpperBound { get; }

        bool AddIfUnique(T pt);
        bool AddIfUnique(T pt, double tolerance);
        bool RemoveDuplicate(double tolerance);
        void SortWithSpecifiedAxis(params int[] axis);
        void SortX();
        void SortY();
        void SortZ();
    }
}
