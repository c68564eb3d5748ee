using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for CreateSqlCommandEventHandler. They carry no data of their own.
    /// </summary>
    public class CreateSqlCommandEventArguments : EventArgs
    {
    }
}
