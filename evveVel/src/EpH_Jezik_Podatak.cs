namespace evveVel
{
    /// <summary>
    /// A language offered by an EpH_ComboJezici.
    /// </summary>
    public class EpH_Jezik_Podatak
    {
        public int ID { get; set; }

        public string Naziv { get; set; }

        public override string ToString()
        {
            return Naziv;
        }
    }
}
