/*
 * Loads the IZO detail tabs of this form from a DataSet, writes the edited values back through a
 * stored procedure, and clears the shipping-phase input boxes. PopuniKontrole_IZO_Detalji copies
 * row 0 of table 1 into the shipment and address controls. If tables 2 and 4 have rows, it then
 * hands off to PopuniKontrole_NacinOtpreme and PopuniKontrole_OpasneMaterije.
 * SacuvajUnetePodatke_IZO reverses the mapping into four tables built on the tabela_4 layout and
 * sends them to sp_InsUpdDokumenataEOtpremnica_AZU, together with the active company, language and
 * user. The fields FK_TIP_OTPREMNICE_IZO_DET_1 and ID_NACIN_OTPREME are set during loading; the
 * type key is later saved as t4_int_8. AnulirajKontrole_NacinOtpreme resets the phase boxes to
 * null.
 */
using BibliotekaKlasa;
using Albeno.Base;
using Albeno.CrystalReports;
using Albeno.Excel;
using static Europos.Init;
using Albeno.PoslovneKlase;
using Albeno.Windows.Controls.GalromexDialogs;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using static BibliotekaKlasa.ClassAlotForMS;
using static BibliotekaKlasa.ClassCheckRESTAPI;
using static BibliotekaKlasa.ClassFunctions;
using static BibliotekaKlasa.ClassMainSifarnik_OK_ESAVA;
using static BibliotekaKlasa.EpH_GlobalniList;
using static BibliotekaKlasa.AspExt;
using static BibliotekaKlasa.EpExtendedMethodes;
using static BibliotekaKlasa.GenCls1;

