namespace evveVel
{
    /// <summary>
    /// Parameters of a picker's custom name look-up.
    /// </summary>
    public class EpParametriVratiNazivCustom
    {
    }
}
