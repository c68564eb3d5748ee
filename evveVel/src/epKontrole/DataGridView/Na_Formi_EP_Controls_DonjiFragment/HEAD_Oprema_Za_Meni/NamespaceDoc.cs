namespace evveVel.epKontrole.DataGridView.Na_Formi_EP_Controls_DonjiFragment.HEAD_Oprema_Za_Meni
{
    /// <summary>
    /// Grid parts of the lower part of a screen: the header equipment of its menu.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
