using System;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Raised when a report form opens: the form gives its title and the control that gets the
    /// focus.
    /// </summary>
    public class EpH_ReportFormaBase_SetFormObjectsEventArgs : EventArgs
    {
        public string EpNaslovForme { get; set; } = "";

        public Control EpActiveControl { get; set; }
    }
}
