using System;

namespace evveVel
{
    /// <summary>
    /// The entry picked from an EpH_AutocompleteMenuLite.
    /// </summary>
    public class EpH_SelectedEventArgs : EventArgs
    {
        public EpH_SelectedEventArgs(EpH_AutocompleteItem item)
        {
            Item = item;
        }

        public EpH_AutocompleteItem Item { get; private set; }
    }
}