namespace Robno
{
    public partial class EpH_eOtpremnica : BazneKlase.BaznaForma
    {
        #region PopuniKontrole_IZO
        /// <summary>
        /// Expects table 1 to hold the header and address row, table 2 the shipping phases and
        /// table 4 the hazardous materials; table 0 and table 3 are not read here. Each block sits
        /// in its own try/catch, so an exception ends only that block without a message: controls
        /// set before the failing line keep their new values and later ones keep their old values.
        /// </summary>
        private void PopuniKontrole_IZO_Detalji(DataSet ds)
        {
            // With a null DataSet or no tables at all, the method returns and leaves every control
            // as it was.
            if (ds == null) return;
            if (ds.Tables.Count <= 0) return;
            if (ds.Tables[1] == null) return;
            if (ds.Tables[1].Rows.Count > 0)
            {
                // Only the first row is used; any further rows in table 1 are ignored.
                var dr = ds.Tables[1].Rows[0];
                try
                {
                    //tab otp
                    FK_TIP_OTPREMNICE_IZO_DET_1 = dr["fk_st_28"].AspToInt32();
                    // The type key read just above is kept in FK_TIP_OTPREMNICE_IZO_DET_1 and sent
                    // back as t4_int_8 on save; this box only shows the type's name.
                    tbTipOtpremnice_IZO_DET_1.Text = dr["fk_st_28_naziv"].ToString();
                    tbBrojPonude_IZO_DET_1.Text = dr["BrojNarudzbenicePonude"].ToString();
                    tbBrojOkvirnogSporazuma_IZO_DET_1.Text = dr["BrojOkvirnogSporazuma"].ToString();
                    tbBrojUgovora_IZO_DET_1.Text = dr["BrojUgovora"].ToString();
                    tbBrojPaketa_IZO_DET_1.Text = dr["BrojPaketa"].AspToInt32().ToString();
                    // Volume and weight are shown with three decimals. On save, the same text is
                    // parsed back with EpH_ToDecimal_ForSQL into t4_numeric1 and t4_numeric0.
                    tbZapremina_IZO_DET_1.Text = dr["ZapreminaIsporukeBruto"].AspToDecimal().AspDecimalString(3);
                    tbTezina_IZO_DET_1.Text = dr["TezinaIsporukeBruto"].AspToDecimal().AspDecimalString(3);
                    // Date and time are stored in separate columns and shown in separate pickers.
                    // On save, CombineDateAndTime joins each pair back into one datetime column:
                    // actual dispatch goes to t4_datetime0, planned start to t4_datetime1 and
                    // planned end to t4_datetime2.
                    TimeSpan? varPlaniranoVremePocetkaOtpreme = null;
                    DateTime? varPlaniraniDatumPocetkaOtpreme = null;
                    // The direct cast needs the column to hold a TimeSpan, or a DateTime on the
                    // next line. A DBNull or a value of another type leaves the variable null, and
                    // SetObjectValue then receives null.
                    try { if (!dr.IsNull("PlaniranoVremeOtpremePocetak")) varPlaniranoVremePocetkaOtpreme = (TimeSpan)dr["PlaniranoVremeOtpremePocetak"]; } catch { }
                    try { if (!dr.IsNull("PlaniraniDatumOtpremePocetak")) varPlaniraniDatumPocetkaOtpreme = (DateTime)dr["PlaniraniDatumOtpremePocetak"]; } catch { }
                    tbPlaniranoVremePocetkaOtpreme_IZO_DET_1.SetObjectValue(varPlaniranoVremePocetkaOtpreme);
                    tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.SetObjectValue(varPlaniraniDatumPocetkaOtpreme);
                    TimeSpan? varStvarnoVremeOtpreme = null;
                    DateTime? varStvarniDatumOtpreme = null;
                    try { if (!dr.IsNull("StvarnoVremeOtpreme")) varStvarnoVremeOtpreme = (TimeSpan)dr["StvarnoVremeOtpreme"]; } catch { }
                    try { if (!dr.IsNull("StvarniDatumOtpreme")) varStvarniDatumOtpreme = (DateTime)dr["StvarniDatumOtpreme"]; } catch { }
                    tbStvarnoVremeOtpreme_IZO_DET_1.SetObjectValue(varStvarnoVremeOtpreme);
                    tbStvarniDatumOtpreme_IZO_DET_1.SetObjectValue(varStvarniDatumOtpreme);
                    TimeSpan? varPlaniranoVremeZavrsetkaOtpreme = null;
                    DateTime? varPlaniraniDatumZavrsetkaOtpreme = null;
                    try { if (!dr.IsNull("PlaniranoVremeOtpremeZavrsetak")) varPlaniranoVremeZavrsetkaOtpreme = (TimeSpan)dr["PlaniranoVremeOtpremeZavrsetak"]; } catch { }
                    try { if (!dr.IsNull("PlaniraniDatumOtpremeZavrsetak")) varPlaniraniDatumZavrsetkaOtpreme = (DateTime)dr["PlaniraniDatumOtpremeZavrsetak"]; } catch { }
                    tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1.SetObjectValue(varPlaniranoVremeZavrsetkaOtpreme);
                    tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.SetObjectValue(varPlaniraniDatumZavrsetkaOtpreme);


                    tbNapomena_IZO_DET_1.Text = dr["Napomena"].ToString();
                    tbBrojOtpreminice_IZO_DET_1.Text = dr["BrojDokumenta"].ToString();
                    // The return flag is written back as t4_int_1, with 1 for checked and 0
                    // otherwise.
                    chkPovracaj_IZO_DET_1.Checked = dr["PovratRobe"].AspToBoolean();

                    EpH_CustomPodatak varJME_Tezina_puno = null;
                    try
                    {
                        // If no unit has this ID, or DataSource is not a List<EpH_CustomPodatak>,
                        // the lookup throws. The catch then leaves null, which clears the
                        // selection below.
                        varJME_Tezina_puno = (cboJME_Tezina_IZO_DET_1.DataSource as List<EpH_CustomPodatak>)
                               .Where(w => w.ID == dr["JME_Tezina"].AspToInt32())
                               .First();
                    }
                    catch { }
                    cboJME_Tezina_IZO_DET_1.SelectedItem
                        = varJME_Tezina_puno;

                    // Same lookup as the weight unit above, against the volume unit list. The
                    // selected item is read back on save as t4_int_4.
                    EpH_CustomPodatak varJME_Zapremina_puno = null;
                    try
                    {
                        varJME_Zapremina_puno = (cboJME_Zapremina_IZO_DET_1.DataSource as List<EpH_CustomPodatak>)
                               .Where(w => w.ID == dr["JME_Zapremina"].AspToInt32())
                               .First();
                    }
                    catch { }
                    cboJME_Zapremina_IZO_DET_1.SelectedItem
                        = varJME_Zapremina_puno;

                    tbNapomenaRobaTreceStrane_IZO_DET_1.Text = dr["NapomenaRobaTreceStrane"].ToString();
                    chkOpasneMaterije_IZO_DET_1.Checked = dr["OpasneMaterije"].AspToBoolean();
                    // The combo is selected by the stored key, and its selected item then supplies
                    // ID_NACIN_OTPREME, which Sredi_TLP_NacinOtpreme_IZO_DET_3 uses to arrange the
                    // phase panel. If SelektovanaStavkaPodaci is null, reading it throws, the
                    // outer catch ends the shipment tab, and the label below is not updated.
                    cboNacinOtpreme_IZO_DET_3.SetSelectedItem(dr["fk_NacinOtpreme"].AspToInt32());
                    ID_NACIN_OTPREME = cboNacinOtpreme_IZO_DET_3.SelektovanaStavkaPodaci.Fk_stat_Stavke;
                    Sredi_TLP_NacinOtpreme_IZO_DET_3(ID_NACIN_OTPREME);
                    // The label joins the combo's caption, " : " and the selected item's name, so
                    // the chosen method is visible on the first tab.
                    labNacinOtpremeNaziv_IZO_DET_1.Text = labcboNacinOtpreme_IZO_DET_3.Text + " : " + cboNacinOtpreme_IZO_DET_3.SelektovanaStavkaPodaci.Naziv_Stavke;
                }
                catch { }
                //tab adr
                try
                {
                    // The address tab has its own try so that a failure in the shipment tab does
                    // not stop the addresses from loading. Each trailing comment names the
                    // tabela_4 column that SacuvajUnetePodatke_IZO writes this value to, in the
                    // row whose t4_int_0 is 2.
                    tbTelefonKO_Posiljalac_IZO_DET_2.Text = dr["TelefonKontaktOsobePosiljalac"].ToString(); //t4_nvarchar5
                    tbeMailKO_Posiljalac_IZO_DET_2.Text = dr["EmailKontaktOsobePosiljalac"].ToString(); //t4_nvarchar6
                    tbImePrezimeKO_Posiljalac_IZO_DET_2.Text = dr["ImeIPrezimeKontaktOsobePosiljalac"].ToString(); //t4_nvarchar4  
                    tbMaticniBroj_Posiljalac_IZO_DET_2.Text = dr["MaticniBrojPosiljalac"].ToString(); //t4_nvarchar3    
                    tbPIB_Posiljalac_IZO_DET_2.Text = dr["PIB_Posiljalac"].ToString(); //t4_nvarchar2  
                    tbAdresa_Posiljalac_IZO_DET_2.Text = dr["AdresaPosiljalac"].ToString(); //t4_nvarchar1
                    tbNaziv_Posiljalac_IZO_DET_2.Text = dr["Naziv_Posiljalac"].ToString(); //t4_nvarchar0
                    tbTelefonKO_Primalac_IZO_DET_2.Text = dr["TelefonKontaktOsobePrimalac"].ToString(); //t4_nvarchar16
                    tbeMailKO_Primalac_IZO_DET_2.Text = dr["EmailKontaktOsobePrimalac"].ToString(); //t4_nvarchar17
                    tbImePrezimeKO_Primalac_IZO_DET_2.Text = dr["ImeIPrezimeKontaktOsobePrimalac"].ToString(); //t4_nvarchar15
                    tbMaticniBroj_Primalac_IZO_DET_2.Text = dr["MaticniBrojPrimalac"].ToString(); //t4_nvarchar14
                    tbPIB_Primalac_IZO_DET_2.Text = dr["PIB_Primalac"].ToString(); //t4_nvarchar13
                    tbAdresa_Primalac_IZO_DET_2.Text = dr["AdresaPrimalac"].ToString(); //t4_nvarchar12
                    tbNaziv_Primalac_IZO_DET_2.Text = dr["Naziv_Primalac"].ToString(); //t4_nvarchar11
                    tbSifraObjekta_AdrOtp_IZO_DET_2.Text = dr["SifraObjektaOtpreme"].ToString(); //t4_nvarchar10
                    MS_Mesto_AdrOtp_IZO_DET_2.Text = dr["Naziv_MestoAdresaOtpreme"].ToString(); //t4_nvarchar9
                    // Street numbers sit in t4_nvarchar23 and t4_nvarchar24, out of sequence with
                    // the neighbouring address columns, so both the load mapping and the save
                    // mapping must use these two names.
                    tbBroj_AdrOtp_IZO_DET_2.Text = dr["BrojAdresaOtpreme"].ToString(); //t4_nvarchar23
                    tbPostanskiBroj_AdrOtp_IZO_DET_2.Text = dr["PostanskiBrojAdresaOtpreme"].ToString(); //t4_nvarchar8
                    tbUlica_AdrOtp_IZO_DET_2.Text = dr["UlicaAdresaOtpreme"].ToString(); //t4_nvarchar7
                    tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Text = dr["NapomenaAdresaOdredista"].ToString(); //t4_nvarchar22
                    tbSifraObjekta_AdrOdr_IZO_DET_2.Text = dr["SifraObjektaOdredista"].ToString(); //t4_nvarchar21
                    MS_Mesto_AdrOdr_IZO_DET_2.Text = dr["Naziv_MestoAdresaOdredista"].ToString(); //t4_nvarchar20
                    tbBroj_AdrOdr_IZO_DET_2.Text = dr["BrojAdresaOdredista"].ToString(); //t4_nvarchar24
                    tbPostanskiBroj_AdrOdr_IZO_DET_2.Text = dr["PostanskiBrojAdresaOdredista"].ToString(); //t4_nvarchar19
                    tbUlica_AdrOdr_IZO_DET_2.Text = dr["UlicaAdresaOdredista"].ToString(); //t4_nvarchar18                

                }
                catch { }
            }//tab otp i adr

            //DGV_FAZ_IZO_DET_3
            if (ds.Tables[2].Rows.Count > 0)
            {
                var dr = ds.Tables[2].Rows[0];
                try
                {
                    // Rows in table 2 only decide whether the phases are filled; the call itself
                    // takes no arguments.
                    PopuniKontrole_NacinOtpreme();
                }
                catch { }
            }
            //DGV_OPM_IZO_DET_5
            if (ds.Tables[4].Rows.Count > 0)
            {
                var dr = ds.Tables[4].Rows[0];
                try
                {
                    // Rows in table 4 decide in the same way whether the hazardous materials list
                    // is filled.
                    PopuniKontrole_OpasneMaterije();
                }
                catch { }
            }
        }
        #endregion PopuniKontrole_IZO

