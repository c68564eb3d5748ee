using System;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Menu item built from a data item (EpH_ContextStripMenuItemBase) of a split button's menu. A
    /// click, besides the item's own Click handlers, goes to the owning EpH_ContextStripMenu. XMenu
    /// items (saved presets) also hold the data item as CUSTOM_PODATAK_I.
    /// </summary>
    public class EpH_ContextStripMenuItem : EpH_ContextStripMenuItemBase
    {
        public IEpH_CustomPodatak CUSTOM_PODATAK_I = null;

        private EpH_MenuItemDisplayStyle xDisplayStyle = EpH_MenuItemDisplayStyle.Standard;

        public EpH_ContextStripMenuItem(EpH_CustomPodatak podatak)
            : this(podatak, EpH_MenuItemDisplayStyle.Standard)
        {
        }

        public EpH_ContextStripMenuItem(EpH_CustomPodatak podatak, EpH_MenuItemDisplayStyle displayStyle)
            : base(podatak)
        {
            xDisplayStyle = displayStyle;
            if (displayStyle == EpH_MenuItemDisplayStyle.XMenu)
                CUSTOM_PODATAK_I = podatak;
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
