namespace BibliotekaKlasa
{
    /// <summary>
    /// The kind of a row of a master-detail grid, as its row-type column holds it: 1 a master
    /// (header) row, 2 a row of its details. The screens use several names for each.
    /// </summary>
    public enum EpH_TipRedaMasterDetailComponent
    {
        ZaglavljeReda = 1,
        Header = ZaglavljeReda,
        MAster = ZaglavljeReda,
        TipRedaMaster_info1 = ZaglavljeReda,
        Blue = ZaglavljeReda,
        ZaglavljeDeoPodatkaDG = 2,
        ShowDetails = ZaglavljeDeoPodatkaDG,
        Detalj = ZaglavljeDeoPodatkaDG,
        TipRedaMasterDetails_infos = ZaglavljeDeoPodatkaDG,
        Gold = ZaglavljeDeoPodatkaDG
    }
}
