namespace BibliotekaKlasa
{
    /// <summary>
    /// Which column of a grid's table goes to which column of the table sent to the database;
    /// with PraznoKaoNull an empty value is sent as NULL.
    /// </summary>
    public class EpH_TableColumnMapping
    {
        public EpH_TableColumnMapping(string ciljnaKolona, string izvornaKolona, bool praznoKaoNull)
        {
            CiljnaKolona = ciljnaKolona;
            IzvornaKolona = izvornaKolona;
            PraznoKaoNull = praznoKaoNull;
        }

        public string CiljnaKolona { get; private set; }
        public string IzvornaKolona { get; private set; }
        public bool PraznoKaoNull { get; private set; }
    }
}
