/*
 * Transakcija turns the rows collected for ID_PREDPRIJEM into one header document plus one
 * stored-procedure call per eligible row, all inside one SqlTransaction. First it checks the org
 * unit and the VSL value, loads the header DataSet and the rows, and lets the user confirm them in
 * PredlogPrijemaRedniBrojUpisa. The header id returned in @Zaglavlje_id links every row call. The
 * transaction commits only if at least one row was written, and it rolls back on a row result code
 * outside 303, 3 and 4. After commit the method updates status and packaging, optionally locks the
 * document, imports expiry data for the written rows, lists rejected rows from ERROR_ON_INSERT and
 * offers printing. The mode from predprijemModelFactory and whether ID_DOKUMENT_TREBOVANJE is set
 * decide the VSL source, the supplier values, the row filter and which row procedure is used.
 */
using Robno.Poslovne_klase;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using Robno.Poslovne_klase.RFT;
using BibliotekaKlasa.Constants;
using EpControls;
using EpControls.DataAccess;
using EpControls.Misc;
using BibliotekaKlasa;
using Europos.InitParameters;
using EpControls.Data;
using Europos.Excel;
using Europos.Windows.Controls.HubieDialogs;
using BazneKlase.EpUtil;
using BazneKlase.Controls;
using Europos.Factory;
using RezimiRada;
using Robno.Modeli.Predprijem.BarkodReader;

