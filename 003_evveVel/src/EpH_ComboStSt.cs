using System.ComponentModel;
using System.Linq;
using EpControls.Base.Kolekcije;

namespace evveVel
{
    /// <summary>
    /// Combo box of static items (EpStaticnaStavka), shown by name.
    /// </summary>
    public class EpH_ComboStSt : EpH_ComboBox
    {
        public EpH_ComboStSt()
        {
            DisplayMember = "Naziv_Stavke";
        }

        /// <summary>
        /// The selected static item; an empty one (key 0) when nothing is selected.
        /// </summary>
        [Browsable(false)]
        public EpStaticnaStavka SelektovanaStavkaPodaci
        {
            get { return SelectedItem as EpStaticnaStavka ?? new EpStaticnaStavka(); }
        }

        /// <summary>
        /// Selects the item with key fkStatStavke; with no such item nothing is selected.
        /// </summary>
        public void SetSelectedItem(int fkStatStavke)
        {
            SelectedItem = Items.OfType<EpStaticnaStavka>().FirstOrDefault(p => p.Fk_stat_Stavke == fkStatStavke);
        }
    }
}
