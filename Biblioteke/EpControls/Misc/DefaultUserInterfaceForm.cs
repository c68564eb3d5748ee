namespace EpControls.Misc
{
    /// <summary>
    /// The screens whose default look the user sets up (DefaultUserInterface).
    /// </summary>
    public enum DefaultUserInterfaceForm
    {
        RN_Formular
    }
}
