using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using EpControls.Data;

namespace evveVel
{
    /// <summary>
    /// Shows the log of the Excel imports made on a form: the rows the database keeps for that
    /// form, in a read-only grid. The form starts only when the log could be read.
    /// </summary>
    public class EpH_ImportExcelLogPreview : BaznaForma
    {
        /// <summary>
        /// Lexeme of the log item of the import menu, the title.
        /// </summary>
        private const int LEKSEMA_LOG = 3019;

        private EpDataGridView DGV = new EpDataGridView();
        private bool ucitano = false;

        public EpH_ImportExcelLogPreview(int idForme)
        {
            Text = GetTextLekseme(LEKSEMA_LOG);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(800, 450);

            DGV.Dock = DockStyle.Fill;
            DGV.ReadOnly = true;
            DGV.AllowUserToAddRows = false;
            DGV.AllowUserToDeleteRows = false;
            Controls.Add(DGV);

            try
            {
                DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_VratiLogImportaExcela", new object[,]
                {
                    { "@Sifra_Preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@Jezik_Id", Europos.Init.AktivanJezik.ID },
                    { "@Fk_Forma", idForme }
                });
                DGV.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
                ucitano = true;
            }
            catch (Exception ex)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        public override bool IspunjenPreduslovZaStartovanje
        {
            get { return ucitano; }
        }
    }
}
