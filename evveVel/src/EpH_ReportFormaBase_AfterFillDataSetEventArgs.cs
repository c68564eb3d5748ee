using System;
using System.Data;

namespace evveVel
{
    /// <summary>
    /// Raised after a report form has filled its data: SOURCE is what the procedure returned.
    /// </summary>
    public class EpH_ReportFormaBase_AfterFillDataSetEventArgs : EventArgs
    {
        public EpH_ReportFormaBase_AfterFillDataSetEventArgs(DataSet source)
        {
            SOURCE = source;
        }

        public DataSet SOURCE { get; private set; }
    }
}
