namespace RControls.UI.Controls
{
    /// <summary>
    /// How a <see cref="WComboBox"/> takes its choice: only from the list, or also typed in and
    /// submitted with Enter.
    /// </summary>
    public enum EditStyle
    {
        DropDownList,
        OnSubmit
    }
}
