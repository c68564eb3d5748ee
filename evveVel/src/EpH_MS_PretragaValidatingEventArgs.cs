using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_MS_PretragaValidatingEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_MS_PretragaValidatingEventArgs : EventArgs
    {
    }
}
