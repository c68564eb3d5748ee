/*
 * Drives several detail tabs of the shipping-document form: an attachment grid, an editor for the
 * shipping method and carrier, an article grid, and an editor for hazardous materials. The two
 * editors follow one pattern around a mode field. In Zapamti, Add inserts an empty row into the
 * bound DataTable and Edit reuses the current row; both unlock the input controls. Upisi
 * validates, writes the row and calls AcceptChanges, while Ponisti calls RejectChanges to revert.
 * Either one locks the controls and returns the mode to Zapamti. Deletion runs from a button or
 * from split-button menu items whose IDs 7377 and 16608 are dispatched in the click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using evveVel;
using Europos.Windows.Controls.HubieDialogs;
using BazneKlase;
using Newtonsoft.Json.Linq;
using Europos.Excel;
using StampeDokumenata;
using BibliotekaKlasa;
using Europos.Ftp;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {


        #region ATT_IZO_DET_1

        #region ATT Events

        /// <summary>
        /// Paints the attachment grid. When rows exist but none is current, it makes the painted
        /// row current (row 0 for header cells) so later handlers that read CurrentRow find one; if
        /// that selection throws, painting of this cell is abandoned.
        /// </summary>
        private void DGV_ATT_IZO_DET_1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView XDGV = sender as DataGridView;

            if (XDGV.CurrentRow == null) { if (XDGV.Rows.Count > 0) { try { XDGV.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex); } catch { return; } } }

            // Header cells are drawn by the dark custom header painter with an empty multi-header
            // list, and the method returns so no body-cell logic runs for them.
            if (e.RowIndex < 0) { XDGV.EpH_CustomPaintColumnHeaderDark(e, new EpH_DGV_MultiHeaderList()); return; }

        }

        /// <summary>
        /// Opens the linked document for an attachment row; header double-clicks (RowIndex -1) are
        /// ignored.
        /// </summary>
        private void DGV_ATT_IZO_DET_1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }

            try
            {
                // The first visible row is saved before the preview and restored after it, so the
                // grid shows the same rows when the preview closes; any failure, including in the
                // restore, is swallowed.
                int RowIndex_DGV_ATT = DGV_ATT_IZO_DET_1.FirstDisplayedScrollingRowIndex;

                PreviewPovezaniDokument();

                DGV_ATT_IZO_DET_1.FirstDisplayedScrollingRowIndex = RowIndex_DGV_ATT;
            }
            catch { }
        }

        #endregion

        #endregion

        #region NACIN_OTPREME_IZO_DET_3

        #region NACIN_OTPREME

        /// <summary>
        /// Starts adding a shipping-method row, only from Zapamti, so a second click while editing
        /// does nothing.
        /// </summary>
        private void butDodajNovi_IZO_DET_3_Click(object sender, EventArgs e)
        {
            if (this.FAZ_IZO_DET_3_MOD != ModForme.Zapamti) { return; }

            // The row is inserted and made current before the controls are unlocked, because Upisi
            // later writes into the grid's current row.
            InsertRowLocal();

            this.cboNacinOtpreme_IZO_DET_3.Select();
            this.cboNacinOtpreme_IZO_DET_3.Focus();

            this.SrediKontrole_IZO_FAZ_3(true);

            PopuniPrevoznika_IZO_DET_3();

            // The mode is set last; until it becomes Dodaj, Upisi and the other mode-guarded
            // buttons still see Zapamti.
            this.FAZ_IZO_DET_3_MOD = ModForme.Dodaj;
        }

        /// <summary>
        /// Edits the current row in place. With an empty grid it shows message 3063 instead and
        /// stays in Zapamti.
        /// </summary>
        private void butIzmena_IZO_DET_3_Click(object sender, EventArgs e)
        {
            if (this.FAZ_IZO_DET_3_MOD != ModForme.Zapamti) { return; }

            if (DGV_FAZ_IZO_DET_3.Rows.Count > 0)
            {
                this.SrediKontrole_IZO_FAZ_3(true);

                this.FAZ_IZO_DET_3_MOD = ModForme.Mijenjaj;
            }
            else { PorukaDlg.PrikaziGresku(this.GetTekstPoruke(3063)); }
        }

        /// <summary>
        /// Commits the row being added or edited; in any other mode it returns at once.
        /// </summary>
        private void butUpisi_IZO_DET_3_Click(object sender, EventArgs e)
        {
            if (this.FAZ_IZO_DET_3_MOD != ModForme.Dodaj && this.FAZ_IZO_DET_3_MOD != ModForme.Mijenjaj) { return; }

            bool ZapamtiPromenu = false;

            try
            {
                DataTable DTM1 = this.DTM_IZO_FAZ_DET_3;

                // If there is no current row this throws, the catch swallows it, ZapamtiPromenu
                // stays false and the mode remains Dodaj or Mijenjaj.
                DataRowView Drv1 = DGV_FAZ_IZO_DET_3.CurrentRow.DataBoundItem as DataRowView;
                int I1 = this.DTM_IZO_FAZ_DET_3.Rows.IndexOf(Drv1.Row);

                // Validation shows its own message and focuses the first missing field; on failure
                // nothing is written and the user stays in edit mode.
                if (this.GetMozeUpisUListu())
                {
                    // prvo da se popune kolone u redu tabele
                    try { PopuniKontrole_NacinOtpreme(Drv1); this.DTM_IZO_FAZ_DET_3.AcceptChanges(); ZapamtiPromenu = true; }
                    catch { }
                }
            }
            catch { }
            finally
            {
                // Controls are locked and the mode returns to Zapamti only when the row was
                // written and accepted. Otherwise the editor stays open and only the grid is
                // refreshed.
                if (ZapamtiPromenu)
                {
                    this.SrediKontrole_IZO_FAZ_3(false);

                    if (this.FAZ_IZO_DET_3_MOD == ModForme.Dodaj)
                    {
                        this.FAZ_IZO_DET_3_MOD = ModForme.Zapamti;
                    }
                    else
                    {
                        this.FAZ_IZO_DET_3_MOD = ModForme.Zapamti;
                    }
                }

                this.DGV_FAZ_IZO_DET_3.Refresh();
            }
        }

        /// <summary>
        /// Cancels the edit. RejectChanges reverts every row change since the last AcceptChanges,
        /// so a row inserted by Add (RowState Added) is removed and an edited row gets its accepted
        /// values back.
        /// </summary>
        private void butPonisti_IZO_DET_3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DGV_FAZ_IZO_DET_3 != null)
                {
                    if (this.DTM_IZO_FAZ_DET_3 != null)
                    {
                        this.DTM_IZO_FAZ_DET_3.RejectChanges();
                        this.DGV_FAZ_IZO_DET_3.Refresh();

                        // After Add is cancelled the inserted row is gone, so the cursor moves to
                        // the new last row. If the grid is now empty, RowCount - 1 is -1 and the
                        // failed call is swallowed.
                        if (this.FAZ_IZO_DET_3_MOD == ModForme.Dodaj)
                        {
                            try
                            {
                                this.DGV_FAZ_IZO_DET_3.EpH_SetSpecificRow(this.DGV_FAZ_IZO_DET_3.RowCount - 1, this.DGV_FAZ_IZO_DET_3.FirstDisplayedCell.OwningColumn.Index);
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }

            // These steps run even if the revert threw, so the editor is always locked and back in
            // Zapamti, and the controls are refilled from the current row.
            this.SrediKontrole_IZO_FAZ_3(false);

            this.FAZ_IZO_DET_3_MOD = ModForme.Zapamti;

            this.PopuniKontrole_NacinOtpreme();
        }

        private void butObrisi_IZO_DET_3_Click(object sender, EventArgs e)
        {
            this.DeleteRowLocal();
        }

        /// <summary>
        /// Handles the split-button menu of the delete button. The IDs come from the items built in
        /// the menu-add handler below: 7377 deletes the current row and 16608 deletes all rows.
        /// </summary>
        private void butObrisi_IZO_DET_3_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            BibliotekaKlasa.EpH_CustomPodatak XCS = null; if (e.XMenuItem != null) { if (e.XMenuItem.CUSTOM_PODATAK != null) { XCS = e.XMenuItem.CUSTOM_PODATAK; } }

            string XPoljeFokusa = "";

            // The check against LicenseUsageMode.Runtime keeps delete actions from running while
            // the form is hosted in the designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                if (XCS != null)
                {
                    switch (XCS.ID)
                    {
                        case 7377: this.DeleteRowLocal(); break;

                        case 16608: this.DeleteAllRowsLocal(); break;

                        default:
                            break;
                    }
                }
            }

            if (!XPoljeFokusa.EpH_IsNullOrWhiteSpace()) { PorukaDlg.PrikaziGresku(XPoljeFokusa); }
        }

        /// <summary>
        /// Adds the delete menu: a header (lexeme 2183), a separator, then two items whose IDs must
        /// match the cases in the click handler. Each item is tagged "EX", and its caption comes
        /// from the lexeme with the same number.
        /// </summary>
        private void butObrisi_IZO_DET_3_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {
            EpH_ContextStripMenuHeader XMN_H = null;

            XMN_H = new EpH_ContextStripMenuHeader(2183); XMN_H.Tag = "EX"; e.XContectMenu.Items.Add(XMN_H);
            ToolStripSeparator XMN_S_ = new ToolStripSeparator(); XMN_S_.Tag = "EX"; e.XContectMenu.Items.Add(XMN_S_);

            BibliotekaKlasa.EpH_CustomPodatak XCP1 = new BibliotekaKlasa.EpH_CustomPodatak(); XCP1.ID = 7377; XCP1.Naziv = XCP1.DodatniPodatak1 = this.GetTextLekseme(7377);
            EpH_ContextStripMenuItem XMN_1 = new EpH_ContextStripMenuItem(XCP1); XMN_1.Tag = "EX"; e.XContectMenu.Items.Add(XMN_1);

            BibliotekaKlasa.EpH_CustomPodatak XCP2 = new BibliotekaKlasa.EpH_CustomPodatak(); XCP2.ID = 16608; XCP2.Naziv = XCP2.DodatniPodatak1 = this.GetTextLekseme(16608);
            EpH_ContextStripMenuItem XMN_2 = new EpH_ContextStripMenuItem(XCP2); XMN_2.Tag = "EX"; e.XContectMenu.Items.Add(XMN_2);
        }

        #endregion

        #region NACIN_OTPREME Methodes

        /// <summary>
        /// Checks that the shipping-method editor can be saved. It collects one message line and
        /// one control per missing field, shows them together and focuses the first control found.
        /// </summary>
        private bool GetMozeUpisUListu()
        {
            bool XUslov1 = true;

            string XPoruka1 = this.GetTekstPoruke(4350) + "\n";
            List<Control> C_Lst = new List<Control>();
            List<IEpH_Control> XEpCtlLst = new List<IEpH_Control>();

            try
            {
                // A method with key <= 0 counts as not chosen. Only that one line is reported,
                // because which carrier fields are required depends on the method.
                if (this.cboNacinOtpreme_IZO_DET_3.SelektovanaStavkaPodaci.Fk_stat_Stavke <= 0)
                {
                    XPoruka1 += this.cboNacinOtpreme_IZO_DET_3.XAssociatedLabel.Text + "\n";

                    C_Lst.Add(cboNacinOtpreme_IZO_DET_3); XUslov1 = false;
                }
                else
                {
                    #region J.864
                    // For methods outside LICNI_PREVOZ_LIST, the carrier's name, registration
                    // number, PIB, address and city are required, each prefixed with lexeme 485.
                    // The vehicle registration number is also required and is prefixed with lexeme
                    // 483. JBKJS, driver name, e-mail, phone and licence are not checked.
                    if (!LICNI_PREVOZ_LIST.Contains(this.ID_NACIN_OTPREME))
                    {
                        if (this.tbNazivPrevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                        {
                            XPoruka1 = XPoruka1 + this.GetTextLekseme(485) + "-" + this.tbNazivPrevoznika_IZO_DET_3.XAssociatedLabel.Text + "\n";

                            C_Lst.Add(tbNazivPrevoznika_IZO_DET_3); XUslov1 = false;
                        }

                        if (this.tbMaticniBrojPrevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                        {
                            XPoruka1 = XPoruka1 + this.GetTextLekseme(485) + "-" + this.tbMaticniBrojPrevoznika_IZO_DET_3.XAssociatedLabel.Text + "\n";

                            C_Lst.Add(tbMaticniBrojPrevoznika_IZO_DET_3); XUslov1 = false;
                        }

                        if (this.tbPIB_Prevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                        {
                            XPoruka1 = XPoruka1 + this.GetTextLekseme(485) + "-" + this.tbPIB_Prevoznika_IZO_DET_3.XAssociatedLabel.Text + "\n";

                            C_Lst.Add(tbPIB_Prevoznika_IZO_DET_3); XUslov1 = false;
                        }

                        if (this.tbAdresaPrevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                        {
                            XPoruka1 = XPoruka1 + this.GetTextLekseme(485) + "-" + this.tbAdresaPrevoznika_IZO_DET_3.XAssociatedLabel.Text + "\n";

                            C_Lst.Add(tbAdresaPrevoznika_IZO_DET_3); XUslov1 = false;
                        }

                        if (this.tbGradPrevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                        {
                            XPoruka1 = XPoruka1 + this.GetTextLekseme(485) + "-" + this.tbGradPrevoznika_IZO_DET_3.XAssociatedLabel.Text + "\n";

                            C_Lst.Add(tbGradPrevoznika_IZO_DET_3); XUslov1 = false;
                        }

                        #region Drugi segment

                        if (this.tbRegistarskiBroj_Vozac_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                        {
                            XPoruka1 = XPoruka1 + this.GetTextLekseme(483) + "-" + this.tbRegistarskiBroj_Vozac_IZO_DET_3.XAssociatedLabel.Text + "\n";

                            C_Lst.Add(tbRegistarskiBroj_Vozac_IZO_DET_3); XUslov1 = false;
                        }

                        #endregion
                    }
                    #endregion

                    #region M.283 J.864
                    // For methods in LICNI_PREVOZ_LIST only the ID card number and full name are
                    // required. For example, if both are blank, the message is text 4350 plus two
                    // lines and focus goes to the ID card box.
                    if (LICNI_PREVOZ_LIST.Contains(this.ID_NACIN_OTPREME))
                    {
                        if (this.tbBrojLicneKarte_LDP_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                        {
                            XPoruka1 = XPoruka1 + this.GetTextLekseme(483) + "-" + this.tbBrojLicneKarte_LDP_IZO_DET_3.XAssociatedLabel.Text + "\n";

                            C_Lst.Add(tbBrojLicneKarte_LDP_IZO_DET_3); XUslov1 = false;
                        }

                        if (this.tbImePrezime_LDP_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                        {
                            XPoruka1 = XPoruka1 + this.GetTextLekseme(483) + "-" + this.tbImePrezime_LDP_IZO_DET_3.XAssociatedLabel.Text + "\n";

                            C_Lst.Add(tbImePrezime_LDP_IZO_DET_3); XUslov1 = false;
                        }
                    }
                    #endregion
                }

            }
            catch { }

            // Any exception thrown while checking is swallowed, and the result is whatever XUslov1
            // held at that point.
            if (!XUslov1)
            {
                PorukaDlg.PrikaziInfoPoruku(XPoruka1);

                if (C_Lst.Count > 0)
                {
                    try { C_Lst[0].Select(); C_Lst[0].Focus(); }
                    catch { }
                }
            }

            return XUslov1;
        }

        /// <summary>
        /// Clears every shipping-method row after confirmation (message 8549); an empty grid gives
        /// message 3764.
        /// </summary>
        private void DeleteAllRowsLocal()
        {
            try
            {
                if (this.DGV_FAZ_IZO_DET_3 != null)
                {
                    if (this.DTM_IZO_FAZ_DET_3 != null)
                    {
                        if (this.DGV_FAZ_IZO_DET_3.Rows.Count > 0)
                        {
                            if (PorukaDlg.PrikaziDialogPitanjeDaNe(this.GetTekstPoruke(8549)) == DialogResult.Yes)
                            {
                                // SuppressCurrentCellChange is raised while the controls are
                                // blanked and the table cleared, and lowered afterwards, so
                                // current-cell handling is skipped during the mass removal.
                                this.SuppressCurrentCellChange = true;

                                this.AnulirajKontrole_NacinOtpreme();

                                // DataTable.Clear removes the rows outright, so a later Ponisti
                                // with RejectChanges cannot restore them.
                                this.DTM_IZO_FAZ_DET_3.Clear();
                                this.DGV_FAZ_IZO_DET_3.Refresh();

                                this.SuppressCurrentCellChange = false;
                            }
                        }
                        else { PorukaDlg.PrikaziGresku(this.GetTekstPoruke(3764)); }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes the grid's current row after confirmation (message 8548); an empty grid gives
        /// message 3764.
        /// </summary>
        private void DeleteRowLocal()
        {
            try
            {
                if (this.DGV_FAZ_IZO_DET_3 != null)
                {
                    if (this.DTM_IZO_FAZ_DET_3 != null)
                    {
                        if (this.DGV_FAZ_IZO_DET_3.Rows.Count > 0)
                        {
                            if (PorukaDlg.PrikaziDialogPitanjeDaNe(this.GetTekstPoruke(8548)) == DialogResult.Yes)
                            {
                                DataTable Tbl = this.DTM_IZO_FAZ_DET_3;
                                DataRowView dataRowView = DGV_FAZ_IZO_DET_3.CurrentRow.DataBoundItem as DataRowView;
                                // Rows.Remove drops the DataRow from the table instead of marking
                                // it Deleted, so Ponisti cannot bring it back.
                                if (dataRowView != null && dataRowView.Row != null) { Tbl.Rows.Remove(dataRowView.Row); }

                                try
                                {
                                    // Moves to the first remaining row. If that fails, for
                                    // instance because the table is now empty, the editing
                                    // controls are blanked instead.
                                    this.DGV_FAZ_IZO_DET_3.EpH_SetSpecificRow(0, this.DGV_FAZ_IZO_DET_3.FirstDisplayedCell.OwningColumn.Index);
                                }
                                catch
                                {
                                    this.AnulirajKontrole_NacinOtpreme();
                                }

                                this.DGV_FAZ_IZO_DET_3.Refresh();
                            }
                        }
                        else { PorukaDlg.PrikaziGresku(this.GetTekstPoruke(3764)); }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends a blank row whose columns take their default values. The row is in state Added,
        /// which is why a later RejectChanges removes it again.
        /// </summary>
        private void InsertRowLocal()
        {
            try
            {
                if (this.DGV_FAZ_IZO_DET_3 != null)
                {
                    if (this.DTM_IZO_FAZ_DET_3 != null)
                    {
                        var XTbl = this.DTM_IZO_FAZ_DET_3;

                        DataRow dr = XTbl.NewRow();
                        XTbl.Rows.Add(dr);

                        this.DGV_FAZ_IZO_DET_3.Refresh();

                        try
                        {
                            // Selects the last grid row as the new one; this relies on the new row
                            // being displayed last. A failure leaves the previous current row
                            // selected.
                            this.DGV_FAZ_IZO_DET_3.EpH_SetSpecificRow(this.DGV_FAZ_IZO_DET_3.RowCount - 1, this.DGV_FAZ_IZO_DET_3.FirstDisplayedCell.OwningColumn.Index);
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches the shipping-method editor between editing (true) and browsing (false). The
        /// input fields are always locked or unlocked through SetBlockInput.
        /// </summary>
        private void SrediKontrole_IZO_FAZ_3(bool editMode)
        {
            try { this.SetBlockInput(!editMode); } catch { } 

            // Buttons and the grid are toggled only for methods outside LICNI_PREVOZ_LIST; for
            // personal transport they keep their current state.
            if (!LICNI_PREVOZ_LIST.Contains(this.ID_NACIN_OTPREME))
            {
                this.butUpisi_IZO_DET_3.Enabled = this.butPonisti_IZO_DET_3.Enabled = editMode;

                this.butDodajNovi_IZO_DET_3.Enabled = this.butObrisi_IZO_DET_3.Enabled = this.butIzmena_IZO_DET_3.Enabled = this.DGV_FAZ_IZO_DET_3.Enabled = !editMode;
                // While editing, the form's own cancel and save buttons block input and show a
                // message, so the document cannot be saved with an uncommitted row.
                this.butPonisti.EpH_BlockInput = this.butPonisti.XPrikaziPorukuOnBlockInput = editMode;
                this.butSacuvaj.EpH_BlockInput = this.butSacuvaj.XPrikaziPorukuOnBlockInput = editMode;
            }
        }

        /// <summary>
        /// Locks or unlocks the loading and delivery places and the carrier and driver fields,
        /// including the carrier lookup button. The two personal-transport fields are not among
        /// them.
        /// </summary>
        private void SetBlockInput(bool blockInput)
        {
            this.tbNazivMestoUtovara_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbNazivMestoIsporuke_IZO_DET_3.EpH_BlockInput = blockInput;

            this.tbNazivPrevoznika_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbMaticniBrojPrevoznika_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbPIB_Prevoznika_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbJBKJS_Prevoznika_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbAdresaPrevoznika_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbGradPrevoznika_IZO_DET_3.EpH_BlockInput = blockInput;
            this.butPronadjiPrevoznika.EpH_BlockInput = blockInput;

            this.tbImePrezimeVozaca_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbRegistarskiBroj_Vozac_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbEmailVozaca_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbTelefonVozaca_IZO_DET_3.EpH_BlockInput = blockInput;
            this.tbBrojVozackeDozvoleVozaca_IZO_DET_3.EpH_BlockInput = blockInput;
        }

        #endregion

        #endregion

        #region KON_ART_IZO_DET_4

        #region KON_ART Events

        /// <summary>
        /// Paints the article grid: the current-row fallback as in the attachment grid, a header
        /// from MHL_IZO_KON_ART_4, and a crimson mark on the three text columns that can open the
        /// full-text popup.
        /// </summary>
        private void DGV_IZO_KON_ART_4_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView XDGV = sender as DataGridView;

            if (XDGV.CurrentRow == null) { if (XDGV.Rows.Count > 0) { try { XDGV.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex); } catch { return; } } }

            if (e.RowIndex < 0) { XDGV.EpH_CustomPaintColumnHeaderDark(e, this.MHL_IZO_KON_ART_4); return; }

            if (XDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kIZO_ART_naziv_artikla.Name
                || XDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kIZO_ART_tipPakovanja.Name
                || XDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kIZO_ART_akciznaKategorija.Name)
            {
                XDGV.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
            }
        }

        /// <summary>
        /// For the article name, package type and excise category columns, a double-click shows the
        /// cell text in a modal popup. It does so only when the text measured in the cell's font is
        /// wider than the column. For example, text 180 px wide in a 120 px column opens the popup,
        /// and 100 px does not.
        /// </summary>
        private void DGV_IZO_KON_ART_4_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView XDGV = sender as DataGridView;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (XDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kIZO_ART_naziv_artikla.Name
                    || XDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kIZO_ART_tipPakovanja.Name
                    || XDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kIZO_ART_akciznaKategorija.Name)
                {
                    DataGridViewCell XDGV_CELL = XDGV.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    if (TextRenderer.MeasureText(XDGV_CELL.Value.ToString(), XDGV_CELL.InheritedStyle.Font).Width > XDGV_CELL.OwningColumn.Width)
                    {
                        using (EpH_DataGridViewToolTipForm XTT = new EpH_DataGridViewToolTipForm(XDGV_CELL)) { XTT.ShowDialog(this); }
                    }
                }
            }
        }

        #endregion

        #endregion

        #region OPASNE_MATERIJE_IZO_DET_5

        #region OPM

        /// <summary>
        /// Starts adding a hazardous-material row, only from Zapamti, in the same order as the
        /// shipping-method Add: insert, focus the name box, unlock, then set Dodaj.
        /// </summary>
        private void butDodajNovi_IZO_DET_5_Click(object sender, EventArgs e)
        {
            if (this.OPM_IZO_DET_5_MOD != ModForme.Zapamti) { return; }

            InsertRowLocal_IZO_OPM_5();

            this.tbNaziv_OM_IZO_DET_5.Select();
            this.tbNaziv_OM_IZO_DET_5.Focus();

            this.SrediKontrole_IZO_OPM_5(true);

            this.OPM_IZO_DET_5_MOD = ModForme.Dodaj;
        }

        /// <summary>
        /// Edits the current hazardous-material row; an empty grid gives message 3063 and the mode
        /// stays Zapamti.
        /// </summary>
        private void butIzmena_IZO_DET_5_Click(object sender, EventArgs e)
        {
            if (this.OPM_IZO_DET_5_MOD != ModForme.Zapamti) { return; }

            if (DGV_OPM_IZO_DET_5.Rows.Count > 0)
            {
                this.SrediKontrole_IZO_OPM_5(true);

                this.OPM_IZO_DET_5_MOD = ModForme.Mijenjaj;
            }
            else { PorukaDlg.PrikaziGresku(this.GetTekstPoruke(3063)); }
        }

        /// <summary>
        /// Commits the hazardous-material row in Dodaj or Mijenjaj. A missing current row or failed
        /// validation leaves the editor open in its mode.
        /// </summary>
        private void butUpisi_IZO_DET_5_Click(object sender, EventArgs e)
        {
            if (this.OPM_IZO_DET_5_MOD != ModForme.Dodaj && this.OPM_IZO_DET_5_MOD != ModForme.Mijenjaj) { return; }

            bool ZapamtiPromenu = false;

            try
            {
                DataTable DTM1 = this.DTM_IZO_OPM_DET_5;

                DataRowView Drv1 = DGV_OPM_IZO_DET_5.CurrentRow.DataBoundItem as DataRowView;
                int I1 = this.DTM_IZO_OPM_DET_5.Rows.IndexOf(Drv1.Row);

                // Validation shows its own message; only when it passes and the row is written
                // without an exception is the table accepted.
                if (this.GetMozeUpisUListu_IZO_OPM_5())
                {
                    // prvo da se popune kolone u redu tabele
                    try { PopuniKontrole_OpasneMaterije(Drv1); this.DTM_IZO_OPM_DET_5.AcceptChanges(); ZapamtiPromenu = true; }
                    catch { }
                }
            }
            catch { }
            finally
            {
                // Controls are locked and the mode set to Zapamti only after a successful write;
                // otherwise only the grid is refreshed.
                if (ZapamtiPromenu)
                {
                    this.SrediKontrole_IZO_OPM_5(false);

                    if (this.OPM_IZO_DET_5_MOD == ModForme.Dodaj)
                    {
                        this.OPM_IZO_DET_5_MOD = ModForme.Zapamti;
                    }
                    else
                    {
                        this.OPM_IZO_DET_5_MOD = ModForme.Zapamti;
                    }
                }

                this.DGV_OPM_IZO_DET_5.Refresh();
            }
        }

        /// <summary>
        /// Reverts all hazardous-material changes since the last AcceptChanges; a row added in
        /// Dodaj disappears, and the cursor moves to the new last row.
        /// </summary>
        private void butPonisti_IZO_DET_5_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DGV_OPM_IZO_DET_5 != null)
                {
                    if (this.DTM_IZO_OPM_DET_5 != null)
                    {
                        this.DTM_IZO_OPM_DET_5.RejectChanges();
                        this.DGV_OPM_IZO_DET_5.Refresh();

                        if (this.OPM_IZO_DET_5_MOD == ModForme.Dodaj)
                        {
                            try
                            {
                                this.DGV_OPM_IZO_DET_5.EpH_SetSpecificRow(this.DGV_OPM_IZO_DET_5.RowCount - 1, this.DGV_OPM_IZO_DET_5.FirstDisplayedCell.OwningColumn.Index);
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }

            // Runs even if the revert failed, so the editor is always left locked in Zapamti with
            // its controls refilled.
            this.SrediKontrole_IZO_OPM_5(false);

            this.OPM_IZO_DET_5_MOD = ModForme.Zapamti;

            this.PopuniKontrole_OpasneMaterije();
        }

        private void butObrisi_IZO_DET_5_Click(object sender, EventArgs e)
        {
            this.DeleteRowLocal_IZO_OPM_5();
        }   

        /// <summary>
        /// Same dispatch as the shipping-method delete menu: ID 7377 deletes the current
        /// hazardous-material row and 16608 deletes all of them, only at runtime.
        /// </summary>
        private void butObrisi_IZO_DET_5_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            BibliotekaKlasa.EpH_CustomPodatak XCS = null; if (e.XMenuItem != null) { if (e.XMenuItem.CUSTOM_PODATAK != null) { XCS = e.XMenuItem.CUSTOM_PODATAK; } }

            string XPoljeFokusa = "";

            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                if (XCS != null)
                {
                    switch (XCS.ID)
                    {
                        case 7377: this.DeleteRowLocal_IZO_OPM_5(); break;

                        case 16608: this.DeleteAllRowsLocal_IZO_OPM_5(); break;

                        default:
                            break;
                    }
                }
            }

            if (!XPoljeFokusa.EpH_IsNullOrWhiteSpace()) { PorukaDlg.PrikaziGresku(XPoljeFokusa); }
        }      

        #endregion

        #endregion
    }
}
