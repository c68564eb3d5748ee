namespace EpControls.Base.Kolekcije
{
    /// <summary>
    /// One item of a static table (the program's code lists): its key and code, its name, the name
    /// of its table and the parameters kept with it.
    /// </summary>
    public class EpStaticnaStavka
    {
        /// <summary>
        /// Key of the item.
        /// </summary>
        public int Fk_stat_Stavke { get; set; }
        /// <summary>
        /// Code of the item within its table.
        /// </summary>
        public int Sifra_stat_Stav { get; set; }
        public string Naziv_Stavke { get; set; } = string.Empty;
        public string Naziv_Staticne_tabele { get; set; } = string.Empty;
        public string Parametar_Stavke { get; set; } = string.Empty;
        public string Parametar_Stavke1 { get; set; } = string.Empty;
        public string Parametar_Stavke2 { get; set; } = string.Empty;
        public string Parametar_Stavke4 { get; set; } = string.Empty;
    }
}
