using BazneKlase;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class FrmPredUtovar : BaznaForma
    {
        #region Stanje
        /// <summary>
        /// Document types offered for the pre-loading; the ticked ones (column Oznaci) choose the
        /// documents (see UpakujParametreVSL).
        /// </summary>
        private DataTable TabelaVSL = null;
        /// <summary>
        /// Load capacity of the order's vehicle, in kg.
        /// </summary>
        private decimal NosivostKamiona = 0;
        /// <summary>
        /// Weight already on the order when it was last read (expected load), in kg.
        /// </summary>
        private decimal VecUtovarenoOcekivano = 0;
        /// <summary>
        /// Free capacity last written by PisiNosivost; negative means the truck is overloaded.
        /// </summary>
        private decimal RaspolozivoZapamceno = 0;
        /// <summary>
        /// Above 0 once the loading order has been printed.
        /// </summary>
        private int K_InsOdstampan = 0;
        /// <summary>
        /// True when the order's vehicle has no capacity, so no weights are tracked.
        /// </summary>
        private bool DaliBezTezine = false;
        /// <summary>
        /// The pre-loading order (its document), which the print-order button prints.
        /// </summary>
        private long Fk_NalogaZaUtovar = 0;
        #endregion

        #region Filter i brojaci
        private int Fk_OrgJed
        {
            get
            {
                int Fk = 0;
                if (konsOrgJed.wEditBox2.Text.Trim().Length > 0)
                {
                    Fk = meConvert2Int32(konsOrgJed.pIdSloga);
                }
                return Fk;
            }
        }
        private int Fk_Linija
        {
            get
            {
                int Fk = 0;
                if (konsLinija.wEditBox2.Text.Trim().Length > 0)
                {
                    Fk = meConvert2Int32(konsLinija.pIdSloga);
                }
                return Fk;
            }
        }
        /// <summary>
        /// Documents the grid shows (after the search filter).
        /// </summary>
        private int BrojDokumenataGrid
        {
            get
            {
                DataView DV = gridDokumenta.DataSource as DataView;
                return DV == null ? 0 : DV.Count;
            }
        }
        /// <summary>
        /// Ticked documents among those the grid shows.
        /// </summary>
        private int BrojOznacenihDokumenataGrid
        {
            get
            {
                DataView DV = gridDokumenta.DataSource as DataView;
                int Broj = 0;
                try
                {
                    Broj = DV == null ? 0 : DV.Cast<DataRowView>().Count(r => meConvert2Bool(r["Oznaci"]));
                }
                catch { }
                return Broj;
            }
        }
        /// <summary>
        /// Ticked documents in the whole table, whatever the search filter hides.
        /// </summary>
        private int BrojOznacenihDokumenataTabela
        {
            get
            {
                DataView DV = gridDokumenta.DataSource as DataView;
                int Broj = 0;
                try
                {
                    Broj = DV == null ? 0 : DV.Table.Rows.Cast<DataRow>().Count(r => meConvert2Bool(r["Oznaci"]));
                }
                catch { }
                return Broj;
            }
        }
        private int BrojStavkiStavke
        {
            get { return gridStavke.Rows.Count; }
        }
        #endregion

        #region Podaci
        /// <summary>
        /// A call of a pre-loading procedure with the company, language and user, and the chosen
        /// warehouse, route and date.
        /// </summary>
        private SqlDataAdapter PredUtovarAdapter(string Procedura)
        {
            SqlDataAdapter myAdapter = new SqlDataAdapter(Procedura, Setuj.epConn);
            myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
            myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
            myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
            myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
            myAdapter.SelectCommand.Parameters.Add("@Fk_OrgJed", SqlDbType.Int).Value = Fk_OrgJed;
            myAdapter.SelectCommand.Parameters.Add("@Fk_Linija", SqlDbType.Int).Value = Fk_Linija;
            myAdapter.SelectCommand.Parameters.Add("@Datum", SqlDbType.DateTime).Value = meConvert2DateTime(wDatum.Text).Date;
            return myAdapter;
        }

        /// <summary>
        /// Reads the pre-loading order of the chosen warehouse, route and date: its number, driver,
        /// vehicle and capacity go to the header labels, and the expected weight, lock and printed
        /// flags come back through the refs. False when the order could not be read.
        /// </summary>
        private bool GetOsnovniPodaciPredUtovara(ref decimal OcekivanaTezina, ref bool Zakljucan, ref bool PrethodnoSeStampala, ref bool PrethodnoSeStampalaKomisioniranje)
        {
            bool Odgovor = false;
            OcekivanaTezina = 0;
            Zakljucan = PrethodnoSeStampala = PrethodnoSeStampalaKomisioniranje = false;

            SqlDataAdapter myAdapter = PredUtovarAdapter("sp_PredUtovar_OsnovniPodaci");
            DataSet ds = new DataSet();
            try
            {
                myAdapter.Fill(ds);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow r = ds.Tables[0].Rows[0];
                    OcekivanaTezina = meConvert2Decimal(r["OcekivanaTezina"]);
                    Zakljucan = meConvert2Int32(r["Zakljucan"]) > 0;
                    K_InsOdstampan = meConvert2Int32(r["K_InsOdstampan"]);
                    PrethodnoSeStampala = K_InsOdstampan > 0;
                    PrethodnoSeStampalaKomisioniranje = meConvert2Int32(r["K_InsOdstampanKomisioniranje"]) > 0;
                    Fk_NalogaZaUtovar = meConvert2Int64(r["Fk_NalogaZaUtovar"]);
                    NosivostKamiona = meConvert2Decimal(r["Nosivost"]);
                    DaliBezTezine = NosivostKamiona <= 0;
                    labBrojNaloga.Text = r["BrojNaloga"].ToString();
                    labVozac.Text = r["Vozac"].ToString();
                    labVozilo.Text = r["Vozilo"].ToString();
                    labNosivost.Text = NosivostKamiona.ToString("N2");
                    Odgovor = true;
                }
                else
                {
                    PorukaDlg.PrikaziGresku(GetTekstPoruke(5522)); //"Nema podataka."
                }
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            finally
            {
                ds.Dispose();
                myAdapter.Dispose();
            }
            return Odgovor;
        }

        /// <summary>
        /// Loads the items of the order on the items tab.
        /// </summary>
        private void PuniGridStavke()
        {
            molimSacekajte1.Visible = true;
            gridStavke.DataSource = null;
            SqlDataAdapter myAdapter = PredUtovarAdapter("sp_PredUtovar_Stavke");
            DataTable dt = new DataTable();
            try
            {
                myAdapter.Fill(dt);
                gridStavke.DataSource = dt.DefaultView;
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            finally
            {
                myAdapter.Dispose();
            }
            molimSacekajte1.Visible = false;
        }

        /// <summary>
        /// Loads the documents of the chosen warehouse, route and date of the document types ticked
        /// in TabelaVSL (read first); only their tick may be changed in the grid.
        /// </summary>
        private void PuniGridDokumenta()
        {
            string ParamVSL = string.Empty, ParamVSL1 = string.Empty, Greska = string.Empty;
            gridDokumenta.DataSource = null;
            TabelaVSL = new DataTable();
            DataTable dt = new DataTable();
            molimSacekajte1.Visible = true;
            try
            {
                using (SqlDataAdapter myAdapter = PredUtovarAdapter("sp_PredUtovar_VrsteDokumenata"))
                {
                    myAdapter.Fill(TabelaVSL);
                }
                if (UpakujParametreVSL(ref ParamVSL, ref ParamVSL1, ref Greska))
                {
                    using (SqlDataAdapter myAdapter = PredUtovarAdapter("sp_PredUtovar_Dokumenta"))
                    {
                        myAdapter.SelectCommand.Parameters.Add("@ParamVSL", SqlDbType.NVarChar).Value = ParamVSL;
                        myAdapter.SelectCommand.Parameters.Add("@ParamVSL1", SqlDbType.NVarChar).Value = ParamVSL1;
                        myAdapter.Fill(dt);
                    }
                    gridDokumenta.DataSource = dt.DefaultView;
                    foreach (DataGridViewColumn Kolona in gridDokumenta.Columns)
                    {
                        Kolona.ReadOnly = Kolona.DataPropertyName != "Oznaci";
                    }
                }
                else
                {
                    PorukaDlg.PrikaziGresku(Greska);
                }
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            molimSacekajte1.Visible = false;
        }

        /// <summary>
        /// Puts the ticked documents (their Fk_Dokument, "~^"-separated) on the pre-loading order.
        /// False, after the error, when they could not be written.
        /// </summary>
        private bool UpisDokumenata()
        {
            string ParamDokumenti = string.Join("~^", ((DataView)gridDokumenta.DataSource).Table.Rows.Cast<DataRow>()
                .Where(r => meConvert2Bool(r["Oznaci"])).Select(r => meConvert2Int64(r["Fk_Dokument"]).ToString("0")));
            try
            {
                using (SqlDataAdapter myAdapter = PredUtovarAdapter("sp_PredUtovar_Upis"))
                {
                    myAdapter.SelectCommand.Parameters.Add("@ParamDokumenti", SqlDbType.NVarChar).Value = ParamDokumenti;
                    myAdapter.Fill(new DataTable());
                }
                return true;
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Weight of the order's items (sum of their Tezina), in kg; 0 when there are none.
        /// </summary>
        private decimal GetNosivostStavke()
        {
            decimal Tezina = 0;
            try
            {
                DataView DV = gridStavke.DataSource as DataView;
                if (DV != null)
                {
                    Tezina = DV.Table.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Tezina"]));
                }
            }
            catch { }
            return Tezina;
        }

        /// <summary>
        /// Writes the free capacity on the filter tab: the vehicle's capacity less what is already
        /// on the order and the ticked documents' weight. Remembered in RaspolozivoZapamceno for
        /// the overload question on save.
        /// </summary>
        private void PisiNosivost()
        {
            decimal Oznaceno = 0;
            try
            {
                DataView DV = gridDokumenta.DataSource as DataView;
                if (DV != null)
                {
                    Oznaceno = DV.Table.Rows.Cast<DataRow>().Where(r => meConvert2Bool(r["Oznaci"])).Sum(r => meConvert2Decimal(r["Tezina"]));
                }
            }
            catch { }
            RaspolozivoZapamceno = NosivostKamiona - VecUtovarenoOcekivano - Oznaceno;

            if (RaspolozivoZapamceno < 0)
            {
                labKG.BackColor = Color.Crimson;
                labKG.ForeColor = Color.White;
            }
            else
            {
                labKG.BackColor = RaspolozivoZapamceno > 0 ? Color.Honeydew : Color.White;
                labKG.ForeColor = Color.Black;
            }
            labKG.Text = RaspolozivoZapamceno.ToString("N2");
        }
        #endregion
    }
}
