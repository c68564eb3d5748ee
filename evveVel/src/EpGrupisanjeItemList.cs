using System.Collections.Generic;

namespace evveVel
{
    /// <summary>
    /// What a grouping panel groups by: the columns totalled in the group rows.
    /// </summary>
    public class EpGrupisanjeItemList
    {
        private List<EpAggregateItem> aGGRGATE_ITEMS = new List<EpAggregateItem>();

        public List<EpAggregateItem> AGGRGATE_ITEMS
        {
            get { return aGGRGATE_ITEMS; }
        }
    }
}
