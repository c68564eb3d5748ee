namespace EpControls.Misc
{
    /// <summary>
    /// The common data of a picked record (a partner, article, unit...): its key, codes and names,
    /// and one more value the picker carries along.
    /// </summary>
    public class OpstiPodaci
    {
        public int PkId { get; set; }
        public int Sifra { get; set; }
        public string SifraAlfa { get; set; } = string.Empty;
        public string Naziv { get; set; } = string.Empty;
        public string NazivSkr { get; set; } = string.Empty;
        /// <summary>
        /// One more value of the record, as text.
        /// </summary>
        public string NekiValue { get; set; } = string.Empty;

        /// <summary>
        /// Clears the data: no record is picked.
        /// </summary>
        public void AnulirajOpstePodatke()
        {
            PkId = 0;
            Sifra = 0;
            SifraAlfa = string.Empty;
            Naziv = string.Empty;
            NazivSkr = string.Empty;
            NekiValue = string.Empty;
        }
    }
}