        #region SacuvajUnetePodatke_IZO
        /// <summary>
        /// Returns true only when the procedure call returns a result whose ERROR_MESSAGE is null
        /// or whitespace. A procedure error is shown in a dialog and gives false. An exception
        /// during the call, or a null result, also gives false but with no message.
        /// </summary>
        private bool SacuvajUnetePodatke_IZO()
        {
            bool funkRez = false;

            // Each of the four tables starts as its own copy of the zzGetTabela4 template, so all
            // share one column layout (t4_int_N, t4_bigint_N, t4_datetimeN, t4_numericN,
            // t4_nvarcharN). Any table whose block adds no rows is still sent, as an empty table
            // of that shape.
            DataTable tabela_4_Master = BibliotekaKlasa.Class1.zzGetTabela4().Copy();
            DataTable tabela_4_Faze = BibliotekaKlasa.Class1.zzGetTabela4().Copy();
            DataTable tabela_4_Stavke = BibliotekaKlasa.Class1.zzGetTabela4().Copy();
            DataTable tabela_4_OpasneMaterije = BibliotekaKlasa.Class1.zzGetTabela4().Copy();
            try
            {
                #region tabela_4_OtpremnicaMaster
                try
                {
                    DataRow dr = tabela_4_Master.NewRow();
                    try
                    {
                        // t4_int_0 marks the kind of row: 1 is the shipment data from the first
                        // tab and 2 is the parties and addresses from the second. The same column
                        // means a different field in each kind; for example, t4_nvarchar0 holds
                        // the contract number here and the sender's name in row 2.
                        dr["t4_int_0"] = 1;
                        // Only row 1 carries the document key that ties these values to the
                        // dispatch document being edited.
                        dr["t4_bigint_0"] = CURRENT_IZO.Fk_Dokument.EpH_ToInt64_ForSQL();
                        dr["t4_datetime0"] = CombineDateAndTime(tbStvarniDatumOtpreme_IZO_DET_1.DT, tbStvarnoVremeOtpreme_IZO_DET_1.TS).EpH_ToDateTime_ForSQL();
                        dr["t4_datetime1"] = CombineDateAndTime(tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.DT, tbPlaniranoVremePocetkaOtpreme_IZO_DET_1.TS).EpH_ToDateTime_ForSQL();
                        dr["t4_datetime2"] = CombineDateAndTime(tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.DT, tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1.TS).EpH_ToDateTime_ForSQL();
                        dr["t4_int_1"] = chkPovracaj_IZO_DET_1.Checked ? 1 : 0;
                        dr["t4_nvarchar0"] = tbBrojUgovora_IZO_DET_1.Text.ToString();
                        dr["t4_nvarchar1"] = tbBrojPonude_IZO_DET_1.Text.ToString();
                        dr["t4_nvarchar2"] = tbBrojOkvirnogSporazuma_IZO_DET_1.Text.ToString();
                        dr["t4_nvarchar3"] = tbNapomena_IZO_DET_1.Text.ToString();
                        dr["t4_int_2"] = tbBrojPaketa_IZO_DET_1.Text.EpH_ToInt32_ForSQL();
                        dr["t4_numeric0"] = tbTezina_IZO_DET_1.Text.EpH_ToDecimal_ForSQL();
                        // With no unit selected, the ID of a fresh EpH_CustomPodatak is sent
                        // instead of throwing. A selected item of any other type makes the cast
                        // throw, which lands in the catch below.
                        dr["t4_int_3"] = ((EpH_CustomPodatak)cboJME_Tezina_IZO_DET_1.SelectedItem ?? new EpH_CustomPodatak()).ID.EpH_ToInt32_ForSQL();
                        dr["t4_numeric1"] = tbZapremina_IZO_DET_1.Text.EpH_ToDecimal_ForSQL();
                        dr["t4_int_4"] = ((EpH_CustomPodatak)cboJME_Zapremina_IZO_DET_1.SelectedItem ?? new EpH_CustomPodatak()).ID.EpH_ToInt32_ForSQL();
                        dr["t4_nvarchar4"] = tbNapomenaRobaTreceStrane_IZO_DET_1.Text.ToString();
                        dr["t4_int_6"] = chkOpasneMaterije_IZO_DET_1.Checked ? 1 : 0;
                        // If no shipping method is selected and SelektovanaStavkaPodaci is null,
                        // this line throws. The catch then shows the message and the procedure is
                        // never called.
                        dr["t4_int_7"] = cboNacinOtpreme_IZO_DET_3.SelektovanaStavkaPodaci.Fk_stat_Stavke;
                        dr["t4_int_8"] = FK_TIP_OTPREMNICE_IZO_DET_1;
                        tabela_4_Master.Rows.Add(dr);
                        // AcceptChanges leaves the added row in the table with the Unchanged row
                        // state, and the second row is handled the same way.
                        tabela_4_Master.AcceptChanges();

                        dr = tabela_4_Master.NewRow();
                        // Row 2 sets t4_int_1 to t4_int_4 to 0 and fills the text columns with
                        // sender, recipient and both addresses, matching the column names noted in
                        // PopuniKontrole_IZO_Detalji.
                        dr["t4_int_0"] = 2;
                        dr["t4_int_1"] = 0;
                        dr["t4_nvarchar0"] = tbNaziv_Posiljalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar1"] = tbAdresa_Posiljalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar2"] = tbPIB_Posiljalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar3"] = tbMaticniBroj_Posiljalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar4"] = tbImePrezimeKO_Posiljalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar5"] = tbTelefonKO_Posiljalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar6"] = tbeMailKO_Posiljalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar7"] = tbUlica_AdrOtp_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar23"] = tbBroj_AdrOtp_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar8"] = tbPostanskiBroj_AdrOtp_IZO_DET_2.Text.ToString();
                        dr["t4_int_2"] = 0;
                        dr["t4_nvarchar9"] = MS_Mesto_AdrOtp_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar10"] = tbSifraObjekta_AdrOtp_IZO_DET_2.Text.ToString();
                        dr["t4_int_3"] = 0;
                        dr["t4_nvarchar11"] = tbNaziv_Primalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar12"] = tbAdresa_Primalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar13"] = tbPIB_Primalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar14"] = tbMaticniBroj_Primalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar15"] = tbImePrezimeKO_Primalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar16"] = tbTelefonKO_Primalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar17"] = tbeMailKO_Primalac_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar18"] = tbUlica_AdrOdr_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar24"] = tbBroj_AdrOdr_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar19"] = tbPostanskiBroj_AdrOdr_IZO_DET_2.Text.ToString();
                        dr["t4_int_4"] = 0;
                        dr["t4_nvarchar20"] = MS_Mesto_AdrOdr_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar21"] = tbSifraObjekta_AdrOdr_IZO_DET_2.Text.ToString();
                        dr["t4_nvarchar22"] = tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Text.ToString();
                        tabela_4_Master.Rows.Add(dr);
                        tabela_4_Master.AcceptChanges();
                    }
                    catch (Exception ex)
                    {
                        // Any failure while filling the two master rows shows its message and
                        // returns false before any database call. The finally block still runs
                        // first.
                        PorukaDlg.PrikaziGresku(ex.Message);
                        return funkRez;
                    }
                    finally
                    {
                        // All four tables get the same name, tabela_4, whether or not filling them
                        // succeeded.
                        tabela_4_Master.TableName = "tabela_4";
                    }
                }
                catch { }
                #endregion tabela_4_OtpremnicaMaster
                #region tabela_4_Faze
                try
                {
                    // Each phase grid row is turned into an anonymous object whose values come
                    // from the cells' displayed FormattedValue, looked up by the column names.
                    // EpH_NewRow_Tabela4 then maps each object to a tabela_4 row. The query is
                    // lazy, so a failing cell read only surfaces when CopyToDataTable runs.
                    IEnumerable<DataRow> varDataTable = DGV_FAZ_IZO_DET_3.Rows.OfType<DataGridViewRow>().Select(
                        s => new
                        {
                            fk_fazaOtpreme = s.Cells[kIZO_FAZ_fk_fazaOtpreme.Name].FormattedValue.AspToInt32(),
                            NazivMestoUtovara = s.Cells[kIZO_FAZ_NazivMestoUtovara.Name].FormattedValue.ToString(),
                            NazivMestoIsporuke = s.Cells[kIZO_FAZ_NazivMestoIsporuke.Name].FormattedValue.ToString(),
                            NazivPrevoznika = s.Cells[kIZO_FAZ_NazivPrevoznika.Name].FormattedValue.ToString(),
                            MaticniBrojPrevoznika = s.Cells[kIZO_FAZ_MaticniBrojPrevoznika.Name].FormattedValue.ToString(),
                            PIB_Prevoznika = s.Cells[kIZO_FAZ_PIB_Prevoznika.Name].FormattedValue.ToString(),
                            JBKJS_Prevoznika = s.Cells[kIZO_FAZ_JBKJS_Prevoznika.Name].FormattedValue.ToString(),
                            AdresaPrevoznika = s.Cells[kIZO_FAZ_AdresaPrevoznika.Name].FormattedValue.ToString(),
                            GradPrevoznika = s.Cells[kIZO_FAZ_GradPrevoznika.Name].FormattedValue.ToString(),
                            ImePrezimeVozaca = s.Cells[kIZO_FAZ_ImePrezimeVozaca.Name].FormattedValue.ToString(),
                            RegistarskiBrojVozila = s.Cells[kIZO_FAZ_RegistarskiBrojVozila.Name].FormattedValue.ToString(),
                            EmailVozaca = s.Cells[kIZO_FAZ_EmailVozaca.Name].FormattedValue.ToString(),
                            TelefonVozaca = s.Cells[kIZO_FAZ_TelefonVozaca.Name].FormattedValue.ToString(),
                            BrojLicnogDokumenta = s.Cells[kIZO_FAZ_BrojLicnogDokumenta.Name].FormattedValue.ToString()
                        }).Select(s => BibliotekaKlasa.Class1.EpH_NewRow_Tabela4(s));
                    // CopyToDataTable throws on an empty sequence. With no phase rows, the catch
                    // keeps the empty template copy made at the start.
                    tabela_4_Faze = varDataTable.CopyToDataTable();
                }
                catch { }
                finally
                {
                    // A table made by CopyToDataTable does not carry the template's name, so the
                    // name is set again here, after both success and failure.
                    tabela_4_Faze.TableName = "tabela_4";
                }
                #endregion tabela_4_TabelaFaze
                #region tabela_4_OtpremnicaStavke
                try
                {
                }
                finally
                {
                    tabela_4_Stavke.TableName = "tabela_4";
                }
                #endregion tabela_4_OtpremnicaStavke
                #region tabela_4_OtpremnicaOpasneMaterije
                try
                {
                    // Hazardous material rows are sent only while the checkbox is checked. When it
                    // is unchecked, the empty template is sent even if the grid still has rows.
                    if (chkOpasneMaterije_IZO_DET_1.Checked)
                    {
                        IEnumerable<DataRow> varDataTable = DGV_OPM_IZO_DET_5.Rows.OfType<DataGridViewRow>().Select(s => new
                        {
                            rb = s.Cells[kIZO_OPM_rb.Name].FormattedValue.AspToInt32(),
                            Naziv = s.Cells[kIZO_OPM_Naziv.Name].FormattedValue.ToString(),
                            Opis = s.Cells[kIZO_OPM_Opis.Name].FormattedValue.ToString(),
                            Komentar = s.Cells[kIZO_OPM_Komentar.Name].FormattedValue.ToString()
                        }).Select(s => BibliotekaKlasa.Class1.EpH_NewRow_Tabela4(s));
                        // As with the phases, an empty grid makes CopyToDataTable throw, and the
                        // empty template copy is kept.
                        tabela_4_OpasneMaterije = varDataTable.CopyToDataTable();
                    }
                }
                catch { }
                finally
                {
                    tabela_4_OpasneMaterije.TableName = "tabela_4";
                }
                #endregion tabela_4_OtpremnicaOpasneMaterije
            }
            catch { };

            // Each pair holds a parameter name and its value. The four tables go as @podaci,
            // @faze, @stavke and @opasneMaterije, after the company code, language ID and user ID.
            string varSQL_CMD = "sp_InsUpdDokumenataEOtpremnica_AZU";
            object[,] param =
            {
                {"@sifra_preduzeca",AktivnoPreduzece.Sifra},
                {"@jezik_id",AktivanJezik.ID },
                {"@kor_id",AktivanKorisnik.ID },
                {"@podaci",   tabela_4_Master },
                {"@faze",   tabela_4_Faze },
                {"@stavke",   tabela_4_Stavke },
                {"@opasneMaterije",   tabela_4_OpasneMaterije },
            };
            var param_DS = new EpH_SQLReturnValue();
            try
            {
                // The procedure runs through the wait dialog helper, which returns an
                // EpH_SQLReturnValue; its ERROR_MESSAGE decides the result below.
                param_DS = molimSacekajte1.EpH_MolimSacekajte(varSQL_CMD, param, false);
                if (param_DS != null)
                {
                    // An empty or whitespace error message counts as success. Any other text is
                    // shown to the user and the method returns false.
                    if (EpH_IsNullOrWhiteSpace(param_DS.ERROR_MESSAGE))
                    {
                        funkRez = true;
                    }
                    else PorukaDlg.PrikaziGresku(param_DS.ERROR_MESSAGE);
                }
            }
            catch { }
            return funkRez;
        }
        #endregion SacuvajUnetePodatke_IZO

        #region PopuniKontrole_NacinOtpreme
        /// <summary>
        /// Passes null to SetObjectValue for each phase input box, covering carrier, driver and
        /// personal-document fields. It does not change DGV_FAZ_IZO_DET_3 or the selected shipping
        /// method.
        /// </summary>
        private void AnulirajKontrole_NacinOtpreme()
        {
            tbNazivMestoUtovara_IZO_DET_3.SetObjectValue(null);
            tbNazivMestoIsporuke_IZO_DET_3.SetObjectValue(null);
            tbNazivPrevoznika_IZO_DET_3.SetObjectValue(null);
            tbMaticniBrojPrevoznika_IZO_DET_3.SetObjectValue(null);
            tbPIB_Prevoznika_IZO_DET_3.SetObjectValue(null);
            tbJBKJS_Prevoznika_IZO_DET_3.SetObjectValue(null);
            tbAdresaPrevoznika_IZO_DET_3.SetObjectValue(null);
            tbGradPrevoznika_IZO_DET_3.SetObjectValue(null);
            tbImePrezimeVozaca_IZO_DET_3.SetObjectValue(null);
            tbRegistarskiBroj_Vozac_IZO_DET_3.SetObjectValue(null);
            tbEmailVozaca_IZO_DET_3.SetObjectValue(null);
            tbTelefonVozaca_IZO_DET_3.SetObjectValue(null);
            tbBrojVozackeDozvoleVozaca_IZO_DET_3.SetObjectValue(null);
            tbBrojLicneKarte_LDP_IZO_DET_3.SetObjectValue(null);
            tbImePrezime_LDP_IZO_DET_3.SetObjectValue(null);
        }

        #endregion PopuniKontrole_NacinOtpreme
    }
}
