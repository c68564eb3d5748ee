/*
 * Builds a report of documents from the form's filters and shows the result in a grid, on top of
 * EpH_ReportFormaBase, which raises the events handled here (wired in the designer part).
 * SetDefaultFilter fills the filters, ProveriFilter validates them, and CustomProcedure turns them
 * into a stored procedure name with a name/value parameter array. FormatDgv builds the grid
 * columns, and the export handler passes the grid and filter header lines to the exporter. Two
 * pairs of filters cascade: committing a choice in a kind list calls SetKonsultAnalitika, which
 * reconfigures the paired picker and sets ID_TEXT_PORUKE_ANALITIKA2, the field validation later
 * reads. The kDOK_ column fields stay null until FormatDGV runs, and the grid handlers read them
 * through their Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using BazneKlase;
using BibliotekaKlasa;
using evveVel;
using Europos;
using StampeDokumenata;

namespace Robno
{
    public partial class EpPregledOtkljucanihDokumenata_CentralnaEvidencija : EpH_ReportFormaBase
    {
        #region CURRENT_ROW_KORISNIK_IZMENIO_UNEO

        /// <summary>
        /// Text for the toolbar's "entered by" slot. It is rebuilt from the current grid row on
        /// every read, so it is never stale but also never cached.
        /// </summary>
        private string CURRENT_KORISNIK_UNEO
        {
            get
            {
                return Get_CURRENT_KORISNIK_UNEO();
            }
        }

        /// <summary>
        /// Joins the KorisnikUneo cell text with the D_Ins cell, giving text shaped like "user1
        /// [dd.MM.yyyy HH:mm:ss]". With no current row the result is an empty string.
        /// </summary>
        private string Get_CURRENT_KORISNIK_UNEO()
        {
            string str = "";
            // Any exception leaves the empty string in place. This covers column fields that are
            // still null before FormatDGV has run, and formatted text that does not parse as a
            // date.
            try
            {
                if (DGV.CurrentRow != null)
                {
                    // The timestamp is taken from the cell's formatted text, parsed back with
                    // AspToDateTime and formatted again. It therefore depends on the column's
                    // display format staying parseable.
                    str = DGV.CurrentRow.Cells[kDOK_KorisnikUneo.Name].FormattedValue.ToString() + " [" + DGV.CurrentRow.Cells[kDOK_D_Ins.Name].FormattedValue.AspToDateTime().ToString("dd.MM.yyyy HH:mm:ss") + "]";
                }
            }
            catch { }

            return str;
        }

        /// <summary>
        /// Counterpart of CURRENT_KORISNIK_UNEO for the "modified by" slot, also recomputed on
        /// every read.
        /// </summary>
        private string CURRENT_KORISNIK_IZMENIO
        {
            get
            {
                return Get_CURRENT_KORISNIK_IZMENIO();
            }
        }

        /// <summary>
        /// Same shape as Get_CURRENT_KORISNIK_UNEO, but uses the KorisnikIzmenio and D_Upd cells.
        /// It also falls back to an empty string on a null row or on any exception.
        /// </summary>
        private string Get_CURRENT_KORISNIK_IZMENIO()
        {
            string str = "";
            try
            {
                if (DGV.CurrentRow != null)
                {
                    str = DGV.CurrentRow.Cells[kDOK_KorisnikIzmenio.Name].FormattedValue.ToString() + " [" + DGV.CurrentRow.Cells[kDOK_D_Upd.Name].FormattedValue.AspToDateTime().ToString("dd.MM.yyyy HH:mm:ss") + "]";
                }
            }
            catch { }
            return str;
        }

        #endregion

        /// <summary>
        /// Lexeme id of the error line ProveriFilter shows when an analytic picker is left without
        /// a selection. Only SetKonsultAnalitika writes it, and both pickers share it. The kind
        /// most recently committed in either pair therefore decides the message for both, and it
        /// stays 0 until a kind has been committed.
        /// </summary>
        private int ID_TEXT_PORUKE_ANALITIKA2 = 0;

        /// <summary>
        /// InitializeComponent adds the filter controls to the base form's panFilter and subscribes
        /// every handler below, so the handlers run only after it.
        /// </summary>
        public EpPregledOtkljucanihDokumenata_CentralnaEvidencija()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the base form the window title and the control to focus through the event
        /// arguments, and sets the tooltip for the processing-date filter.
        /// </summary>
        private void EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpSetFormObjects(object sender, EpH_ReportFormaBase_SetFormObjectsEventArgs e)
        {
            // SETOVANJE TEKST OBJEKATA FORME
            e.EpNaslovForme = GetTextLekseme(16405);
            // tbDatumOd_FLT is the period-start box inherited from the base form, not one of the
            // controls added in the designer part.
            e.EpActiveControl = tbDatumOd_FLT;

            EpToolTip.SetToolTip(tbDatumObrade_FLT, GetTextLekseme(18350));
        }

        /// <summary>
        /// Prepares a reload. It unbinds both grids, reads each filter, and hands the base form the
        /// procedure name and parameters to run.
        /// </summary>
        private void EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_ReportFormaBase_CustomProcedure(object sender, EpH_ReportFormaBase_CustomProcedureEventArgs e)
        {
            // Both grids are unbound before the new parameters are handed over, so the previous
            // result is no longer shown.
            DGV.DataSource = null;
            DGV_TOTAL.DataSource = null;

            // An empty date box falls back to today, and only the date part is passed. With both
            // boxes empty, the period becomes today to today.
            DateTime datumOd = tbDatumOd_FLT.DT.HasValue ? tbDatumOd_FLT.DT.Value.Date : DateTime.Now.Date;
            DateTime datumDo = tbDatumDo_FLT.DT.HasValue ? tbDatumDo_FLT.DT.Value.Date : DateTime.Now.Date;

            // In every filter, 0 means "all". Otherwise the single picked value is sent: for
            // example, a VSL picker not in select-all whose CUSTOM_PODATAK.ID is 7 sends @fk_vsl =
            // 7.
            Int32 fkVsl = MS_VSL_FLT.EpH_SelectAll ? 0 : MS_VSL_FLT.CUSTOM_PODATAK.ID;
            // For the kind lists the value is Fk_stat_Stavke of the chosen static item, not a row
            // ID.
            Int32 fkSt28_1 = MS_ST_28_FLT.EpH_SelectAll ? 0 : MS_ST_28_FLT.STATICNA_STAVKA.Fk_stat_Stavke;
            Int32 fkIdFkSt28_1 = MS_Analitika_FLT.EpH_SelectAll ? 0 : MS_Analitika_FLT.CUSTOM_PODATAK.ID;
            Int32 fkSt28_2 = MS_ST_28_FLT1.EpH_SelectAll ? 0 : MS_ST_28_FLT1.STATICNA_STAVKA.Fk_stat_Stavke;
            Int32 fkIdFkSt28_2 = MS_Analitika_FLT1.EpH_SelectAll ? 0 : MS_Analitika_FLT1.CUSTOM_PODATAK.ID;

            // The base form runs this procedure with the array below and fills the grid from its
            // result.
            e.XProceduraZaReport = "sp_IzvestajNezakljucaniRtDokumenti_HO";
            // Each row pairs a parameter name with its value. An empty processing date is sent as
            // DBNull, so the procedure receives NULL rather than a fallback date.
            e.XParametriProcedureZaReport = new object[,]
            {
                { "@SifraPreduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                { "@JezikId", Europos.Init.AktivanJezik.ID },
                { "DatumObrade", tbDatumObrade_FLT.DT.HasValue ? (object)tbDatumObrade_FLT.DT.Value.Date : Convert.DBNull },
                { "@DatumDokOd", datumOd.Date },
                { "@DatumDokDo", datumDo.Date },
                { "@fk_vsl", fkVsl },
                { "@fk_st_28_1", fkSt28_1 },
                { "@fk_id_fk_st_28_1", fkIdFkSt28_1 },
                { "@fk_st_28_2", fkSt28_2 },
                { "@fk_id_fk_st_28_2", fkIdFkSt28_2 }
            };
        }

        /// <summary>
        /// Column building lives in FormatDGV, which runs whenever the base form raises this event.
        /// </summary>
        private void EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_ReportFormaBase_FormatDgv(object sender, EpH_ReportFormaBase_FormatDgvEventArgs e)
        {
            FormatDGV();
        }

        #region Kolone DGV

        /// <summary>
        /// Grid column fields, all null until FormatDGV creates them. DGV_CellFormatting and the
        /// current-row helpers look cells up through these fields' Name.
        /// </summary>
        private EpDGV_TextBoxColumn kDOK_Pk_Id = null;
        private EpDGV_TextBoxColumn kDOK_Datum_Obrade = null;
        private EpDGV_TextBoxColumn kDOK_Fk_VrstaDokument = null;
        private EpDGV_TextBoxColumn kDOK_VSL = null;
        private EpDGV_TextBoxColumn kDOK_VSLNaziv = null;
        private EpDGV_TextBoxColumn kDOK_Analitika1_Vrsta = null;
        private EpDGV_TextBoxColumn kDOK_Analitika1_Sifra = null;
        private EpDGV_TextBoxColumn kDOK_Analitika1_Naziv = null;
        private EpDGV_TextBoxColumn kDOK_Analitika2_Vrsta = null;
        private EpDGV_TextBoxColumn kDOK_Analitika2_Sifra = null;
        private EpDGV_TextBoxColumn kDOK_Analitika2_Naziv = null;
        private EpDGV_TextBoxColumn kDOK_Fk_Id_Fk_St_28_1 = null;
        private EpDGV_TextBoxColumn kDOK_Fk_St_28_1 = null;
        private EpDGV_TextBoxColumn kDOK_Fk_Id_Fk_St_28_2 = null;
        private EpDGV_TextBoxColumn kDOK_Fk_St_28_2 = null;
        private EpDGV_TextBoxColumn kDOK_Datum = null;
        private EpDGV_TextBoxColumn kDOK_Datum_Valute = null;
        private EpDGV_TextBoxColumn kDOK_Datum_Dostavnice = null;
        private EpDGV_TextBoxColumn kDOK_Broj_Dokumenta = null;
        private EpDGV_TextBoxColumn kDOK_Broj_Dostavnice = null;
        private EpDGV_TextBoxColumn kDOK_DodatniPodatak = null;
        private EpDGV_TextBoxColumn kDOK_DodatniPodatak1 = null;
        private EpDGV_TextBoxColumn kDOK_DodatniPodatak2 = null;
        private EpDGV_TextBoxColumn kDOK_DodatniPodatak3 = null;
        private EpDGV_TextBoxColumn kDOK_DodatniPodatak4 = null;
        private EpDGV_TextBoxColumn kDOK_DodatniPodatak5 = null;
        private EpDGV_TextBoxColumn kDOK_Komentar = null;
        private EpDGV_TextBoxColumn kDOK_D_Ins = null;
        private EpDGV_TextBoxColumn kDOK_D_Upd = null;
        private EpDGV_TextBoxColumn kDOK_D_Ins_Dokumenta = null;
        private EpDGV_TextBoxColumn kDOK_D_Upd_Dokumenta = null;
        private EpDGV_TextBoxColumn kDOK_K_Ins = null;
        private EpDGV_TextBoxColumn kDOK_KorisnikUneo = null;
        private EpDGV_TextBoxColumn kDOK_K_Upd = null;
        private EpDGV_TextBoxColumn kDOK_KorisnikIzmenio = null;

        #endregion

        /// <summary>
        /// Creates every column field, adds them to DGV in display order, hides the technical id
        /// columns, and enables resizing and sorting. It then names the fill column and hands the
        /// columns to LAYOUT.
        /// </summary>
        private void FormatDGV()
        {
            #region Formatiranje DGV

            kDOK_Pk_Id = new EpDGV_TextBoxColumn(GetTextLekseme(1), 60, false, "Pk_Id");
            kDOK_Datum_Obrade = new EpDGV_TextBoxColumn(GetTextLekseme(4659), 70, false, "Datum_Obrade");
            // Date columns get a date-only style. The D_Ins/D_Upd columns further down also show
            // the time, and Get_CURRENT_KORISNIK_* parse that text back.
            kDOK_Datum_Obrade.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy");

            kDOK_Fk_VrstaDokument = new EpDGV_TextBoxColumn(GetTextLekseme(1), 30, false, "Fk_VrstaDokument");

            kDOK_VSL = new EpDGV_TextBoxColumn(GetTextLekseme(2844), 60, false, "VSL");
            kDOK_VSLNaziv = new EpDGV_TextBoxColumn(GetTextLekseme(7819), 150, false, "VSLNaziv");

            kDOK_Analitika1_Vrsta = new EpDGV_TextBoxColumn(GetTextLekseme(357), 100, false, "Analitika1_Vrsta");
            // Both analytic pairs use the same lexemes, so " 1" and " 2" are appended to tell the
            // code columns apart in the header.
            kDOK_Analitika1_Sifra = new EpDGV_TextBoxColumn(GetTextLekseme(104) + " 1", 80, false, "Analitika1_Sifra");
            // Both Naziv columns keep at least 150 pixels. This first one also becomes the fill
            // column at the end of FormatDGV.
            kDOK_Analitika1_Naziv = new EpDGV_TextBoxColumn(GetTextLekseme(169), 150, true, "Analitika1_Naziv");
            kDOK_Analitika1_Naziv.MinimumWidth = 150;
            kDOK_Analitika2_Vrsta = new EpDGV_TextBoxColumn(GetTextLekseme(357), 100, false, "Analitika2_Vrsta");
            kDOK_Analitika2_Sifra = new EpDGV_TextBoxColumn(GetTextLekseme(104) + " 2", 80, false, "Analitika2_Sifra");
            kDOK_Analitika2_Naziv = new EpDGV_TextBoxColumn(GetTextLekseme(169), 150, true, "Analitika2_Naziv");
            kDOK_Analitika2_Naziv.MinimumWidth = 150;
            kDOK_Fk_Id_Fk_St_28_1 = new EpDGV_TextBoxColumn(GetTextLekseme(1), 30, false, "Fk_Id_Fk_St_28_1");

            kDOK_Fk_St_28_1 = new EpDGV_TextBoxColumn(GetTextLekseme(1), 30, false, "Fk_St_28_1");

            kDOK_Fk_Id_Fk_St_28_2 = new EpDGV_TextBoxColumn(GetTextLekseme(1), 30, false, "Fk_Id_Fk_St_28_2");

            kDOK_Fk_St_28_2 = new EpDGV_TextBoxColumn(GetTextLekseme(1), 30, false, "Fk_St_28_2");

            kDOK_Datum = new EpDGV_TextBoxColumn(GetTextLekseme(153), 70, false, "Datum");
            kDOK_Datum.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy");
            kDOK_Datum_Valute = new EpDGV_TextBoxColumn(GetTextLekseme(762), 70, false, "Datum_Valute");
            kDOK_Datum_Valute.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy");
            kDOK_Datum_Dostavnice = new EpDGV_TextBoxColumn(GetTextLekseme(387), 70, false, "Datum_Dostavnice");
            kDOK_Datum_Dostavnice.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy");
            kDOK_Broj_Dokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(5315), 100, false, "Broj_Dokumenta");
            kDOK_Broj_Dostavnice = new EpDGV_TextBoxColumn(GetTextLekseme(386), 100, false, "Broj_Dostavnice");

            // All six extra-data headers come from lexeme 14121. Every "1" in its text is removed
            // for the base column, kept for column 1, and replaced by "2" to "5" for the rest. For
            // example, text ending in "1" ends in "3" for DodatniPodatak3.
            kDOK_DodatniPodatak = new EpDGV_TextBoxColumn(GetTextLekseme(14121).EpH_ToStringReplaceChar("1", ""), 100, false, "DodatniPodatak");
            kDOK_DodatniPodatak1 = new EpDGV_TextBoxColumn(GetTextLekseme(14121), 100, false, "DodatniPodatak1");
            kDOK_DodatniPodatak2 = new EpDGV_TextBoxColumn(GetTextLekseme(14121).EpH_ToStringReplaceChar("1", "2"), 100, false, "DodatniPodatak2");
            kDOK_DodatniPodatak3 = new EpDGV_TextBoxColumn(GetTextLekseme(14121).EpH_ToStringReplaceChar("1", "3"), 100, false, "DodatniPodatak3");
            kDOK_DodatniPodatak4 = new EpDGV_TextBoxColumn(GetTextLekseme(14121).EpH_ToStringReplaceChar("1", "4"), 100, false, "DodatniPodatak4");
            kDOK_DodatniPodatak5 = new EpDGV_TextBoxColumn(GetTextLekseme(14121).EpH_ToStringReplaceChar("1", "5"), 100, false, "DodatniPodatak5");
            kDOK_Komentar = new EpDGV_TextBoxColumn(GetTextLekseme(334), 100, false, "Komentar");
            kDOK_D_Ins = new EpDGV_TextBoxColumn(GetTextLekseme(12696), 120, false, "D_Ins");
            kDOK_D_Ins.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy HH:mm:ss");

            kDOK_D_Upd = new EpDGV_TextBoxColumn(GetTextLekseme(12406), 120, false, "D_Upd");
            kDOK_D_Upd.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy HH:mm:ss");

            // Appending lexeme 1837 in lower case marks these as the document's own insert/update
            // times, separate from D_Ins/D_Upd.
            kDOK_D_Ins_Dokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(12696) + " " + GetTextLekseme(1837).ToLower(), 120, false, "D_Ins_Dokumenta");
            kDOK_D_Ins_Dokumenta.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy HH:mm:ss");

            kDOK_D_Upd_Dokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(12406) + " " + GetTextLekseme(1837).ToLower(), 120, false, "D_Upd_Dokumenta");
            kDOK_D_Upd_Dokumenta.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy HH:mm:ss");

            kDOK_K_Ins = new EpDGV_TextBoxColumn(GetTextLekseme(1), 30, false, "K_Ins");

            kDOK_KorisnikUneo = new EpDGV_TextBoxColumn(GetTextLekseme(64), 120, false, "KorisnikUneo");

            kDOK_K_Upd = new EpDGV_TextBoxColumn(GetTextLekseme(1), 30, false, "K_Upd");

            kDOK_KorisnikIzmenio = new EpDGV_TextBoxColumn(GetTextLekseme(65), 120, false, "KorisnikIzmenio");

            // The array order is the display order, and it differs from the field order. Document
            // timestamps come before the row timestamps, each timestamp is followed by its user
            // column, and K_Ins/K_Upd come last.
            this.DGV.Columns.AddRange(new DataGridViewColumn[] { kDOK_Pk_Id, kDOK_Datum_Obrade, kDOK_Fk_VrstaDokument, kDOK_VSL, kDOK_VSLNaziv, kDOK_Analitika1_Vrsta, kDOK_Analitika1_Sifra, kDOK_Analitika1_Naziv, kDOK_Analitika2_Vrsta, kDOK_Analitika2_Sifra, kDOK_Analitika2_Naziv, kDOK_Fk_Id_Fk_St_28_1, kDOK_Fk_St_28_1, kDOK_Fk_Id_Fk_St_28_2, kDOK_Fk_St_28_2, kDOK_Datum, kDOK_Datum_Valute, kDOK_Datum_Dostavnice, kDOK_Broj_Dokumenta, kDOK_Broj_Dostavnice, kDOK_DodatniPodatak, kDOK_DodatniPodatak1, kDOK_DodatniPodatak2, kDOK_DodatniPodatak3, kDOK_DodatniPodatak4, kDOK_DodatniPodatak5, kDOK_Komentar, kDOK_D_Ins_Dokumenta, kDOK_D_Upd_Dokumenta, kDOK_D_Ins, kDOK_KorisnikUneo, kDOK_D_Upd, kDOK_KorisnikIzmenio, kDOK_K_Ins, kDOK_K_Upd });

            // The chained assignment hides all eight id columns. They stay in the grid, so their
            // values remain readable from code.
            kDOK_Pk_Id.Visible = kDOK_Fk_VrstaDokument.Visible = kDOK_Fk_Id_Fk_St_28_1.Visible = kDOK_Fk_St_28_1.Visible = kDOK_Fk_Id_Fk_St_28_2.Visible = kDOK_Fk_St_28_2.Visible = kDOK_K_Ins.Visible = kDOK_K_Upd.Visible = false;

            // Every column becomes user-resizable and sortable by header click.
            DGV.EpH_DGV_SetAllColumnsResizable(System.Windows.Forms.DataGridViewTriState.True);
            DGV.EpH_DGV_SetAllColumnsSortMode(System.Windows.Forms.DataGridViewColumnSortMode.Automatic);

            #endregion

            // The base form stretches this column to take up the remaining grid width.
            this.EpH_FillColumn = kDOK_Analitika1_Naziv;

            // Runs after AddRange, so LAYOUT sees the complete column set when it applies the
            // layout.
            LAYOUT.EpH_SetDGVColumns(DGV, 0);

        }

        /// <summary>
        /// Sets every picker to "all" and fills the dates from the active business year, combined
        /// with today's month and day.
        /// </summary>
        private void EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_SetDefaultFilter(object sender, EpH_ReportFormaBase_SetDefaultFilterEventArgs e)
        {
            // setovanje MS konsulata  
            MS_VSL_FLT.EpH_SelectAll = true;
            // Setting select-all here only changes the pickers' state. It does not call
            // SetKonsultAnalitika, so the analytic pickers keep their current configuration.
            MS_ST_28_FLT.EpH_SelectAll = true;
            MS_Analitika_FLT.EpH_SelectAll = true;
            MS_ST_28_FLT1.EpH_SelectAll = true;
            MS_Analitika_FLT1.EpH_SelectAll = true;

            // Math.Min clamps the day to the month's length in the active year. For example, if
            // today is day 29 of February and the active year has a 28-day February, the day
            // becomes 28 instead of throwing.
            tbDatumObrade_FLT.SetObjectValue(new DateTime(Europos.Init.AktivnaGodina.BrojGodine, DateTime.Now.Date.Month, Math.Min(DateTime.Now.Date.Day, DateTime.DaysInMonth(Europos.Init.AktivnaGodina.BrojGodine, DateTime.Now.Date.Month))));
            // The document period always starts on January 1 of the active year.
            tbDatumOd_FLT.SetObjectValue(new DateTime(Europos.Init.AktivnaGodina.BrojGodine, 1, 1));
            // The period end uses the same clamped date as the processing date.
            tbDatumDo_FLT.SetObjectValue(new DateTime(Europos.Init.AktivnaGodina.BrojGodine, DateTime.Now.Date.Month, Math.Min(DateTime.Now.Date.Day, DateTime.DaysInMonth(Europos.Init.AktivnaGodina.BrojGodine, DateTime.Now.Date.Month))));
        }

        /// <summary>
        /// Validates every visible picker that is not in select-all. Each one with no row in
        /// SELECTED_IDs_DT_0 adds one message line and adds itself to the error controls. Checks do
        /// not stop early, so all problems are reported together.
        /// </summary>
        private void EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_ProveriFilter(object sender, EpH_ReportFormaBase_ProveriFilterEventArgs e)
        {
            if (MS_ST_28_FLT.Visible)
            {
                if (!MS_ST_28_FLT.EpH_SelectAll)
                {
                    if (!(MS_ST_28_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {

                        // Both kind lists use the same lexeme 17251 for this message.
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(17251).EpH_ToUpperFirstLetter() + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_ST_28_FLT);
                    }
                }
            }
            if (MS_Analitika_FLT.Visible)
            {
                if (!MS_Analitika_FLT.EpH_SelectAll)
                {
                    if (!(MS_Analitika_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        // The message text depends on ID_TEXT_PORUKE_ANALITIKA2, that is, on the
                        // kind last committed through SetKonsultAnalitika.
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(ID_TEXT_PORUKE_ANALITIKA2).EpH_ToUpperFirstLetter() + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_Analitika_FLT);
                    }
                }
            }
            if (MS_ST_28_FLT1.Visible)
            {
                if (!MS_ST_28_FLT1.EpH_SelectAll)
                {
                    if (!(MS_ST_28_FLT1.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {

                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(17251).EpH_ToUpperFirstLetter() + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_ST_28_FLT1);
                    }
                }
            }
            if (MS_Analitika_FLT1.Visible)
            {
                if (!MS_Analitika_FLT1.EpH_SelectAll)
                {
                    if (!(MS_Analitika_FLT1.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        // Same shared lexeme id as for the first analytic picker, because the
                        // field is not kept per pair.
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(ID_TEXT_PORUKE_ANALITIKA2).EpH_ToUpperFirstLetter() + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_Analitika_FLT1);
                    }
                }
            }
            if (MS_VSL_FLT.Visible)
            {
                if (!MS_VSL_FLT.EpH_SelectAll)
                {
                    if (!(MS_VSL_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        // The VSL picker has its own fixed message lexeme 3879.
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(3879).EpH_ToUpperFirstLetter() + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_VSL_FLT);
                    }
                }
            }
        }

        #region GRUPISANJE

        /// <summary>
        /// Leaves the grouping list untouched.
        /// </summary>
        private void GRUPISANJE_EpCreateGroupingList(object sender, EpGrupisanjeItemListEventArgs e)
        {
        }

        /// <summary>
        /// Leaves the alternate column list untouched.
        /// </summary>
        private void GRUPISANJE_EpCreateAlternateColumnsList(object sender, EpAlternateColumnsListEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// No post-processing is done after the data set is filled.
        /// </summary>
        private void EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_ReportFormaBase_AfterFillDataSet(object sender, EpH_ReportFormaBase_AfterFillDataSetEventArgs e)
        {
        }

        #region DGV - CurrentCell eventi

        /// <summary>
        /// Sets the tooltip of the selected current cell in the VSL column to that row's VSLNaziv
        /// text. This event fires for each painted cell, so the checks below keep it to that single
        /// cell.
        /// </summary>
        private void DGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Skipped in the designer, where the column fields are not built.
            if (!this.DesignMode)
            {
                // Header cells have index -1 and are skipped.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // DGV is the only grid subscribed, so the cast yields the grid.
                    System.Windows.Forms.DataGridView dgv = sender as System.Windows.Forms.DataGridView;
                    if (dgv.CurrentCell != null)
                    {
                        // za prikaz tooltipa za VSL dokumenata
                        if (dgv.CurrentCell.OwningColumn.Name == this.kDOK_VSL.Name)
                        {
                            // Acts only while formatting the current cell itself. Other VSL cells
                            // keep their own tooltips.
                            if (dgv.CurrentCell.RowIndex == e.RowIndex && dgv.CurrentCell.ColumnIndex == e.ColumnIndex)
                            {
                                if (dgv.CurrentCell.Selected)
                                {
                                    dgv.CurrentCell.ToolTipText = dgv.Rows[e.RowIndex].Cells[this.kDOK_VSLNaziv.Name].FormattedValue.ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While true, moving the current cell does not refresh the toolbar's user texts. Nothing
        /// in the shown code sets it.
        /// </summary>
        private bool SuppressCurrentCellChange = false;
        /// <summary>
        /// Keeps the toolbar's "entered/modified by" texts in step with the selected row.
        /// </summary>
        private void DGV_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!this.SuppressCurrentCellChange)
            {
                this.SetCurrentRowObjects();
            }
        }

        /// <summary>
        /// Sends the modified-by text first and the entered-by text second, matching the parameter
        /// order of KorisnikIzmenaUneo.
        /// </summary>
        private void SetCurrentRowObjects()
        {
            if (DGV.CurrentRow != null)
            {
                TS_MAIN.KorisnikIzmenaUneo(this.CURRENT_KORISNIK_IZMENIO, this.CURRENT_KORISNIK_UNEO);
            }
            else
            {
                // With no current row, for example after the grids are unbound, both toolbar texts
                // are cleared.
                TS_MAIN.KorisnikIzmenaUneo("", "");
            }
        }
        #endregion

        #region Setovanje MS BWS forme filtera

        #region MS_VSL_FLT

        /// <summary>
        /// Configures the VSL browse form so neither input is blocked and results are not limited
        /// to the logged-in user. It also preselects 139 for the st_28 list and 213 for the st_42
        /// list.
        /// </summary>
        private void MS_VSL_FLT_EpH_DodatniParametriBwsForme(object sender, EpH_DodatniParametriBwsFormeEventArgs e)
        {
            e.XDodatniParametriBwsForme = new EpH_DodatniParametri_BWS_MS_VSL()
            {
                XBlockImputNosiocZaliha = false,
                XBlockImputTipoviDokumenata = false,
                XSamoOdLogovanogUsera = false,
                XDefaultFk_St_28 = new List<long>() { 139 },
                XDefaultFk_St_42 = new List<long>() { 213 },
            };
        }

        /// <summary>
        /// Sets XKorId to 0 for VSL autocomplete searches.
        /// </summary>
        private void MS_VSL_FLT_EpSearchParameters_ACL_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs e)
        {
            e.INC_PARAMETERS_CLS.XKorId = 0;
        }

        #endregion

        #region SetovanjeKonsultaAnalitika

        /// <summary>
        /// Reconfigures an analytic picker for the static kind chosen in its paired list. It sets
        /// the lookup table, browse form, code column, label and "all" lexemes, FkStSt and the
        /// validation message id. It then clears the picker so a value from the previous table
        /// cannot survive the switch.
        /// </summary>
        private void SetKonsultAnalitika(EpH_AutoCompletePickerMS_BWS kons, Int32 fkSt28)
        {
            if (kons != null)
            {
                if (fkSt28 != 0){
                    kons.EpH_SelectAll = false;
                }else{
                    kons.EpH_SelectAll = true;
                }
                // Kind 0 ("all") blocks input, since there is no table to pick from.
                kons.EpH_BlockInput = (fkSt28 == 0);

                // Setovanje SvihW u konsultu...bez potrebe da se cita iz BAze
                Int32 fkSt = fkSt28;
                String pTabelaZaKonsult = "";
                String pBwsForm_MUKI_Sifarnik = "";
                int pFkStSt = 0;
                Int32 pIdLexemeZaSve = 0;
                Int32 BwsFormCaption_Id_Lekseme = 0;
                // Default code column. Kinds 414, 1676 and 2683 replace it with constants from the
                // base form.
                String pKOLONA_SIFRA = "sifra";
                // For a kind not listed, the locals keep their empty/zero starting values and
                // ID_TEXT_PORUKE_ANALITIKA2 keeps its previous value.
                switch (fkSt)
                {
                    // These values equal the designer's defaults for the picker (label lexeme 104,
                    // "all" lexeme 5200, empty table).
                    case 0:  // SVI
                        BwsFormCaption_Id_Lekseme = 104;
                        pIdLexemeZaSve = 5200;
                        pTabelaZaKonsult = "";
                        pBwsForm_MUKI_Sifarnik = "";
                        ID_TEXT_PORUKE_ANALITIKA2 = 17252;
                        break;
                    // Kinds 139 and 228 get identical settings, and they also share the extra
                    // parameters and search settings in the two methods below.
                    case 139: //FK_ST_28_ORG_JED
                        BwsFormCaption_Id_Lekseme = 2714;
                        pIdLexemeZaSve = 400;
                        pTabelaZaKonsult = "m_OrgJedinica";
                        pBwsForm_MUKI_Sifarnik = "EpH_BwsOJ_MS";
                        ID_TEXT_PORUKE_ANALITIKA2 = 10891;
                        break;
                    case 141: //FK_ST_28_PARTNER
                        BwsFormCaption_Id_Lekseme = 1428;
                        pIdLexemeZaSve = 401;
                        pTabelaZaKonsult = "m_Partner";
                        pBwsForm_MUKI_Sifarnik = "EpH_Bws_Partner_MS";
                        ID_TEXT_PORUKE_ANALITIKA2 = 17254;
                        break;
                    case 142: //FK_ST_28_RADNIK
                        BwsFormCaption_Id_Lekseme = 162;
                        pIdLexemeZaSve = 402;
                        pTabelaZaKonsult = "m_Radnik";
                        pBwsForm_MUKI_Sifarnik = "EpH_Bws_Radnik_MS";
                        ID_TEXT_PORUKE_ANALITIKA2 = 8143;
                        break;
                    case 143: //FK_ST_28_FIZICKO_LICE
                        BwsFormCaption_Id_Lekseme = 1524;
                        pIdLexemeZaSve = 403;
                        pTabelaZaKonsult = "m_fizickolice";
                        pBwsForm_MUKI_Sifarnik = "EpH_Bws_FizickoLice_MS";
                        ID_TEXT_PORUKE_ANALITIKA2 = 1524;
                        break;
                    // Same configuration as case 139.
                    case 228: //FK_ST_28_CENTRALNA_EVIDENCIJA
                        BwsFormCaption_Id_Lekseme = 2714;
                        pIdLexemeZaSve = 400;
                        pTabelaZaKonsult = "m_OrgJedinica";
                        pBwsForm_MUKI_Sifarnik = "EpH_BwsOJ_MS";
                        ID_TEXT_PORUKE_ANALITIKA2 = 10891;
                        break;
                    case 414: //FK_ST_28__ARTIKLI_VRSTA_ARTIKLA
                        BwsFormCaption_Id_Lekseme = 1632;
                        pIdLexemeZaSve = 6733;
                        pTabelaZaKonsult = "m_Artikal";
                        pBwsForm_MUKI_Sifarnik = "EpH_Bws_Artikal_MS";
                        pKOLONA_SIFRA = DEF_FK_ST_870;
                        pFkStSt = 242;
                        // Both Setuj fields receive the same text, "242" here or "1610" for kind
                        // 1676. It stays on Setuj after the switch and is not reset when another
                        // kind is chosen.
                        Setuj.pPomocnaPromenljiva = Setuj.pParametar1 = pFkStSt.ToString();
                        ID_TEXT_PORUKE_ANALITIKA2 = 1632;
                        break;
                    case 1111: //FK_ST_28__DEPO
                        BwsFormCaption_Id_Lekseme = 2283;
                        pIdLexemeZaSve = 3854;
                        pTabelaZaKonsult = "tr_depo";
                        pBwsForm_MUKI_Sifarnik = "BwsDepo";
                        ID_TEXT_PORUKE_ANALITIKA2 = 2283;
                        break;
                    case 1676: //FK_ST_28__ARTIKLI_VRSTA_ZALIHA  --> StatickaStavka_VrstaZA
                        BwsFormCaption_Id_Lekseme = 15972;
                        pIdLexemeZaSve = 15973;
                        pTabelaZaKonsult = "m_Artikal";
                        pBwsForm_MUKI_Sifarnik = "EpH_Bws_Artikal_MS";
                        pFkStSt = 1610;
                        pKOLONA_SIFRA = DEF_FK_ST_870;
                        Setuj.pPomocnaPromenljiva = Setuj.pParametar1 = pFkStSt.ToString();
                        ID_TEXT_PORUKE_ANALITIKA2 = 17255;
                        break;
                    case 2683: //FK_ST_28_ROBNA_GRUPA_ARTIKLA
                        BwsFormCaption_Id_Lekseme = 232;
                        pIdLexemeZaSve = 2475;
                        pTabelaZaKonsult = "m_RobnaGrupaArtikal";
                        pBwsForm_MUKI_Sifarnik = "EpH_Bws_RG_MS";
                        // Kind 2683 sets FkStSt to 111 but, unlike 414 and 1676, does not write to
                        // Setuj.
                        pKOLONA_SIFRA = DEF_FK_ST_947;
                        pFkStSt = 111;
                        ID_TEXT_PORUKE_ANALITIKA2 = 2735;
                        break;
                }
                kons.KOLONA_SIFRA = pKOLONA_SIFRA;
                kons.TabelaZaKonsult = pTabelaZaKonsult;
                kons.BWS_FORM = pBwsForm_MUKI_Sifarnik;
                // If the picker has no associated label, the exception is swallowed so the
                // remaining settings are still applied.
                try
                {
                    kons.XAssociatedLabel.pIdLexeme = BwsFormCaption_Id_Lekseme;
                }
                catch { }

                kons.pIdLexemeZaSve = pIdLexemeZaSve;
                kons.FkStSt = pFkStSt;
                // Always ends in select-all with no value, whatever the earlier branch set. The
                // user then picks from the newly configured table.
                kons.EpH_SelectAll = true;
                kons.EpH_SetObjectValue(null);
                kons.Refresh();
            }
        }


        /// <summary>
        /// Returns extra browse-form parameters for a kind. Kinds 141, 142, 1111 and any unlisted
        /// kind return null. Kinds 414 and 1676 preselect the same 242 and 1610 that
        /// SetKonsultAnalitika writes to Setuj.
        /// </summary>
        private IEpH_DodatniParametri_BWS_MS SetKonsultAnalitikaDodatniParametriBwsForme(Int32 fkSt28)
        {
            IEpH_DodatniParametri_BWS_MS dpClass = null;
            Int32 fkSt = fkSt28;

            switch (fkSt)
            {
                case 139: //FK_ST_28_ORG_JED
                    // Kinds 139 and 228 limit the browse form to entries of the logged-in user.
                    dpClass = new EpH_DodatniParametri_BWS_MS_OJ()
                    {
                        XSamoOdLogovanogUsera = true
                    };
                    break;
                case 141: //FK_ST_28_PARTNER
                    break;
                case 142: //FK_ST_28_RADNIK
                    break;
                case 143: //FK_ST_28_FIZICKO_LICE
                    // An empty list, so no st_3 value is preselected.
                    dpClass = new EpH_DodatniParametri_BWS_MS_FizickoLice()
                    {
                        XDefaultFk_St_3 = new List<long>()
                    };
                    break;
                case 228: //FK_ST_28_CENTRALNA_EVIDENCIJA
                    dpClass = new EpH_DodatniParametri_BWS_MS_OJ()
                    {
                        XSamoOdLogovanogUsera = true
                    };
                    break;
                case 414: //FK_ST_28__ARTIKLI_VRSTA_ARTIKLA
                    dpClass = new EpH_DodatniParametri_BWS_MS_Artikal()
                    {
                        XSamoKonfigurisane_SS_ST_22 = false,
                        XDefaultFk_St_22 = new List<long>() { 242 },
                        XBlockImputVrstaArtikla = true,
                    };
                    break;
                case 1111: //FK_ST_28__DEPO
                    break;

                case 1676: //FK_ST_28__ARTIKLI_VRSTA_ZALIHA
                    dpClass = new EpH_DodatniParametri_BWS_MS_Artikal()
                    {
                        XSamoKonfigurisane_SS_ST_22 = false,
                        XDefaultFk_St_22 = new List<long>() { 1610 },
                        XBlockImputVrstaArtikla = true,
                    };
                    break;
                case 2683: //FK_ST_28_ROBNA_GRUPA_ARTIKLA
                    // Robna grupa preselects the base form's DEF_FK_ST_22.
                    dpClass = new EpH_DodatniParametri_BWS_MS_RG()
                    {
                        XSamoKonfigurisane_SS_ST_22 = false,
                        XDefaultFk_St_22 = new List<long>() { DEF_FK_ST_22 },
                    };
                    break;
            }
            return dpClass;
        }

        /// <summary>
        /// Fills the autocomplete search parameters for a kind, mirroring the browse-form settings
        /// above. Kinds 139 and 228 filter by the active user, kinds 414 and 1676 add one st value,
        /// and the rest leave the parameters as they are.
        /// </summary>
        private void SetKonsultAnalitikaSearchParameters_ACL_MS_BWS(Int32 fkSt28, EpH_IncrementCustomDefaultParameters INC_PARAMETERS_CLS)
        {
            switch (fkSt28)
            {
                case 139: //FK_ST_28_ORG_JED
                    // The user ID is converted to Int32 through its string form.
                    INC_PARAMETERS_CLS.XKorId = Europos.Init.AktivanKorisnik.ID.ToString().AspToInt32();
                    break;
                case 141: //FK_ST_28_PARTNER
                    break;
                case 142: //FK_ST_28_RADNIK
                    break;
                case 143: //FK_ST_28_FIZICKO_LICE
                    break;
                case 228: //FK_ST_28_CENTRALNA_EVIDENCIJA
                    INC_PARAMETERS_CLS.XKorId = Europos.Init.AktivanKorisnik.ID.ToString().AspToInt32();
                    break;
                case 414: //FK_ST_28__ARTIKLI_VRSTA_ARTIKLA
                    // Adds one row to XMultiFkST with 242 in column t0_bigint_0. The column has to
                    // exist in the table the caller supplies.
                    DataRow dr414 = INC_PARAMETERS_CLS.XMultiFkST.NewRow();
                    dr414["t0_bigint_0"] = 242;
                    INC_PARAMETERS_CLS.XMultiFkST.Rows.Add(dr414);
                    // AcceptChanges sets the added row's state to Unchanged.
                    INC_PARAMETERS_CLS.XMultiFkST.AcceptChanges();
                    break;
                case 1111: //FK_ST_28__DEPO
                    break;

                case 1676: //FK_ST_28__ARTIKLI_VRSTA_ZALIHA
                    DataRow dr1676 = INC_PARAMETERS_CLS.XMultiFkST.NewRow();
                    // Same pattern as kind 414, with 1610.
                    dr1676["t0_bigint_0"] = 1610;
                    INC_PARAMETERS_CLS.XMultiFkST.Rows.Add(dr1676);
                    INC_PARAMETERS_CLS.XMultiFkST.AcceptChanges();
                    break;
                case 2683: //FK_ST_28_ROBNA_GRUPA_ARTIKLA
                    break;
            }
        }

        #region MS_ST_28_FLT

        /// <summary>
        /// Makes the first analytic picker follow the kind list's select-all box. Checked means the
        /// picker is "all", blocked and skipped by Tab. Unchecked opens it for input, and any
        /// exception is swallowed.
        /// </summary>
        private void MS_ST_28_FLT_EpH_CheckedListBoxMSEpSelectAllChekedChange(object sender, EpH_CheckedListBoxMSEpSelectAllEventArgs e)
        {
            try
            {
                MS_ST_28_FLT.TabStop = false;
                MS_Analitika_FLT.EpH_SelectAll = e.XIsChecked;
                MS_Analitika_FLT.TabStop = !e.XIsChecked;
                MS_Analitika_FLT.EpH_BlockInput = e.XIsChecked;
            }
            catch { }
        }

        private void MS_ST_28_FLT_EpSelectionChangeCommittedCheckedListBoxMS(object sender, EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs e)
        {
            // Passes 0 when the list is in select-all, which blocks the picker through case 0.
            SetKonsultAnalitika(MS_Analitika_FLT, (MS_ST_28_FLT.EpH_SelectAll ? 0 : MS_ST_28_FLT.STATICNA_STAVKA.Fk_stat_Stavke));
        }

        private void MS_Analitika_FLT_EpH_DodatniParametriBwsForme(object sender, EpH_DodatniParametriBwsFormeEventArgs e)
        {
            // Reads the first kind list's current static item directly to choose the browse-form
            // parameters.
            e.XDodatniParametriBwsForme = SetKonsultAnalitikaDodatniParametriBwsForme(MS_ST_28_FLT.STATICNA_STAVKA.Fk_stat_Stavke);
        }

        private void MS_Analitika_FLT_EpSearchParameters_ACL_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs e)
        {
            // Search parameters follow the same kind as the browse form above.
            SetKonsultAnalitikaSearchParameters_ACL_MS_BWS(MS_ST_28_FLT.STATICNA_STAVKA.Fk_stat_Stavke, e.INC_PARAMETERS_CLS);
        }
        #endregion

        #region MS_ST_28_FLT1

        /// <summary>
        /// Same as the first pair's handler, applied to the second kind list and picker.
        /// </summary>
        private void MS_ST_28_FLT1_EpH_CheckedListBoxMSEpSelectAllChekedChange(object sender, EpH_CheckedListBoxMSEpSelectAllEventArgs e)
        {
            try
            {
                MS_ST_28_FLT1.TabStop = false;
                MS_Analitika_FLT1.EpH_SelectAll = e.XIsChecked;
                MS_Analitika_FLT1.TabStop = !e.XIsChecked;
                MS_Analitika_FLT1.EpH_BlockInput = e.XIsChecked;
            }
            catch { }
        }

        private void MS_ST_28_FLT1_EpSelectionChangeCommittedCheckedListBoxMS(object sender, EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs e)
        {
            // Same cascade for the second pair. It still overwrites the shared
            // ID_TEXT_PORUKE_ANALITIKA2.
            SetKonsultAnalitika(MS_Analitika_FLT1, (MS_ST_28_FLT1.EpH_SelectAll ? 0 : MS_ST_28_FLT1.STATICNA_STAVKA.Fk_stat_Stavke));
        }

        private void MS_Analitika_FLT1_EpH_DodatniParametriBwsForme(object sender, EpH_DodatniParametriBwsFormeEventArgs e)
        {
            // Browse-form parameters for the second picker come from the second kind list.
            e.XDodatniParametriBwsForme = SetKonsultAnalitikaDodatniParametriBwsForme(MS_ST_28_FLT1.STATICNA_STAVKA.Fk_stat_Stavke);
        }

        private void MS_Analitika_FLT1_EpSearchParameters_ACL_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs e)
        {
            // Search parameters for the second picker come from the second kind list.
            SetKonsultAnalitikaSearchParameters_ACL_MS_BWS(MS_ST_28_FLT1.STATICNA_STAVKA.Fk_stat_Stavke, e.INC_PARAMETERS_CLS);
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Fills the export request: the wait control is shown, the file is named after the form's
        /// title, and the header height and row count come from EpH_HEADERS. The filter state is
        /// then added as header lines.
        /// </summary>
        private void EXPORT_EpH_StartExport(object sender, EpH_StartExportEventArgs e)
        {
            // ispuni parametre eksporta
            molimSacekajte1.Visible = true;
            // The file name is the form's Text, which the base form presumably replaces with the
            // lexeme title from EpSetFormObjects.
            e.EpH_FILE_NAME = this.Text;
            e.EpH_DGV = DGV;
            e.EpH_RowZaglavljaHeight = EpH_HEADERS.EpH_DGV_HeaderRowHeight;
            e.EpH_BrojRedovaZaglavlja = EpH_HEADERS.EpH_DGV_HeaderRowsCount;

            // Prosledjivanje parametara u footer !!! 
            String rf1 = MS_ST_28_FLT.XAssociatedLabel.Text + " : " + (MS_ST_28_FLT.EpH_SelectAll ? GetTextLekseme(MS_ST_28_FLT.pIdLexemeZaSve) : MS_ST_28_FLT.STATICNA_STAVKA.Naziv_Stavke);
            // Each line reads "label : value". In select-all the value is the "all" lexeme text;
            // otherwise it is the item name (kind lists) or code plus name (pickers). The label
            // text is whatever SetKonsultAnalitika last set through pIdLexeme.
            String rf2 = MS_Analitika_FLT.XAssociatedLabel.Text + " : " + (MS_Analitika_FLT.EpH_SelectAll ? GetTextLekseme(MS_Analitika_FLT.pIdLexemeZaSve) : MS_Analitika_FLT.CUSTOM_PODATAK.Sifra + " " + MS_Analitika_FLT.CUSTOM_PODATAK.Naziv);
            String rf3 = MS_ST_28_FLT1.XAssociatedLabel.Text + " : " + (MS_ST_28_FLT1.EpH_SelectAll ? GetTextLekseme(MS_ST_28_FLT1.pIdLexemeZaSve) : MS_ST_28_FLT1.STATICNA_STAVKA.Naziv_Stavke);
            String rf4 = MS_Analitika_FLT1.XAssociatedLabel.Text + " : " + (MS_Analitika_FLT1.EpH_SelectAll ? GetTextLekseme(MS_Analitika_FLT1.pIdLexemeZaSve) : MS_Analitika_FLT1.CUSTOM_PODATAK.Sifra + " " + MS_Analitika_FLT1.CUSTOM_PODATAK.Naziv);
            String rf5 = MS_VSL_FLT.XAssociatedLabel.Text + " : " + (MS_VSL_FLT.EpH_SelectAll ? GetTextLekseme(MS_VSL_FLT.pIdLexemeZaSve) : MS_VSL_FLT.CUSTOM_PODATAK.Sifra + " " + MS_VSL_FLT.CUSTOM_PODATAK.Naziv);
            String rf6 = GetTextLekseme(15290)
                .EpH_ToStringReplaceChar("{0}", (tbDatumOd_FLT.DT.HasValue ? tbDatumOd_FLT.DT.Value.ToShortDateString() : "-"))
                .EpH_ToStringReplaceChar("{1}", (tbDatumDo_FLT.DT.HasValue ? tbDatumDo_FLT.DT.Value.ToShortDateString() : "-"))
                ;
            // The processing-date line shows an empty value when no date is entered.
            String rf7 = this.labtbDatumObrade_FLT.Text + " : " + (tbDatumObrade_FLT.DT.HasValue ? tbDatumObrade_FLT.DT.Value.Date.ToShortDateString() : "");

            // Header lines are added in this order: processing date, first kind and analytic,
            // second kind and analytic, then VSL.
            e.EpH_REDOVI_ZAGLAVLJA.Add(rf7);
            e.EpH_REDOVI_ZAGLAVLJA.Add(rf1);
            e.EpH_REDOVI_ZAGLAVLJA.Add(rf2);
            e.EpH_REDOVI_ZAGLAVLJA.Add(rf3);
            e.EpH_REDOVI_ZAGLAVLJA.Add(rf4);
            e.EpH_REDOVI_ZAGLAVLJA.Add(rf5);
        }

        /// <summary>
        /// Tells LAYOUT to work without extra columns, so only the columns built in FormatDGV take
        /// part in layouts.
        /// </summary>
        private void LAYOUT_EpAlternateLayoutColumnsList(object sender, EpH_LayoutAlternateColumnsListEventArgs e)
        {
            // DODANA OVA KOLONA MENJA NAM LAYOUT
            e.BEZ_DODATNIH_KOLONA = true;
        }
    }
}
