namespace epKontrole
{
    /// <summary>
    /// The older controls of the screens. Their "please wait" panel is evveVel.MolimSacekajte.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
