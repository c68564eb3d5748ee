namespace Europos.Controls
{
    /// <summary>
    /// How an EpH_TabControl paints its tab headers when it paints them itself.
    /// </summary>
    public enum EpH_TabControlStyle
    {
        /// <summary>
        /// Headers with a border, repainted only when the control draws them (no refresh timer
        /// for page collection changes).
        /// </summary>
        BezTimerForKolekcije,

        /// <summary>
        /// Flat headers without a border.
        /// </summary>
        Flat
    }
}
