using System;

namespace evveVel
{
    /// <summary>
    /// Lets the form fill the grouping list of a grouping panel (the columns to total).
    /// </summary>
    public class EpGrupisanjeItemListEventArgs : EventArgs
    {
        private EpGrupisanjeItemList gROUPING_LIST;

        public EpGrupisanjeItemListEventArgs(EpGrupisanjeItemList groupingList)
        {
            gROUPING_LIST = groupingList;
        }

        public EpGrupisanjeItemList GROUPING_LIST
        {
            get { return gROUPING_LIST; }
        }
    }
}