namespace Robno
{
    public partial class frmPredprijemRobePregled : BaznaForma
    {
	    /// <summary>
	    /// Returns nothing; each failed check shows a message and exits early. It opens several
	    /// modal dialogs with this form as owner, so it has to run where the form can show dialogs.
	    /// </summary>
	    private void Transakcija()
        {
	        // Holds the affected-row count from the header ExecuteNonQuery; the header id is read
	        // only when this is positive.
	        int odgg = 0;
	        // Both procedures get their parameter lists from the server (DeriveParameters below),
	        // so every parameter name assigned later must exist in their signatures or the indexer
	        // throws.
	        string cpUlaz = "sp_InsertRTDokument2_out";
	        string cpStavke = "sp_InsertZalihaStavkaDok1_PredPrijem";
    
	        // Stays 0 unless the header row carries a convertible ForsiranaEvidencijaAmbalaze
	        // value; it is passed to DizanjeAmbalaze after commit.
	        int ForsiranaEvidencijaAmbalaze = 0;


	        // An id below 1 means no org unit is selected; focus moves to the org unit search box
	        // so the user can pick one.
	        if (ID_ORGJED_PREDPRIJEM < 1)
	        {
		        PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("83") +
		                                    "\n" + "Organizacionu jedinicu");
		        ActiveControl = tbNazivPretragaOrgJed;
	        }
	        else
	        {
		        // The default VSL comes from VratiVslUlaz. With no trebovanje document (id 0) or
		        // in RFTerminalBezKontrole mode, it is replaced by the value resolved for the org
		        // unit.
		        string VRATI_ULAZ_VSL = VratiVslUlaz();
		        if (ID_DOKUMENT_TREBOVANJE < (long)1 || predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole)
		        {
			          VRATI_ULAZ_VSL=  PredPrijemRobe.VratiVslPrijemRobe(ID_ORGJED_PREDPRIJEM);
		        }
		        // An empty VSL cannot produce a header, so the method stops here and moves focus
		        // back to the org unit field.
		        if (VRATI_ULAZ_VSL.Length < 1)
		        {
			        PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("83") +
				        "\n" + BazneFunkcije.dajTextPoruke("5303"));
			        ActiveControl = tbNazivPretragaOrgJed;
		        }
		        else
		        {

			        // Local copies of the form fields; the status change, the status table and the
			        // expiry import after commit use these copies.
			        long DOK_TREBOVANJE = ID_DOKUMENT_TREBOVANJE;
			        int ORGJED_PREDPRIJEM = ID_ORGJED_PREDPRIJEM;
			        int PREDPRIJEM = ID_PREDPRIJEM;


			        // A null result and a DataSet whose first table has no rows both end with the
			        // same message.
			        DataSet FORMIRAN_DOKUMENT = VratiPodatke_FormiranDokument(VRATI_ULAZ_VSL);
			        if (FORMIRAN_DOKUMENT == null)
			        {
				        PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("5302"));
			        }
			        else if (FORMIRAN_DOKUMENT.Tables[0].Rows.Count < 1)
			        {
				        PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("5302"));
			        }
			        else
			        {
				        string cmdSifNazPartner;
				        DataTable dtSifNazPartner;

				        // Without a trebovanje, the supplier columns are filled from the partner
				        // referenced by the terminal data rows of this ID_PREDPRIJEM. An empty
				        // lookup makes Rows[0] throw, and the empty catch then leaves the header
				        // values as loaded.
				        if (ID_DOKUMENT_TREBOVANJE < 1)
				        {
					        try
					        {
						        cmdSifNazPartner = "select sifra,  naziv,P.Pk_id  from [Hubie].[dbo].[rt_DokumentRFTerminalPodatak] TP inner join hubie.dbo.m_partner P " +
						                           " on P.Pk_id = TP.Podatak inner join hubie.dbo.m_partner_u PN on PN.fk_partner = P.Pk_id and PN.jezik_id = " + Europos.Init.AktivanJezik.ID +
						                           " where TP.Fk_st_572 = 5146 and TP.Neaktivnost = 0 AND ISNUMERIC(TP.Podatak) = 1 " +
						                           " and TP.Fk_DokumentPredprijem = " + ID_PREDPRIJEM;
						        dtSifNazPartner = EpControls.Data.epDataObjects.VratiTableExecuteText(cmdSifNazPartner);
						        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["SifraDobavljac"] = dtSifNazPartner.Rows[0][0];
						        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["Dobavljac"] = dtSifNazPartner.Rows[0][1];
						        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["fk_Nosilac_2"] = dtSifNazPartner.Rows[0][2];
						        FORMIRAN_DOKUMENT.Tables[0].AcceptChanges();
					        }
					        catch
					        {

					        }
				        }

				        // In RFTerminalBezKontrole mode the supplier fields held by the form win,
				        // overwriting whatever the lookup above set.
				        if (predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole)
				        {


                            FORMIRAN_DOKUMENT.Tables[0].Rows[0]["SifraDobavljac"] = SIFRA_DOBAVLJACA_DOKUMENT;
				            FORMIRAN_DOKUMENT.Tables[0].Rows[0]["Dobavljac"] = NAZIV_DOBAVLJACA_DOKUMENT;
				            FORMIRAN_DOKUMENT.Tables[0].Rows[0]["fk_Nosilac_2"] = ID_DOBAVLJACA_DOKUMENT;
				            FORMIRAN_DOKUMENT.Tables[0].AcceptChanges();

                        }



				        // These two values are read by column name, but later steps read header
				        // columns by position (0 to 8), so the column order returned by
				        // VratiPodatke_FormiranDokument matters.
				        int P_UL = meConvert2Int32(
					        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["fk_st_42"].ToString());
				        int VRSTA_ULAZ = meConvert2Int32(
					        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["fk_vrstaDokumenta"].ToString());

				        // A missing column or a DBNull value makes the conversion throw, which
				        // falls back to 0.
				        try
				        {
					        ForsiranaEvidencijaAmbalaze =
						        System.Convert.ToInt32(FORMIRAN_DOKUMENT.Tables[0].Rows[0]["ForsiranaEvidencijaAmbalaze"]);
				        }
				        catch
				        {
					        ForsiranaEvidencijaAmbalaze = 0;
				        }



				        // When setting 3444 is "1", the partner in fk_Nosilac_2 is checked as of
				        // the current time; a true result ends the method without any further
				        // message here.
				        if (parametarStaticneStavkeKonfiguracija_3444 == "1")
				        {
					        //Provera zabrane prodaje
					        int intProveraPartnera = 0;
					        string proverarPartnerNaziv = string.Empty;
					        string datumVazenja = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
					        try
					        {
						        // If reading fails, the check still runs with partner 0 and an
						        // empty name.
						        intProveraPartnera =
							        meConvert2Int32(FORMIRAN_DOKUMENT.Tables[0].Rows[0]["fk_Nosilac_2"].ToString());
						        proverarPartnerNaziv = FORMIRAN_DOKUMENT.Tables[0].Rows[0]["Dobavljac"].ToString();
					        }
					        catch
					        {

					        }
					        if (PartnerZabranaProdaje.DaLiPartnerZabranjenaProdaja(intProveraPartnera.ToString(), datumVazenja,
						        VRSTA_ULAZ.ToString(), proverarPartnerNaziv))
					        {
						        return;
					        }
				        }
				        DataTable redoviSaGresokamaTabela = null;
				        bool NastaviSaUpisom_ = false;

				        DataTable dtStavke_All;
				           
				        // RFTerminalBezKontrole uses the calculation variant, which also needs the
				        // business year and the org unit VSL. That VSL is stored in the field
				        // xVRATI_ULAZ_VSL. Copy detaches the table from the returned DataSet.
				        if (predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole)
				        {

					        xVRATI_ULAZ_VSL = PredPrijemRobe.VratiVslPrijemRobe(ID_ORGJED_PREDPRIJEM);

					        dtStavke_All = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_PagePredprijemDokumentStavkeKalkulacija",
						        new object[,]
						        {
							        {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra},
							        {"@jezik_id", Europos.Init.AktivanJezik.ID},
							        {"@fk_DokumentRFTerminal", ID_PREDPRIJEM},
							        {"@fk_poslovnagodina", Europos.Init.AktivnaGodina.ID},
							        {"@vsl", xVRATI_ULAZ_VSL}
						        }).Tables[0].Copy();
                        }
				        else
				        {
					        dtStavke_All = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_PagePredprijemDokumentStavke",
						        new object[,]
						        {
						        {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra},
						        {"@jezik_id", Europos.Init.AktivanJezik.ID},
						        {"@fk_DokumentRFTerminal", ID_PREDPRIJEM}
						        }).Tables[0].Copy();
                        }


				        // Both branches end up with a table of the same name and with a
				        // RedniBrojUnosaStavki column, added as int when the procedure did not
				        // return it.
				        dtStavke_All.TableName = "sp_PagePredprijemDokumentStavke";
				        if (!dtStavke_All.Columns.Contains("RedniBrojUnosaStavki"))
					        dtStavke_All.Columns.Add("RedniBrojUnosaStavki", typeof(int));

				        // Clone copies only the schema. Rows whose insert succeeds are added here,
				        // and this table drives the expiry import after commit.
				        DataTable dtStavke_Prijem = dtStavke_All.Clone();
				        try
				        {
					        // Compute returns object. If there are no rows, or every
					        // KolicinaPrimljeno is null, it returns DBNull, the decimal cast
					        // throws, and the catch shows the checking error instead.
					        var qs = dtStavke_All.Compute("SUM(KolicinaPrimljeno)", string.Empty);
					        if ((decimal)qs == 0)
					        {
						        PorukaDlg.PrikaziInfoPoruku("Ne postoje artikli sa validnim kolièinama.");
						        return;
					        }
				        }
				        catch
				        {
					        PorukaDlg.PrikaziInfoPoruku("Greška prilikom provere kolièina.");
					        return;
				        }

				        DataTable dtStavke = dtStavke_All.Copy();
				        DataView dv = dtStavke.DefaultView;
				        // Example: a row with 5 received, article 12 and 0 on the trebovanje is
				        // kept when no trebovanje is linked (or in RFTerminalBezKontrole mode) but
				        // filtered out otherwise.
				        if (ID_DOKUMENT_TREBOVANJE > 0 && predprijemModelFactory.GetPredprijemrobeMode != PredprijemrobeMode.RFTerminalBezKontrole)
				        {
					        dv.RowFilter = "ISNULL(kolicinaPrimljeno,0) > 0 AND ISNULL(Fk_artikal,0) > 0 AND ISNULL(kolicinaTrebovanje,0) > 0";
					        if (dv.Count == 0)
					        {
						        PorukaDlg.PrikaziInfoPoruku(
							        "Ne postoje artikli sa validnim kolièinama koji su sastavni deo trebovanja.");
						        return;
					        }
					        dtStavke = epDataObjects.CreateTableFromDataView(dv);
				        }
				        else
				        {
					        dv.RowFilter = "ISNULL(kolicinaPrimljeno,0) > 0 AND ISNULL(Fk_artikal,0) > 0";
					        if (dv.Count == 0)
					        {
						        PorukaDlg.PrikaziInfoPoruku("Ne postoje artikli sa validnim kolièinama");
						        return;
					        }
					        dtStavke = epDataObjects.CreateTableFromDataView(dv);

				        }





				        // The dialog gets only the filtered rows, the header table and a "[code]
				        // name" label for the org unit. Its VRATI_TABELU, not dtStavke, is what
				        // gets inserted.
				        PredlogPrijemaRedniBrojUpisa frmPrijemStavki = new PredlogPrijemaRedniBrojUpisa(dtStavke,
					        BazneFunkcije.bfMojCaption("25"), FORMIRAN_DOKUMENT.Tables[0],
					        "[" + SIFRA_ORGJED_PREDPRIJEM + "]  " + NAZIV_ORGJED_PREDPRIJEM,
					        ID_ORGJED_PREDPRIJEM, P_UL, VRSTA_ULAZ);
				        try
				        {
					        frmPrijemStavki.ShowDialog(this);
					        NastaviSaUpisom_ = frmPrijemStavki.Nastaviti;
					        if (NastaviSaUpisom_)
						        redoviSaGresokamaTabela = frmPrijemStavki.VRATI_TABELU.Copy();
				        }
				        finally
				        {
					        frmPrijemStavki.Dispose();
				        }

				        // Nastaviti false (closed or cancelled) ends the method before any
				        // database write.
				        if (!NastaviSaUpisom_) { return; }

				        try
				        {
					        // ERROR_ON_INSERT collects per-row rejection text for the error list
					        // shown after the transaction.
					        if (!redoviSaGresokamaTabela.Columns.Contains("ERROR_ON_INSERT"))
						        redoviSaGresokamaTabela.Columns.Add("ERROR_ON_INSERT", typeof(string));
				        }
				        catch
				        {

				        }




				        //ZAGLAVLJE KOJE CEMO INSERT-OVATI
				        //IZMENJENI PODACI PODSTAVLJENI SA DT SA PREDPRIJEMOM

				        string BR_DOSTAVNICE = string.Empty;
				        // These defaults are used when the delivery-note query returns no row;
				        // DARozno and the three rebate values are not changed before they are used
				        // under setting 3189.
				        DateTime DATUM_DOSTAVNICE = DateTime.Now;
				        string KOMENTAR_DOKUMENT = string.Empty;
				        int intMagacioner = 0;
				        DateTime DARozno = DateTime.Now;
				        decimal rabatBezPoreza = 0;
				        decimal porezRecept = 0;
				        decimal rabatSaPorezom = 0;



				        // Only columns 0, 1, 2 and 4 (delivery date, number, comment and the
				        // worker code) are read from this result.
				        string cmdDokumentStrings = "select DRF.Datum_Otpremnice, DRF.Broj_Otpremnice,DRF.Komentar, POD.Podatak as komentarPrijem, rr.Sifra as radnik2" +
				                                    " from hubie.dbo.rt_DokumentRFTerminal DRF left outer join hubie.dbo.rt_DokumentRFTerminalPodatak POD" +
				                                    " on POD.Fk_DokumentPredprijem = DRF.Pk_Id and Fk_st_572 = 4309 " +
				                                    " left outer join hubie.dbo.m_radnik rr on rr.Pk_Id = DRF.Fk_Magacioner " +
				                                    " where DRF.Neaktivnost = 0 and DRF.Pk_Id = " + ID_PREDPRIJEM.ToString();
				        DataTable dt = epDataObjects.VratiTableExecuteText(cmdDokumentStrings);
				        if (dt != null && dt.Rows.Count > 0)
				        {
					        DATUM_DOSTAVNICE = meConvert2DateTime(dt.Rows[0][0].ToString());
					        BR_DOSTAVNICE = dt.Rows[0][1].ToString();
					        KOMENTAR_DOKUMENT = dt.Rows[0][2].ToString();
					        intMagacioner = AspExt.AspToInt32(dt.Rows[0][4]);
				        }

				        bool PrekiniAkoNijeSveProslo = false;
				        bool UpisanaStavka = false;
				        // The header is reloaded, so the supplier overrides made earlier on the
				        // previous DataSet are applied again below.
				        FORMIRAN_DOKUMENT =
					        VratiPodatke_FormiranDokument(VRATI_ULAZ_VSL);
				        if (ID_DOKUMENT_TREBOVANJE < 1)
				        {
					        try
					        {
						        cmdSifNazPartner = "select sifra,  naziv,P.Pk_id  from [Hubie].[dbo].[rt_DokumentRFTerminalPodatak] TP inner join hubie.dbo.m_partner P " +
						                           " on P.Pk_id = TP.Podatak inner join hubie.dbo.m_partner_u PN on PN.fk_partner = P.Pk_id and PN.jezik_id = " + Europos.Init.AktivanJezik.ID +
						                           " where TP.Fk_st_572 = 5146 and TP.Neaktivnost = 0 AND ISNUMERIC(TP.Podatak) = 1 " +
						                           " and TP.Fk_DokumentPredprijem = " + ID_PREDPRIJEM;
						        dtSifNazPartner = EpControls.Data.epDataObjects.VratiTableExecuteText(cmdSifNazPartner);
						        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["SifraDobavljac"] = dtSifNazPartner.Rows[0][0];
						        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["Dobavljac"] = dtSifNazPartner.Rows[0][1];
						        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["fk_Nosilac_2"] = dtSifNazPartner.Rows[0][2];
						        FORMIRAN_DOKUMENT.Tables[0].AcceptChanges();


					        }
					        catch
					        {

					        }

				        }

				        if (predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole)
				        {


					        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["SifraDobavljac"] = SIFRA_DOBAVLJACA_DOKUMENT;
					        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["Dobavljac"] = NAZIV_DOBAVLJACA_DOKUMENT;
					        FORMIRAN_DOKUMENT.Tables[0].Rows[0]["fk_Nosilac_2"] = ID_DOBAVLJACA_DOKUMENT;
					        FORMIRAN_DOKUMENT.Tables[0].AcceptChanges();
				        }

				        SqlCommand cmdCommand_Ulaz = null;
				        SqlCommand cmdCommand_Stavke = null;

				        long IDENT_SLOG_Z = -1;
				        // Created outside the try so the outer finally disposes it even after the
				        // early return on a setup error.
				        SqlConnection con = new SqlConnection();
				        try
				        {
					        string kojaBaza = "HUBIE";

					        con.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu(kojaBaza);
					        try
					        {
						        if (!(con.State == System.Data.ConnectionState.Open))
							        con.Open();

						        cmdCommand_Ulaz = new SqlCommand(cpUlaz, con);
						        cmdCommand_Ulaz.CommandType = System.Data.CommandType.StoredProcedure;
						        cmdCommand_Ulaz.CommandTimeout = 2147483646;
						        // DeriveParameters asks the server for the parameter list and
						        // needs an open connection, which is why Open comes first. It also
						        // puts the return value first, so Parameters[0] below is that
						        // value.
						        SqlCommandBuilder.DeriveParameters(cmdCommand_Ulaz);

						        cmdCommand_Stavke = new SqlCommand(cpStavke, con);
						        cmdCommand_Stavke.CommandType = System.Data.CommandType.StoredProcedure;
						        cmdCommand_Stavke.CommandTimeout = 2147483646;
						        SqlCommandBuilder.DeriveParameters(cmdCommand_Stavke);
					        }
					        catch (Exception err2)
					        {
						        // A setup failure shows the raw exception text and exits before
						        // any transaction exists.
						        MessageBox.Show(err2.Message);
						        return;
					        }
					        // Begun after both commands are built. SqlClient requires each command
					        // to carry this transaction before it executes on the connection,
					        // hence the Transaction assignments.
					        SqlTransaction dbTransakcija = con.BeginTransaction();
					        bool potvrdjeno = false;
					        try
					        {
						        cmdCommand_Ulaz.Transaction = dbTransakcija;
						        //DOBAVLJAC
						        xDobavljac = (meConvert2Int32(FORMIRAN_DOKUMENT.Tables[0].Rows[0][2].ToString()) > 0 ?
							        FORMIRAN_DOKUMENT.Tables[0].Rows[0][2].ToString() : string.Empty);

						        cmdCommand_Ulaz.Parameters["@sif_pred"].Value = Europos.Init.AktivnoPreduzece.Sifra;
						        cmdCommand_Ulaz.Parameters["@kor_id"].Value = Europos.Init.AktivanKorisnik.ID;
						        cmdCommand_Ulaz.Parameters["@Fk_Poslovna_Godina"].Value = Europos.Init.AktivnaGodina.ID;
						        cmdCommand_Ulaz.Parameters["@Fk_st_42"].Value = FORMIRAN_DOKUMENT.Tables[0].Rows[0][3].ToString();
						        cmdCommand_Ulaz.Parameters["@FK_VrstaDokument"].Value = FORMIRAN_DOKUMENT.Tables[0].Rows[0][0].ToString();
						        cmdCommand_Ulaz.Parameters["@Datum_dokumenta"].Value = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
						        cmdCommand_Ulaz.Parameters["@fk_st_28_1"].Value = 139;
						        cmdCommand_Ulaz.Parameters["@Sifra_fk_Id_fk_st_28_1"].Value = SIFRA_ORGJED_PREDPRIJEM;
						        cmdCommand_Ulaz.Parameters["@Broj_Dokumenta"].Value = FORMIRAN_DOKUMENT.Tables[0].Rows[0][1].ToString();

						        cmdCommand_Ulaz.Parameters["@fk_st_28_2"].Value = 141;
						        // The same column 2 value goes to the procedure as a number, or as
						        // DBNull when it is 0 or less.
						        cmdCommand_Ulaz.Parameters["@Sifra_fk_Id_fk_st_28_2"].Value = (meConvert2Int32(FORMIRAN_DOKUMENT.Tables[0].Rows[0][2].ToString()) > 0 ?
							        meConvert2Int32(FORMIRAN_DOKUMENT.Tables[0].Rows[0][2].ToString()) : (object)System.Convert.DBNull);
						        cmdCommand_Ulaz.Parameters["@Sifra_fk_radnik1"].Value = System.Convert.DBNull;

                                // A worker code of 0 (none found) is sent as DBNull.
                                cmdCommand_Ulaz.Parameters["@Sifra_fk_radnik2"].Value =
								        (intMagacioner == 0 ? System.Convert.DBNull : (object)intMagacioner);
						        cmdCommand_Ulaz.Parameters["@Sifra_fk_radnik3"].Value = System.Convert.DBNull;


						        cmdCommand_Ulaz.Parameters["@fk_izjavaPeriod"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@Azuriran"].Value = bool.Parse("false");
						        cmdCommand_Ulaz.Parameters["@Automatsko_formiranje"].Value = bool.Parse("false");

						        // The trebovanje id links the new header only when it is positive.
						        cmdCommand_Ulaz.Parameters["@fk_veza_dok1"].Value = (ID_DOKUMENT_TREBOVANJE > 0 ? (object)ID_DOKUMENT_TREBOVANJE : System.Convert.DBNull);
						        cmdCommand_Ulaz.Parameters["@fk_Veza_dok2"].Value = System.Convert.DBNull;

						        cmdCommand_Ulaz.Parameters["@Iskontiran"].Value = bool.Parse("false");
						        cmdCommand_Ulaz.Parameters["@Da_li_hitna_Isporuka"].Value = bool.Parse("false");
						        cmdCommand_Ulaz.Parameters["@broj_Dostavnice"].Value = (BR_DOSTAVNICE.Length > 0 ? (object)BR_DOSTAVNICE : System.Convert.DBNull);
						        // Dates in year 2000 or earlier go as DBNull. Without a query row
						        // the default is now, so the current date is sent.
						        cmdCommand_Ulaz.Parameters["@Datum_dostavnice"].Value = (DATUM_DOSTAVNICE.Year > 2000 ? (object)DATUM_DOSTAVNICE.ToString("yyyy-MM-ddTHH:mm:ss") : System.Convert.DBNull);
						        // KOMENTAR_DOKUMENT is embedded three times, once under each of
						        // three keys, in the delimited text the procedure receives.
						        cmdCommand_Ulaz.Parameters["@param"].Value = "4~^" + KOMENTAR_DOKUMENT + "~#6~^" + KOMENTAR_DOKUMENT + "~#2~^" + KOMENTAR_DOKUMENT + "~#";
						        cmdCommand_Ulaz.Parameters["@fk_st_47"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@datum_Izjave_od"].Value = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
						        cmdCommand_Ulaz.Parameters["@broj_Izjave"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@Vazi_do_datuma"].Value = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
						        cmdCommand_Ulaz.Parameters["@fk_st_56"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@Da_Li_Dostavljena"].Value = System.Convert.DBNull;

						        // With 3189 = "1" DARozno is sent; it was set to now above, so
						        // both branches send a current timestamp.
						        cmdCommand_Ulaz.Parameters["@datum_valute"].Value = (parametarStaticneStavkeKonfiguracija_3189 == "1" ? DARozno.ToString("yyyy-MM-ddTHH:mm:ss") : System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
						        cmdCommand_Ulaz.Parameters["@brojNalogaZaUtovar"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@DatumCenaPovracaja"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@brojNalogaProizvodnje"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@Vrednost_218"].Value = (parametarStaticneStavkeKonfiguracija_3189 == "1" ? (object)rabatBezPoreza : System.Convert.DBNull);
						        cmdCommand_Ulaz.Parameters["@Vrednost_410"].Value = (parametarStaticneStavkeKonfiguracija_3189 == "1" ? (object)porezRecept : System.Convert.DBNull);
						        cmdCommand_Ulaz.Parameters["@Vrednost_411"].Value = (parametarStaticneStavkeKonfiguracija_3189 == "1" ? (object)rabatSaPorezom : System.Convert.DBNull);

						        cmdCommand_Ulaz.Parameters["@RegBrVozila"].Value = "";
						        cmdCommand_Ulaz.Parameters["@Broj_Racuna"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@Datum_Racuna"].Value = System.Convert.DBNull;
						        cmdCommand_Ulaz.Parameters["@Fk_OrgJed_NP"].Value = 0;
						        cmdCommand_Ulaz.Parameters["@Fk_VD_NP"].Value = 0;
						        cmdCommand_Ulaz.Parameters["@transDrziProgram"].Value = 1;
						        // If no rows are reported or @Zaglavlje_id does not convert,
						        // IDENT_SLOG_Z stays -1 and rows are still sent with fk_dokument
						        // -1.
						        odgg = cmdCommand_Ulaz.ExecuteNonQuery();
						        if (odgg > 0)
						        {
							        try
							        {
								        IDENT_SLOG_Z = System.Convert.ToInt64(cmdCommand_Ulaz.Parameters["@Zaglavlje_id"].Value);
							        }
							        catch
							        {
								        IDENT_SLOG_Z = -1;
							        }
						        }
						        // These rows come back from the review dialog, so each one is
						        // checked again. The check matches the earlier filter, except that
						        // RFTerminalBezKontrole rows skip the trebovanje quantity test.
						        foreach (DataRow red in redoviSaGresokamaTabela.Rows)
						        {
							        if (meConvert2Decimal(red["kolicinaPrimljeno"].ToString()) > 0 &&
							            meConvert2Int32(red["Fk_artikal"].ToString()) > 0 && (ID_DOKUMENT_TREBOVANJE == 0 ||
							                                                                    meConvert2Decimal(red["kolicinaTrebovanje"].ToString()) > 0 || predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole))
							        {


								        cmdCommand_Stavke.Transaction = dbTransakcija;


								        cmdCommand_Stavke.Parameters["@sifra_preduzeca"].Value = Europos.Init.AktivnoPreduzece.Sifra;
								        cmdCommand_Stavke.Parameters["@kor_id"].Value = Europos.Init.AktivanKorisnik.ID;
								        cmdCommand_Stavke.Parameters["@Fk_PoslovnaGodina"].Value = Europos.Init.AktivnaGodina.ID;
								        cmdCommand_Stavke.Parameters["@Fk_St_28"].Value = 139;
								        cmdCommand_Stavke.Parameters["@Fk_PK_Id_Nosioca"].Value = ID_ORGJED_PREDPRIJEM;
								        cmdCommand_Stavke.Parameters["@Fk_Artikal"].Value = red["Fk_artikal"].ToString();
								        cmdCommand_Stavke.Parameters["@fk_st_22"].Value = 0;
								        cmdCommand_Stavke.Parameters["@Datum_TransakcijeDokumenta"].Value = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
								        cmdCommand_Stavke.Parameters["@broj_Dokumenta"].Value = FORMIRAN_DOKUMENT.Tables[0].Rows[0][1].ToString();


								        //belezenje kolicine... jel ide na + ili na -
								        string ulazOstalo = FORMIRAN_DOKUMENT.Tables[0].Rows[0][7].ToString().ToLower();
								        string plusMinus = FORMIRAN_DOKUMENT.Tables[0].Rows[0][8].ToString().ToLower();

								        cmdCommand_Stavke.Parameters["@Kolicina_Ulaz"].Value =
									        (ulazOstalo == "u" ? (plusMinus == "-" ? (decimal)-1 * meConvert2Decimal(red["kolicinaPrimljeno"].ToString()) : meConvert2Decimal(red["kolicinaPrimljeno"].ToString())) : (decimal)0);
								        cmdCommand_Stavke.Parameters["@Kolicina_Izlaz"].Value =
									        (ulazOstalo == "i" ? (plusMinus == "-" ? (decimal)-1 * meConvert2Decimal(red["kolicinaPrimljeno"].ToString()) : meConvert2Decimal(red["kolicinaPrimljeno"].ToString())) : (decimal)0);
								        cmdCommand_Stavke.Parameters["@Kolicina_Rezervacija"].Value =
									        (ulazOstalo == "r" ? (plusMinus == "-" ? (decimal)-1 * meConvert2Decimal(red["kolicinaPrimljeno"].ToString()) : meConvert2Decimal(red["kolicinaPrimljeno"].ToString())) : (decimal)0);
								        cmdCommand_Stavke.Parameters["@Kolicina_Neutice"].Value =
									        (ulazOstalo == "n" ? (plusMinus == "-" ? (decimal)-1 * meConvert2Decimal(red["kolicinaPrimljeno"].ToString()) : meConvert2Decimal(red["kolicinaPrimljeno"].ToString())) : (decimal)0);
								        cmdCommand_Stavke.Parameters["@fk_st_42"].Value = FORMIRAN_DOKUMENT.Tables[0].Rows[0][3].ToString();

								        cmdCommand_Stavke.Parameters["@fk_vrstaDokument"].Value = FORMIRAN_DOKUMENT.Tables[0].Rows[0][0].ToString();
								        //Identent sloga zaglavlja
								        cmdCommand_Stavke.Parameters["@fk_dokument"].Value = IDENT_SLOG_Z;
								        cmdCommand_Stavke.Parameters["@ean_kod"].Value = System.Convert.DBNull;
								        cmdCommand_Stavke.Parameters["@ValutacijaStavki"].Value = System.Convert.DBNull;
								        cmdCommand_Stavke.Parameters["@transDrziProgram"].Value = 1;
								        cmdCommand_Stavke.Parameters["@ProveraArtikalDokumentJeNull"].Value = 1;
								        // The assortment check runs (1) only when no trebovanje is
								        // linked.
								        cmdCommand_Stavke.Parameters["@DaLiKontrolaAsortimanaLinijaSnabdevanja"].Value =
									        (ID_DOKUMENT_TREBOVANJE > 0 ? 0 : 1);
								        // The first column of the procedure's result is a message
								        // text; an empty text means the row was written.
								        string porukaUpisa = cmdCommand_Stavke.ExecuteScalar().ToString();
								        int Rezultat = 0;
								        try
								        {
									        Rezultat = (int)cmdCommand_Stavke.Parameters[0].Value;

								        }
								        catch
								        {
									        Rezultat = 0;
								        }

								        if (porukaUpisa.Trim().Length > 0)
								        {
									        // Codes 303, 3 and 4 are tolerated: the row keeps its
									        // message and the loop continues. Any other code with
									        // a message rolls back the whole header and every row,
									        // closes the connection and returns, so the error list
									        // below is not shown in that case.
									        if (Rezultat != 303 && Rezultat != 3 && Rezultat != 4)
									        {
										        //transakcija...
										        PrekiniAkoNijeSveProslo = true;
										        IDENT_SLOG_Z = -1;
										        dbTransakcija.Rollback();
										        if (!(con.State == System.Data.ConnectionState.Closed))
											        con.Close();
										        EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), "Greška prilikom upisa stavki...Roll-back upisa...", true, EpMessageBoxType.OK, EpMessageBoxIcon.Error);
										        return;
									        }
									        else
									        {
										        try
										        {
											        red["ERROR_ON_INSERT"] = porukaUpisa;
										        }
										        catch
										        { }
									        }
								        }
								        else
								        {
									        // Written rows are copied for the expiry import that
									        // runs after commit.
									        dtStavke_Prijem.ImportRow(red);

									        UpisanaStavka = true;

								        }


							        }
							        else
							        {
								        // The first failing test names the reason, checked in
								        // order: article, then received quantity, then trebovanje
								        // quantity.
								        string razlogGreske = "";
								        if (meConvert2Int32(red["Fk_artikal"].ToString()) <= 0) razlogGreske = "NEPOZNATI ARTIKAL";
								        else if (meConvert2Decimal(red["kolicinaPrimljeno"].ToString()) <= 0) razlogGreske = "PRIMLJENA KOLIÈINA MANJA/JEDNAKA NULI";
								        else if (ID_DOKUMENT_TREBOVANJE > 0 &&
								                 meConvert2Decimal(red["kolicinaTrebovanje"].ToString()) == 0)
									        razlogGreske = "TREBOVANA KOLIÈINA JEDNAKA NULI";

								        try
								        {
									        red["ERROR_ON_INSERT"] = razlogGreske;
								        }
								        catch
								        { }
							        }
						        }


						        // Nothing is committed when no row was written;
						        // PrekiniAkoNijeSveProslo then selects the failure title for the
						        // error list.
						        if (UpisanaStavka)
						        {
							        dbTransakcija.Commit();
							        potvrdjeno = true;
							        bool nijePrikaz = false;
							        // The confirmation text 5305 is filled with header columns 4,
							        // 1, 5 and 6 and today's date.
							        EpMessageBox.Show(nijePrikaz, BazneFunkcije.dajTextPoruke("4"),
								        string.Format(BazneFunkcije.dajTextPoruke("5305"),
									        "\n\n",
									        "[" + FORMIRAN_DOKUMENT.Tables[0].Rows[0][4].ToString() + "]\n",
									        FORMIRAN_DOKUMENT.Tables[0].Rows[0][1].ToString() + "\n",
									        DateTime.Now.ToString("dd.MM.yyyy") + "\n",
									        "[" + FORMIRAN_DOKUMENT.Tables[0].Rows[0][5].ToString() + "]  " + FORMIRAN_DOKUMENT.Tables[0].Rows[0][6].ToString() + "\n\n"
								        )
								        , true, EpMessageBoxType.OK, EpMessageBoxIcon.Error);

							        // The steps below run after the commit and do not use this
							        // connection or transaction.
							        if (!(con.State == System.Data.ConnectionState.Closed)) con.Close();

							        // Order after commit: release the occupancy of PREDPRIJEM, set
							        // status 3 with the new header id, then record packaging.
							        bool zNijeUpdate = PredPrijemRobe.ZauzetostDokumentaPredprijema(PREDPRIJEM, 0);

							        bool xZauzeto = PromenaStatusaPredprijema(3, IDENT_SLOG_Z,
								        PREDPRIJEM);

							        DizanjeAmbalaze(IDENT_SLOG_Z, ForsiranaEvidencijaAmbalaze);


							        // Unless 7686 is "1", the new document is locked. A non-empty
							        // return is shown as an error, but the commit stands.
							        if (parametarStaticneStavkeKonfiguracija_7686 != "1")
							        {
								        string xProvera = string.Empty;
								        string proceduraRobnoSave_ = "sp_AzurirajDokumentZakljucan";

								        xProvera = EpControls.Data.epDataObjects.AzurirajPodatakBezGreske(proceduraRobnoSave_,
									        new object[,]
									        {
										        {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra},
										        {"@jezik_id", Europos.Init.AktivanJezik.ID},
										        {"@Kor_id", Europos.Init.AktivanKorisnik.ID},
										        {"@Fk_Dokument", IDENT_SLOG_Z}
									        });
								        if (xProvera.Length > 0) PorukaDlg.PrikaziGresku(xProvera);
							        }
						        }
						        else
						        {
							        //Rollback
							        PrekiniAkoNijeSveProslo = true;
							        IDENT_SLOG_Z = -1;
						        }
					        }

					        catch (Exception errPUlaz)
					        {
						        // An exception after the commit (for example in the steps above)
						        // does not roll back; IDENT_SLOG_Z keeps the header id, so the
						        // later steps still run for it.
						        if (!potvrdjeno)
						        {
							        PrekiniAkoNijeSveProslo = true;
							        IDENT_SLOG_Z = -1;
							        dbTransakcija.Rollback();
						        }
						        if (!(con.State == System.Data.ConnectionState.Closed))
						        {
							        con.Close();
						        }
						        EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), errPUlaz.Message, true, EpMessageBoxType.OK, EpMessageBoxIcon.Error);
					        }
					        finally
					        {
						        // Closing and disposing sit in their own try so an error here is
						        // swallowed rather than replacing the flow above.
						        try
						        {
							        if (!(con.State == System.Data.ConnectionState.Closed)) con.Close();
							        dbTransakcija.Dispose();
							        cmdCommand_Ulaz.Dispose();
							        cmdCommand_Stavke.Dispose();
						        }
						        catch
						        {

						        }
					        }
				        }
				        finally
				        {
					        // Runs on every exit from the block above, including the early return
					        // after a setup error.
					        con.Dispose();
				        }
				        string spisakGresaka = string.Empty;
				        try
				        {
					        // A missing EAN, Naziv_Artikal or ERROR_ON_INSERT column makes the
					        // catch clear the whole list.
					        foreach (DataRow red in redoviSaGresokamaTabela.Rows)
					        {

						        if (!string.IsNullOrEmpty(red["ERROR_ON_INSERT"].ToString()))
						        {
							        spisakGresaka += string.Format("Bar kod: {0} ==> poruka: {1}\nArtikal: {2}\n{3}\n", red["EAN"].ToString(), red["ERROR_ON_INSERT"].ToString(), red["Naziv_Artikal"].ToString(), new string('=', 30));
						        }
					        }
				        }
				        catch
				        {
					        spisakGresaka = string.Empty;
				        }
				        if (spisakGresaka.Length > 0)
				        {
					        // The title reports a failed receipt only when the flow was aborted
					        // and no header id survived, for example when no row was written.
					        frmMessageFormInfo frmErr = new frmMessageFormInfo(spisakGresaka, ((!PrekiniAkoNijeSveProslo) || IDENT_SLOG_Z != -1 ? "Pregled spornih artikala koji nisu završili na prijemu" : "Neuspelo kreiranje prijema"));
					        try
					        {
						        frmErr.ShowDialog(this);
					        }
					        finally
					        {
						        frmErr.Dispose();
					        }
				        }



				        // On success the status table is reset to a single row holding
				        // DOK_TREBOVANJE, which is 0 when no trebovanje was linked.
				        if (!PrekiniAkoNijeSveProslo)
				        {
					        //Update u tabelu ovde
					        if (UpisanaStavka)
					        {
						        TabelaDokumentaZaPromenuStatusa.Clear();
						        DataRow red = TabelaDokumentaZaPromenuStatusa.NewRow();
						        red[0] = DOK_TREBOVANJE;
						        TabelaDokumentaZaPromenuStatusa.Rows.Add(red);
					        }
				        }

				        // Expiry and serial data are imported per written row after the commit,
				        // outside the transaction. Errors are collected and shown, and the receipt
				        // is not undone.
				        if (IDENT_SLOG_Z > 0)
				        {
					        //SERIJSKI BROJEVI I ROKOVI
					        string xrrPRIS = string.Empty;
					        string provera = string.Empty;
					        foreach (DataRow red in dtStavke_Prijem.Rows)
					        {
						        // Each record uses the org unit copy, the row's EAN, article,
						        // received quantity and RokTrajanja, plus the new header id.
						        ArtikalKnjigaRokovaPodatak aa = new ArtikalKnjigaRokovaPodatak(ORGJED_PREDPRIJEM,
							        red["Ean"].ToString(), meConvert2Int32(red["Fk_artikal"].ToString()),
							        string.Empty, string.Empty, meConvert2Decimal(red["kolicinaPrimljeno"].ToString()),
							        Konverter.KonvertujObjekatDatum(red["RokTrajanja"]),
							        -1, IDENT_SLOG_Z);
						        xrrPRIS = string.Empty;
						        AutomatskiUpisPodataka.InsertNoviPodatak(aa, ref xrrPRIS, false);

						        if (xrrPRIS.Length > 0) provera += xrrPRIS;
					        }
					        if (provera.Length > 0)
					        {
						        provera = "NEUSPEO IMPORT BARKODOVA....\n\n" + provera;
						        frmMessageFormInfo frm = new frmMessageFormInfo(provera, "Greške prilikom importa podataka");
						        try
						        {
							        frm.ShowDialog(this);
						        }
						        finally
						        {
							        frm.Dispose();
						        }
					        }
				        }



				        // Prints the mismatch report only for a linked trebovanje in
				        // RFTerminalBezKontrole mode, and only when a header exists.
				        if (IDENT_SLOG_Z > 0 && ID_DOKUMENT_TREBOVANJE > 0 && predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole)
				        {
					        StampaNeusaglasenostiTrebovanjeBezKontrole(true);
				        }


				        // The print prompt appears only when a header id exists; FormFactory
				        // builds the print form by name and passes that id.
				        if (IDENT_SLOG_Z > 0 &&
				            EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), BazneFunkcije.dajTextPoruke("5309"),
					            true, EpMessageBoxType.YesNo, EpMessageBoxIcon.Question) == DialogResult.Yes)
				        {

					        try
					        {
						        Form frmPredfaktura = (Form)FormFactory.KreirajFormu("Robno", "Robno.RptStampaDokumenata",
							        "",
							        0, 0, IDENT_SLOG_Z, 0, "");
						        frmPredfaktura.ShowDialog(this);
					        }
					        catch (Exception err)
					        {
						        // A failure to create or show the print form is reported without
						        // affecting the saved document.
						        PorukaDlg.PrikaziGresku(err.Message);
					        }
				        }






			        }
		        }
	        }

        }
    }
}
