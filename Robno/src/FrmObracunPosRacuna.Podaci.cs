using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class FrmObracunPosRacuna : BaznaForma
    {
        #region Stanje
        /// <summary>
        /// Organisational unit handed over by the caller; above 0 it is filled in on load.
        /// </summary>
        private int Fk_OrgJed_IzKonstruktora = 0;
        /// <summary>
        /// Set when items were added or deleted, so the settlements list is reloaded on return to
        /// its tab.
        /// </summary>
        private bool DaliIzmenaStavki = false;
        private bool AktiviranDok6 = false;
        private Enum_StatusUnosa CurrObracunStatus = Enum_StatusUnosa.UnosFiltera;
        string LexemaPrimeni = BazneFunkcije.bfMojCaption("2242");
        string LexemaPonisti = BazneFunkcije.bfMojCaption("1806");

        System.Drawing.Brush Brush_Crvena = new SolidBrush(System.Drawing.Color.Crimson);
        System.Drawing.Pen Pen_Crvena = Pens.Black;
        System.Drawing.Brush Brush_Narandzasta = new SolidBrush(System.Drawing.Color.Orange);
        System.Drawing.Pen Pen_Narandzasta = Pens.DarkOrange;
        System.Drawing.Brush Brush_Bela = new SolidBrush(System.Drawing.Color.White);
        System.Drawing.Pen Pen_Bela = Pens.Gray;
        System.Drawing.Pen Pen_Siva = Pens.Gray;
        System.Drawing.Brush Brush_7371 = new SolidBrush(System.Drawing.Color.LightGreen);
        System.Drawing.Brush Brush_7372 = new SolidBrush(System.Drawing.Color.Gold);
        System.Drawing.Brush Brush_7373 = new SolidBrush(System.Drawing.Color.Crimson);
        #endregion

        #region Tekuci slogovi
        private class KlasaStavka
        {
            public long Pk_Id;
            public KlasaStavka() { Pk_Id = 0; }
            public KlasaStavka(DataGridViewRow red)
            {
                try
                {
                    Pk_Id = (long)(red.DataBoundItem as DataRowView).Row["Pk_Id"];
                }
                catch { Pk_Id = 0; }
            }
        }
        /// <summary>
        /// The settlement of the selected row; an empty one (Pk_Id 0) when no row is selected.
        /// </summary>
        private BibliotekaKlasa.EpObracunPosRacuna CurrObracun
        {
            get
            {
                BibliotekaKlasa.EpObracunPosRacuna O = null;
                try
                {
                    O = new BibliotekaKlasa.EpObracunPosRacuna((gridObracun.SelectedRows[0].DataBoundItem as DataRowView).Row);
                }
                catch { }
                return (O == null) ? new BibliotekaKlasa.EpObracunPosRacuna() : O;
            }
        }
        private FrmObracunPosRacuna.KlasaStavka CurrStavka
        {
            get
            {
                FrmObracunPosRacuna.KlasaStavka S = null;
                try
                {
                    S = new FrmObracunPosRacuna.KlasaStavka(gridStavke.SelectedRows[0]);
                }
                catch { }
                return (S == null) ? new FrmObracunPosRacuna.KlasaStavka() : S;
            }
        }
        #endregion

        #region Podaci
        /// <summary>
        /// Runs a stored procedure of the settlements with the company, language and user, and the
        /// given parameters; returns its tables (none when it failed, after showing the error).
        /// </summary>
        private DataSet IzvrsiProceduru(string Procedura, params SqlParameter[] Parametri)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter myAdapter = new SqlDataAdapter(Procedura, Setuj.epConn))
            {
                myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                myAdapter.SelectCommand.Parameters.AddRange(Parametri);
                try
                {
                    myAdapter.Fill(ds);
                }
                catch (Exception ex)
                {
                    ds = null;
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
            }
            return ds;
        }

        /// <summary>
        /// Fills the settlement kind (static table 756) and the locked/unlocked filter.
        /// </summary>
        private void PuniKombo()
        {
            DataSet ds = IzvrsiProceduru("sp_VratiStaticneStavkeJezik", new SqlParameter("@StaticTableID", 756));
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Columns.Count > 1)
            {
                cbo756.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
                cbo756.ValueMember = ds.Tables[0].Columns[0].ColumnName;
                cbo756.DataSource = ds.Tables[0];
            }
            cboZakljucan.Items.Clear();
            cboZakljucan.Items.Add("Otključan");
            cboZakljucan.Items.Add("Zaključan");
            cboZakljucan.SelectedIndex = 0;
        }

        /// <summary>
        /// Puts the organisational unit with this key in the unit picker.
        /// </summary>
        private void PopuniOrgJed(int Fk_OrgJed)
        {
            DataSet ds = IzvrsiProceduru("sp_VratiOrgJedPodaci", new SqlParameter("@Fk_OrgJed", Fk_OrgJed));
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                konsOrgJed.pIdSloga = Fk_OrgJed.ToString("0");
                konsOrgJed.wEditBox1.Text = meConvert2Int32(ds.Tables[0].Rows[0]["Sifra_OJ"]).ToString("0");
                konsOrgJed.wEditBox2.Text = ds.Tables[0].Rows[0]["Naziv_OJ"].ToString();
            }
        }

        /// <summary>
        /// Loads the settlements of the chosen unit and kind, locked or not as the filter says.
        /// False when they could not be read.
        /// </summary>
        private bool PuniGridObracuni()
        {
            DataSet ds = IzvrsiProceduru("sp_ObracunPosRacuna_Vrati",
                new SqlParameter("@Fk_OrgJed", CurrFk_OrgJed),
                new SqlParameter("@Fk_St_756", CurrFkSt756),
                new SqlParameter("@Zakljucan", cboZakljucan.SelectedIndex));
            if (ds == null || ds.Tables.Count < 1)
            {
                return false;
            }
            gridObracun.DataSource = ds.Tables[0].DefaultView;
            labUkupnoObracun.Text = ds.Tables[0].Rows.Count.ToString("N0");
            return true;
        }

        /// <summary>
        /// Loads the receipts of the selected settlement.
        /// </summary>
        private void PuniGridStavke()
        {
            DataSet ds = IzvrsiProceduru("sp_ObracunPosRacuna_Stavke", new SqlParameter("@Fk_Obracun", CurrObracun.Pk_Id));
            gridStavke.DataSource = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0].DefaultView : null;
        }

        /// <summary>
        /// Loads what the locked settlement produced: its documents, and their totals by
        /// organisational unit and by internal card.
        /// </summary>
        private void PuniGridDokumenta()
        {
            DataSet ds = IzvrsiProceduru("sp_ObracunPosRacuna_Dokumenta", new SqlParameter("@Fk_Obracun", CurrObracun.Pk_Id));
            gridDokumenta.DataSource = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0].DefaultView : null;
            gridOJ.DataSource = (ds != null && ds.Tables.Count > 1) ? ds.Tables[1].DefaultView : null;
            gridKartice.DataSource = (ds != null && ds.Tables.Count > 2) ? ds.Tables[2].DefaultView : null;
        }

        /// <summary>
        /// Selects the settlement whose key is ZaLociranje (PoCemu 3: a settlement just saved, 100:
        /// the one selected before a reload). True when it was found.
        /// </summary>
        private bool LocirajObracun(string ZaLociranje, short PoCemu)
        {
            int PoziciraiRow = -1;
            ZaLociranje = ZaLociranje.Trim();
            if (PoCemu == 3 || PoCemu == 100)
            {
                try
                {
                    PoziciraiRow = gridObracun.Rows.Cast<DataGridViewRow>()
                                       .Where(r => r.Cells["kPk_Id"].Value.ToString().Trim() == ZaLociranje)
                                       .Select(r => r.Index).Min();
                }
                catch { }
            }
            if (PoziciraiRow > -1)
            {
                try
                {
                    gridObracun.Rows[PoziciraiRow].Selected = true;
                }
                catch { }
                try
                {
                    gridObracun.CurrentCell = gridObracun.Rows[PoziciraiRow].Cells["kPk_Id"];
                }
                catch { }
            }
            return PoziciraiRow > -1;
        }

        /// <summary>
        /// Locks the settlement; the server forms its documents. True when it succeeded.
        /// </summary>
        private bool ZakljucavanjeObracuna(BibliotekaKlasa.EpObracunPosRacuna O)
        {
            molimSacekajte1.Visible = true;
            DataSet ds = IzvrsiProceduru("sp_ObracunPosRacuna_Zakljucavanje", new SqlParameter("@Fk_Obracun", O.Pk_Id));
            molimSacekajte1.Visible = false;
            return ds != null;
        }

        /// <summary>
        /// Deletes a settlement (Sta 0) or one of its receipts (Sta 1). True when it succeeded.
        /// </summary>
        private bool BrisanjeSloga(long Pk_Id, int Sta)
        {
            DataSet ds = IzvrsiProceduru(Sta == 0 ? "sp_ObracunPosRacuna_Brisanje" : "sp_ObracunPosRacuna_Stavke_Brisanje", new SqlParameter("@Pk_Id", Pk_Id));
            return ds != null;
        }

        /// <summary>
        /// The receipts of the selected settlement offered for deleting; null when there are none.
        /// </summary>
        private DataTable GetPodaciStavkeZaBrisanje()
        {
            DataSet ds = IzvrsiProceduru("sp_ObracunPosRacuna_Stavke", new SqlParameter("@Fk_Obracun", CurrObracun.Pk_Id));
            return (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) ? ds.Tables[0] : null;
        }
        #endregion
    }
}
