namespace BibliotekaKlasa
{
    /// <summary>
    /// What a multi-select picker hands back for its selection.
    /// </summary>
    public enum EpH_MultiSelectReturnValue
    {
        ColumnId, CustomPodatak, CustomPodatakNaziv, BusinessPartnerID, ALLBy_FKID_PLUS_MS_BWS
    }
}
