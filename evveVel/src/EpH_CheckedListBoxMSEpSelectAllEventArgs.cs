using System;

namespace evveVel
{
    /// <summary>
    /// Raised when the "all" box of an EpH_CheckedListBoxMS is checked or unchecked.
    /// </summary>
    public class EpH_CheckedListBoxMSEpSelectAllEventArgs : EventArgs
    {
        private bool xIsChecked;

        public EpH_CheckedListBoxMSEpSelectAllEventArgs(bool isChecked)
        {
            xIsChecked = isChecked;
        }

        public bool XIsChecked
        {
            get { return xIsChecked; }
        }
    }
}
