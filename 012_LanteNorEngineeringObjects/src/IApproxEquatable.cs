namespace LanteNor.Maths
{
    /// <summary>
    /// Equality within a tolerance, the counterpart of IEquatable for measured values.
    /// </summary>
    public interface IApproxEquatable<T>
    {
        bool ApproxEquals(T other, double tolerance);
    }
}
