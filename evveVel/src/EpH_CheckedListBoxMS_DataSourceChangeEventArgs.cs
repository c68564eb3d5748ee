using System;

namespace evveVel
{
    /// <summary>
    /// Lets the form hand an EpH_CheckedListBoxMS the list of items it shows.
    /// </summary>
    public class EpH_CheckedListBoxMS_DataSourceChangeEventArgs : EventArgs
    {
        private object xDataSource = null;

        public object XDataSource
        {
            get { return xDataSource; }
            set { xDataSource = value; }
        }
    }
}
