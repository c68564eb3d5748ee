using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpFormatGridaAzuFormaEventHandler. They carry no data of their own.
    /// </summary>
    public class EpFormatGridaAzuFormaEventArgs : EventArgs
    {
    }
}
