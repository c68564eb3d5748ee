/*
 * Turns a DataSet into a grid configuration: each column of the first table becomes an entry in
 * PODACI_MS, and its settings come from the row of the second table whose NazivKolone matches the
 * column. The other methods take that configuration. FormatirajGrid adds the DataGridView columns
 * and group headers and reports which columns can be edited. The reset and zeroing methods write
 * into the DataTable behind a BindingSource, using the reset column names stored per entry.
 * GetPodaciZaUpis_Polje_Obrada maps columns into a copied template table, and RefreshDodatniGrid
 * lists the current row's extra-data values in one static key/value table that every call reuses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Helper klasa za rad sa EpH_GridKonfiguracija i DataGridView-om.
    /// </summary>
    public static class EpH_GridKonfiguracijaHelper
    {
        #region PopuniIzDS

        /// <summary>
        /// Returns an empty configuration when ds is null or has fewer than two tables. Otherwise
        /// PODACI_MS gets one entry per column of Tables[0], in column order, so entry order
        /// matches column ordinal.
        /// </summary>
        public static EpH_GridKonfiguracija PopuniIzDS(DataSet ds)
        {
            EpH_GridKonfiguracija config = new EpH_GridKonfiguracija();

            if (ds == null) return config;
            if (ds.Tables.Count < 2) return config;

            config.Naziv = ds.Tables[0].TableName;

            foreach (DataColumn dc in ds.Tables[0].Columns)
            {
                // These defaults apply when no settings row matches. Such a column is shown,
                // read-only, has width 0, no back colour, type code -1 and its column name as
                // caption.
                string komentar_kolone = "";
                int tip_podatka = -1;
                bool dodatni_podatak = false;
                int leks_index = 0;
                int broj_decimala = 0;
                string nadredjena_kolona = "";
                bool obavezna = false;
                bool editabilna = false;
                bool bold = false;
                string boja_pozadine = "";
                bool sakrivena = false;
                int sirina_kolone = 0;
                int id_nadredjena = 0;
                string polje_obrada = "";
                string kolona_reset = "";
                string kolona_reset_baza = "";

                // First() throws when no settings row has this column name. A missing settings
                // column or a failed conversion also throws, and the empty catch keeps the
                // defaults. Fields read before the throwing line keep their values. For example,
                // if Tables[1] lacks Kolona_Reset, every earlier field is filled but both reset
                // names stay empty.
                try
                {
                    // The object Equals is used, so the match is case-sensitive and a DBNull
                    // NazivKolone never matches.
                    var query = ds.Tables[1].AsEnumerable()
                        .Where(p => p["NazivKolone"].Equals(dc.ColumnName));
                    
                    DataRow row = query.First();

                    komentar_kolone = row["Komentar"].ToString();
                    tip_podatka = AspExt.AspToInt32(row["TipPodatka"]);
                    dodatni_podatak = AspExt.AspToBoolean(row["DaLiDodatniPodatak"]);
                    leks_index = AspExt.AspToInt32(row["leksema_sifra"]);
                    broj_decimala = AspExt.AspToInt32(row["BrojDecimala"]);
                    nadredjena_kolona = row["NadredjenaKolona"].ToString();
                    obavezna = AspExt.AspToBoolean(row["Obavezna"]);
                    editabilna = AspExt.AspToBoolean(row["Editabilna"]);
                    bold = AspExt.AspToBoolean(row["Bold"]);
                    boja_pozadine = row["BojaPozadine"].ToString();
                    sakrivena = AspExt.AspToBoolean(row["Sakrivena"]);
                    sirina_kolone = AspExt.AspToInt32(row["SirinaKolona"]);
                    id_nadredjena = AspExt.AspToInt32(row["id_lex_nadredjena"]);
                    polje_obrada = row["Polje_Obrada"].ToString();
                    kolona_reset = row["Kolona_Reset"].ToString();
                    kolona_reset_baza = row["Kolona_Reset_Baza"].ToString();
                }
                catch { }

                // The flags are inverted on the way in: Editabilna false gives ReadOnly true, and
                // Sakrivena false gives Visible true. The stored colour is parsed with
                // ColorTranslator.FromHtml, and LightLight turns it into a much paler shade for
                // the cells.
                EpH_GridKonfiguracijaPodatak nova_kolona = new EpH_GridKonfiguracijaPodatak()
                {
                    ORDINAL = dc.Ordinal,
                    COLUMN_NAME = dc.ColumnName,
                    COLUMN_DATA_TYPE = dc.DataType,
                    KOMENTAR_KOLONE = komentar_kolone,
                    DODATNI_PODATAK = dodatni_podatak,
                    BROJ_DECIMALA = broj_decimala,
                    NadredjenaKolona = nadredjena_kolona,
                    Obavezna = obavezna,
                    Bold = bold,
                    ImaBackColor = string.IsNullOrEmpty(boja_pozadine) == false,
                    BackColor = !string.IsNullOrEmpty(boja_pozadine) ? ControlPaint.LightLight(ColorTranslator.FromHtml(boja_pozadine)) : Color.Empty,
                    ReadOnly = !editabilna,
                    Visible = !sakrivena,
                    SirinaKolona = sirina_kolone,
                    ID_lex_nadredjena = id_nadredjena,
                    Polje_Obrada = polje_obrada,
                    Kolona_Reset = kolona_reset,
                    Kolona_Reset_Baza = kolona_reset_baza,
                };

                // The caption is looked up as lexeme text only for a positive leksema_sifra; 0 or
                // a missing value falls back to the raw column name.
                nova_kolona.SetCaption(leks_index > 0
                    ? Class1.EpH_GetTekstLekseme(leks_index)
                    : dc.ColumnName);

                // The raw type code is passed on unchanged, including -1 when no settings row
                // matched.
                nova_kolona.SetDataType(tip_podatka);

                config.PODACI_MS.Add(nova_kolona);
            }

            return config;
        }

        #endregion

        #region FormatirajGrid

        /// <summary>
        /// Appends columns to whatever dgv already holds, one per entry that has a name and is not
        /// extra data, in PODACI_MS order. Checkbox entries get a checkbox column and every other
        /// type gets a text column. The result carries the first and last editable visible column
        /// indices, the column groups and, when requested, a multi-header list.
        /// </summary>
        public static EpH_FormatGridRezultat FormatirajGrid(
            EpH_GridKonfiguracija konfiguracija,
            DataGridView dgv,
            EpH_DGV_MultiHeaderList mhl,
            EpH_LocirajLite lociraj,
            List<DataGridViewColumn> fillColumnsList)
        {
            EpH_FormatGridRezultat rezultat = new EpH_FormatGridRezultat();

            if (konfiguracija == null) return rezultat;
            if (dgv == null) return rezultat;

            foreach (EpH_GridKonfiguracijaPodatak kp in konfiguracija.PODACI_MS.OfType<EpH_GridKonfiguracijaPodatak>())
            {
                if (kp.COLUMN_NAME.EpH_IsNullOrWhiteSpace()) continue;
                if (kp.DODATNI_PODATAK) continue;

                if (kp.EP_DATA_TYPE == EpDataTypes.Checkbox)
                {
                    EpDGV_CheckBoxColumn cbc = new EpDGV_CheckBoxColumn(
                        kp.CAPTION, 30, kp.COLUMN_NAME);

                    cbc.SetKomentarKolone(kp.KOMENTAR_KOLONE);
                    cbc.HeaderCell.ToolTipText = kp.KOMENTAR_KOLONE;
                    cbc.ReadOnly = kp.ReadOnly;
                    cbc.Visible = kp.Visible;
                    // The configured width wins only when it exceeds the column's minimum, so a
                    // width of 0 leaves the minimum. The 30 passed to the constructor is always
                    // replaced here.
                    cbc.Width = Math.Max(kp.SirinaKolona, cbc.MinimumWidth);
                    
                    if (kp.Bold)
                    {
                        cbc.DefaultCellStyle.Font = new Font(dgv.Font, FontStyle.Bold);
                    }

                    if (kp.ImaBackColor)
                    {
                        cbc.DefaultCellStyle.BackColor = kp.BackColor;
                    }
                    
                    if (kp.Obavezna)
                    {
                        cbc.HeaderCell.Tag = EpH_ExportToAnyTagState.Red;
                    }

                    dgv.Columns.AddRange(cbc);
                    
                    // Index is only valid after AddRange. The first qualifying column sets Prva
                    // once and every later one overwrites Poslednja. For example, editable visible
                    // columns at indices 2, 5 and 7 give Prva 2 and Poslednja 7.
                    if (!cbc.ReadOnly && cbc.Visible)
                    {
                        if (rezultat.PrvaEditabilnaKolonaIndex == -1)
                            rezultat.PrvaEditabilnaKolonaIndex = cbc.Index;
                        rezultat.PoslednjaEditabilnaKolonaIndex = cbc.Index;
                    }
                }
                else
                {
                    EpDGV_TextBoxColumn tbc = new EpDGV_TextBoxColumn(
                        kp.CAPTION, 100, false, kp.COLUMN_NAME);

                    // The type-specific style must be assigned before the bold font and back
                    // colour below, which change this new style object and would otherwise be
                    // replaced by it.
                    tbc.DefaultCellStyle = SetDefaultCellStyle(kp);
                    tbc.SetKomentarKolone(kp.KOMENTAR_KOLONE);
                    tbc.HeaderCell.ToolTipText = kp.KOMENTAR_KOLONE;
                    tbc.ReadOnly = kp.ReadOnly;
                    tbc.Visible = kp.Visible;
                    tbc.Width = Math.Max(kp.SirinaKolona, tbc.MinimumWidth);
                    
                    if (kp.Bold)
                    {
                        tbc.DefaultCellStyle.Font = new Font(dgv.Font, FontStyle.Bold);
                    }
                    if (kp.ImaBackColor)
                    {
                        tbc.DefaultCellStyle.BackColor = kp.BackColor;
                    }
                    if (kp.Obavezna)
                    {
                        tbc.HeaderCell.Tag = EpH_ExportToAnyTagState.Red;
                    }

                    dgv.Columns.AddRange(tbc);
                    
                    if (!tbc.ReadOnly && tbc.Visible)
                    {
                        if (rezultat.PrvaEditabilnaKolonaIndex == -1)
                            rezultat.PrvaEditabilnaKolonaIndex = tbc.Index;
                        rezultat.PoslednjaEditabilnaKolonaIndex = tbc.Index;
                    }

                    // The first text column whose lower-cased name contains "naziv" becomes the
                    // locate column, for example "NazivArtikla". This happens only while lociraj
                    // has no column yet, so later matches are ignored.
                    if (kp.COLUMN_NAME.ToLower().Trim().Contains("naziv"))
                    {
                        if (lociraj != null && lociraj.ColumnForLocate.EpH_IsNullOrWhiteSpace())
                        {
                            lociraj.SetHeaderText(Class1.EpH_GetTekstLekseme(3237) + "-" + tbc.HeaderText);
                            lociraj.ColumnForLocate = tbc.Name;
                        }
                    }

                    // For text columns the configured width also becomes the minimum width, so the
                    // user cannot shrink the column below it.
                    tbc.MinimumWidth = Math.Max(kp.SirinaKolona, tbc.MinimumWidth);
                    
                    if (fillColumnsList != null)
                    {
                        // Text columns configured at 150 or wider are collected for the caller;
                        // narrower ones and every checkbox column are left out.
                        if (kp.SirinaKolona >= 150)
                        {
                            fillColumnsList.Add(tbc);
                        }
                    }
                }
            }

            // Groups are formed only after all columns exist, because they refer to column objects
            // and their indices in dgv.Columns.
            List<EpH_GrupaKolonaGrida> grupe = EpH_GrupaKolonaGridaHelper.EpH_FormirajGrupeKolonaGrida(
                konfiguracija, dgv.Columns);

            rezultat.GrupeKolona = grupe;

            // Each group's first column gets a three-part header: the group caption, an empty part
            // and its own header text. The header spans from the group's second to its last column
            // index, on an AliceBlue background.
            if (dgv.Columns.Count > 0 && grupe.Count > 0)
            {
                foreach (EpH_GrupaKolonaGrida gkg in grupe)
                {
                    ((EpDGV_TextBoxColumn)gkg.PrvaKolona).EpDGV_TextBoxColumnHeader(
                        gkg.PrvaKolona.Index,
                        new string[] { Class1.EpH_GetTekstLekseme(gkg.ID_Lex_Grupe), "", gkg.PrvaKolona.HeaderText },
                        true,
                        gkg.DrugaKolona.Index,
                        gkg.PoslednjaKolona.Index,
                        Color.AliceBlue);
                }

                // The mhl argument only signals that a multi-header is wanted. A new two-level
                // list replaces it locally and reaches the caller only through
                // rezultat.MultiHeader.
                if (mhl != null)
                {
                    mhl = new EpH_DGV_MultiHeaderList(2);
                    mhl.EpH_FillHeaders(dgv);
                    mhl.SetDGV_HeaderRowHeight(19);
                    rezultat.MultiHeader = mhl;
                }

                // A header height of 46 leaves room for the group row, together with the row
                // height of 19 above. Without groups the height is 30.
                dgv.ColumnHeadersHeight = 46;
            }
            else
            {
                dgv.ColumnHeadersHeight = 30;
            }

            // Resizing and automatic sorting are applied to every column of dgv, including any
            // added before this call.
            dgv.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            dgv.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);

            return rezultat;
        }

        #endregion

        #region GetPodaciZaUpis_Polje_Obrada

        /// <summary>
        /// Works on a copy of the template table, so the template returned by zzGetTabela4 itself
        /// is not filled. Null inputs, or no entry with Polje_Obrada, return that copy empty. Each
        /// mapping pairs the target column Polje_Obrada with the grid column COLUMN_NAME.
        /// </summary>
        public static DataTable GetPodaciZaUpis_Polje_Obrada(
            EpH_GridKonfiguracija gridConfig,
            BindingSource bs)
        {
            DataTable dt = Class1.zzGetTabela4().Copy();

            if (gridConfig == null) return dt;
            if (bs == null) return dt;

            List<EpH_TableColumnMapping> lista_mapiranja = new List<EpH_TableColumnMapping>();

            foreach (EpH_GridKonfiguracijaPodatak kp in gridConfig.PODACI_MS.OfType<EpH_GridKonfiguracijaPodatak>())
            {
                if (kp.Polje_Obrada.EpH_IsNullOrWhiteSpace()) continue;
                lista_mapiranja.Add(new EpH_TableColumnMapping(kp.Polje_Obrada, kp.COLUMN_NAME, false));
            }

            if (lista_mapiranja.Count == 0) return dt;

            bs.EpH_MapAllRowsFromBindingSource(dt, lista_mapiranja);

            return dt;
        }

        #endregion

        #region ResetujKolonePoTrenutnomPredlogu

        /// <summary>
        /// Writes into the DataTable behind bs. In every row, each entry's column takes the value
        /// of its Kolona_Reset column. For example, an entry A with Kolona_Reset B gets B's value
        /// in each row.
        /// </summary>
        public static void ResetujKolonePoTrenutnomPredlogu(
            EpH_GridKonfiguracija gridConfig,
            BindingSource bs)
        {
            if (gridConfig == null) return;
            if (bs == null) return;

            DataTable dt = bs.EpH_GetDataTableFromBindingSource();
            if (dt == null) return;

            List<EpH_GridKonfiguracijaPodatak> koloneZaReset = gridConfig.PODACI_MS
                .OfType<EpH_GridKonfiguracijaPodatak>()
                .Where(p => !p.Kolona_Reset.EpH_IsNullOrWhiteSpace())
                .ToList();

            if (koloneZaReset.Count == 0) return;

            foreach (DataRow dr in dt.Rows)
            {
                foreach (EpH_GridKonfiguracijaPodatak kp in koloneZaReset)
                {
                    try
                    {
                        // If either column is missing, only that entry is skipped. A failed
                        // assignment is swallowed per cell, so the remaining cells and rows are
                        // still processed.
                        if (!dt.Columns.Contains(kp.COLUMN_NAME)) continue;
                        if (!dt.Columns.Contains(kp.Kolona_Reset)) continue;

                        dr[kp.COLUMN_NAME] = dr[kp.Kolona_Reset];
                    }
                    catch { }
                }
            }
        }

        #endregion

        #region ResetujKolonePoZapamcenomPredlogu

        /// <summary>
        /// Works like the current-proposal reset, but the source column is Kolona_Reset_Baza.
        /// Entries that only have Kolona_Reset are not touched.
        /// </summary>
        public static void ResetujKolonePoZapamcenomPredlogu(
            EpH_GridKonfiguracija gridConfig,
            BindingSource bs)
        {
            if (gridConfig == null) return;
            if (bs == null) return;

            DataTable dt = bs.EpH_GetDataTableFromBindingSource();
            if (dt == null) return;

            List<EpH_GridKonfiguracijaPodatak> koloneZaReset = gridConfig.PODACI_MS
                .OfType<EpH_GridKonfiguracijaPodatak>()
                .Where(p => !p.Kolona_Reset_Baza.EpH_IsNullOrWhiteSpace())
                .ToList();

            if (koloneZaReset.Count == 0) return;

            foreach (DataRow dr in dt.Rows)
            {
                foreach (EpH_GridKonfiguracijaPodatak kp in koloneZaReset)
                {
                    try
                    {
                        if (!dt.Columns.Contains(kp.COLUMN_NAME)) continue;
                        if (!dt.Columns.Contains(kp.Kolona_Reset_Baza)) continue;

                        dr[kp.COLUMN_NAME] = dr[kp.Kolona_Reset_Baza];
                    }
                    catch { }
                }
            }
        }

        #endregion

        /// <summary>
        /// Stavlja 0 u sve kolone koje imaju popunjen Kolona_Reset
        /// </summary>
        public static void AnulirajKolone(
            EpH_GridKonfiguracija gridConfig,
            BindingSource bs)
        {
            // Entries are selected by Kolona_Reset, the same set the current-proposal reset uses.
            // Only the target column must exist, and the reset column itself is not read. Cells
            // that cannot take 0 are skipped by the catch.
            if (gridConfig == null) return;
            if (bs == null) return;

            DataTable dt = bs.EpH_GetDataTableFromBindingSource();
            if (dt == null) return;

            List<EpH_GridKonfiguracijaPodatak> koloneZaAnulaciju = gridConfig.PODACI_MS
                .OfType<EpH_GridKonfiguracijaPodatak>()
                .Where(p => !p.Kolona_Reset.EpH_IsNullOrWhiteSpace())
                .ToList();

            if (koloneZaAnulaciju.Count == 0) return;

            foreach (DataRow dr in dt.Rows)
            {
                foreach (EpH_GridKonfiguracijaPodatak kp in koloneZaAnulaciju)
                {
                    try
                    {
                        if (!dt.Columns.Contains(kp.COLUMN_NAME)) continue;
                        
                        dr[kp.COLUMN_NAME] = 0;
                    }
                    catch { }
                }
            }
        }

        #region Private metode

        /// <summary>
        /// Builds a new style for each column. Types not listed here, such as Checkbox, get a
        /// default style with no format. The Tag values let other code recognise DateTime, Decimal
        /// and IntToTime columns.
        /// </summary>
        private static DataGridViewCellStyle SetDefaultCellStyle(EpH_GridKonfiguracijaPodatak sp)
        {
            DataGridViewCellStyle cs = new DataGridViewCellStyle();

            switch (sp.EP_DATA_TYPE)
            {
                case EpDataTypes.String:
                    cs.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    cs.Format = "";
                    break;

                case EpDataTypes.Date:
                    cs.EpH_CellStyleDate("dd.MM.yyyy");
                    break;

                case EpDataTypes.DateTime:
                    cs.EpH_CellStyleDateTime("dd.MM.yyyy HH:mm:ss");
                    cs.Tag = EpDataTypes.DateTime;
                    break;

                case EpDataTypes.Decimal:
                    // The format uses the invariant placeholders "," and "." plus BROJ_DECIMALA
                    // zeros; the culture supplies the displayed separators. For example, 2 decimals
                    // gives "#,##0.00".
                    string fmt = "#,##0." + new string('0', sp.BROJ_DECIMALA);
                    cs.EpH_CellStyleNumeric(fmt);
                    cs.Tag = EpH_ExportToAnyTagState.Decimal;
                    break;

                case EpDataTypes.Int:
                case EpDataTypes.UniqueKey:
                case EpDataTypes.ForeignKey:
                    cs.EpH_CellStyleInt();
                    break;

                case EpDataTypes.DayTime:
                    cs.EpH_CellStyleDayTime();
                    break;

                case EpDataTypes.IntToTime:
                    cs.EpH_CellStyleIntToTime();
                    cs.Tag = EpDataTypes.IntToTime;
                    break;
            }

            return cs;
        }

        #endregion

        #region Dodatni grid

        /// <summary>
        /// One static table is shared by every caller and configuration. Each call clears and
        /// refills the same instance, so a table returned earlier changes with the next call.
        /// </summary>
        private static DataTable _dodatnaTabela = null;

        public static DataTable RefreshDodatniGrid(
            EpH_GridKonfiguracija gridConfig,
            DataRowView trenutniRed)
        {
            if (_dodatnaTabela == null)
            {
                _dodatnaTabela = new DataTable();
                _dodatnaTabela.Columns.Add("Key", typeof(string));
                _dodatnaTabela.Columns.Add("Value", typeof(string));
            }
            else
            {
                // Clear removes the rows but keeps the Key and Value columns made on the first
                // call.
                _dodatnaTabela.Rows.Clear();
            }

            // The rows are cleared before the null checks, so null input returns an empty table
            // rather than rows from the previous call.
            if (gridConfig == null) return _dodatnaTabela;
            if (trenutniRed == null) return _dodatnaTabela;

            foreach (EpH_GridKonfiguracijaPodatak kp in gridConfig.PODACI_MS.OfType<EpH_GridKonfiguracijaPodatak>())
            {
                if (!kp.DODATNI_PODATAK) continue;

                string caption = kp.CAPTION;
                string vrednost = "";

                try
                {
                    // A column missing from the row throws, and the catch leaves the value empty;
                    // DBNull also gives an empty value. Either way a row with the caption is
                    // added, so each extra-data entry yields exactly one row, in PODACI_MS order.
                    if (trenutniRed.Row[kp.COLUMN_NAME] != null &&
                        trenutniRed.Row[kp.COLUMN_NAME] != DBNull.Value)
                        vrednost = trenutniRed.Row[kp.COLUMN_NAME].ToString();
                }
                catch { }

                _dodatnaTabela.Rows.Add(caption, vrednost);
            }

            return _dodatnaTabela;
        }

        #endregion

        /// <summary>
        /// Matches grid columns to entries by DataPropertyName and COLUMN_NAME, case-sensitively,
        /// and the first matching entry wins. Columns without a match keep their ReadOnly value.
        /// The editable indices from FormatirajGrid are not recalculated. One try wraps the whole
        /// loop, so an exception leaves the remaining columns unchanged.
        /// </summary>
        public static void OsveziReadOnly(EpH_GridKonfiguracija konfiguracija, DataGridView dgv)
        {
            if (konfiguracija == null) return;
            if (dgv == null) return;

            try
            {
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {
                    foreach (EpH_GridKonfiguracijaPodatak kp in konfiguracija.PODACI_MS.OfType<EpH_GridKonfiguracijaPodatak>())
                    {
                        if (kp.COLUMN_NAME == dgvc.DataPropertyName)
                        {
                            dgvc.ReadOnly = kp.ReadOnly;
                            break;
                        }
                    }
                }
            }
            catch { }
        }
    }
}
