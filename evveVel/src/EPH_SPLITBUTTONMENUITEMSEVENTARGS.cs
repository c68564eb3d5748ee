using System;
using System.Windows.Forms;

namespace evveVel
{
    /*! \page GNQH dogadjaji klase SplitButton preko menija u strat  događaja 
     *       <summary>
     *       Dogadjaj KlikMenija trebao bi biti emitovan u dizajneru forme i one forme koja je vlasnik SplitButton kontrole koja je kontekstni meni
     *       </summary>
     */
    /*! \ingroup EPH_SPLITBUTTONMENUITEMSEVENTARGS   
     *       <summary>
     *       Dogadjaj KlikMenija trebao bi biti emitovan u dizajneru forme i one forme koja je vlasnik SplitButton kontrole koja je kontekstni meni
     *       zato u nasledjenom Eventargs imenska prostora sadrzi i kontektni meni i ime metode koja se trebase učitati na klik nekog od menija
     *       </summary>
     */
    public class EpH_SplitButtonMenuItemsEventArgs : EventArgs
    {
        private IWin32Window xOwner;
        private EpH_ContextMenu xAspContextMenu = null;
        private string xClickMethodForInvoke = "";
        private EventHandler epClick;

        /// <summary>
        /// Stores the three references as given, with no null check, so a handler must allow for a
        /// null menu, owner or method name.
        /// </summary>
        public EpH_SplitButtonMenuItemsEventArgs(EpH_ContextMenu mnu, string clickMethodForInvoke, System.Windows.Forms.IWin32Window owner)
        {
            xAspContextMenu = mnu;
            xClickMethodForInvoke = clickMethodForInvoke;
            xOwner = owner;
        }

        public System.Windows.Forms.IWin32Window XOwner
        {
            get { return xOwner; }
            set { xOwner = value; }
        }
        public string XClickMethodForInvoke
        {
            get { return xClickMethodForInvoke; }
            set { xClickMethodForInvoke = value; }

        }
        /// <summary>
        /// The constructor never sets this, so it stays null until a caller assigns a handler.
        /// </summary>
        public System.EventHandler EpClick
        {
            get { return epClick; }
            set { epClick = value; }
        }
        /// <summary>
        /// Replacing the menu here leaves XOwner and XClickMethodForInvoke unchanged, so set them
        /// together if they must match.
        /// </summary>
        public EpH_ContextMenu XContectMenu
        {
            get { return xAspContextMenu; }
            set { xAspContextMenu = value; }
        }

    }
}
