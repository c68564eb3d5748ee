using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Tool-strip context menu of a split button. A click on any of its EpH_ContextStripMenuItem
    /// items, at any depth, calls the method named XClickMethodForInvoke on XOwner with an
    /// EpH_ContextStripMenuItemClickEventArgs for the item.
    /// </summary>
    public class EpH_ContextStripMenu : ContextMenuStrip
    {
        public EpH_ContextStripMenu()
        {
        }

        public EpH_ContextStripMenu(IContainer container)
            : base(container)
        {
        }

        private EpH_Button xOwner = null;
        [DefaultValue(null)]
        public EpH_Button XOwner
        {
            get { return xOwner; }
            set { xOwner = value; }
        }

        private string xClickMethodForInvoke = "";
        [DefaultValue("")]
        public string XClickMethodForInvoke
        {
            get { return xClickMethodForInvoke; }
            set { xClickMethodForInvoke = value; }
        }

        /// <summary>
        /// Calls XClickMethodForInvoke on XOwner for the clicked item. Without an owner or a
        /// method name nothing is called.
        /// </summary>
        internal void PozoviKlikMetodu(EpH_ContextStripMenuItem item)
        {
            if (xOwner == null || string.IsNullOrEmpty(xClickMethodForInvoke))
                return;
            MethodInfo metoda = xOwner.GetType().GetMethod(xClickMethodForInvoke,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (metoda != null)
            {
                metoda.Invoke(xOwner, new object[] { new EpH_ContextStripMenuItemClickEventArgs(item) });
            }
        }
    }
}
