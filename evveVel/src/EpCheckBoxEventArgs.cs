using System;

namespace evveVel
{
    /// <summary>
    /// Carries the new checked state of an EpCheckBox.
    /// </summary>
    public class EpCheckBoxEventArgs : EventArgs
    {
        private bool epChecked;

        public EpCheckBoxEventArgs(bool isChecked)
        {
            epChecked = isChecked;
        }

        public bool EpChecked
        {
            get { return epChecked; }
        }
    }
}
