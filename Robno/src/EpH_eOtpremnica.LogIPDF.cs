/*
 * Provides the log and PDF views for the document on the selected tab of this e-dispatch form.
 * GetLog takes the current record of the active tab and runs the stored procedure
 * sp_PregledEDIDokumenata_PrikaziLog in one of two ways. It either asks for that one document's
 * log, or passes no document identifiers and limits the log by the tab's filter dates. The rows
 * come back in a modal grid whose columns are set by mb_EpForceDGV_MessageBoxColumnList.
 * DATE_TIME_OD and DATE_TIME_DO turn the active tab's date and time filter controls into the
 * bounds shown in the full-log heading. GetPDF_EF gets a document PDF from the EDI API as Base64
 * text, writes it to a temporary file and opens it; like GetLog, it refuses to run while
 * CURRENT_FK_HEADER is zero.
 */
using System;
using System.IO;
using System.Windows.Forms;
using evveVel;
using BazneKlase;
using BibliotekaKlasa;
using Robno.Properties;
using Europos.PoslovneKlase;
using Europos.Windows.Controls.HubieDialogs;
using Europos.Windows.Controls.Panels;
using EpControls.Data;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        /// <summary>
        /// Builds the column set for a grid message box of output file records by appending to
        /// e.FORCE_COLUMNS_LIST. Insert time, file name and data type are visible, followed by two
        /// read-only icon columns named preuzmi and prikazi. The content, folder path and header
        /// key are added as hidden columns.
        /// </summary>
        private void vf_EpForceDGV_MessageBoxColumnList(object sender, evveVel.EpForceDGV_MessageBoxColumnEventArgs e) {
            #region Kolone

            EpDGV_TextBoxColumn col;

            col = new EpDGV_TextBoxColumn(GetTextLekseme(153), 110, false, "d_ins");
            // Shows the insert time as day.month.year with 24-hour hours, minutes and seconds, and
            // the style Tag carries the EpDataTypes.EpString_DateTime marker alongside that
            // format.
            col.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy HH:mm:ss");
            col.DefaultCellStyle.Tag = EpDataTypes.EpString_DateTime;
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;

            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn(GetTextLekseme(12364), 200, true, "OutputDataFileName");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;

            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn(GetTextLekseme(772), 100, false, "OutputDataType");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;

            e.FORCE_COLUMNS_LIST.Add(col);


            // Each image column uses its header lexeme as its tooltip and gets FillWeight 70, the
            // same as the width given to its constructor; Zoom scales the resource icon to fit the
            // cell.
            EpDGV_ImageColumn image;
            image = new EpDGV_ImageColumn(GetTextLekseme(6769), 70, "preuzmi");
            image.FillWeight = 70;
            image.Image = Resources.AspImportRed;
            image.ImageLayout = DataGridViewImageCellLayout.Zoom;
            image.ReadOnly = true;
            image.ToolTipText = GetTextLekseme(6769);
            e.FORCE_COLUMNS_LIST.Add(image);

            image = new EpDGV_ImageColumn(GetTextLekseme(2868), 70, "prikazi");
            image.FillWeight = 70;
            image.Image = Resources.AspPreviewRed;
            image.ImageLayout = DataGridViewImageCellLayout.Zoom;
            image.ReadOnly = true;
            image.ToolTipText = GetTextLekseme(2868);
            e.FORCE_COLUMNS_LIST.Add(image);

            #endregion

            #region Nevidljive

            // The columns from here on are added like the rest but with Visible false, so they
            // belong to the column set without being displayed.
            col = new EpDGV_TextBoxColumn(GetTextLekseme(6380), 200, true, "OutputDataNVARCHAR");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);


            col = new EpDGV_TextBoxColumn(GetTextLekseme(7182), 100, true, "OutputDataFolderPath");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);


            col = new EpDGV_TextBoxColumn("fk_Header", 100, true, "fk_Header");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);

            #endregion
        }

        private DateTime? DATE_TIME_OD {
            get {
                return Get_DATE_TIME_OD();
            }
        }

        /// <summary>
        /// Returns the lower bound from the active tab's "from" filter. Each of the four tab names
        /// reads its own pair of date and time controls, and any other tab leaves the result null.
        /// With no time set, the result is the date at midnight. With a time set, its hours and
        /// minutes are kept and the seconds are fixed at 59, so 08:30 gives 08:30:59 on the chosen
        /// date.
        /// </summary>
        private DateTime? Get_DATE_TIME_OD() {
            DateTime? dtOd = null;

            bool timeFlag = false;

            try {
                DateTime? date;
                TimeSpan? time;

                switch (TAB_CTRL_MAIN.SelectedTab.Name) {
                    case "TP_IZLAZNE_OTP":
                        if (tbDatumOd_DDO_IZO_FLT.DT.HasValue) {
                            date = tbDatumOd_DDO_IZO_FLT.DT.Value.Date;
                            dtOd = date.Value.Date;
                            if (tbVremeOd_DDO_IZO_FLT.TS.HasValue) {
                                time = tbVremeOd_DDO_IZO_FLT.TS.Value;
                                // Only Hours and Minutes are read from the TimeSpan, so any day
                                // part is dropped: a span of 1.02:15 gives 02:15:59.
                                dtOd = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hours, time.Value.Minutes, 59);
                                timeFlag = true;
                            }
                        }
                        break;
                    case "TP_ULAZNE_PRI":
                        if (tbDatumOd_DDO_ULP_FLT.DT.HasValue) {
                            date = tbDatumOd_DDO_ULP_FLT.DT.Value.Date;
                            dtOd = date.Value.Date;
                            if (tbVremeOd_DDO_ULP_FLT.TS.HasValue) {
                                time = tbVremeOd_DDO_ULP_FLT.TS.Value;
                                dtOd = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hours, time.Value.Minutes, 59);
                                timeFlag = true;
                            }
                        }
                        break;
                    case "TP_ULAZNE_OTP":
                        if (tbDatumOd_DDO_ULO_FLT.DT.HasValue) {
                            date = tbDatumOd_DDO_ULO_FLT.DT.Value.Date;
                            dtOd = date.Value.Date;
                            if (tbVremeOd_DDO_ULO_FLT.TS.HasValue) {
                                time = tbVremeOd_DDO_ULO_FLT.TS.Value;
                                dtOd = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hours, time.Value.Minutes, 59);
                                timeFlag = true;
                            }
                        }
                        break;
                    case "TP_IZLAZNE_PRI":
                        if (tbDatumOd_DDO_IZP_FLT.DT.HasValue) {
                            date = tbDatumOd_DDO_IZP_FLT.DT.Value.Date;
                            dtOd = date.Value.Date;
                            if (tbVremeOd_DDO_IZP_FLT.TS.HasValue) {
                                time = tbVremeOd_DDO_IZP_FLT.TS.Value;
                                dtOd = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hours, time.Value.Minutes, 59);
                                timeFlag = true;
                            }
                        }
                        break;
                }
            } catch { }

            // If building the DateTime throws after dtOd was set to the plain date, the empty
            // catch leaves timeFlag false and this returns that midnight value. With no date
            // chosen or no matching tab, it returns null.
            return dtOd.HasValue ? (timeFlag ? dtOd.Value : dtOd.Value.Date) : dtOd;
        }

        private DateTime? DATE_TIME_DO {
            get {
                return Get_DATE_TIME_DO();
            }
        }

        /// <summary>
        /// Mirror of Get_DATE_TIME_OD for the upper bound, read from the "to" controls of the
        /// active tab. The same 59-second rule applies, so 17:45 gives 17:45:59, and a date with no
        /// time gives midnight of that date.
        /// </summary>
        private DateTime? Get_DATE_TIME_DO() {
            DateTime? dtDo = null;

            bool timeFlag = false;

            try {
                DateTime? date;
                TimeSpan? time;

                switch (TAB_CTRL_MAIN.SelectedTab.Name) {
                    case "TP_IZLAZNE_OTP":
                        if (tbDatumDo_DDO_IZO_FLT.DT.HasValue) {
                            date = tbDatumDo_DDO_IZO_FLT.DT.Value.Date;
                            dtDo = date.Value.Date;
                            if (tbVremeDo_DDO_IZO_FLT.TS.HasValue) {
                                time = tbVremeDo_DDO_IZO_FLT.TS.Value;
                                dtDo = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hours, time.Value.Minutes, 59);
                                timeFlag = true;
                            }
                        }
                        break;
                    case "TP_ULAZNE_PRI":
                        if (tbDatumDo_DDO_ULP_FLT.DT.HasValue) {
                            date = tbDatumDo_DDO_ULP_FLT.DT.Value.Date;
                            dtDo = date.Value.Date;
                            if (tbVremeDo_DDO_ULP_FLT.TS.HasValue) {
                                time = tbVremeDo_DDO_ULP_FLT.TS.Value;
                                dtDo = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hours, time.Value.Minutes, 59);
                                timeFlag = true;
                            }
                        }
                        break;
                    case "TP_ULAZNE_OTP":
                        if (tbDatumDo_DDO_ULO_FLT.DT.HasValue) {
                            date = tbDatumDo_DDO_ULO_FLT.DT.Value.Date;
                            dtDo = date.Value.Date;
                            if (tbVremeDo_DDO_ULO_FLT.TS.HasValue) {
                                time = tbVremeDo_DDO_ULO_FLT.TS.Value;
                                dtDo = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hours, time.Value.Minutes, 59);
                                timeFlag = true;
                            }
                        }
                        break;
                    case "TP_IZLAZNE_PRI":
                        if (tbDatumDo_DDO_IZP_FLT.DT.HasValue) {
                            date = tbDatumDo_DDO_IZP_FLT.DT.Value.Date;
                            dtDo = date.Value.Date;
                            if (tbVremeDo_DDO_IZP_FLT.TS.HasValue) {
                                time = tbVremeDo_DDO_IZP_FLT.TS.Value;
                                dtDo = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hours, time.Value.Minutes, 59);
                                timeFlag = true;
                            }
                        }
                        break;
                }
            } catch { }

            // Null when no date was chosen; otherwise the full value when a time was applied, or
            // just the date part when it was not.
            return dtDo.HasValue ? (timeFlag ? dtDo.Value : dtDo.Value.Date) : dtDo;
        }

        /// <summary>
        /// Shows the processing log. With fullLog false, the log covers the current document of the
        /// active tab. With fullLog true, the document identifiers are left null and only the
        /// filter dates limit the log. Validation failures show message 5058. A returned
        /// ErrorMessage, an empty result or any exception ends the method without a message.
        /// </summary>
        private void GetLog(Boolean fullLog) {
            DataSetErrorInfo ERInfo = new DataSetErrorInfo();
            String query = "sp_PregledEDIDokumenata_PrikaziLog";
            // Both keys stay null if the selected tab matches none of the four cases; the zero
            // check below then does not fire, because a null Int64? never equals 0.
            Int64? tmpNullableFK_DOKUMENT = null;
            Int64? tmpNullableFK_HEADER = null;

            Guid tmpGUID = Guid.Empty;

            int tmpKodePodatka = 0;
            int tmpKodePPodatka = 0;

            DateTime? dtOd = null;
            DateTime? dtDo = null;

            Int32? tmplNullableIntegerVrstaSortiranja = 0;

            String tmpPODNASLOV_DOKUMENT_TEXT = "";

            // Each tab supplies its current record's document key, header key, GUID and subtitle.
            // The IZLAZNE tabs use data code 6120 and the ULAZNE tabs use 6121, while 6119 and the
            // sort code 9233 are the same for all four.
            switch (TAB_CTRL_MAIN.SelectedTab.Name) {
                case "TP_IZLAZNE_OTP":
                    tmpNullableFK_DOKUMENT = CURRENT_IZO.Fk_Dokument;
                    tmpNullableFK_HEADER = CURRENT_IZO.fk_header;

                    tmpKodePodatka = 6120; //IZO
                    tmpKodePPodatka = 6119;

                    // Only the date controls are read here, not the time controls, and only their
                    // date part is sent to the procedure.
                    dtOd = tbDatumOd_DDO_IZO_FLT.DT;
                    dtDo = tbDatumDo_DDO_IZO_FLT.DT;

                    tmpPODNASLOV_DOKUMENT_TEXT = CURRENT_IZO.PODNASLOV_DOKUMENT_TEXT;

                    tmplNullableIntegerVrstaSortiranja = 9233; //Filijala, Vreme datotekirranja


                    tmpGUID = CURRENT_IZO.GuidDokumenta;
                    break;
                case "TP_ULAZNE_PRI":
                    tmpNullableFK_DOKUMENT = CURRENT_ULP.Fk_Dokument;
                    tmpNullableFK_HEADER = CURRENT_ULP.fk_header;

                    tmpKodePodatka = 6121; //IULP
                    tmpKodePPodatka = 6119;

                    dtOd = tbDatumOd_DDO_ULP_FLT.DT;
                    dtDo = tbDatumDo_DDO_ULP_FLT.DT;

                    tmpPODNASLOV_DOKUMENT_TEXT = CURRENT_ULP.PODNASLOV_DOKUMENT_TEXT;

                    tmplNullableIntegerVrstaSortiranja = 9233; //Filijala, Vreme datotekirranja

                    tmpGUID = CURRENT_ULP.GuidDokumenta;
                    break;
                case "TP_ULAZNE_OTP":
                    tmpNullableFK_DOKUMENT = CURRENT_ULO.Fk_Dokument;
                    tmpNullableFK_HEADER = CURRENT_ULO.fk_header;

                    tmpKodePodatka = 6121; //IULP
                    tmpKodePPodatka = 6119;

                    dtOd = tbDatumOd_DDO_ULO_FLT.DT;
                    dtDo = tbDatumDo_DDO_ULO_FLT.DT;

                    tmpPODNASLOV_DOKUMENT_TEXT = CURRENT_ULO.PODNASLOV_DOKUMENT_TEXT;

                    tmplNullableIntegerVrstaSortiranja = 9233; //Filijala, Vreme datotekirranja

                    tmpGUID = CURRENT_ULO.GuidDokumenta;
                    break;
                case "TP_IZLAZNE_PRI":
                    tmpNullableFK_DOKUMENT = CURRENT_IZP.Fk_Dokument;
                    tmpNullableFK_HEADER = CURRENT_IZP.fk_header;

                    tmpKodePodatka = 6120; //IZO
                    tmpKodePPodatka = 6119;

                    dtOd = tbDatumOd_DDO_IZP_FLT.DT;
                    dtDo = tbDatumDo_DDO_IZP_FLT.DT;

                    tmpPODNASLOV_DOKUMENT_TEXT = CURRENT_IZP.PODNASLOV_DOKUMENT_TEXT;

                    tmplNullableIntegerVrstaSortiranja = 9233; //Filijala, Vreme datotekirranja

                    tmpGUID = CURRENT_IZP.GuidDokumenta;
                    break;
            }


            //Proveri da li imam vrednosti za @fk_dokument i @fk_header za normalan prikaz
            Boolean samnormalno = false;

            // In single-document mode, both keys being exactly zero stops the call with message
            // 5058. Both branches then set samnormalno true, so the result depends only on the
            // CURRENT_FK_HEADER test below: when it is zero, either mode shows 5058 and returns
            // before querying.
            if (!fullLog) {
                if (tmpNullableFK_DOKUMENT == 0 && tmpNullableFK_HEADER == 0) {
                    PorukaDlg.PrikaziGresku(GetTekstPoruke(5058));
                    return;
                }
                samnormalno = true;
            } else {
                samnormalno = true;
            }

            if (CURRENT_FK_HEADER == 0) {
                samnormalno = false;
            }

            if (!samnormalno) {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(5058));
                return;
            }
            try {
                // The full log sends DBNull for @fk_dokument, @IzvorGuid and @fk_header, and sends
                // the filter dates as date only, or DBNull when unset. Single-document mode sends
                // the keys and GUID, with DBNull for both dates, and a null key becomes DBNull.
                // The GUID is sent as it is, so Guid.Empty goes out when no tab matched.
                Object[,] param = new Object[,] {
                    {"@sifra_preduzeca"     , Europos.Init.AktivnoPreduzece.Sifra},
                    {"@jezik_id"            , Europos.Init.AktivanJezik.ID},
                    {"@fk_dokument"         , fullLog ? DBNull.Value :
                                                        ((Object)(tmpNullableFK_DOKUMENT.HasValue ?(Object)AspExt.AspToInt64(tmpNullableFK_DOKUMENT.Value) : DBNull.Value))},
                    {"@IzvorGuid"           , fullLog ? DBNull.Value : (Object)tmpGUID},
                    {"@fk_header"           , fullLog ? DBNull.Value : 
                                                        ((Object)(tmpNullableFK_HEADER.HasValue ?(Object)AspExt.AspToInt64(tmpNullableFK_HEADER.Value) : DBNull.Value))},
                    {"@fk_st_667"           , tmpKodePodatka},
                    {"@fk_st_666"           , tmpKodePPodatka},
                    {"@datumOd"             , fullLog ? (dtOd.HasValue ? (Object)dtOd.Value.Date : DBNull.Value) : DBNull.Value},
                    {"@datumDo"             , fullLog ? (dtDo.HasValue ? (Object)dtDo.Value.Date : DBNull.Value) : DBNull.Value},
                    {"@fk_st_706"           , tmplNullableIntegerVrstaSortiranja}
                };

                // At head office the procedure runs through epDataObjects, and anywhere else
                // through the toolbox helper. Either way the result is a DataSetErrorInfo whose
                // ErrorMessage decides whether anything is shown.
                ERInfo = EpAplUtilities.EpDaLiSamHeadOffice ?
                            epDataObjects.KreirajDatasetErrorInfoPodaci(query, param) :
                            KreirajDatasetErrorInfoPodaciToolboxHelper(query, param);
                // Nothing is displayed when ErrorMessage has text or the result has no tables, and
                // only the first table is shown.
                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(ERInfo.ErrorMessage)) {
                    if (ERInfo.Tables.Count > 0) {
                        String headerTekst = "";
                        String tekst = "";
                        if (!fullLog) {
                            tekst = tmpPODNASLOV_DOKUMENT_TEXT;
                        } else {
                            // The heading uses DATE_TIME_OD and DATE_TIME_DO, which also read the
                            // time controls, but ToShortDateString drops the time so only the date
                            // appears; a missing bound shows "-". The {0} and {1} in lexeme 15290
                            // are replaced by the two dates, and lexeme 18323 comes before them.
                            DateTime? dtOD = DATE_TIME_OD;
                            DateTime? dtDO = DATE_TIME_DO;

                            String OD = "";
                            String DO = "";
                            OD = dtOD.HasValue ? dtOD.Value.ToShortDateString() : "-";
                            DO = dtDO.HasValue ? dtDO.Value.ToShortDateString() : "-";
                            headerTekst = GetTextLekseme(18323) + " " + GetTextLekseme(15290).EpH_ToStringReplaceChar("{0}", OD).EpH_ToStringReplaceChar("{1}", DO);
                        }

                        // The title joins lexeme 18278 and " - " with lexeme 3203 for the full log
                        // or 17145 for one document, lower-cased and trimmed.
                        String title = GetTextLekseme(18278) + " - " + (fullLog ? GetTextLekseme(3203).ToLower().Trim() : GetTextLekseme(17145).ToLower().Trim());
                        String header = fullLog ? headerTekst : tmpPODNASLOV_DOKUMENT_TEXT;

                        //Ovde stavljam logove procedure sp_PregledEDIDokumenata_PrikaziLog
                        using (EpH_DGV_MessageBox mb = new EpH_DGV_MessageBox(ERInfo.Tables[0], title, header)) {
                            // The column handler is attached before ShowDialog. The dialog is
                            // sizable and maximizable, cannot shrink below 639 by 423 pixels, and
                            // is modal to this form; the using block disposes it once it closes.
                            mb.EpForceDGV_MessageBoxColumnList += new EpForceDGV_MessageBoxColumnEventHandler(mb_EpForceDGV_MessageBoxColumnList);
                            mb.MaximizeBox = true;
                            mb.FormBorderStyle = FormBorderStyle.Sizable;
                            mb.MinimumSize = new System.Drawing.Size(639, 423);
                            mb.ShowDialog(this);
                        }
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Builds the column set for the log grid. Insert time, Vrsta and opis are visible, the
        /// procedure name is hidden, and the GUID, keys, data fields and activity key are carried
        /// as hidden columns.
        /// </summary>
        private void mb_EpForceDGV_MessageBoxColumnList(object sender, evveVel.EpForceDGV_MessageBoxColumnEventArgs e) {
            #region vidljive

            EpDGV_TextBoxColumn col;

            // Uses the same date format and EpString_DateTime marker as the insert-time column of
            // the file grid, so both grids show timestamps alike.
            col = new EpDGV_TextBoxColumn(GetTextLekseme(153), 110, false, "d_ins");
            col.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy HH:mm:ss");
            col.DefaultCellStyle.Tag = EpDataTypes.EpString_DateTime;
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;

            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn(GetTextLekseme(803), 100, false, "Vrsta");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;

            e.FORCE_COLUMNS_LIST.Add(col);


            // The procedure column is added with Visible false, so it is hidden like the columns
            // in the region below.
            col = new EpDGV_TextBoxColumn(GetTextLekseme(14294), 200, false, "procedura");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn(GetTextLekseme(28), 200, true, "opis");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;

            e.FORCE_COLUMNS_LIST.Add(col);

            #endregion

            #region nevidljive

            col = new EpDGV_TextBoxColumn("IzvorGuid", 100, true, "IzvorGuid");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn("fk_Dokument", 100, true, "fk_Dokument");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn("fk_ExchangeDataHeader", 100, true, "fk_ExchangeDataHeader");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn("PodatakString", 200, true, "PodatakString");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn("PodatakBigint", 100, true, "PodatakBigint");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);

            col = new EpDGV_TextBoxColumn("fk_activity", 100, true, "fk_activity");
            col.Resizable = DataGridViewTriState.True;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(col);

            #endregion
        }


        /// <summary>
        /// Gets the PDF of the current document from the EDI API and opens it from the temp folder.
        /// IZ uses CURRENT_IZO with codes 6120/8539 and IZP uses CURRENT_IZP with 6120/9234. UIO
        /// uses CURRENT_ULO with 6121/8539, and any other value uses CURRENT_ULP with 6121/9234.
        /// ExternalID serves as the API identifier and also goes into the file name. The wait
        /// indicator stays visible until the finally block hides it.
        /// </summary>
        private void GetPDF_EF(EpH_TipDokumenta_SEOP tipDokumenta) {
            molimSacekajte1.Visible = true;
            try {
                String id = "";
                Int64 fk_header = 0;
                Int32 tmpKodePodatka = 0;
                Int32 tmpKodePodatkaPobliza = 0;
                String error = "";
                String seopBroj = "";

                switch (tipDokumenta) {
                    case EpH_TipDokumenta_SEOP.EpH_TD_IZ:
                        tmpKodePodatka = 6120; //IZO
                        tmpKodePodatkaPobliza = 8539;

                        seopBroj = CURRENT_IZO.ExternalID;

                        id = CURRENT_IZO.ExternalID;
                        fk_header = CURRENT_IZO.fk_header;
                        break;
                    case EpH_TipDokumenta_SEOP.EpH_TD_IZP:
                        tmpKodePodatka = 6120; //IZO
                        tmpKodePodatkaPobliza = 9234;

                        seopBroj = CURRENT_IZP.ExternalID;

                        id = CURRENT_IZP.ExternalID;
                        fk_header = CURRENT_IZP.fk_header;
                        break;
                    case EpH_TipDokumenta_SEOP.EpH_TD_UIO:
                        tmpKodePodatka = 6121; //IULP
                        tmpKodePodatkaPobliza = 8539;

                        seopBroj = CURRENT_ULO.ExternalID;

                        id = CURRENT_ULO.ExternalID;
                        fk_header = CURRENT_ULO.fk_header;
                        break;
                    // The default branch catches every enum value not listed above, not only the
                    // one matching CURRENT_ULP.
                    default:
                        tmpKodePodatka = 6121; //IULP
                        tmpKodePodatkaPobliza = 9234;

                        seopBroj = CURRENT_ULP.ExternalID;

                        id = CURRENT_ULP.ExternalID;
                        fk_header = CURRENT_ULP.fk_header;
                        break;
                }
                //Proveri da li imam vrednosti za @fk_dokument i @fk_header za normalan prikaz
                if (CURRENT_FK_HEADER == 0) {
                    // A zero CURRENT_FK_HEADER stops the method before any API call; the finally
                    // block hides the indicator again on this return as well.
                    PorukaDlg.PrikaziGresku(GetTekstPoruke(5058));
                    molimSacekajte1.Visible = false;
                    return;
                }

                // The EDI request carries the external ID, the connection ID from
                // CURRENT_EDI_OPERACIJA_ID_konekcije, the header key, and the two codes chosen
                // above.
                PodaciDokumentaEDI edi = new PodaciDokumentaEDI();

                edi.IDext = id;
                edi.fk_Konekcija = (Int32)CURRENT_EDI_OPERACIJA_ID_konekcije;
                edi.fk_header = fk_header;
                edi.fk_st_667 = tmpKodePodatka;

                edi.fk_st_707 = tmpKodePodatkaPobliza;

                //Generisem NAZIV PDF-a
                String ImeFajla = "Doc_" + seopBroj + " - " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
                // With ExternalID "123", the name is "Doc_123 - " followed by the current time as
                // dd.MM.yyyy HH:mm:ss. The helper then replaces any characters it rejects for
                // paths with "_", and ".pdf" is appended. Because the name includes seconds,
                // downloads made in different seconds get different names.
                ImeFajla = ImeFajla.EpH_RemoveInvalidFilePathCharacters("_") + ".pdf";

                // Path.GetTempPath returns a path that ends in a directory separator, so plain
                // string concatenation gives a full file path in the user's temp folder.
                String putanjaIme = Path.GetTempPath();
                String celaPutanjaPdfImeFajla = putanjaIme + ImeFajla;


                // The API returns the PDF as Base64 text and reports failure through the ref error
                // string. A non-empty error is shown and nothing is written, while an empty reply
                // with no error does nothing at all.
                String odgovor = EDIConnectHelper.API.SEOP_PreuzmiPDFDokumenta(edi, ref error, TipDizanjaGreske.toolBoxMessageBox);
                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(error)) {
                    if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(odgovor)) {
                        try {
                            // Convert.FromBase64String throws FormatException on text that is not
                            // valid Base64. FileMode.CreateNew throws IOException if the file
                            // already exists, for example after two downloads of one document in
                            // the same second. The catch below shows both kinds of failure.
                            byte[] bytes = Convert.FromBase64String(odgovor);
                            FileStream fileStream = new FileStream(celaPutanjaPdfImeFajla, FileMode.CreateNew);
                            BinaryWriter binaryWriter = new BinaryWriter(fileStream);
                            binaryWriter.Write(bytes, 0, bytes.Length);
                            // Closing the BinaryWriter also closes its FileStream, so the file is
                            // fully written and released before it is opened.
                            binaryWriter.Close();


                            // Process.Start is given the file path itself, so the file opens
                            // through the shell association for .pdf files.
                            System.Diagnostics.Process.Start(celaPutanjaPdfImeFajla);


                        } catch (Exception ex) {
                            // Failures while decoding, writing or opening the file show their
                            // exception message. Failures elsewhere fall through to the empty
                            // outer catch with no message.
                            PorukaDlg.PrikaziGresku(ex.Message);
                        }
                    }
                }
                else {
                    PorukaDlg.PrikaziGresku(error);
                }
            } catch {
            } finally {
                // Hides the wait indicator after success, any failure, or the early return for a
                // zero header key.
                molimSacekajte1.Visible = false;
            }
        }//KRAJ - GetPDF_EF
    }
}
