namespace EpControls.KalendarKontrole
{
    /// <summary>
    /// Calendar controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
