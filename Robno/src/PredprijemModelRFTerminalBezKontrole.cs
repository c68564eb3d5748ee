namespace Robno
{
    /// <summary>
    /// Pre-receipt from the RF terminal without control against the requisition: the header is
    /// entered by choosing the supplier, so the terminal header button stays hidden.
    /// </summary>
    internal class PredprijemModelRFTerminalBezKontrole : PredprijemModel
    {
        public PredprijemModelRFTerminalBezKontrole()
            : base(PredprijemrobeMode.RFTerminalBezKontrole, string.Empty, false)
        {
        }
    }
}
