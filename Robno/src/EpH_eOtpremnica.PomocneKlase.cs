/*
 * Nested helper types for the eOtpremnica form: a holder for data handed back to the main form, a
 * right/flag pair, a result bag, and a copy helper that picks one document in a grid as the source
 * and checks other documents as targets. The copy helper works on the BindingSource, DataGridView
 * and status label passed to its constructor, and it writes the "oznaci" column of the table
 * behind the BindingSource. Its shared state is SourceId with SourceID_Text and the IsActive flag.
 * Row checks and row formatting depend on IsActive, while marking targets and building a preview
 * need a SourceId set by SetSourceFromCurrent. BuildPreview turns the checked rows into
 * source/target pairs, and ShowPreview returns them only when the dialog is confirmed. Most steps
 * swallow exceptions in empty catch blocks, so a failure shows up as an empty result or an
 * unchanged grid rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;
using BazneKlase;
using evveVel;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        /// <summary>
        /// predstavlja podatke koje vracamo u glavnu formu prilikom pregleda
        /// </summary>
        private class EpH_DokumentSpoljaPodaci
        {
            /// <summary>
            /// TipDokumenta
            /// </summary>
            public EpH_TipDokumenta_SEOP TipDokumenta { get; set; }
            /// <summary>
            /// IsActive
            /// </summary>
            public bool IsActive { get; set; }
            /// <summary>
            /// GuidDok
            /// </summary>
            public Guid GuidDok { get; set; }
            /// <summary>
            /// BrojDokumenta
            /// </summary>
            public string BrojDokumenta { get; set; }
            /// <summary>
            /// Fk_Header_Dokumenta
            /// </summary>
            public long? Fk_Header_Dokumenta { get; set; }
            /// <summary>
            /// PODACI_ULAZA
            /// </summary>
            public DataTable PODACI_ULAZA { get; set; }
            /// <summary>
            /// EpH_DokumentSpoljaPodaci
            /// </summary>
            /// <param name="fk_Header_Dokumenta"></param>
            public EpH_DokumentSpoljaPodaci(long? fk_Header_Dokumenta, EpH_TipDokumenta_SEOP tipDokumenta) : this()
            {
                // The chained parameterless constructor does nothing, so PODACI_ULAZA stays null
                // until a caller assigns it.
                this.Fk_Header_Dokumenta = fk_Header_Dokumenta;
                this.TipDokumenta = tipDokumenta;
            }
            public EpH_DokumentSpoljaPodaci()
            {
            }

            /// <summary>
            /// TEXT_ZAGLAVLJA_ULAZA
            /// </summary>
            public string TEXT_ZAGLAVLJA_ULAZA
            {
                get
                {
                    // The header text is rebuilt from PODACI_ULAZA on every read, so it follows
                    // whatever table is assigned at that moment.
                    return GetPodaciZaglavljaUlaza();
                }
            }

            /// <summary>
            /// GetPodaciZaglavljaUlaza
            /// </summary>
            /// <returns></returns>
            private string GetPodaciZaglavljaUlaza()
            {
                string r = "";
                try
                {
                    // Only the first row is used. A null table, an empty table or a missing column
                    // throws here, and the empty catch then returns "".
                    DataRow drw = this.PODACI_ULAZA.Rows[0];
                    // The text joins looked-up texts with the values of t1_nvarchar0, t1_bigint_1,
                    // t1_datetime0 (short date) and t1_int_2 and t1_nvarchar2, with the codes in
                    // square brackets.
                    r = $"{Class1.EpH_GetTekstLekseme(152)} ({Class1.EpH_GetTekstLekseme(11989)}) : [{drw["t1_nvarchar0"].ToString()}] {drw["t1_bigint_1"].ToString()} {Class1.EpH_GetTekstLekseme(153)} : {drw["t1_datetime0"].AspToDateTime().ToShortDateString()} {Class1.EpH_GetTekstLekseme(1428)} : [{drw["t1_int_2"].ToString()}] {drw["t1_nvarchar2"]}";
                }
                catch
                {
                }
                return r;
            }
        }

        /// <summary>
        /// EpH_PravaKorisnika_EOtpremnica
        /// </summary>
        private class EpH_PravaKorisnika_EOtpremnica
        {
            /// <summary>
            /// IsActive
            /// </summary>
            public bool IsActive { get; set; }
            /// <summary>
            /// Pravo
            /// </summary>
            public EpH_Rights_eOtpremnica Pravo { get; set; }
        }

        /// <summary>
        /// EpH_CopyDokumentHelper_IZO
        /// EpH_CopyDokumentHelper_IZP
        /// </summary>
        private class EpH_CopyDokumentHelper_IZO
        {
            /// <summary>
            /// _bs
            /// </summary>
            BindingSource _bs;
            /// <summary>
            /// _grid
            /// </summary>
            DataGridView _grid;
            /// <summary>
            /// dtm
            /// </summary>
            private DataTable dtm
            {
                // Resolves the DataTable behind the binding: DataSource must be a DataSet and
                // DataMember names the table. It is looked up again on each access.
                get
                {
                    try
                    {
                        return (_bs.DataSource as DataSet).Tables[_bs.DataMember];
                    }
                    catch
                    {
                        // On any failure a new, unbound table is returned, so changes made through
                        // dtm then reach no grid data.
                        return new DataTable();
                    }
                }
            }
            /// <summary>
            /// _status
            /// </summary>
            EpH_Label _status;
            /// <summary>
            /// status-> ID
            /// </summary>
            public long? SourceId { get; private set; } = null;
            /// <summary>
            /// source-> id
            /// </summary>
            public string SourceID_Text { get; private set; } = null;
            /// <summary>
            /// je li ova komponenta aktivirana
            /// </summary>
            public bool IsActive { get; private set; } = false;
            /// <summary>
            /// za status label
            /// </summary>
            public string SourceID_Naslov { get; private set; } = null;

            /// <summary>
            /// za bezparametarsk konstruktor
            /// </summary>
            public EpH_CopyDokumentHelper_IZO()
            {
                // The parameterless constructor leaves _bs, _grid and _status null, and most
                // methods dereference them. Only the four-argument constructor makes the helper
                // usable.
                Anuliraj();
            }

            /// <summary>
            /// anuliranje
            /// </summary>
            private void Anuliraj()
            {
                // SourceID_Text becomes "" here instead of its null initializer, so string
                // concatenation in the status text never sees null.
                SourceId = null;
                SourceID_Text = "";
                IsActive = false;
            }

            /// <summary>
            /// za parametrirani konstruktor
            /// </summary>
            /// <param name="bs"></param>
            /// <param name="grid"></param>
            /// <param name="status"></param>
            public EpH_CopyDokumentHelper_IZO(BindingSource bs, DataGridView grid, EpH_Label status, string source_Naslov) : this()
            {
                // The helper keeps these references and does not own them. The form keeps the grid
                // and the binding source alive and bound.
                _bs = bs;
                _grid = grid;
                _status = status;
                SourceID_Naslov = source_Naslov;
            }

            /// <summary>
            /// pokusati dodati u skladu sa nasim potrebama
            /// </summary>
            public void Activate()
            {
                // Activation shows the label and writes the status text at once. With no source
                // yet, that text is the message that asks for a source.
                IsActive = true;
                _status.Visible = true;
                UpdateInlinePreview();
            }

            /// <summary>
            /// pokusati dodati u skladu sa nasim potrebama
            /// </summary>
            public void Deactivate()
            {
                // Deactivation hides the label and clears SourceId and every check mark through
                // Reset. SourceID_Text keeps its last value.
                IsActive = false;
                _status.Visible = false;
                Reset();
            }

            /// <summary>
            /// postavlja SourceId na trenutnu vrednost
            /// </summary>
            public void SetSourceFromCurrent()
            {
                // With no current row, nothing changes and the earlier source stays in place.
                if (_bs.Current is null) return;
                try
                {
                    DataRowView drv = ((DataRowView)_bs.Current);
                    //ovde postavljam vrednostima na glavni dokument
                    SourceId = drv["Fk_Dokument"].AspToInt64();
                    // The source text is "[Alfa_Sifra_VSL] BrojDokumenta". For example, "A1" and
                    // "15" give "[A1] 15".
                    SourceID_Text = "[" + drv["Alfa_Sifra_VSL"].ToString() + "] " + drv["BrojDokumenta"].ToString();
                    //ovde dizem pozicioniranje na sledeci ili prethodni
                    try
                    {
                        if (_bs.Count == 0) return;
                        // Moves off the chosen row: from the last row it goes one back, otherwise
                        // one forward. With 5 rows, position 4 becomes 3 and position 2 becomes 3.
                        int pos = _bs.Position;
                        if (pos == _bs.Count - 1)
                        {
                            _bs.Position = _bs.Count - 2;
                        }
                        else
                        {
                            _bs.Position = pos + 1;
                        }
                    }
                    catch
                    {
                    }
                    // Every earlier check mark is cleared when a new source is picked.
                    // IzbaciSve_DGV_IZO ends by positioning on the row whose FK_Dokument equals
                    // SourceId.
                    IzbaciSve_DGV_IZO();
                    RefreshUI();
                }
                catch
                {
                }
            }

            /// <summary>
            /// DaLiJeIzborTargetDokumentaDozvoljen
            /// </summary>
            /// <param name="drv"></param>
            /// <returns></returns>
            public bool DaLiJeIzborTargetDokumentaDozvoljen(DataRowView drv)
            {
                // StatusIdExt is read as text. A blank value passes at once, and any other value
                // must be one of the allowed statuses.
                string status = drv["StatusIdExt"].ToString();
                //ako je prazan string znaci da nema primljen FinalDocument event tj. da je u pripremi i to bi bilo OK
                if (status.EpH_IsNullOrWhiteSpace()) return true;
                // Only Received is allowed. Adding statuses to this list widens which documents
                // can become targets.
                List<EpH_SeopStatus> lstDozvoljeni = new List<EpH_SeopStatus>()
                {
                    EpH_SeopStatus.Received
                };
                // The helper fills msg with the text to show when the status is not in the list.
                // The caption is built from two looked-up texts.
                bool valid = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(Class1.EpH_GetTekstLekseme(19913) + " " + Class1.EpH_GetTekstLekseme(1456), status, lstDozvoljeni, out string msg);
                if (!valid)
                {
                    // The user sees the error dialog before the row is refused, so callers must
                    // not show a second message.
                    PorukaDlg.PrikaziGresku(msg);
                    return false;
                }
                return true;
            }


            /// <summary>
            /// da li je dozvoliti ono sto se ponudilo na cekiranje
            /// teoretski, trenutni slog moze probati da se cekira, ali ovde 
            /// proveravam uslov da li se poklapa sa SourceId-jem
            /// </summary>
            /// <param name="rowIndex"></param>
            /// <returns></returns>
            public bool ZabraniCekiranjeIzvornogDokumenta(int rowIndex)
            {
                // The name reads like a ban, but true means checking is allowed. An inactive
                // helper or a header row index (below 0) refuses.
                if (!IsActive || rowIndex < 0) return false;
                //ovde ne dozvoljavam da oznacim isto sve ono sto je == od soureId-ja
                long val = 0;
                // If the row cannot be read, val stays 0 and is compared as a key of 0.
                try
                {
                    DataRowView drwv = (DataRowView)_bs[rowIndex];
                    val = drwv["FK_Dokument"].AspToInt64();
                }
                catch
                {
                }
                // With no source, every row may be checked. Otherwise only rows of another
                // document may be checked: with SourceId 42, FK_Dokument 42 gives false and 7
                // gives true.
                return !SourceId.HasValue || val != SourceId.Value;
            }


            /// <summary>
            /// ApplyRowFormatting => menja boju pozadine i font reda izvornog dokumenta
            /// </summary>
            /// <param name="rowIndex"></param>
            /// <param name="style"></param>
            public void ApplyRowFormatting(int rowIndex, DataGridViewCellStyle style)
            {
                // Called per row while the grid formats it. It does nothing until the helper is
                // active and a source exists.
                if (!IsActive || !SourceId.HasValue || rowIndex < 0) return;
                //ovde menjam boju
                try
                {
                    // The column is found by its data property name, so the code does not depend
                    // on the designer column name.
                    string column_name_fk_dok = _grid.EpH_GetColumnByDataPropertyName("FK_Dokument").Name;
                    // The cell value is cast straight to long. Any other boxed type or a DBNull
                    // throws, and the row then keeps its normal style.
                    long val = (long)_grid.Rows[rowIndex].Cells[column_name_fk_dok].Value;
                    if (val == SourceId.Value)
                    {
                        // Every row of the source document, not only the first, is drawn light
                        // steel blue and bold.
                        style.BackColor = System.Drawing.Color.LightSteelBlue;
                        style.Font = new System.Drawing.Font(style.Font, System.Drawing.FontStyle.Bold);
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Update Inline Preview
            /// </summary>
            public void UpdateInlinePreview()
            {
                // The three branches give three label texts: inactive, active without a source,
                // and active with a source.
                if (!IsActive)
                {
                    _status.Text = Class1.EpH_GetTekstLekseme(20580);
                    return;
                }
                if (!SourceId.HasValue)
                {
                    _status.Text = Class1.EpH_GetTekstPoruke(8572);
                    return;
                }
                else
                {
                    int ukupnoTargeta = 0;
                    // Counts checked rows in the binding source's list, so an active filter limits
                    // the count to visible rows.
                    ukupnoTargeta = _bs.List.OfType<DataRowView>().Where(z => z["Oznaci"].AspToBoolean()).Count();

                    // With a source but no targets, the label shows the source and a hint message
                    // instead of a count of zero.
                    if (ukupnoTargeta == 0)
                    {
                        _status.Text = Class1.EpH_GetTekstLekseme(8703) + ": " + SourceID_Text + " | " + Class1.EpH_GetTekstPoruke(8659);
                        return;
                    }
                    // For example, source "[A1] 15" with three checked rows shows the source text
                    // followed by a count of 3.
                    _status.Text = Class1.EpH_GetTekstLekseme(8703) + ": " + SourceID_Text + " | " + Class1.EpH_GetTekstLekseme(8702) + ": " + ukupnoTargeta;
                }
            }

            /// <summary>
            /// Build Preview
            /// </summary>
            public EpH_CopyElements BuildPreview()
            {
                // The result starts with an empty Targets list and an empty DT_Targets, which
                // callers get back when no source is set.
                EpH_CopyElements r = new EpH_CopyElements();
                if (SourceId.HasValue)
                {
                    r.Source = SourceID_Text;
                }
                else
                {
                    // Without a source, Source stays null and PW_OBJECT stays an empty array.
                    return r;
                }

                // The copy of the table from Class1.zzGetTabela0 is the fallback result if
                // building the rows fails.
                DataTable dt = Class1.zzGetTabela0().Copy();
                try
                {
                    // Only checked rows in the binding source's list are used, so rows hidden by
                    // the filter are left out even when checked.
                    IEnumerable<DataRowView> ie = _bs.List.OfType<DataRowView>()
                        .Where(z => z["Oznaci"].AspToBoolean());
                    // Each checked row gives one row: t0_bigint_0 holds the source key,
                    // t0_bigint_1 the target FK_Dokument, t0_nvarchar0 the source text and
                    // t0_nvarchar1 the target text. CopyToDataTable throws on an empty sequence,
                    // so with nothing checked the catch keeps the fallback table and Targets stays
                    // empty.
                    dt = ie.Select(s => Class1.EpH_NewRow_Tabela0
                                    (
                                        new
                                        {
                                            t0_bigint_0 = this.SourceId.AspToInt64(),
                                            t0_bigint_1 = s["FK_Dokument"].AspToInt64(),
                                            t0_nvarchar0 = this.SourceID_Text,
                                            t0_nvarchar1 = "[" + s["Alfa_Sifra_VSL"].ToString() + "] " + s["BrojDokumenta"].ToString()
                                        }
                                    )
                            ).CopyToDataTable();

                    // Targets holds the display texts in the same order as the rows of dt.
                    foreach (DataRow cr in dt.Rows)
                    {
                        r.Targets.Add(cr["t0_nvarchar1"].ToString());
                    }
                }
                catch
                {
                }
                finally
                {
                    // The table is renamed "tabela_0" whether or not building succeeded.
                    dt.TableName = "tabela_0";
                }
                // DT_Targets is a separate copy, so later edits to dt do not reach the result.
                r.DT_Targets = dt.Copy();
                // PW_OBJECT packs source, targets and table into one array in that fixed order.
                r.PW_OBJECT = new object[] { r.Source, r.Targets, r.DT_Targets };
                return r;
            }



            /// <summary>
            /// prikaz pregleda
            /// </summary>
            public DataTable ShowPreview(Form owner)
            {
                // The preview is built before the dialog opens, so later check changes are not in
                // it.
                var prev = BuildPreview();

                // The using block disposes the dialog on every path, including the early returns.
                using (EpH_MasovnoKopiranje_IZO_SEOP frm = new EpH_MasovnoKopiranje_IZO_SEOP(SourceID_Naslov, SourceID_Text, prev.Targets, prev.DT_Targets))
                {
                    // If the dialog reports its precondition unmet, it is never shown and an empty
                    // table comes back.
                    if (frm.IspunjenPreduslovZaStartovanje)
                    {
                        // Only a Yes result returns the targets. Any other result, such as closing
                        // the dialog, counts as a refusal.
                        if (frm.ShowDialog(owner) == DialogResult.Yes)
                        {
                            return prev.DT_Targets;
                        }
                    }
                }
                // An empty table means "nothing to copy". Callers can test Rows.Count without a
                // null check.
                return new DataTable();
            }




            /// <summary>
            /// Reset / pritisak na dugme
            /// </summary>
            public void Reset()
            {
                // Reset leaves IsActive and SourceID_Text untouched. With SourceId null, the label
                // returns to the no-source message.
                SourceId = null;
                IzbaciSve_DGV_IZO();
                RefreshUI();
            }

            /// <summary>
            /// osveze grid i UI
            /// </summary>
            private void RefreshUI()
            {
                try
                {
                    // Refreshing the grid runs row formatting again, so the source highlight
                    // disappears once SourceId is cleared.
                    _grid.Refresh();
                    UpdateInlinePreview();
                }
                catch
                {
                }
            }

            /// <summary>
            /// dodaj sve u _DGV_IZO
            /// </summary>
            public void DodajSve_DGV_IZO()
            {
                // Bulk checking needs a source, because the source document's rows must be
                // skipped.
                if (!SourceId.HasValue)
                {
                    PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8572));
                    return;
                }
                try
                {
                    // The whole bulk update runs inside the grid's state-preserving helper with
                    // binding suspended, so the grid does not react to each row change.
                    _grid.EpH_DGV_PreserveGridState(() =>
                    {
                        _bs.SuspendBinding();
                        _bs.RaiseListChangedEvents = false;
                        // BeginLoadData turns off notifications, index upkeep and constraints
                        // until EndLoadData. Both calls must stay paired, even on the path that
                        // sets the filter back.
                        dtm.BeginLoadData();

                        // Both branches check every row of the table except the source document's
                        // rows, whether the grid is filtered or not.
                        if (_bs.Filter.EpH_IsNullOrWhiteSpace())
                        {
                            // ToList forces the lazy Select to run. Without it, no row would be
                            // assigned. Column names are matched case-insensitively, so "oznaci"
                            // reaches the Oznaci column.
                            dtm
                                    .AsEnumerable()
                                    .OfType<DataRow>()
                                    .Where(p => p["Fk_Dokument"].AspToInt64() != this.SourceId.Value.AspToInt64())
                                    .Select(b =>
                                    {
                                        b["oznaci"] = true;
                                        return b;
                                    }
                                    ).ToList();
                        }
                        else
                        {
                            /// radim tako sto privremeno izbrisem filter i onda selektujem sve iz grida pretvorenog
                            /// u datatable.defaultview
                            string tmp = _bs.Filter;
                            // The filter is cleared both on the binding source and on the default
                            // view, so the loop below sees every row.
                            _bs.Filter = "";
                            dtm.DefaultView.RowFilter = _bs.Filter;
                            (dtm.DefaultView)
                                .OfType<DataRowView>()
                                .Where(p => p["Fk_Dokument"].AspToInt64() != this.SourceId.Value.AspToInt64())
                                .Select(b =>
                                {
                                    b["oznaci"] = true;
                                    return b;
                                }
                                ).ToList();
                            // The saved filter is put back in the same two places, in the same
                            // order as it was cleared.
                            _bs.Filter = tmp;
                            dtm.DefaultView.RowFilter = _bs.Filter;
                        }

                        // Events and binding come back on in reverse order of being turned off.
                        dtm.EndLoadData();//
                        _bs.RaiseListChangedEvents = true;
                        _bs.ResumeBinding();
                    }
                   );
                }
                catch
                {
                }
                finally
                {
                    // The finally block runs even after a swallowed error: it repaints the check
                    // column, updates the label and moves to the source row.
                    _grid.InvalidateColumn(_grid.EpH_GetColumnByDataPropertyName("Oznaci").Index);
                    UpdateInlinePreview();
                    // PostaviMeNaSourceId leaves the position unchanged if the source row is not
                    // in the current, possibly filtered, list.
                    PostaviMeNaSourceId();
                }
            }

            /// <summary>
            /// IzbaciSve_DGV_IZO
            /// </summary>
            public void IzbaciSve_DGV_IZO()
            {
                try
                {
                    // Unchecks every row of the table, including rows hidden by the filter and the
                    // source document's rows.
                    _grid.EpH_DGV_PreserveGridState(() =>
                    {
                        _bs.SuspendBinding();
                        _bs.RaiseListChangedEvents = false;
                        // Here the filter is cleared before BeginLoadData and set back after
                        // events are turned on again, unlike the bulk check above.
                        string tmp = _bs.Filter;
                        _bs.Filter = "";
                        dtm.BeginLoadData();

                        // As in the bulk check, ToList is what makes the assignments run.
                        dtm
                            .AsEnumerable()
                            .OfType<DataRow>()
                            .Select(b =>
                            {
                                b["oznaci"] = false;
                                return b;
                            }
                            ).ToList();

                        dtm.EndLoadData();//
                        _bs.RaiseListChangedEvents = true;
                        // The saved filter comes back before ResumeBinding, so the grid rebinds
                        // once to the filtered view.
                        _bs.Filter = tmp;
                        _bs.ResumeBinding();
                    }
                   );
                }
                catch
                {
                }
                finally
                {
                    _grid.InvalidateColumn(_grid.EpH_GetColumnByDataPropertyName("Oznaci").Index);
                    UpdateInlinePreview();
                    PostaviMeNaSourceId();
                }
            }


            /// <summary>
            /// OznaciPojedinacno_DGV_IZO
            /// </summary>
            /// <param name="value"></param>
            /// <param name="rowIndex"></param>
            /// <param name="DataPropertyName"></param>
            public void OznaciPojedinacno_DGV_IZO(bool value, int rowIndex, string DataPropertyName)
            {
                //ovde cu na dvoklik ili enter oznaciti odredisni da se ispune
                DataRowView result = null;
                // A bad index throws here. The catch leaves result null, and the method then
                // returns without changing anything.
                try
                {
                    result = (DataRowView)_bs[rowIndex];
                }
                catch
                {
                }
                // No row means no check change and no label update.
                if (result is null) return;

                // The source document's rows and a header index are refused without a message.
                // Only other documents go on to the status check.
                if (ZabraniCekiranjeIzvornogDokumenta(rowIndex))
                {
                    // A disallowed status shows an error and leaves the check marks unchanged, but
                    // the label is still updated below.
                    if (DaLiJeIzborTargetDokumentaDozvoljen(result))
                    {
                        _grid.EpH_DGV_PreserveGridState(() =>
                        {
                            _bs.SuspendBinding();
                            _bs.RaiseListChangedEvents = false;
                            dtm.BeginLoadData();
                            try
                            {
                                _grid.EpH_DGV_PreserveGridState(() =>
                                {
                                    // The key is read from the formatted cell of the grid row with
                                    // the same index, not from the DataRowView fetched above.
                                    long valueLong = _grid.Rows[rowIndex].Cells[_grid.EpH_GetColumnByDataPropertyName("Fk_Dokument").Name].FormattedValue.AspToInt64();
                                    //ovde menjam samo one slogove koje nomalno mogu da menjam
                                    dtm
                                                    .AsEnumerable()
                                                    .OfType<DataRow>()
                                                    .Where(z => z["Fk_Dokument"].AspToInt64() == valueLong)
                                                    .Select(b =>
                                                    {
                                                        // Every table row with the same Fk_Dokument gets the
                                                        // same value, so all lines of one document toggle
                                                        // together. For example, three rows with key 7 all
                                                        // become checked.
                                                        b["oznaci"] = value;
                                                        return b;
                                                    }
                                                    ).ToList();
                                }
                               );
                            }
                            catch
                            {
                            }
                            dtm.EndLoadData();//
                            _bs.RaiseListChangedEvents = true;
                            _bs.ResumeBinding();
                        }
                      );
                    }
                    // The label count is refreshed after every accepted click, whether the rows
                    // were checked or unchecked.
                    UpdateInlinePreview();
                }
            }

            /// <summary>
            /// pozicionirati se na slog koji je FK_Dokument = SourceId
            /// </summary>
            private void PostaviMeNaSourceId()
            {
                // Without a source, the current position is left as it is.
                if (SourceId.HasValue)
                {
                    // A linear scan over the binding source's current, filtered list. The first
                    // matching row wins.
                    for (int i = 0; i < _bs.Count; i++)
                    {
                        DataRowView dr = (DataRowView)_bs[i];
                        if (dr["FK_Dokument"].AspToInt64() == SourceId.Value.AspToInt64())
                        {
                            // Setting Position moves the grid's current row to the source
                            // document.
                            _bs.Position = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// EpH_CopyElements
        /// </summary>
        private class EpH_CopyElements
        {
            /// <summary>
            /// Source stays null when BuildPreview finds no source.
            /// </summary>
            public string Source;
            public List<string> Targets = new List<string>();
            public DataTable DT_Targets = new DataTable();
            /// <summary>
            /// PW_OBJECT is filled by BuildPreview as { Source, Targets, DT_Targets }, and it stays
            /// an empty array otherwise.
            /// </summary>
            public object[] PW_OBJECT = new object[] { };
        }
    }
}
