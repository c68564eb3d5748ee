using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// One entry of an EpH_AutocompleteMenuLite: the data item it stands for, the text shown in
    /// the list and the text the search is matched against.
    /// </summary>
    public class EpH_AutocompleteItem
    {
        public EpH_AutocompleteItem(EpH_CustomPodatak itemObject, string text, string searchText)
        {
            ITEM_OBJECT = itemObject;
            Text = text;
            SearchText = searchText;
        }

        public EpH_CustomPodatak ITEM_OBJECT { get; private set; }

        public string Text { get; private set; }

        public string SearchText { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
