using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Lets the form check its filter before the report is read: it appends a message for each
    /// fault and adds the control at fault. The report is read only when no message was added.
    /// </summary>
    public class EpH_ReportFormaBase_ProveriFilterEventArgs : EventArgs
    {
        public string XChildFormErrorMessages { get; set; } = "";

        public List<Control> XCONTROLS_WITH_ERROR { get; } = new List<Control>();
    }
}
