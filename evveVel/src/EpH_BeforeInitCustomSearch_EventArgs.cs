using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BeforeInitCustomSearch_EventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BeforeInitCustomSearch_EventArgs : EventArgs
    {
    }
}
