using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace evveVel
{
    public class EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs : System.ComponentModel.CancelEventArgs
    {
        private System.Data.DataTable xKalkulacija = null;
        public System.Data.DataTable XKalkulacija
        {
            get { return xKalkulacija; }
        }

        private System.Data.DataTable xKalkulacijaVertikalno = null;
        public System.Data.DataTable XKalkulacijaVertikalno
        {
            get { return xKalkulacijaVertikalno; }
        }

        private string xPoruka = "";
        public string XPoruka
        {
            get { return xPoruka; }
            set { xPoruka = value; }
        }

        public EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs(System.Data.DataTable kalkulacija, System.Data.DataTable kalkulacijaVertikalno)
        {
            xKalkulacija = kalkulacija;
            xKalkulacijaVertikalno = kalkulacijaVertikalno;
        }

    }
}
