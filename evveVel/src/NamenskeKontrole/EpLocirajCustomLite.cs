namespace evveVel.NamenskeKontrole
{
    /// <summary>
    /// Locate field of a screen's own grid.
    /// </summary>
    public class EpLocirajCustomLite : EpH_LocirajLite
    {
    }
}
