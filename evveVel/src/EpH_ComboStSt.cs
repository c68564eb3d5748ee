using System.ComponentModel;
using System.Linq;
using EpControls.Base.Kolekcije;
using EpControls.Kontrole;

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

        private int idStaticneTabele = 0;
        /// <summary>
        /// The static table whose items are offered; setting it at run time reads them, as
        /// EpComboStSt does.
        /// </summary>
        [DefaultValue(0)]
        public int IdStaticneTabele
        {
            get { return idStaticneTabele; }
            set
            {
                idStaticneTabele = value;
                if (!DesignMode && idStaticneTabele > 0)
                {
                    Items.Clear();
                    Items.AddRange(EpComboStSt.VratiStavke(idStaticneTabele).ToArray());
                }
            }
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
