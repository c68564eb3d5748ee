namespace evveVel
{
    /// <summary>
    /// Raised while an EpH_TextBoxGlobal paints, so that the form can draw a hint into the empty
    /// box.
    /// </summary>
    public delegate void EpH_PaintTextBoxBackgroundTextEventHandler(object sender, EpH_PaintTextBoxBackgroundTextEventArgs e);
}
