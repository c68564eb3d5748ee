namespace BibliotekaKlasa
{
    /// <summary>
    /// Kind of drop-down menu a split button shows.
    /// </summary>
    public enum EpH_DropMenuStyle
    {
        None, Default, ToolStripMenu, ToolStripMenuItemsBold, Bez_Utiecanja
    }
}
