using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_KolonaZaPretraguChanged_EventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_KolonaZaPretraguChanged_EventArgs : EventArgs
    {
    }
}
