namespace BibliotekaKlasa
{
    /// <summary>
    /// The settings a document kind can have (how a disputed warehouse order is resolved).
    /// </summary>
    public enum Enum_VrstaKonfiguracijeDokumenta
    {
        WMS_KI_ResenjeZateceno = 1,
        WMS_KII_ResenjeZateceno = 2,
        WMS_KI_ResenjeNoviNalogSaIstimStavkama = 3,
        WMS_KI_ResenjeNoviNalogBezSpornih = 4
    }
}
