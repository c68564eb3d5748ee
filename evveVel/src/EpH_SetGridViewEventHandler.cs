namespace evveVel
{
    /// <summary>
    /// Raised when a saved filter preset is applied to a grid, so that the form can apply it to
    /// its own data source.
    /// </summary>
    public delegate void EpH_SetGridViewEventHandler(object sender, EpH_SetGridViewEventArgs e);
}
