namespace Robno.Izvestaji.ObracunTroskova
{
    /// <summary>
    /// Reports of the cost calculation.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
