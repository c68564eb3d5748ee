/*
 * Wraps one EpH_Kalkulacija_Grid_TLP_Unos_Grid in a table layout panel and exposes it as the
 * panel's own surface. The settings, the last message and the load, reset, save-check and
 * entered-table calls all go straight to the grid, and two of the grid's events are raised again
 * from the panel. Only KonfigurisiUnosKalkulacije does work of its own: it stretches the grid over
 * the table before loading and raises the load-finished event after the grid's load returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Panel of the calculation entry in fields. It holds an EpH_Kalkulacija_Grid_TLP_Unos_Grid
    /// across all its cells, which loads, recalculates and checks the elements, and offers the same
    /// events and calls. EpH_Kalkulacija_Grid_TLP_PunjenjeZavrseno is raised once the elements are
    /// loaded.
    /// </summary>
    public class EpH_Kalkulacija_Grid_TLP_Unos_Polja : EpH_TableLayoutPanel
    {
        /// <summary>
        /// The single inner grid, created with the panel and never reassigned, so every
        /// pass-through member reads the same instance.
        /// </summary>
        private EpH_Kalkulacija_Grid_TLP_Unos_Grid xPolja = new EpH_Kalkulacija_Grid_TLP_Unos_Grid();

        public EpH_Kalkulacija_Grid_TLP_Unos_Polja()
        {
            xPolja.Dock = DockStyle.Fill;
            xPolja.AllowUserToAddRows = false;
            xPolja.AllowUserToDeleteRows = false;
            xPolja.AllowUserToResizeRows = false;
            // With AutoGenerateColumns off, binding a table adds no column per data column; the
            // grid shows only columns added to it explicitly.
            xPolja.AutoGenerateColumns = false;
            xPolja.RowHeadersVisible = false;
            // Subscribed once here and raised again with the panel as sender. The panel's event is
            // read when the grid fires, so handlers attached to the panel later are still called,
            // and with none attached nothing happens.
            xPolja.EpH_Kalkulacija_Grid_TLP_SetCustomProcedure += (s, e) => { if (EpH_Kalkulacija_Grid_TLP_SetCustomProcedure != null) EpH_Kalkulacija_Grid_TLP_SetCustomProcedure(this, e); };
            xPolja.EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa += (s, e) => { if (EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa != null) EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(this, e); };
            Controls.Add(xPolja, 0, 0);
        }

        [Category("EuroPos Events")]
        public event EpH_Kalkulacija_Grid_TLP_CustomProcedureEventHandler EpH_Kalkulacija_Grid_TLP_SetCustomProcedure;

        [Category("EuroPos Events")]
        public event EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventHandler EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa;

        [Category("EuroPos Events")]
        public event EpH_Kalkulacija_Grid_TLP_PunjenjeZavrsenoEventHandler EpH_Kalkulacija_Grid_TLP_PunjenjeZavrseno;

        [Browsable(false)]
        public string EpH_ZadnjaPoruka
        {
            get { return xPolja.EpH_ZadnjaPoruka; }
        }

        [Browsable(false)]
        public bool EpH_ZadrziMpcPriRabatu
        {
            get { return xPolja.EpH_ZadrziMpcPriRabatu; }
            set { xPolja.EpH_ZadrziMpcPriRabatu = value; }
        }

        [Browsable(false)]
        public bool EpH_ZaokruziMpcNaDinar
        {
            get { return xPolja.EpH_ZaokruziMpcNaDinar; }
            set { xPolja.EpH_ZaokruziMpcNaDinar = value; }
        }

        [Browsable(false)]
        public bool EpH_SamoPrikazKalkulacije
        {
            get { return xPolja.EpH_SamoPrikazKalkulacije; }
        }

        /// <summary>
        /// Loads the elements (see EpH_Kalkulacija_Grid_TLP_Unos_Grid.KonfigurisiUnosKalkulacije)
        /// and then raises EpH_Kalkulacija_Grid_TLP_PunjenjeZavrseno.
        /// </summary>
        public bool KonfigurisiUnosKalkulacije()
        {
            // A span below 1 is not accepted by the layout, so an empty table still gets a span of
            // 1. The span follows the column and row counts at this call, not counts changed
            // later.
            SetColumnSpan(xPolja, Math.Max(1, ColumnCount));
            SetRowSpan(xPolja, Math.Max(1, RowCount));
            bool ok = xPolja.KonfigurisiUnosKalkulacije();
            // Raised whatever the load returned, so a handler cannot take it as a sign of success.
            if (EpH_Kalkulacija_Grid_TLP_PunjenjeZavrseno != null)
                EpH_Kalkulacija_Grid_TLP_PunjenjeZavrseno(this, EventArgs.Empty);
            return ok;
        }

        public DataTable EpH_DajUnetuKalkulaciju()
        {
            return xPolja.EpH_DajUnetuKalkulaciju();
        }

        public void EpH_PonistiIzmeneNaInicijalno()
        {
            xPolja.EpH_PonistiIzmeneNaInicijalno();
        }

        public bool EpH_DaLiMozeSacuvati()
        {
            return xPolja.EpH_DaLiMozeSacuvati();
        }
    }
}
