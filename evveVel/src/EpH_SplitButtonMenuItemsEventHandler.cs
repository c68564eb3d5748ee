namespace evveVel
{
    /// <summary>
    /// Raised when a split button builds its classic context menu, so that the form can fill it.
    /// </summary>
    public delegate void EpH_SplitButtonMenuItemsEventHandler(object sender, EpH_SplitButtonMenuItemsEventArgs e);
}
