namespace BibliotekaKlasa
{
    /// <summary>
    /// What an EDI service call does with an error: SAMO_RETURN and VratiPoruku return its text,
    /// toolBoxMessageBox also shows it to the user.
    /// </summary>
    public enum TipDizanjaGreske
    {
        SAMO_RETURN,
        VratiPoruku,
        toolBoxMessageBox
    }
}
