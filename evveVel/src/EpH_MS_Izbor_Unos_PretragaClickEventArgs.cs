using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_MS_Izbor_Unos_PretragaClickEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_MS_Izbor_Unos_PretragaClickEventArgs : EventArgs
    {
    }
}
