namespace BibliotekaKlasa
{
    /// <summary>
    /// Kind of drop-down menu a split button shows. Default is the tool strip menu.
    /// </summary>
    public enum EpH_DropMenuStyle
    {
        None, ToolStripMenu, Default = ToolStripMenu, ToolStripMenuItemsBold, Bez_Utiecanja
    }
}
