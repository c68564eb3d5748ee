using System;

namespace evveVel
{
    /// <summary>
    /// Asks the form for the procedure its report is read with: the procedure, its parameters
    /// (name, value pairs) and, when it is not the program's database, the database it runs on.
    /// </summary>
    public class EpH_ReportFormaBase_CustomProcedureEventArgs : EventArgs
    {
        public string XProceduraZaReport { get; set; } = "";

        public object[,] XParametriProcedureZaReport { get; set; } = new object[0, 2];

        public string XImeBaze { get; set; } = "";
    }
}
