using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        #region Stanje forme
        /// <summary>
        /// The EDI connection of the e-delivery note operation (9233), read by
        /// Get_CURRENT_EDI_OPERACIJA_ID_konekcije; 0 when there is none.
        /// </summary>
        private long CURRENT_EDI_OPERACIJA_ID_konekcije = 0;
        /// <summary>
        /// The job the wait control's background work runs: 1 accepts or rejects received notes, 2
        /// sends documents, 3 confirms physical receipt; 0 when none runs.
        /// </summary>
        private int ID_Obrada = 0;
        /// <summary>
        /// Accept (true) or reject the notes of job 1.
        /// </summary>
        private bool Prihvaceno = false;
        /// <summary>
        /// Rows the running job works on (tabela_0 layout).
        /// </summary>
        private DataTable oznaceni = new DataTable();
        /// <summary>
        /// The error of the running job's row; a critical one stops the job.
        /// </summary>
        private EpH_ErrorObject error = new EpH_ErrorObject();
        /// <summary>
        /// One line per row of a job: whether it failed, its document and the outcome.
        /// </summary>
        private DataTable DT_SUMMARY = new DataTable()
        {
            TableName = "DT_SUMMARY",
            Columns =
            {
                { "IsError", typeof(bool) },
                { "FK_Header", typeof(long) },
                { "FK_Dokument", typeof(long) },
                { "ExternalID", typeof(string) },
                { "BrojDokumenta", typeof(string) },
                { "Opis", typeof(string) }
            }
        };
        /// <summary>
        /// Data prepared before an outgoing note is read, sent with it to the server
        /// (@Predefinisano); none by default.
        /// </summary>
        private DataTable DT_PRETHODNE = null;
        /// <summary>
        /// Edit state of the transport and dangerous goods details of the outgoing note: none in
        /// view mode, Zapamti in edit mode, Dodaj or Mijenjaj while a row is entered.
        /// </summary>
        private ModForme FAZ_IZO_DET_3_MOD = ModForme.none;
        private ModForme OPM_IZO_DET_5_MOD = ModForme.none;
        /// <summary>
        /// Dispatch methods (static items 846) of transport by the receiver's own vehicle: the
        /// person's document and name replace the carrier's data.
        /// </summary>
        private readonly List<int> LICNI_PREVOZ_LIST = new List<int>() { 9288, 9289 };
        /// <summary>
        /// The attachment being previewed.
        /// </summary>
        private byte[] XImage = null;
        private string XImageName = string.Empty;
        private EpH_CopyDokumentHelper_IZO _copyHelper = new EpH_CopyDokumentHelper_IZO();
        /// <summary>
        /// The last real choice of the dispatch method combo.
        /// </summary>
        private int _oldSelectedIndex = -1;
        private bool childItemClicked = false;
        /// <summary>
        /// Time of the last click on a grid, to tell a double click.
        /// </summary>
        private DateTime lastClickTime = DateTime.MinValue;
        /// <summary>
        /// The document another screen opened this one for; inactive when it was opened from the
        /// menu.
        /// </summary>
        private EpH_EntryPointData ENTRY_POINT_DATA = new EpH_EntryPointData();

        /// <summary>
        /// Lines of an incoming document handed over by the screen that opened this one.
        /// </summary>
        private class EpH_EntryPointData
        {
            public bool IsActive { get; set; } = false;
            public DataTable PODACI_ULAZA { get; set; } = new DataTable();
        }

        /// <summary>
        /// Two-row column headers of the grids, built by their Format_ methods; a grid without one
        /// paints single headers.
        /// </summary>
        private EpH_DGV_MultiHeaderList MHL_IZO;
        private EpH_DGV_MultiHeaderList MHL_IZO_KON_ART_4;
        private EpH_DGV_MultiHeaderList MHL_FAZ_IZO_DET_3;
        private EpH_DGV_MultiHeaderList MHL_OPM_IZO_DET_5;
        private EpH_DGV_MultiHeaderList MHL_ULO_KON_ART_1;
        private EpH_DGV_MultiHeaderList MHL_ULP;
        private EpH_DGV_MultiHeaderList MHL_ULP_KON_ART_1;

        /// <summary>
        /// On opening: the EDI connection, the columns the Format_ methods make on their grids,
        /// the master-detail of an outgoing and an incoming note's data and of an outgoing
        /// receipt's, the units of its details, and the default filter of the outgoing notes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                Get_CURRENT_EDI_OPERACIJA_ID_konekcije();
                MD_IZO_KON.ForceMasterDetailInit();
                MD_ULO_KON.ForceMasterDetailInit();
                MD_IZP_KON.ForceMasterDetailInit();
                cboJME_Tezina_IZO_DET_1.DataSource = JediniceMere();
                cboJME_Zapremina_IZO_DET_1.DataSource = JediniceMere();
                Format_DGV_IZO_KON_ART_4();
                Format_DGV_ATT_IZO_DET_1();
                Format_DGV_FAZ_IZO_DET_3();
                Format_DGV_OPM_IZO_DET_5();
                Format_DGV_IZP_KON_ART_1();
                Format_DGV_ULO_KON_ART_1();
                Format_DGV_ULP();
                Format_DGV_ULP_KON();
                Format_DGV_ULP_KON_ART_1();
                SetDefaultFilter_DGV_IZO();
            }
            base.OnLoad(e);
        }

        private List<EpH_CustomPodatak> statusiEdiList = null;
        /// <summary>
        /// Statuses of notes in the e-delivery note system, for the status filters; read once.
        /// </summary>
        private List<EpH_CustomPodatak> STATUSI_EDI_LIST
        {
            get
            {
                if (statusiEdiList == null)
                {
                    statusiEdiList = new List<EpH_CustomPodatak>();
                    try
                    {
                        DataSet ds = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_VratiStatuseEDI", new object[,]
                            {
                                { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                                { "@jezik_id", Europos.Init.AktivanJezik.ID }
                            });
                        foreach (DataRow r in ds.Tables[0].Rows)
                        {
                            statusiEdiList.Add(new EpH_CustomPodatak() { ID = r["ID"].AspToInt32(), Sifra = r["Sifra"].ToString(), Naziv = r["Naziv"].ToString() });
                        }
                    }
                    catch { }
                }
                return statusiEdiList;
            }
        }

        /// <summary>
        /// Units of measure of a note's weight and volume, the lists of the details' unit combos
        /// (a note's unit is chosen from it when it loads, and the save reads the chosen one).
        /// </summary>
        private List<EpH_CustomPodatak> JediniceMere()
        {
            List<EpH_CustomPodatak> lista = new List<EpH_CustomPodatak>();
            try
            {
                DataSet ds = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_VratiJediniceMere", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID }
                    });
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    lista.Add(new EpH_CustomPodatak() { ID = r["ID"].AspToInt32(), Sifra = r["Sifra"].ToString(), Naziv = r["Naziv"].ToString() });
                }
            }
            catch { }
            return lista;
        }
        #endregion

        #region Tekuci dokumenti
        private EpH_SEOP_Dokument CURRENT_IZO
        {
            get
            {
                return Get_CURRENT_IZO();
            }
        }

        /// <summary>
        /// The selected outgoing note; an empty document when no row is selected or a cell read
        /// fails.
        /// </summary>
        private EpH_SEOP_Dokument Get_CURRENT_IZO()
        {
            EpH_SEOP_Dokument rootIZO = new EpH_SEOP_Dokument();
            try
            {
                if (DGV_IZO.CurrentRow != null)
                {
                    DataGridViewRow red = DGV_IZO.CurrentRow;
                    string guid = Convert.ToString(DGV_IZO.EpH_CurrentRowField("GuidDokumenta"));
                    string broj = red.Cells[kIZO_BrojDokumenta.Name].Value.ToString();
                    string posiljalac = red.Cells[kIZO_Naziv_OJ_Otpreme.Name].Value.ToString();
                    string primalac = red.Cells[kIZO_Naziv_Primalac.Name].Value.ToString();
                    rootIZO = new EpH_SEOP_Dokument()
                    {
                        Fk_Dokument = AspExt.AspToInt64(red.Cells[kIZO_FK_Dokument.Name].Value),
                        Naziv_Status = red.Cells[kIZO_Naziv_Status.Name].Value.ToString(),
                        StatusIdExt = red.Cells[kIZO_StatusIdExt.Name].Value.ToString(),
                        ExternalID = red.Cells[kIZO_ExternalID.Name].Value.ToString(),
                        fk_header = AspExt.AspToInt64(red.Cells[kIZO_FK_Header.Name].Value),
                        GuidDokumenta = EpExtendedMethodes.EpH_IsNullOrWhiteSpace(guid) ? Guid.Empty : new Guid(guid),
                        PODNASLOV_DOKUMENT_TEXT = GetTextLekseme(2843) + " " + broj
                                                  + " " + GetTextLekseme(20477) + " : " + posiljalac
                                                  + " " + GetTextLekseme(10104) + " : " + primalac,
                        VSL_BROJ_TEXT = GetTextLekseme(2843) + " [" + red.Cells[kIZO_Alfa_Sifra_VSL.Name].Value.ToString() + "] " + broj,
                        POSILJALAC_TEXT = GetTextLekseme(20477) + " : " + posiljalac,
                        PRIMALAC_TEXT = GetTextLekseme(10104) + " : " + primalac,
                    };
                }
            }
            catch
            {
            }
            return rootIZO;
        }

        /// <summary>
        /// Exchange header of the selected document of the open tab; 0 when none is selected.
        /// </summary>
        private long CURRENT_FK_HEADER
        {
            get
            {
                switch (TAB_CTRL_MAIN.SelectedTab.Name)
                {
                    case "TP_IZLAZNE_OTP": return CURRENT_IZO.fk_header;
                    case "TP_IZLAZNE_PRI": return CURRENT_IZP.fk_header;
                    case "TP_ULAZNE_OTP": return CURRENT_ULO.fk_header;
                    case "TP_ULAZNE_PRI": return CURRENT_ULP.fk_header;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// The selected outgoing note has the data the e-delivery note system needs; when it has
        /// not, the user is told (message 8587).
        /// </summary>
        private bool SEOP_PODACI_OK
        {
            get
            {
                bool ok = false;
                try
                {
                    ok = AspExt.AspToBoolean(DGV_IZO.CurrentRow.Cells[kIZO_DaLiDokumentSadrziSEOPPodatke.Name].Value);
                }
                catch { }
                if (!ok)
                {
                    PorukaDlg.PrikaziGresku(GetTekstPoruke(8587));
                }
                return ok;
            }
        }

        private DataTable DTM_IZO_DOK
        {
            get { try { return ((BS_DGV_IZO.DataSource as DataSet).Tables[BS_DGV_IZO.DataMember]); } catch { return new DataTable(); } }
        }
        private DataTable DTM_IZO_FAZ_DET_3
        {
            get { try { return ((BS_DGV_IZO_FAZ.DataSource as DataSet).Tables[BS_DGV_IZO_FAZ.DataMember]); } catch { return new DataTable(); } }
        }
        private DataTable DTM_IZO_OPM_DET_5
        {
            get { try { return ((BS_DGV_IZO_OPM.DataSource as DataSet).Tables[BS_DGV_IZO_OPM.DataMember]); } catch { return new DataTable(); } }
        }
        private DataTable DTM_IZP_DOK
        {
            get { try { return ((BS_DGV_IZP.DataSource as DataSet).Tables[BS_DGV_IZP.DataMember]); } catch { return new DataTable(); } }
        }

        /// <summary>
        /// The list grid of the open tab; null on any other tab.
        /// </summary>
        private DataGridView GetCurrenDatatGridView()
        {
            switch (TAB_CTRL_MAIN.SelectedTab.Name)
            {
                case "TP_IZLAZNE_OTP": return DGV_IZO;
                case "TP_IZLAZNE_PRI": return DGV_IZP;
                case "TP_ULAZNE_OTP": return DGV_ULO;
                case "TP_ULAZNE_PRI": return DGV_ULP;
                default: return null;
            }
        }

        /// <summary>
        /// Shows who entered and who last changed the selected document of the open tab; empty
        /// when nothing is selected.
        /// </summary>
        private void SetCurrentRowObjects_ALL()
        {
            string uneo = string.Empty, izmenio = string.Empty;
            try
            {
                DataGridView dgv = GetCurrenDatatGridView();
                if (dgv != null && dgv.CurrentRow != null)
                {
                    uneo = Convert.ToString(dgv.EpH_CurrentRowField("KorisnikUneo"));
                    izmenio = Convert.ToString(dgv.EpH_CurrentRowField("KorisnikIzmenio"));
                }
            }
            catch { }
            ST_UNEO.Text = uneo;
            ST_IZMENIO.Text = izmenio;
        }

        /// <summary>
        /// Heads the receiver column of the outgoing notes with the receiver kind chosen in the
        /// filter (DaliIzFiltera), or with the plain "receiver".
        /// </summary>
        private void PostaviKolonu_ALL(bool DaliIzFiltera)
        {
            kIZO_Naziv_Primalac.HeaderText = (DaliIzFiltera && !EpExtendedMethodes.EpH_IsNullOrWhiteSpace(Primaoc_Caption)) ? Primaoc_Caption : GetTextLekseme(10104);
        }

        /// <summary>
        /// A received quantity must be a number not below zero; a wrong one is marked in red and
        /// refused.
        /// </summary>
        private bool ValidacijaElementColor(DataGridViewCell cell, BindingSource bs)
        {
            decimal kolicina;
            bool ispravno = decimal.TryParse(Convert.ToString(cell.EditedFormattedValue), out kolicina) && kolicina >= 0;
            cell.Style.BackColor = ispravno ? Color.Empty : Color.MistyRose;
            return ispravno;
        }
        #endregion
    }
}
