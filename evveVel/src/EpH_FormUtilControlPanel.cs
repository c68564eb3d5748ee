namespace evveVel
{
    /// <summary>
    /// Grouping panel of the newer screens.
    /// </summary>
    public class EpH_FormUtilControlPanel : EpH_DGV_GrupisanjeControlPanel
    {
    }
}
