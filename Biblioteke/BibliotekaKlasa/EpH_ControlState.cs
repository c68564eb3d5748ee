namespace BibliotekaKlasa
{
    /// <summary>
    /// State of an EpH_ control as the designer and the forms set it.
    /// </summary>
    public enum EpH_ControlState
    {
        None, Default, Normal, Normalan, Standard, Enabled, Active, ControlActive, NonActive, EF, FreeForInput, UPDATE, _ok
    }
}
