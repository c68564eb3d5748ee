namespace evveVel
{
    /// <summary>
    /// Raised when a split button builds its tool-strip menu, so that the form can fill it.
    /// </summary>
    public delegate void EpH_SplitButtonToolStripMenuItemEventHandler(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e);
}
