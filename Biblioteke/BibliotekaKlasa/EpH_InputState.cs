namespace BibliotekaKlasa
{
    /// <summary>
    /// Input state of an EpH_ control as the designer and the forms set it.
    /// </summary>
    public enum EpH_InputState
    {
        None, Default, Normal, NotSet, Enabled, EnableBlock, Nullable, OnBlockInput, UToku, _ok
    }
}
