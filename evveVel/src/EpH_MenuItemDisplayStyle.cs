namespace evveVel
{
    /// <summary>
    /// How an EpH_ContextStripMenuItem is shown: a plain item, or an XMenu entry that can be
    /// checked (a saved preset among the fixed items).
    /// </summary>
    public enum EpH_MenuItemDisplayStyle
    {
        Standard, XMenu
    }
}
