using System.Collections;

namespace evveVel
{
    /// <summary>
    /// The split buttons of an EpH_ActionItemsPanelLite. Adding, removing and clearing are
    /// announced (Inserting, Removing, Cleared) so that the panel keeps its rows in step.
    /// </summary>
    public class EpH_ActionItemsCollection : CollectionBase
    {
        public event CollectionChange Inserting;

        public event CollectionChange Removing;

        public event CollectionClear Cleared;

        public int Add(EpH_SplitButton item)
        {
            return List.Add(item);
        }

        public void Remove(EpH_SplitButton item)
        {
            List.Remove(item);
        }

        protected override void OnInsert(int index, object value)
        {
            base.OnInsert(index, value);
            if (Inserting != null)
                Inserting(index, value);
        }

        protected override void OnRemove(int index, object value)
        {
            base.OnRemove(index, value);
            if (Removing != null)
                Removing(index, value);
        }

        protected override void OnClear()
        {
            base.OnClear();
            if (Cleared != null)
                Cleared();
        }
    }
}
