namespace EpControls.Controls
{
    /// <summary>
    /// One record picked in an EpIncrementTextBasic: its key, code and text, and the key of the
    /// group (FK_ST) the search was limited to.
    /// </summary>
    public class OpstiPodaciIncrement
    {
        public int Id { get; set; }
        public int Sifra { get; set; }
        public string Podatak { get; set; } = string.Empty;
        public int FkId { get; set; }
    }
}
