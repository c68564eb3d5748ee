/*
 * Carries the result of a mandatory-field check: a combined error message and the list of controls
 * that failed it. It derives from CancelEventArgs, so a handler can also set Cancel. Both
 * properties have public setters, so handlers can replace them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Argumenti za event OnProveriObvezntaPolja
    /// </summary>
    public class EpH_ABH_ProveriObaveznaPoljaEventArgs : CancelEventArgs
    {
        private string xChildFormErrorMessages = "";  
        private List<Control> xCONTROLS_WITH_ERROR = new List<Control>();

        public string XChildFormErrorMessages
        {
            get { return xChildFormErrorMessages; }
            set { xChildFormErrorMessages = value; }
        }

        public List<Control> XCONTROLS_WITH_ERROR
        {
            get { return xCONTROLS_WITH_ERROR; }
            set { xCONTROLS_WITH_ERROR = value; }
        }

        public EpH_ABH_ProveriObaveznaPoljaEventArgs(string errorMessage, List<Control> controlsWithErrors)
        {
            XChildFormErrorMessages = errorMessage;
            // The caller's list reference is stored directly, replacing the default empty list;
            // passing null leaves the property null.
            XCONTROLS_WITH_ERROR = controlsWithErrors;           
        }
    }
}
