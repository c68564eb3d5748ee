using System;

namespace evveVel
{
    /// <summary>
    /// Asks the browse form's kind for the row filter its list starts narrowed by (empty for
    /// none).
    /// </summary>
    public class EpH_BwsBaseForm_PostaviRowFilterOnLoadEventArgs : EventArgs
    {
        public string XRowFilter { get; set; } = "";
    }
}
