/*
 * Manages POS receipt settlements on a tabbed form: a list of settlements, their items, their
 * documents and a details tab. New, edited, deleted and locked records go through modal dialogs or
 * helper calls, and the settlement grid is refilled and the record located again afterwards. Item
 * changes set the shared DaliIzmenaStavki flag, which makes the settlement list reload the next
 * time the first tab is shown. Tab switching is gated in Selecting: every tab but the first needs
 * a saved settlement, and the documents tab also needs it to be locked. Several grids draw their
 * status columns themselves as small coloured squares.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Europos;
using EuroPos.Kalkulacija;
using Europos.PoslovneKlase;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class FrmObracunPosRacuna : BazneKlase.BaznaForma
    {
        #region Konstruktor --------------------------------------------------------------------
        /// <summary>
        /// Builds a KlasaDokument from the first selected row of gridDokumenta. When no row is
        /// selected, SelectedRows[0] throws and the exception is swallowed. Callers therefore
        /// always get an empty KlasaDokument, never null.
        /// </summary>
        private FrmObracunPosRacuna.KlasaDokument CurrDokument
        {
            get
            {
                FrmObracunPosRacuna.KlasaDokument D = null;
                try
                {
                    D = new FrmObracunPosRacuna.KlasaDokument(gridDokumenta.SelectedRows[0]);
                }
                catch { }
                return (D == null) ? new FrmObracunPosRacuna.KlasaDokument() : D;
            }
        }
        /// <summary>
        /// Returns 0 when cbo756 has no selection or its SelectedValue is not a boxed int, because
        /// the failing cast is swallowed. This value is passed to every insert and delete dialog
        /// the form opens.
        /// </summary>
        private int CurrFkSt756
        {
            get
            {
                int Fk_156 = 0;
                try
                {
                    Fk_156 = (int)cbo756.SelectedValue;
                }
                catch { }
                return Fk_156;
            }
        }
        /// <summary>
        /// Falls back to an empty string if reading the combo text throws.
        /// </summary>
        private string CurrNaziv756
        {
            get
            {
                string Naziv756 = string.Empty;
                try
                {
                    Naziv756 = cbo756.Text;
                }
                catch { }
                return Naziv756;
            }
        }
        /// <summary>
        /// The id is converted only when the text box wEditBox2 of konsOrgJed holds non-blank text.
        /// A blank box yields 0, so an id left in pIdSloga is ignored once that box is cleared.
        /// </summary>
        private int CurrFk_OrgJed
        {
            get
            {
                int Fk_OrgJed = 0;
                if (konsOrgJed.wEditBox2.Text.Trim().Length > 0)
                {
                    Fk_OrgJed = meConvert2Int32(konsOrgJed.pIdSloga);
                }
                return Fk_OrgJed;
            }
        }
        #endregion Konstruktor --------------------------------------------------------------------

        #region Metode --------------------------------------------------------------------
        /// <summary>
        /// Order matters: captions are set first, then the combos are filled and their change logic
        /// runs, and only then is an organisational unit preselected if the constructor supplied a
        /// positive id.
        /// </summary>
        private void FrmObracunPosRacuna_Load(object sender, EventArgs e)
        {
            Formatiraj();
            PuniKombo();
            PromenaKombo();

            if (Fk_OrgJed_IzKonstruktora > 0)
            {
                PopuniOrgJed(Fk_OrgJed_IzKonstruktora);
            }

            try
            {
                // The form is shown and pending messages are processed before focusing, because
                // Focus only takes effect on a control that is already visible.
                this.Show();
            }
            catch { }
            Application.DoEvents();

            //focus na konsOrgJed
            try
            {
                konsOrgJed.wEditBox1.Focus();
                konsOrgJed.wEditBox1.SelectAllText();
            }
            catch { }
        }
        /// <summary>
        /// Fills every caption from lexeme ids through GetTextLekseme. Both locate labels share one
        /// text with a colon appended, and both delete buttons share the same caption.
        /// </summary>
        private void Formatiraj()
        {
            this.Text = BazneKlase.BazneFunkcije.bfMojCaption("18249");
            tabObracun.Text = this.GetTextLekseme(1265);
            tabStavke.Text = this.GetTextLekseme(168);
            tabDokumenta.Text = this.GetTextLekseme(18261);
            butObracun_Novi.Text = this.GetTextLekseme(3244);
            butObracun_Izmena.Text = this.GetTextLekseme(3882);
            butStavka_Brisanje.Text = butObracun_Brisanje.Text = this.GetTextLekseme(533);
            labLociraj01.Text = labLociraj.Text = GetTextLekseme(13438) + ":"; //Lociraj na:
            kSifra_Nosioca.HeaderText = this.GetTextLekseme(25); //šifra
            kNaziv_Nosioca.HeaderText = this.GetTextLekseme(6627); //naziv
            ksNaziv_OJ.HeaderText = this.GetTextLekseme(26);  //org.j.
            kDatum_Obracuna.HeaderText = this.GetTextLekseme(1266); //obračun
            kDatumPrometa_Od.HeaderText = this.GetTextLekseme(2243); //od
            kDatumPrometa_Do.HeaderText = GetTextLekseme(2350); //Do
            butIzlaz.Text = GetTextLekseme(10); //Izlaz

            //onemogucavanje filtera prilikom kreiranja novog obracuna
            konsOrgJed.wCheckBox1.Checked = false;
            // The checkbox is unchecked before it is disabled and hidden, so its filter stays off
            // and the user has no way to switch it back on.
            konsOrgJed.wCheckBox1.Enabled = false;
            konsOrgJed.wCheckBox1.Visible = false;
        }
        private void butIzlazMali_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// A new settlement is refused while cboZakljucan is at index 1. Otherwise an empty
        /// EpObracunPosRacuna is handed to the insert/update dialog together with the current combo
        /// value and organisational unit.
        /// </summary>
        private void butOsnovni_Novi_Click(object sender, EventArgs e)
        {
            if (cboZakljucan.SelectedIndex == 1)
            {
                PorukaDlg.PrikaziGresku("Opcija nije dozvoljena: \nPrikazuju se samo zaključana dokumenta !");
                return;
            }

            BibliotekaKlasa.EpObracunPosRacuna O = new BibliotekaKlasa.EpObracunPosRacuna();
            System.Int64 New_Pk_Id = 0;

            FrmObracunPosRacuna_InsertUpdate F = new FrmObracunPosRacuna_InsertUpdate(O, CurrFkSt756, CurrFk_OrgJed);
            // The panel's location is converted to screen coordinates and then into this form's
            // client coordinates. The form's own Left/Top plus fixed offsets of 8 and 30 pixels
            // are then added. Example: Loc (10, 50) with the form at (100, 200) puts the dialog at
            // (118, 280).
            Point Loc = this.PointToClient(panLocirajObracun.Parent.PointToScreen(panLocirajObracun.Location));
            F.Width = gridObracun.Width + 1;
            // The height covers the grid, the locate panel and the status strip plus 4 pixels, so
            // the dialog overlays that whole area.
            F.Height = gridObracun.Height + panLocirajObracun.Height + statusObracun.Height + 4;
            F.Left = Loc.X + this.Left + 8;
            F.Top = Loc.Y + this.Top + 30;
            F.ShowDialog(this);
            // A positive zId_Vratio means the dialog saved a record. Any value of 0 or less leaves
            // the grid untouched.
            New_Pk_Id = F.zId_Vratio;

            try
            {
                // Dispose is wrapped so that a failure there cannot stop the refresh below.
                F.Dispose();
            }
            catch { }

            if (New_Pk_Id > 0)
            {
                PuniGridObracuni();
                // The grid is refilled first so that the new or changed id exists in it before it
                // is located.
                LocirajObracun(New_Pk_Id.ToString("0"), 3);
            }
        }
        /// <summary>
        /// Uses the same list-mode guard as creating a settlement. The currently selected
        /// settlement is passed to the same dialog, which is opened only when it has a database id
        /// and Zakljucan is below 1.
        /// </summary>
        private void butObracun_Izmena_Click(object sender, EventArgs e)
        {
            if (cboZakljucan.SelectedIndex == 1)
            {
                PorukaDlg.PrikaziGresku("Opcija nije dozvoljena: \nPrikazuju se samo zaključana dokumenta !");
                return;
            }

            BibliotekaKlasa.EpObracunPosRacuna O = CurrObracun;
            if (CurrObracun.Pk_Id > 0)
            {
                if (CurrObracun.Zakljucan < 1)
                {
                    System.Int64 New_Pk_Id = 0;

                    FrmObracunPosRacuna_InsertUpdate F = new FrmObracunPosRacuna_InsertUpdate(O, CurrFkSt756, CurrFk_OrgJed);
                    Point Loc = this.PointToClient(panLocirajObracun.Parent.PointToScreen(panLocirajObracun.Location));
                    F.Width = gridObracun.Width + 1;
                    F.Height = gridObracun.Height + panLocirajObracun.Height + statusObracun.Height + 4;
                    F.Left = Loc.X + this.Left + 8;
                    F.Top = Loc.Y + this.Top + 30;
                    F.ShowDialog(this);
                    New_Pk_Id = F.zId_Vratio;

                    try
                    {
                        F.Dispose();
                    }
                    catch { }

                    if (New_Pk_Id > 0)
                    {
                        PuniGridObracuni();
                        LocirajObracun(New_Pk_Id.ToString("0"), 3);
                    }
                }
                else
                {
                    PorukaDlg.PrikaziGresku("Obračun je zaključan !");
                }
            }
            else
            {
                // Reached when Pk_Id is 0 or less, which is what an empty selection produces.
                PorukaDlg.PrikaziGresku("Podatak ne postoji u bazi !");
            }
        }
        /// <summary>
        /// Deletion has no list-mode guard, and with no saved settlement selected it does nothing
        /// and shows no message. The grid is refilled only when BrisanjeSloga reports success. The
        /// second argument is 0 here with a settlement id, and 1 in the item delete with an item
        /// id.
        /// </summary>
        private void butObracun_Brisanje_Click(object sender, EventArgs e)
        {
            if (CurrObracun.Pk_Id > 0)
            {
                if (CurrObracun.Zakljucan < 1)
                {
                    if (PorukaDlg.PrikaziDialogPitanjeDaNe("Brisanje - Da li ste sigurni ?") == DialogResult.Yes)
                    {
                        if (this.BrisanjeSloga(CurrObracun.Pk_Id, 0))
                        {
                            PuniGridObracuni();
                        }
                    }
                }
                else
                {
                    PorukaDlg.PrikaziGresku("Obračun je zaključan !");
                }
            }
        }
        /// <summary>
        /// Selecting fires before the switch, so cancelling here keeps the current tab. Index 0 is
        /// always allowed. Any other tab needs a settlement with Pk_Id of 1 or more; otherwise all
        /// six header labels are cleared and the switch is cancelled.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex > 0) //ako se ne vraca na teku funkcija ne radi nista
            {
                BibliotekaKlasa.EpObracunPosRacuna O = CurrObracun;
                if (O.Pk_Id < 1)
                {
                    labObracun1.Text = labObracun.Text = labObracun2.Text = labStatus.Text = labStatus1.Text = labStatus2.Text = string.Empty;
                    e.Cancel = true;
                }
                else //informacija o datumata se ispisuje
                {
                    // The same summary and lock status are written to the labels on all three
                    // dependent tabs, so whichever tab opens already shows them.
                    labObracun1.Text = labObracun.Text = labObracun2.Text = O.ToString();
                    labStatus.Text = labStatus1.Text = labStatus2.Text = O.Zakljucan > 0 ? "Zaključan" : "Otključan";

                    // The documents tab can only be opened for a locked settlement. The check
                    // reads the target tab from the event, because Selecting fires before the
                    // switch.
                    if (O.Zakljucan < 1) //ako je dokument nije zakljucan
                    {
                        if (e.TabPage == tabDokumenta)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each tab loads its data only when it becomes the selected one. Returning to tabObracun
        /// reloads the list only when an item change set DaliIzmenaStavki.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabDetalji)
            {
                PopuniDetalje(CurrObracun);
            }
            else if (tabControl1.SelectedTab == tabObracun)
            {
                if (DaliIzmenaStavki)
                {
                    // The flag is cleared before reloading, so the next return to this tab skips
                    // the reload unless items change again.
                    DaliIzmenaStavki = false;

                    // The id is captured before PuniGridObracuni refills the grid, so that the
                    // same settlement can be located again after the refill.
                    System.Int64 PkIdObracun = CurrObracun.Pk_Id;
                    PuniGridObracuni();
                    LocirajObracun(PkIdObracun.ToString("0"), 100);
                    return;
                }
            }
            else if (tabControl1.SelectedTab == tabStavke)
            {
                PuniGridStavke();
            }
            else if (tabControl1.SelectedTab == tabDokumenta)
            {
                PuniGridDokumenta();
            }
        }
        /// <summary>
        /// For the kZakljucan and kKontiran columns the whole cell is painted here: background,
        /// bottom and right grid lines, then a centred square whose side is the cell height minus
        /// 10. Setting Handled stops the grid's default painting, so the raw value never appears as
        /// text.
        /// </summary>
        private void gridObracun_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.RowIndex >= 0)
                {
                    if (gridObracun.Columns[e.ColumnIndex].Name == "kZakljucan")
                    {
                        string ColumnName = gridObracun.Columns[e.ColumnIndex].Name;
                        int Heigth = e.CellBounds.Height;
                        int SornSize = e.CellBounds.Height - 10;
                        int Width = e.CellBounds.Width;
                        // Example: a 60x30 cell at (0, 0) gives a square side of 20 and a square
                        // at (20, 5), centred both ways.
                        Rectangle Rect = new Rectangle(e.CellBounds.X + ((Width - SornSize) / 2), e.CellBounds.Y + ((Heigth - SornSize) / 2), SornSize, SornSize);
                        using (Brush GridBrush = new SolidBrush(gridObracun.GridColor))
                        using (Brush BackCB = new SolidBrush(e.CellStyle.BackColor))
                        using (Pen LinePen = new Pen(GridBrush))
                        {
                            e.Graphics.FillRectangle(BackCB, e.CellBounds);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            // A null value makes ToString throw. The exception is swallowed, and
                            // the cell is still marked handled, so it shows only the background
                            // and lines.
                            try
                            {
                                // Any value greater than 0 draws the red square; 0 or a
                                // non-numeric value draws the white one.
                                if (meConvert2Int32(e.Value.ToString()) > 0)
                                {
                                    e.Graphics.FillRectangle(Brush_Crvena, Rect);
                                    e.Graphics.DrawRectangle(Pen_Crvena, Rect);
                                }
                                else
                                {
                                    e.Graphics.FillRectangle(Brush_Bela, Rect);
                                    e.Graphics.DrawRectangle(Pen_Bela, Rect);
                                }
                            }
                            catch { }
                            e.Handled = true;
                        }
                    }
                    else if (gridObracun.Columns[e.ColumnIndex].Name == "kKontiran")
                    {
                        string ColumnName = gridObracun.Columns[e.ColumnIndex].Name;
                        int Heigth = e.CellBounds.Height;
                        int SornSize = e.CellBounds.Height - 10;
                        int Width = e.CellBounds.Width;
                        Rectangle Rect = new Rectangle(e.CellBounds.X + ((Width - SornSize) / 2), e.CellBounds.Y + ((Heigth - SornSize) / 2), SornSize, SornSize);
                        using (Brush GridBrush = new SolidBrush(gridObracun.GridColor))
                        using (Brush BackCB = new SolidBrush(e.CellStyle.BackColor))
                        using (Pen LinePen = new Pen(GridBrush))
                        {
                            e.Graphics.FillRectangle(BackCB, e.CellBounds);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            try
                            {
                                if (meConvert2Int32(e.Value.ToString()) > 0)
                                {
                                    e.Graphics.FillRectangle(Brush_Narandzasta, Rect);
                                    e.Graphics.DrawRectangle(Pen_Narandzasta, Rect);
                                }
                                else
                                {
                                    e.Graphics.FillRectangle(Brush_Bela, Rect);
                                    e.Graphics.DrawRectangle(Pen_Bela, Rect);
                                }
                            }
                            catch { }
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Paints the kdFiskalizovan and kdKontiran columns of the documents grid with the same
        /// square layout as the settlement grid.
        /// </summary>
        private void gridDokumenta_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.RowIndex >= 0)
                {
                    if (gridDokumenta.Columns[e.ColumnIndex].Name == "kdFiskalizovan")
                    {
                        string ColumnName = gridDokumenta.Columns[e.ColumnIndex].Name;
                        int Heigth = e.CellBounds.Height;
                        int SornSize = e.CellBounds.Height - 10;
                        int Width = e.CellBounds.Width;
                        Rectangle Rect = new Rectangle(e.CellBounds.X + ((Width - SornSize) / 2), e.CellBounds.Y + ((Heigth - SornSize) / 2), SornSize, SornSize);
                        using (Brush GridBrush = new SolidBrush(gridDokumenta.GridColor))
                        using (Brush BackCB = new SolidBrush(e.CellStyle.BackColor))
                        using (Pen LinePen = new Pen(GridBrush))
                        {
                            e.Graphics.FillRectangle(BackCB, e.CellBounds);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            try
                            {
                                // The inner try keeps DocType at 0 when the value is null or
                                // cannot be converted, so such cells get the white square instead
                                // of no square.
                                Int32 DocType = 0;
                                try
                                {
                                    DocType = meConvert2Int32(e.Value.ToString());
                                }
                                catch { }

                                // Only the exact values 7371, 7372 and 7373 get their own brush,
                                // each with the Siva outline. Every other value, including 0,
                                // falls through to white.
                                if (DocType == 7371)
                                {
                                    e.Graphics.FillRectangle(Brush_7371, Rect);
                                    e.Graphics.DrawRectangle(Pen_Siva, Rect);
                                }
                                else if (DocType == 7372)
                                {
                                    e.Graphics.FillRectangle(Brush_7372, Rect);
                                    e.Graphics.DrawRectangle(Pen_Siva, Rect);
                                }
                                else if (DocType == 7373)
                                {
                                    e.Graphics.FillRectangle(Brush_7373, Rect);
                                    e.Graphics.DrawRectangle(Pen_Siva, Rect);
                                }
                                else
                                {
                                    e.Graphics.FillRectangle(Brush_Bela, Rect);
                                    e.Graphics.DrawRectangle(Pen_Bela, Rect);
                                }
                            }
                            catch { }
                            e.Handled = true;
                        }
                    }
                    else if (gridDokumenta.Columns[e.ColumnIndex].Name == "kdKontiran")
                    {
                        string ColumnName = gridDokumenta.Columns[e.ColumnIndex].Name;
                        int Heigth = e.CellBounds.Height;
                        int SornSize = e.CellBounds.Height - 10;
                        int Width = e.CellBounds.Width;
                        Rectangle Rect = new Rectangle(e.CellBounds.X + ((Width - SornSize) / 2), e.CellBounds.Y + ((Heigth - SornSize) / 2), SornSize, SornSize);
                        using (Brush GridBrush = new SolidBrush(gridDokumenta.GridColor))
                        using (Brush BackCB = new SolidBrush(e.CellStyle.BackColor))
                        using (Pen LinePen = new Pen(GridBrush))
                        {
                            e.Graphics.FillRectangle(BackCB, e.CellBounds);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            try
                            {
                                if (meConvert2Int32(e.Value.ToString()) > 0)
                                {
                                    e.Graphics.FillRectangle(Brush_Narandzasta, Rect);
                                    e.Graphics.DrawRectangle(Pen_Narandzasta, Rect);
                                }
                                else
                                {
                                    e.Graphics.FillRectangle(Brush_Bela, Rect);
                                    e.Graphics.DrawRectangle(Pen_Bela, Rect);
                                }
                            }
                            catch { }
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only the koKontiran column of gridOJ is custom-painted; every other column keeps default
        /// drawing. The square rules match the other kontiran columns.
        /// </summary>
        private void gridOJ_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.RowIndex >= 0)
                {
                    if (gridOJ.Columns[e.ColumnIndex].Name == "koKontiran")
                    {
                        string ColumnName = gridOJ.Columns[e.ColumnIndex].Name;
                        int Heigth = e.CellBounds.Height;
                        int SornSize = e.CellBounds.Height - 10;
                        int Width = e.CellBounds.Width;
                        Rectangle Rect = new Rectangle(e.CellBounds.X + ((Width - SornSize) / 2), e.CellBounds.Y + ((Heigth - SornSize) / 2), SornSize, SornSize);
                        using (Brush GridBrush = new SolidBrush(gridOJ.GridColor))
                        using (Brush BackCB = new SolidBrush(e.CellStyle.BackColor))
                        using (Pen LinePen = new Pen(GridBrush))
                        {
                            e.Graphics.FillRectangle(BackCB, e.CellBounds);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

                            try
                            {
                                if (meConvert2Int32(e.Value.ToString()) > 0)
                                {
                                    e.Graphics.FillRectangle(Brush_Narandzasta, Rect);
                                    e.Graphics.DrawRectangle(Pen_Narandzasta, Rect);
                                }
                                else
                                {
                                    e.Graphics.FillRectangle(Brush_Bela, Rect);
                                    e.Graphics.DrawRectangle(Pen_Bela, Rect);
                                }
                            }
                            catch { }
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only kiKontiran in gridKartice is custom-painted, with the same greater-than-zero rule.
        /// </summary>
        private void gridKartice_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.RowIndex >= 0)
                {
                    if (gridKartice.Columns[e.ColumnIndex].Name == "kiKontiran")
                    {
                        string ColumnName = gridKartice.Columns[e.ColumnIndex].Name;
                        int Heigth = e.CellBounds.Height;
                        int SornSize = e.CellBounds.Height - 10;
                        int Width = e.CellBounds.Width;
                        Rectangle Rect = new Rectangle(e.CellBounds.X + ((Width - SornSize) / 2), e.CellBounds.Y + ((Heigth - SornSize) / 2), SornSize, SornSize);
                        using (Brush GridBrush = new SolidBrush(gridKartice.GridColor))
                        using (Brush BackCB = new SolidBrush(e.CellStyle.BackColor))
                        using (Pen LinePen = new Pen(GridBrush))
                        {
                            e.Graphics.FillRectangle(BackCB, e.CellBounds);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawLine(LinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

                            try
                            {
                                if (meConvert2Int32(e.Value.ToString()) > 0)
                                {
                                    e.Graphics.FillRectangle(Brush_Narandzasta, Rect);
                                    e.Graphics.DrawRectangle(Pen_Narandzasta, Rect);
                                }
                                else
                                {
                                    e.Graphics.FillRectangle(Brush_Bela, Rect);
                                    e.Graphics.DrawRectangle(Pen_Bela, Rect);
                                }
                            }
                            catch { }
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// After the option changes, focus moves to the locate box and its text is selected, so the
        /// next typed value replaces the old search text.
        /// </summary>
        private void rObracunAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                edLocirajObracun.Focus();
                edLocirajObracun.SelectAll();
            }
            catch { }
        }
        private void butPrimeniPonistiObracun_Click(object sender, EventArgs e)
        {
            // The argument is true only while CurrObracunStatus equals UnosFiltera; in every other
            // status false is passed.
            PrimeniPonistiObracun(CurrObracunStatus == FrmObracunPosRacuna.Enum_StatusUnosa.UnosFiltera);
        }
        #endregion Metode --------------------------------------------------------------------

        #region Argument checkboxa -------------------------------------------
        /// <summary>
        /// One checkbox drives the visibility of all id and guid columns and fields at once, so
        /// they always appear and hide together.
        /// </summary>
        private void chIDKolone_CheckStateChanged(object sender, EventArgs e)
        {
            kiFk_InternaKartica.Visible = koFk_OrgJed.Visible = kdFk_Dokument.Visible = kdPk_Id.Visible = ksPk_Id.Visible =
                edGuid.Visible = labGuid.Visible = edID.Visible = labID.Visible = kPk_Id.Visible = kPk_Guid.Visible = chIDKolone.Checked;
        }
        #endregion Argument checkboxa -------------------------------------------

        #region Klikovi na koje se kopira tekst ------------------------------------------
        /// <summary>
        /// Used for labels: a sender that is not a Label makes the cast throw, which is swallowed
        /// and leaves the string empty.
        /// </summary>
        private void edAll_DoubleClick(object sender, EventArgs e)
        {
            //kopiranje przna polja u clipboard
            string PromeljivaString = string.Empty;
            try
            {
                PromeljivaString = ((Label)sender).Text;
            }
            catch { }

            // Clipboard.SetText throws on an empty string, so empty labels are skipped.
            if (!string.IsNullOrEmpty(PromeljivaString))
            {
                Clipboard.SetText(PromeljivaString);
            }
        }
        #endregion Klikovi na koje se kopira tekst ------------------------------------------

        #region Stavke ---------------------------------------------------------------------------------------
        private void edLociraj01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The selected index of cbLociraj01 is passed as the locate mode, so with no
                // selection -1 is passed.
                LocirajStavku(edLociraj01.Text, (short)cbLociraj01.SelectedIndex);
            }
        }
        /// <summary>
        /// New items need a saved settlement that is not locked. The item dialog is placed over
        /// gridStavke with the same offset scheme as the settlement dialogs, and its height covers
        /// the grid and its status strip.
        /// </summary>
        private void butStavka_Novi_Click(object sender, EventArgs e)
        {
            BibliotekaKlasa.EpObracunPosRacuna O = CurrObracun;
            if (O.Pk_Id > 0)
            {
                if (O.Zakljucan < 1)
                {
                    System.Int64 New_Pk_Id = 0;
                    FrmObracunPosRacuna_Stavke_Insert F = new FrmObracunPosRacuna_Stavke_Insert(O, CurrFkSt756, CurrFk_OrgJed);
                    Point Loc = this.PointToClient(gridStavke.Parent.PointToScreen(gridStavke.Location));
                    F.Width = gridStavke.Width;
                    F.Height = gridStavke.Height + statusStavke.Height + 4;
                    F.Left = Loc.X + this.Left + 8;
                    F.Top = Loc.Y + this.Top + 30;
                    F.ShowDialog(this);
                    New_Pk_Id = F.zId_Vratio;

                    try
                    {
                        F.Dispose();
                    }
                    catch { }

                    if (New_Pk_Id > 0)
                    {
                        //obavezno !!
                        DaliIzmenaStavki = true;

                        PuniGridStavke();
                    }
                }
                else
                {
                    PorukaDlg.PrikaziGresku("Obračun je zaključan !");
                }
            }
            else
            {
                PorukaDlg.PrikaziGresku("Obračun ne postoji u bazi !");
            }
        }
        /// <summary>
        /// Needs a selected item with an id. The lock check is made on the parent settlement,
        /// because items carry no lock of their own here. With no item selected, nothing happens
        /// and no message appears.
        /// </summary>
        private void butStavka_Brisanje_Click(object sender, EventArgs e)
        {
            if (CurrStavka.Pk_Id > 0)
            {
                if (CurrObracun.Zakljucan < 1)
                {
                    if (PorukaDlg.PrikaziDialogPitanjeDaNe("Brisanje - Da li ste sigurni ?") == DialogResult.Yes)
                    {
                        if (this.BrisanjeSloga(CurrStavka.Pk_Id, 1))
                        {
                            //obavezno !!
                            DaliIzmenaStavki = true;

                            PuniGridStavke();
                        }
                    }
                }
                else
                {
                    PorukaDlg.PrikaziGresku("Obračun je zaključan !");
                }
            }
        }
        /// <summary>
        /// Loads the rows that can be deleted before opening the bulk-delete dialog, keeping the
        /// wait indicator visible only during that load.
        /// </summary>
        private void butStavka_VisestrukoBrisanje_Click(object sender, EventArgs e)
        {
            BibliotekaKlasa.EpObracunPosRacuna O = CurrObracun;
            if (O.Pk_Id > 0)
            {
                if (O.Zakljucan < 1)
                {
                    molimSacekajte1.Visible = true;
                    DataTable DT = GetPodaciStavkeZaBrisanje();
                    molimSacekajte1.Visible = false;

                    // A null table shows an error and no dialog is opened. Any non-null table,
                    // even one with no rows, opens the dialog.
                    if (DT != null)
                    {
                        bool DaliPromena = false;
                        FrmObracunPosRacuna_Stavke_Delete F = new FrmObracunPosRacuna_Stavke_Delete(O, CurrFkSt756, CurrFk_OrgJed, DT);
                        Point Loc = this.PointToClient(gridStavke.Parent.PointToScreen(gridStavke.Location));
                        F.Width = gridStavke.Width;
                        F.Height = gridStavke.Height + statusStavke.Height + 4;
                        F.Left = Loc.X + this.Left + 8;
                        F.Top = Loc.Y + this.Top + 30;
                        F.ShowDialog(this);
                        // The dialog reports through zDaliPromena whether anything was deleted.
                        // Only then is the items grid refilled and the settlement reload flagged.
                        DaliPromena = F.zDaliPromena;

                        try
                        {
                            F.Dispose();
                        }
                        catch { }

                        if (DaliPromena)
                        {
                            //obavezno !!
                            DaliIzmenaStavki = true;

                            PuniGridStavke();
                        }
                    }
                    else
                    {
                        PorukaDlg.PrikaziGresku("Nema podataka za brisanje !");
                    }
                }
                else
                {
                    PorukaDlg.PrikaziGresku("Obračun je zaključan !");
                }
            }
            else
            {
                PorukaDlg.PrikaziGresku("Obračun ne postoji u bazi !");
            }
        }
        #endregion Stavke ---------------------------------------------------------------------------------------

        #region Dokumenta ---------------------------------------------------------------------------------------
        /// <summary>
        /// Locks the selected settlement after a confirmation. On success the list is refilled, the
        /// settlement located again and the documents tab opened.
        /// </summary>
        private void butObrada_Click(object sender, EventArgs e)
        {
            BibliotekaKlasa.EpObracunPosRacuna O = CurrObracun;
            if (O.Pk_Id > 0)
            {
                if (O.Zakljucan < 1)
                {
                    if (PorukaDlg.PrikaziDialogPitanjeDaNe(O.ToString() + ":\nDa li ste sigurni da želite da zaključate obračun ?", true) == DialogResult.Yes)
                    {
                        //pamtimo
                        System.Int64 CurPkId = O.Pk_Id;

                        if (ZakljucavanjeObracuna(O))
                        {
                            PuniGridObracuni();

                            // The documents tab is opened only if the settlement is found again.
                            // Setting SelectedTab raises Selecting, which lets tabDokumenta open
                            // only when the selected settlement reads as locked.
                            if (LocirajObracun(CurPkId.ToString("0"), 100))
                            {
                                // Pending messages are processed first, so the relocated row is
                                // selected before Selecting reads the current settlement.
                                Application.DoEvents();
                                tabControl1.SelectedTab = tabDokumenta;
                            }
                        }
                    }
                }
                else
                {
                    PorukaDlg.PrikaziGresku("Obračun je već zaključan !");
                }
            }
            else
            {
                PorukaDlg.PrikaziGresku("Obračun ne postoji u bazi !");
            }
        }
        /// <summary>
        /// The button and a double-click on a document cell both lead to LociranjeUDoku6, so they
        /// behave identically.
        /// </summary>
        private void butDok6_Click(object sender, EventArgs e)
        {
            LociranjeUDoku6();
        }
        private void gridDokumenta_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            LociranjeUDoku6();
        }
        #endregion Dokumenta ---------------------------------------------------------------------------------------
    }
}
