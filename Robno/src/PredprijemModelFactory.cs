/*
 * Maps a header entry mode to its model: the RF-without-control mode gets its own subclass, the
 * two terminal modes get a visible button with a terminal caption, and every other mode gets a
 * hidden button with an empty caption.
 */
namespace Robno
{
    /// <summary>
    /// Makes the pre-receipt model (IPredprijemModel) of a header entry mode chosen at run time.
    /// </summary>
    internal static class PredprijemModelFactory
    {
        public static IPredprijemModel CreateRunTime(PredprijemrobeMode xMode)
        {
            switch (xMode)
            {
                case PredprijemrobeMode.RFTerminalBezKontrole:
                    return new PredprijemModelRFTerminalBezKontrole();
                case PredprijemrobeMode.CipherLab:
                    return new PredprijemModel(xMode, "Unos zaglavlja - CipherLab terminal", true);
                case PredprijemrobeMode.RF:
                    return new PredprijemModel(xMode, "Unos zaglavlja - RF terminal", true);
                // Unlisted modes, including any value not named in the enum, fall here and get no
                // button.
                default:
                    return new PredprijemModel(xMode, string.Empty, false);
            }
        }
    }
}
