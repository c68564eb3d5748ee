/*
 * Runs a two-tab loading screen. On the first tab the user picks a warehouse and then a route. The
 * order data is read, and its documents are listed in gridDokumenta for ticking. A text search can
 * narrow that list. Each tick is committed at once, so the load and free capacity are
 * recalculated. Switching to the second tab is allowed only after Validacija passes and
 * UpisDokumenata succeeds. That tab shows the order header, the items and their weight. The print
 * button and the Outlook bar export work on whichever tab is active, sharing the order id, the
 * capacity fields and the DaliBezTezine switch.
 */
using BazneKlase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using evveVel;
using epKontrole;
using System.Drawing;
using BazneKontroleNew;
using System.Drawing.Drawing2D;
using BibliotekaKlasa;
using System.Data;
using EpMeni.Kontrole;
using Europos.Windows.Controls.HubieDialogs;


namespace Robno
{
    public partial class FrmPredUtovar : BaznaForma
    {
        /// <summary>
        /// Values are tab indices of tabControl1 and are compared directly with SelectedIndex and
        /// TabPageIndex: 0 is the document list, 1 the items.
        /// </summary>
        private enum Enum_StatusUnosa : int
        {
            UnosFiltera = 0,
            UnosDokumenata = 1,
        }

        /// <summary>
        /// Collects the distinct Fk_VrstaDokument values of ticked rows in TabelaVSL and joins them
        /// with "~^" into ParamVSL, spilling into ParamVSL1 once ParamVSL passes 7980 characters.
        /// It returns true only when ParamVSL is non-empty; otherwise it sets Greska. Example:
        /// ticked rows with types 3, 5, 3 give "3~^5" and an empty ParamVSL1.
        /// </summary>
        private bool UpakujParametreVSL(ref string ParamVSL, ref string ParamVSL1, ref string Greska)
        {
            bool Odgovor = false;
            ParamVSL = ParamVSL1 = string.Empty;
            Greska = string.Empty;

            short Counter = 0;
            List<int> ListaTipovaDokumenata = null;
            try
            {
                // An exception while reading the rows, such as a value that cannot be converted,
                // is swallowed and leaves the list null, so both outputs stay empty and the method
                // returns false.
                ListaTipovaDokumenata = TabelaVSL.Rows
                        .Cast<DataRow>().Where(r => (Convert.ToBoolean(r["Oznaci"]) == true))
                        .Select(r => meConvert2Int32(r["Fk_VrstaDokument"].ToString()))
                        .Distinct().ToList();
            }
            catch
            {
            }
            if (ListaTipovaDokumenata != null)
            {
                foreach (int brojVrsteDokumenta in ListaTipovaDokumenata)
                {
                    // The length is checked before appending, so ParamVSL may end a little over
                    // 7980 characters. Once Counter becomes 1 it never goes back, so every later
                    // type goes to ParamVSL1 in list order.
                    if (Counter == 0)
                    {
                        if (ParamVSL.Length > 7980)
                        {
                            Counter = 1;
                        }
                    }

                    if (Counter == 0)
                    {
                        // The first value has no separator; each later value is prefixed with
                        // "~^".
                        if (ParamVSL == string.Empty)
                        {
                            ParamVSL = brojVrsteDokumenta.ToString("0");
                        }
                        else
                        {
                            ParamVSL = ParamVSL + "~^" + brojVrsteDokumenta.ToString("0");
                        }
                    }
                    else if (Counter == 1)
                    {
                        if (ParamVSL1 == string.Empty)
                        {
                            ParamVSL1 = brojVrsteDokumenta.ToString("0");
                        }
                        else
                        {
                            ParamVSL1 = ParamVSL1 + "~^" + brojVrsteDokumenta.ToString("0");
                        }
                    }
                }
            }

            // Success depends on ParamVSL alone; no ticked rows gives false and the "Nema
            // podataka." text.
            if (ParamVSL.Length > 0)
            {
                Odgovor = true;
            }
            else
            {
                Greska = @"Nema podataka.";
            }

            return Odgovor;
        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern. Bracket and wildcard characters
        /// are wrapped in brackets, and a single quote is doubled so it cannot close the string
        /// literal. Example: "O'B*" becomes "O''B[*]".
        /// </summary>
        private static string EscapeRowFilterLike(string Vrednost)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in Vrednost)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Sets RowFilter on the DataView bound to gridDokumenta. The search column is chosen by
        /// cboNacinUnosa's index 0 to 4, and the match is a contains match. An empty value clears
        /// the filter. An index outside 0 to 4 leaves the previous filter in place. An invalid
        /// filter is reported in a message box.
        /// </summary>
        private void Filtriraj(string ZaFilter)
        {
            if (gridDokumenta.DataSource != null)
            {
                int VrstaFiltera = cboNacinUnosa.SelectedIndex;

                if (ZaFilter == string.Empty)
                {
                    ((DataView)gridDokumenta.DataSource).RowFilter = "";
                    gridDokumenta.Refresh();
                }
                else
                {
                    // The wildcards are added after escaping, so only these two stars act as
                    // wildcards. Example: "ab" becomes "*ab*".
                    ZaFilter = "*" + EscapeRowFilterLike(ZaFilter) + "*";
                    try
                    {
                        switch (VrstaFiltera)
                        {
                            case 0:
                                ((DataView)gridDokumenta.DataSource).RowFilter = "AnalitikaNaziv like '" + ZaFilter + "'";
                                break;
                            case 1:
                                ((DataView)gridDokumenta.DataSource).RowFilter = "Mesto like '" + ZaFilter + "'";
                                break;
                            case 2:
                                ((DataView)gridDokumenta.DataSource).RowFilter = "Adresa like '" + ZaFilter + "'";
                                break;
                            case 3:
                                ((DataView)gridDokumenta.DataSource).RowFilter = "Mesto like '" + ZaFilter + "' or Adresa like '" + ZaFilter + "'";
                                break;
                            case 4:
                                ((DataView)gridDokumenta.DataSource).RowFilter = "Sifra_Alfa like '" + ZaFilter + "'";
                                break;
                        }

                        try
                        {
                            // Lets the grid apply the filter and repaint before the counts are
                            // read; any error here is ignored.
                            Application.DoEvents();
                        }
                        catch
                        {
                        }
                        // Shows the rows visible after filtering over the ticked rows. The
                        // clearing branch above does not update this label, so
                        // PromenaCheckaLociraj clears it itself.
                        labBrojDokumenataFilter.Text = BrojDokumenataGrid.ToString("0") + @"/" + BrojOznacenihDokumenataGrid.ToString("0");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Switches the search controls on or off. Turning them off also empties the search text,
        /// removes the filter and hides the count. Turning them on shows the controls, focuses the
        /// text box and shows the current count.
        /// </summary>
        private void PromenaCheckaLociraj(bool DaliUkljucen)
        {
            if (DaliUkljucen == false)
            {
                edLocirajArtikal.Text = string.Empty;
                cboNacinUnosa.Visible = labVrstaPretrage.Visible = edLocirajArtikal.Visible = false;
                Filtriraj(string.Empty);

                labBrojDokumenataFilter.Text = string.Empty;
                labBrojDokumenataFilter.Visible = false;
            }
            else
            {
                cboNacinUnosa.Visible = labVrstaPretrage.Visible = edLocirajArtikal.Visible = true;
                try
                {
                    // Brings the search box above overlapping controls; focus and selection
                    // failures are ignored so the switch still completes.
                    edLocirajArtikal.BringToFront();
                }
                catch
                {
                }
                try
                {
                    edLocirajArtikal.Focus();
                    edLocirajArtikal.SelectAll();
                }
                catch
                {
                }
                labBrojDokumenataFilter.Text = BrojDokumenataGrid.ToString("0") + @"/" + BrojOznacenihDokumenataGrid.ToString("0");
                labBrojDokumenataFilter.Visible = true;
            }
        }

        /// <summary>
        /// Fills the items tab header from the warehouse, route, order number, driver and vehicle,
        /// then reloads the item grid and its weight summary. Focus goes to the print button while
        /// K_InsOdstampan is below 1, otherwise to the item grid. This runs on entering the tab and
        /// after printing.
        /// </summary>
        private void PrikazStavki()
        {
            labMagacinS.Text = @"[" + konsOrgJed.wEditBox1.Text + @"] " + konsOrgJed.wEditBox2.Text;
            labNalogS.Text = @"#" + labBrojNaloga.Text + @" - [" + konsLinija.wEditBox1.Text + @"] " + konsLinija.wEditBox2.Text + @" (" + labVozac.Text + @")";
            LabVoziloS.Text = labVozilo.Text;
            labNosivostS.Text = labNosivost.Text + @" KG";
            PuniGridStavke();
            PisiNosivostStavke();

            // Processes pending UI messages so the refilled grid is in place before focus is
            // moved.
            Application.DoEvents();
            if (K_InsOdstampan < 1)
            {
                try
                {
                    butStampaNaloga.Focus();
                    butStampaNaloga.Select();
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    gridStavke.Focus();
                    gridStavke.Select();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// When weight is tracked, free capacity is NosivostKamiona minus the loaded weight, and
        /// both labels are coloured by its sign. Example: capacity 10000 and loaded 10250.5 give
        /// -250.50 on crimson. The item count is written even when weight is not tracked.
        /// </summary>
        private void PisiNosivostStavke()
        {
            int BrojStavkiUtovara = BrojStavkiStavke;

            if (DaliBezTezine == false)
            {
                decimal Utovareno = GetNosivostStavke();
                decimal Raspolozivo = NosivostKamiona - Utovareno;

                if (Raspolozivo < 0)
                {
                    labStavkeRaspolozivo.BackColor = labStavkeUtovar.BackColor = Color.Crimson;
                    labStavkeRaspolozivo.ForeColor = labStavkeUtovar.ForeColor = Color.White;
                }
                else if (Raspolozivo > 0)
                {
                    labStavkeRaspolozivo.BackColor = labStavkeUtovar.BackColor = Color.Honeydew;
                    labStavkeRaspolozivo.ForeColor = labStavkeUtovar.ForeColor = Color.Black;
                }
                else
                {
                    labStavkeRaspolozivo.BackColor = labStavkeUtovar.BackColor = Color.White;
                    labStavkeRaspolozivo.ForeColor = labStavkeUtovar.ForeColor = Color.Black;
                }
                labStavkeRaspolozivo.Text = Raspolozivo.ToString("N2");
                labStavkeUtovar.Text = Utovareno.ToString("N2");
            }
            labStavkeBrojDokumenata.Text = BrojStavkiUtovara.ToString("0");
        }

        /// <summary>
        /// Re-reads the order. Only the expected weight is applied here, and only when weight is
        /// tracked; it then redraws the capacity on the first tab.
        /// </summary>
        private void OsveziPodatkeONalogu()
        {
            decimal OcekivanaTezina = 0;
            bool Zakljucan = false, PrethodnoSeStampala = false, PrethodnoSeStampalaKomisioniranje = false;
            bool Odgovor = GetOsnovniPodaciPredUtovara(ref OcekivanaTezina, ref Zakljucan, ref PrethodnoSeStampala, ref PrethodnoSeStampalaKomisioniranje);
            if (DaliBezTezine == false)
            {
                VecUtovarenoOcekivano = OcekivanaTezina;
                labUtovarenoInicijalno.Text = VecUtovarenoOcekivano.ToString("N2");

                PisiNosivost();
            }
        }

        //Outlook bar
        private void InitOutlookBar()
        {
            // The designer skips building the bar. Each item's PkIdSelItem (1, 4745, 47451) is the
            // key that epOutlookBar_ItemClicked switches on.
            if (!DesignMode)
            {
                Item itm = null;
                Bar bar = null;

                bar = epOutlookBar.Bars.Add(BazneFunkcije.bfMojCaption("1085"));
                bar.ItemsStyle = ItemsStyle.Small;
                itm = bar.Items.Add("Nalog za utovar", 0);
                itm.ImageIndex = 0;
                itm.PkIdSelItem = 1;

                itm = bar.Items.Add(base.GetTextLekseme(4745), 0);
                itm.ImageIndex = 0;
                itm.PkIdSelItem = 4745;

                itm = bar.Items.Add(base.GetTextLekseme(4745) + @"-" + base.GetTextLekseme(8262), 0);
                itm.ImageIndex = 0;
                itm.PkIdSelItem = 47451;
            }
        }

        /// <summary>
        /// Only items of the first bar are handled. Item 1 opens another form while the wait
        /// indicator is shown. Items 4745 and 47451 export the active tab's grid to Excel,
        /// formatted or raw. Export runs only when that grid has rows.
        /// </summary>
        private void epOutlookBar_ItemClicked(object sender, ItemClicked_EventArgs e)
        {
            int barIndex = e.Item.Bar.Index;

            if (barIndex == 0)
            {
                int selectedItemID = e.Item.PkIdSelItem;

                switch (selectedItemID)
                {
                    case 1:
                        {
                            molimSacekajte1.Visible = true;

                            BazneFunkcije.bfStartujFormu("Logistika", "frmNalogZaUtovarPrelaz");

                            molimSacekajte1.Visible = false;
                        }
                        break;
                    case 4745:
                        {
                            if (CURRENT_DGV_ROWSCOUNT > 0)
                            {
                                EXPORT.EpH_ExportMethodName = "EpH_ExportExcel_UNI_DGV";
                                EXPORT.EpH_ExportMethod(EpH_ExportType.eEXCEL);
                            }
                            else
                            {
                                PorukaDlg.PrikaziGresku(base.GetTekstPoruke(5522)); //"Nema podataka."                       
                            }
                        }
                        break;
                    case 47451:
                        {
                            if (CURRENT_DGV_ROWSCOUNT > 0)
                            {
                                EXPORT.EpH_ExportMethodName = "EpH_ExportExcel_UNI_DGV_RAW";
                                EXPORT.EpH_ExportMethod(EpH_ExportType.eEXCEL);
                            }
                            else
                            {
                                PorukaDlg.PrikaziGresku(base.GetTekstPoruke(5522)); //"Nema podataka."                       
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The form may start only when configuration value 6284 equals 1. Otherwise an info
        /// message naming that setting is shown and false is returned.
        /// </summary>
        public override bool IspunjenPreduslovZaStartovanje
        {
            get
            {
                bool Odgovor = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(6284) == 1;
                if (!Odgovor)
                {
                    PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("5248") + @" (SS 6284)");
                }
                return Odgovor;
            }
        }

        /// <summary>
        /// Checks that a warehouse and then a route are chosen, meaning ids of 1 or more. Only the
        /// first missing one is reported, and its edit box gets focus with its text selected.
        /// </summary>
        private bool ValidacijaFiltera()
        {
            bool Odgovor = true;
            if (Odgovor == true)
            {
                if (Fk_OrgJed < 1)
                {
                    Odgovor = false;
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + konsOrgJed.wLabel1.Text);
                    try
                    {
                        konsOrgJed.wEditBox1.Focus();
                        konsOrgJed.wEditBox1.SelectAllText();
                    }
                    catch
                    { }
                }
            }
            if (Odgovor == true)
            {
                if (Fk_Linija < 1)
                {
                    Odgovor = false;
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + konsLinija.wLabel1.Text);
                    try
                    {
                        konsLinija.wEditBox1.Focus();
                        konsLinija.wEditBox1.SelectAllText();
                    }
                    catch
                    { }
                }
            }

            return Odgovor;
        }

        /// <summary>
        /// Gate before the ticked documents are written. It requires at least one ticked document
        /// and re-reads the order, refusing if the order is locked. It then refreshes the expected
        /// weight and asks for confirmation if the loading order or the commission order was
        /// already printed, or if the load is over capacity. Any "No" stops the checks and returns
        /// false.
        /// </summary>
        private bool Validacija()
        {
            bool Odgovor = true;

            if (Odgovor == true)
            {
                if (BrojOznacenihDokumenataTabela < 1)
                {
                    Odgovor = false;
                    PorukaDlg.PrikaziGresku("Nema označenih dokumenata za upis !");
                }
            }
            if (Odgovor == true)
            {
                decimal OcekivanaTezina = 0;
                bool Zakljucan = false, PrethodnoSeStampala = false, PrethodnoSeStampalaKomisioniranje = false;
                // If the read itself fails and the order is not locked, the weight is still
                // refreshed but the questions are skipped and false is returned.
                Odgovor = GetOsnovniPodaciPredUtovara(ref OcekivanaTezina, ref Zakljucan, ref PrethodnoSeStampala, ref PrethodnoSeStampalaKomisioniranje);
                if (Zakljucan == true)
                {
                    Odgovor = false;
                    PorukaDlg.PrikaziGresku("Nalog je već zaključan !");
                }

                else
                {
                    // The capacity is redrawn from the re-read order before the over-capacity
                    // question, so the user answers against current figures.
                    if (DaliBezTezine == false)
                    {
                        VecUtovarenoOcekivano = OcekivanaTezina;
                        labUtovarenoInicijalno.Text = VecUtovarenoOcekivano.ToString("N2");

                        PisiNosivost();
                    }
                    if (Odgovor == true)
                    {
                        if (PrethodnoSeStampala == true)
                        {
                            if (PorukaDlg.PrikaziDialogPitanjeDaNe("Nalog za utovar je već odštampan.\nDa li ste sigurni da želite da nastavite ?") != DialogResult.Yes)
                            {
                                Odgovor = false;
                            }
                        }
                        if (Odgovor == true)
                        {
                            if (PrethodnoSeStampalaKomisioniranje == true)
                            {
                                if (PorukaDlg.PrikaziDialogPitanjeDaNe("Nalog za komisioniranje je već odštampan.\nDa li ste sigurni da želite da nastavite ?") != DialogResult.Yes)
                                {
                                    Odgovor = false;
                                }
                            }
                        }
                        if (Odgovor == true)
                        {
                            if (DaliBezTezine == false)
                            {
                                // A negative value means the load exceeds capacity; the message
                                // shows the excess as positive, so -120 is shown as 120.00.
                                if (RaspolozivoZapamceno < 0)
                                {
                                    if (PorukaDlg.PrikaziDialogPitanjeDaNe("Utovar veći od dozvoljenog (" + Math.Abs(RaspolozivoZapamceno).ToString("N2") + ").\nDa li ste sigurni da želite da nastavite ?") != DialogResult.Yes)
                                    {
                                        Odgovor = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return Odgovor;
        }

        /// <summary>
        /// Double-clicking a comment cell opens its full text in a modal dialog, but only when the
        /// text is wider than the column.
        /// </summary>
        private void gridDokumenta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (gridDokumenta.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kKomentar.Name)
                {
                    DataGridViewCell CELL = gridDokumenta.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (TextRenderer.MeasureText(CELL.Value.ToString(), CELL.Style.Font).Width > CELL.OwningColumn.Width)
                    {
                        using (EpH_DataGridViewToolTipForm CellToolTip = new EpH_DataGridViewToolTipForm(CELL))
                        {
                            CellToolTip.ShowDialog(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a crimson marker in comment cells so truncated text can be spotted; the header
        /// row, at index -1, is skipped.
        /// </summary>
        private void gridDokumenta_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView GRID = sender as DataGridView;
            if (e.RowIndex >= 0)
            {
                if (GRID.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kKomentar.Name)
                {
                    EpH_DatagridViewExtensions.EpH_CustomPaintCellToolTipMark(GRID, e, Color.Crimson);
                }
            }
        }

        /// <summary>
        /// Once the route is chosen (after the warehouse), the order is read and its documents
        /// listed.
        /// </summary>
        private void konsLinija_PoslePopunjavanjaPodataka(object source, RControls.UI.Controls.WConsult.WConsultEventArgs ea)
        {
            if (ValidacijaFiltera())
            {
                OsveziPodatkeONalogu();
                PuniGridDokumenta();
            }
        }

        private void gridDokumenta_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A tick is taken at once, so the free capacity follows it.
            if (gridDokumenta.IsCurrentCellDirty) gridDokumenta.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void gridDokumenta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mono marks a ticked cell not dirty and writes the tick to the row only when the cell
            // is left: a click or space on the tick is taken here.
            if (gridDokumenta.Columns[e.ColumnIndex].DataPropertyName == "Oznaci") gridDokumenta.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Recalculates capacity after each committed value change in a data row. Header changes
        /// are skipped, and nothing is recalculated when weight is not tracked.
        /// </summary>
        private void gridDokumenta_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && DaliBezTezine == false) PisiNosivost();
        }

        /// <summary>
        /// Moving on to the items puts the ticked documents on the order, once Validacija passes.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Only moving to the items tab is gated. Validacija runs first, so nothing is written
            // when it fails. A failure of either step cancels the switch and keeps the user on the
            // documents.
            if (e.TabPageIndex == (int)Enum_StatusUnosa.UnosDokumenata)
            {
                e.Cancel = !(Validacija() && UpisDokumenata());
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires only after the switch is allowed, so the items are shown after the documents
            // have been written.
            if (tabControl1.SelectedIndex == (int)Enum_StatusUnosa.UnosDokumenata) PrikazStavki();
        }

        /// <summary>
        /// Prints the pre-loading order as its document; the order is read again after, so that
        /// once printed the focus moves on to the items.
        /// </summary>
        private void butStampaNaloga_Click(object sender, EventArgs e)
        {
            // Without an order id there is nothing to print. The print form is modal and is
            // disposed when it closes.
            if (Fk_NalogaZaUtovar < 1)
            {
                PorukaDlg.PrikaziGresku(base.GetTekstPoruke(5522)); //"Nema podataka."
                return;
            }
            using (Form Stampa = Europos.Factory.FormFactory.KreirajFormu("Robno", "Robno.RptStampaDokumenata", "", 0, 0, Fk_NalogaZaUtovar, 0, ""))
            {
                Stampa.ShowDialog(this);
            }
            OsveziPodatkeONalogu();
            PrikazStavki();
        }

        //Export xls
        private int CURRENT_DGV_ROWSCOUNT
        {
            get { return GetCurrentDGVRowsCount(); }
        }

        /// <summary>
        /// Counts the rows of the grid on the active tab. Any other tab index, or an exception,
        /// gives 0, which makes the export items report that there is no data.
        /// </summary>
        private int GetCurrentDGVRowsCount()
        {
            int BROJ_REDOVA = 0;
            try
            {
                switch (tabControl1.SelectedIndex)
                {
                    case (int)Enum_StatusUnosa.UnosFiltera:
                        BROJ_REDOVA = gridDokumenta.Rows.Count;
                        break;
                    case (int)Enum_StatusUnosa.UnosDokumenata:
                        BROJ_REDOVA = gridStavke.Rows.Count;
                        break;
                    default: break;
                }
            }
            catch
            {
            }
            return BROJ_REDOVA;
        }

        /// <summary>
        /// Shows the wait indicator, which EXPORT_EpH_StopExport hides. It picks the active tab's
        /// grid, sets the sheet and file names, and adds the header rows. The date comes first. The
        /// document tab then adds warehouse, route, number, driver and vehicle; the items tab uses
        /// the labels filled by PrikazStavki. An exception leaves the arguments partly filled and
        /// is not reported.
        /// </summary>
        private void EXPORT_EpH_StartExport(object sender, EpH_StartExportEventArgs e)
        {
            molimSacekajte1.Visible = true;
            bool FILTER_TAB = tabControl1.SelectedIndex == (int)Enum_StatusUnosa.UnosFiltera;
            try
            {
                string SHEET_TEXT = FILTER_TAB ? @" - Dokumenta" : @" - Stavke";
                object[] DODATNI_PODACI = { };

                e.EpH_DGV = FILTER_TAB ? gridDokumenta : gridStavke;
                e.EpH_SHEET_NAME = this.Text + SHEET_TEXT;
                e.EpH_FILE_NAME = this.Text + SHEET_TEXT;
                e.EpH_RowZaglavljaHeight = 19;
                e.EpH_DODATNI_PODACI = DODATNI_PODACI;

                //Pišem prozivoljni zaglavlja za xls
                string RED_1_DATUM = GetTextLekseme(194) + @" : " + wDatum.Text;
                //
                string RED_2_MAGACIN = GetTextLekseme(2714) + @" : [" + konsOrgJed.Sifra + @"] " + konsOrgJed.Naziv;
                string RED_3_LINIJA = GetTextLekseme(2272) + @" : [" + konsLinija.Sifra + @"] " + konsLinija.Naziv;
                string RED_4_BROJ = labNaslovBroj.Text + @" : " + labBrojNaloga.Text;
                string RED_5_VOZAC = labnaslovVozac.Text + @" : " + labVozac.Text;
                string RED_6_VOZILO = labNaslovVozilo.Text + @" : " + labVozilo.Text + @" [" + labNosivost.Text + @"] [" + labKG.Text + @"]";
                //
                string RED_MAGACIN = GetTextLekseme(2714) + @" : " + labMagacinS.Text;
                string RED_NALOG = GetTextLekseme(480) + @" : " + labNalogS.Text;
                string RED_VOZILO = GetTextLekseme(513) + @" : " + LabVoziloS.Text + @" [" + labNosivostS.Text + @"]";
                //
                e.EpH_REDOVI_ZAGLAVLJA.Add(RED_1_DATUM);
                if (FILTER_TAB == true)
                {
                    e.EpH_REDOVI_ZAGLAVLJA.Add(RED_2_MAGACIN);
                    e.EpH_REDOVI_ZAGLAVLJA.Add(RED_3_LINIJA);
                    e.EpH_REDOVI_ZAGLAVLJA.Add(RED_4_BROJ);
                    e.EpH_REDOVI_ZAGLAVLJA.Add(RED_5_VOZAC);
                    e.EpH_REDOVI_ZAGLAVLJA.Add(RED_6_VOZILO);
                }
                else
                {
                    e.EpH_REDOVI_ZAGLAVLJA.Add(RED_MAGACIN);
                    e.EpH_REDOVI_ZAGLAVLJA.Add(RED_NALOG);
                    e.EpH_REDOVI_ZAGLAVLJA.Add(RED_VOZILO);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the wait indicator shown by EXPORT_EpH_StartExport.
        /// </summary>
        private void EXPORT_EpH_StopExport(object sender, EpH_StopExportEventArgs e)
        {
            molimSacekajte1.Visible = false;
        }
    }
}
