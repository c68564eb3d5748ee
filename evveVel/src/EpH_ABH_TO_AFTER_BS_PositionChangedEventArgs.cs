using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Argumenti za event OnAfterBS_PositionChanged
    /// </summary>
    public class EpH_ABH_After_BS_PositionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor always overwrites this new BindingSource with the one passed in, which
        /// may be null.
        /// </summary>
        private BindingSource xBS = new BindingSource();
        /// <summary>
        /// BS koji je menjao svoju poziciju
        /// </summary>
        public BindingSource XBS
        {
            get { return xBS; }
            set { xBS = value; }
        }
        /// <summary>
        /// Unlike XBS, this flag has a private setter and is fixed once constructed.
        /// </summary>
        private bool xIS_BS_MAIN_FULL = false;
        /// <summary>
        /// Da li se broj mogucih pozicija na BS_MAIN znaci da li je slog popunjen do kraja
        /// </summary>
        public bool XIS_BS_MAIN_FULL
        {
            get { return xIS_BS_MAIN_FULL; }
            private set { xIS_BS_MAIN_FULL = value; }
        }

        public EpH_ABH_After_BS_PositionChangedEventArgs(BindingSource bs, bool iS_BS_MAIN_FULL)
        {
            XBS = bs;
            XIS_BS_MAIN_FULL = iS_BS_MAIN_FULL;

        }
    }
    /// <summary>
    /// Argumenti za event OnAfterFill_DS_ResolveOtherTables
    /// </summary>
    public class EpH_ABH_AfterFill_DS_ResolveOtherTablesEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Only the reference is read-only: handlers can still add or change tables in the data
        /// set, and can cancel through Cancel.
        /// </summary>
        private System.Data.DataSet xSOURCE;
        /// <summary>
        /// DS koji je dopunjen sa stranim tabelama
        /// </summary>
        public System.Data.DataSet SOURCE
        {
            get { return xSOURCE; }
            private set { xSOURCE = value; }
        }
        public EpH_ABH_AfterFill_DS_ResolveOtherTablesEventArgs(System.Data.DataSet source)
        {
            SOURCE = source;         

        }
    }
}
