using System;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Menu item built from a data item: its text is the item's Naziv. A click, besides the
    /// item's own Click handlers, goes to the owning EpH_ContextStripMenu. XMenu items (saved
    /// presets) also hold the data item as CUSTOM_PODATAK_I.
    /// </summary>
    public class EpH_ContextStripMenuItem : ToolStripMenuItem
    {
        public EpH_CustomPodatak CUSTOM_PODATAK = null;

        public IEpH_CustomPodatak CUSTOM_PODATAK_I = null;

        private EpH_MenuItemDisplayStyle xDisplayStyle = EpH_MenuItemDisplayStyle.Standard;

        public EpH_ContextStripMenuItem(EpH_CustomPodatak podatak)
            : this(podatak, EpH_MenuItemDisplayStyle.Standard)
        {
        }

        public EpH_ContextStripMenuItem(EpH_CustomPodatak podatak, EpH_MenuItemDisplayStyle displayStyle)
        {
            xDisplayStyle = displayStyle;
            CUSTOM_PODATAK = podatak;
            if (displayStyle == EpH_MenuItemDisplayStyle.XMenu)
                CUSTOM_PODATAK_I = podatak;
            if (podatak != null)
                Text = podatak.Naziv;
        }

        public EpH_MenuItemDisplayStyle XDisplayStyle
        {
            get { return xDisplayStyle; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ToolStripItem item = this;
            while (item.OwnerItem != null)
                item = item.OwnerItem;
            EpH_ContextStripMenu meni = item.Owner as EpH_ContextStripMenu;
            if (meni != null)
            {
                meni.PozoviKlikMetodu(this);
            }
        }
    }
}
