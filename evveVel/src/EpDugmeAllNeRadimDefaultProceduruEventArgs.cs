using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDugmeAllNeRadimDefaultProceduruEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDugmeAllNeRadimDefaultProceduruEventArgs : EventArgs
    {
    }
}
