/*
 * Event data that ties a context strip menu to its owning button and the name of the method to
 * call on a menu click, and writes both values into the menu itself when built.
 */
using BazneKontroleNew;
using EpControls;
using System;
using System.Windows.Forms;

namespace evveVel
{
    public class EpH_SplitButtonToolStripMenuItemEventArgs : EventArgs
    {
        private EpH_Button xButtonOwner;
        private EpH_ContextStripMenu xEpContextMenu = null;
        private string xClickMethodForInvoke = "";

        public EpH_SplitButtonToolStripMenuItemEventArgs(EpH_ContextStripMenu mnu, string clickMethodForInvoke, EpH_Button owner)
        {
            xEpContextMenu = mnu;
            // The menu is written to at once, so a null mnu throws here.
            xEpContextMenu.XOwner = owner;
            xEpContextMenu.XClickMethodForInvoke = clickMethodForInvoke;
            xClickMethodForInvoke = clickMethodForInvoke;
            xButtonOwner = owner;
        }

        public EpH_Button XButtonOwner
        {
            get { return xButtonOwner; }
        }
        public string XClickMethodForInvoke
        {
            get { return xClickMethodForInvoke; }
        }
        public EpH_ContextStripMenu XContectMenu
        {
            get { return xEpContextMenu; }
            // Setting a new menu does not copy the owner or method name into it; only the
            // constructor does that.
            set { xEpContextMenu = value; }
        }

    }
}
