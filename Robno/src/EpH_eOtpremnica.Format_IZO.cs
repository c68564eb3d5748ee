/*
 * Sets up the columns of two grids on the e-dispatch-note form: DGV_FAZ_IZO_DET_3 (loading and
 * delivery places, carrier and driver details for a shipment phase) and DGV_IZO_KON_ART_4 (article
 * lines with quantity, unit, excise category, packaging type and brand). Both methods follow the
 * same order. They create text columns, add them to the grid, apply grid-wide visibility, resize
 * and sort settings, then hide key and audit columns. Next they group neighbouring columns under a
 * green two-level header, append the widest text columns to the shared EpH_FillColumnsList, and
 * build a multi-header list and layout for the grid.
 */
using BibliotekaKlasa;
using System.Windows.Forms;
using Robno;
using evveVel;
using System;
using System.Drawing;
using System.Collections.Generic;

namespace Robno
{
    public partial class EpH_eOtpremnica : BazneKlase.BaznaForma
    {
        #region [Podesavanje kolona u datagridview-ovima]

        /// <summary>
        /// Builds the phase-details grid. Columns must be added to the grid before anything reads
        /// their Index, because a DataGridViewColumn has Index -1 until it belongs to a grid's
        /// column collection.
        /// </summary>
        private void Format_DGV_FAZ_IZO_DET_3()
        {
            #region [EpDGV_TextBoxColumn]
            // Key columns take their raw field name as the header and the same name as the data
            // property. They are hidden further down, so their captions are never localized.
            this.kIZO_FAZ_pk_id = new EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id");
            this.kIZO_FAZ_fk_fazaOtpreme = new EpDGV_TextBoxColumn("fk_fazaOtpreme", 30, false, "fk_fazaOtpreme");
            // Each visible column takes a localized caption, a width of 100 and its data property
            // name as the last argument. MinimumWidth is set to the same 100, so the user can
            // widen the column but not shrink it below its starting width.
            this.kIZO_FAZ_NazivMestoUtovara = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(20497), 100, false, "NazivMestoUtovara"); this.kIZO_FAZ_NazivMestoUtovara.MinimumWidth = 100;
            this.kIZO_FAZ_NazivMestoIsporuke = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(20510), 100, false, "NazivMestoIsporuke"); this.kIZO_FAZ_NazivMestoIsporuke.MinimumWidth = 100;
            // Lexeme 26 is also the caption of other name columns in this form. The grouped header
            // built later for the carrier columns gives this one its distinct label above the
            // shared caption.
            this.kIZO_FAZ_NazivPrevoznika = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 100, false, "NazivPrevoznika"); this.kIZO_FAZ_NazivPrevoznika.MinimumWidth = 100;
            this.kIZO_FAZ_MaticniBrojPrevoznika = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(57), 100, false, "MaticniBrojPrevoznika"); this.kIZO_FAZ_MaticniBrojPrevoznika.MinimumWidth = 100;
            this.kIZO_FAZ_PIB_Prevoznika = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(1928), 100, false, "PIB_Prevoznika"); this.kIZO_FAZ_PIB_Prevoznika.MinimumWidth = 100;
            this.kIZO_FAZ_JBKJS_Prevoznika = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(16062), 100, false, "JBKJS_Prevoznika"); this.kIZO_FAZ_JBKJS_Prevoznika.MinimumWidth = 100;
            this.kIZO_FAZ_AdresaPrevoznika = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(304), 100, false, "AdresaPrevoznika"); this.kIZO_FAZ_AdresaPrevoznika.MinimumWidth = 100;
            this.kIZO_FAZ_GradPrevoznika = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(4609), 100, false, "GradPrevoznika"); this.kIZO_FAZ_GradPrevoznika.MinimumWidth = 100;
            this.kIZO_FAZ_ImePrezimeVozaca = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(1120), 100, false, "ImePrezimeVozaca"); this.kIZO_FAZ_ImePrezimeVozaca.MinimumWidth = 100;
            this.kIZO_FAZ_RegistarskiBrojVozila = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(2474), 100, false, "RegistarskiBrojVozila"); this.kIZO_FAZ_RegistarskiBrojVozila.MinimumWidth = 100;
            this.kIZO_FAZ_EmailVozaca = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(4647), 100, false, "EmailVozaca"); this.kIZO_FAZ_EmailVozaca.MinimumWidth = 100;
            this.kIZO_FAZ_TelefonVozaca = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(1968), 100, false, "TelefonVozaca"); this.kIZO_FAZ_TelefonVozaca.MinimumWidth = 100;
            this.kIZO_FAZ_BrojLicnogDokumenta = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(20520), 100, false, "BrojLicnogDokumenta"); this.kIZO_FAZ_BrojLicnogDokumenta.MinimumWidth = 100;
            // Setting Visible to false here does not settle anything, because the grid-wide
            // visibility call below runs afterwards. Hiding is repeated once those calls are done.
            this.kIZO_FAZ_K_Ins = new evveVel.EpDGV_TextBoxColumn("K_Ins", 80, false, "K_Ins"); this.kIZO_FAZ_K_Ins.Visible = false;
            this.kIZO_FAZ_K_Upd = new evveVel.EpDGV_TextBoxColumn("K_Upd", 80, false, "K_Upd"); this.kIZO_FAZ_K_Upd.Visible = false;
            this.kIZO_FAZ_KorisnikUneo = new evveVel.EpDGV_TextBoxColumn("KorisnikUneo", 80, false, "KorisnikUneo"); this.kIZO_FAZ_KorisnikUneo.Visible = false;
            this.kIZO_FAZ_D_Ins = new evveVel.EpDGV_TextBoxColumn("D_Ins", 80, false, "D_Ins"); this.kIZO_FAZ_D_Ins.Visible = false;
            this.kIZO_FAZ_D_Upd = new evveVel.EpDGV_TextBoxColumn("D_Upd", 80, false, "D_Upd"); this.kIZO_FAZ_D_Upd.Visible = false;
            this.kIZO_FAZ_KorisnikIzmenio = new evveVel.EpDGV_TextBoxColumn("KorisnikIzmenio", 80, false, "KorisnikIzmenio"); this.kIZO_FAZ_KorisnikIzmenio.Visible = false;

            // The order of this array fixes each column's Index: 0 is NazivMestoUtovara, 2 is
            // NazivPrevoznika, 3 to 7 run from MaticniBroj to GradPrevoznika, 8 is
            // ImePrezimeVozaca and 12 is BrojLicnogDokumenta. Audit and key columns come last. The
            // header groups below depend on these positions, so reordering here changes which
            // columns they span.
            DGV_FAZ_IZO_DET_3.Columns.AddRange(new DataGridViewColumn[] { 
                this.kIZO_FAZ_NazivMestoUtovara, 
                this.kIZO_FAZ_NazivMestoIsporuke, 
                this.kIZO_FAZ_NazivPrevoznika, 
                this.kIZO_FAZ_MaticniBrojPrevoznika, 
                this.kIZO_FAZ_PIB_Prevoznika, 
                this.kIZO_FAZ_JBKJS_Prevoznika, 
                this.kIZO_FAZ_AdresaPrevoznika, 
                this.kIZO_FAZ_GradPrevoznika, 
                this.kIZO_FAZ_ImePrezimeVozaca, 
                this.kIZO_FAZ_RegistarskiBrojVozila, 
                this.kIZO_FAZ_EmailVozaca, 
                this.kIZO_FAZ_TelefonVozaca, 
                this.kIZO_FAZ_BrojLicnogDokumenta, 
                this.kIZO_FAZ_K_Ins, 
                this.kIZO_FAZ_KorisnikUneo, 
                this.kIZO_FAZ_K_Upd, 
                this.kIZO_FAZ_KorisnikIzmenio, 
                this.kIZO_FAZ_D_Ins, 
                this.kIZO_FAZ_D_Upd,
                this.kIZO_FAZ_pk_id ,
                this.kIZO_FAZ_fk_fazaOtpreme
            });
            #endregion

            // These three grid-wide settings run before the selective hiding on the next
            // statement. Whatever they do to visibility is then overridden for the listed columns.
            DGV_FAZ_IZO_DET_3.EpH_DGV_SetAllColumnsVisible(true);
            DGV_FAZ_IZO_DET_3.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV_FAZ_IZO_DET_3.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);

            // A chained assignment hides every key and audit column in one statement. It has to
            // stay after the SetAllColumnsVisible(true) call, or these columns would show up
            // again.
            this.kIZO_FAZ_K_Ins.Visible = this.kIZO_FAZ_KorisnikUneo.Visible = this.kIZO_FAZ_K_Upd.Visible = this.kIZO_FAZ_KorisnikIzmenio.Visible = this.kIZO_FAZ_D_Ins.Visible = this.kIZO_FAZ_D_Upd.Visible = this.kIZO_FAZ_pk_id.Visible = this.kIZO_FAZ_fk_fazaOtpreme.Visible = false;
            // Groups the carrier columns under a green header. The passed indexes are 2 for the
            // column itself, then 3 and 7 as the other two index arguments, which follow the order
            // set by AddRange. The string array supplies the group caption, an empty middle entry
            // and the column's own header text.
            this.kIZO_FAZ_NazivPrevoznika.EpDGV_TextBoxColumnHeader(((int)(this.kIZO_FAZ_NazivPrevoznika.Index)), new string[] { base.GetTextLekseme(485), "", this.kIZO_FAZ_NazivPrevoznika.HeaderText }, false, this.kIZO_FAZ_MaticniBrojPrevoznika.Index, this.kIZO_FAZ_GradPrevoznika.Index, Color.Green);
            // Does the same for the driver columns. With the current order the indexes are 8 for
            // the column, then 9 and 12.
            this.kIZO_FAZ_ImePrezimeVozaca.EpDGV_TextBoxColumnHeader(((int)(this.kIZO_FAZ_ImePrezimeVozaca.Index)), new string[] { base.GetTextLekseme(483), "", this.kIZO_FAZ_ImePrezimeVozaca.HeaderText }, false, this.kIZO_FAZ_RegistarskiBrojVozila.Index, this.kIZO_FAZ_BrojLicnogDokumenta.Index, Color.Green);

            // EpH_FillColumnsList is a field of the form, not a local. The article grid method
            // appends to the same list, so it ends up holding columns from both grids.
            EpH_FillColumnsList.Add(this.kIZO_FAZ_NazivMestoUtovara);
            EpH_FillColumnsList.Add(this.kIZO_FAZ_NazivMestoIsporuke);
            EpH_FillColumnsList.Add(this.kIZO_FAZ_NazivPrevoznika);
            EpH_FillColumnsList.Add(this.kIZO_FAZ_AdresaPrevoznika);
            EpH_FillColumnsList.Add(this.kIZO_FAZ_GradPrevoznika);
            EpH_FillColumnsList.Add(this.kIZO_FAZ_ImePrezimeVozaca);

            // Created only after the header groups are set on the columns, so EpH_FillHeaders can
            // read them from the grid. Each call replaces the previous value of the field with a
            // new instance.
            this.MHL_FAZ_IZO_DET_3 = new EpH_DGV_MultiHeaderList(2);
            this.MHL_FAZ_IZO_DET_3.EpH_FillHeaders(this.DGV_FAZ_IZO_DET_3);
            this.MHL_FAZ_IZO_DET_3.SetDGV_HeaderRowHeight(20);

            // The second argument is 2 here and 3 for the article grid. Only that number differs
            // between the two layout calls.
            this.LAYOUT.EpH_SetDGVColumns(this.DGV_FAZ_IZO_DET_3, 2);
        }
        /// <summary>
        /// Builds the article grid. It uses the same steps in the same order as the phase-details
        /// grid, because each step depends on the previous one.
        /// </summary>
        private void Format_DGV_IZO_KON_ART_4()
        {
            #region [EpDGV_TextBoxColumn]
            this.kIZO_ART_pk_id = new EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id");
            this.kIZO_ART_fk_artikla = new EpDGV_TextBoxColumn("fk_artikla", 30, false, "fk_artikla");
            // The caption for the article code comes from the form member Artikal_Caption rather
            // than from a lexeme lookup, unlike the other visible columns.
            this.kIZO_ART_sifra_artikla = new evveVel.EpDGV_TextBoxColumn(Artikal_Caption, 80, false, "sifra_artikla"); this.kIZO_ART_sifra_artikla.MinimumWidth = 80;
            this.kIZO_ART_naziv_artikla = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 150, false, "naziv_artikla"); this.kIZO_ART_naziv_artikla.MinimumWidth = 150;
            this.kIZO_ART_GTIN = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(18645), 100, false, "GTIN"); this.kIZO_ART_GTIN.MinimumWidth = 100;
            // The quantity column also gets its default cell style passed to EpH_CellStyleNumeric
            // with the argument 3. No other column in either grid gets a numeric style.
            this.kIZO_ART_kolicina = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(183), 100, false, "kolicina"); this.kIZO_ART_kolicina.MinimumWidth = 100; (this.kIZO_ART_kolicina.DefaultCellStyle).EpH_CellStyleNumeric(3);
            this.kIZO_ART_fk_JM = new evveVel.EpDGV_TextBoxColumn("fk_JM", 30, false, "fk_JM");
            this.kIZO_ART_sifra_JM = new evveVel.EpDGV_TextBoxColumn("sifra_JM", 30, false, "sifra_JM");
            this.kIZO_ART_naziv_JM = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(6955), 80, false, "naziv_JM"); this.kIZO_ART_naziv_JM.MinimumWidth = 80;
            this.kIZO_ART_fk_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn("fk_akciznaKategorija", 30, false, "fk_akciznaKategorija");
            // Code and name columns for excise category, packaging type and brand reuse lexemes 25
            // and 26 as captions. The green group headers added later give each pair its own
            // label.
            this.kIZO_ART_sifra_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(25), 80, false, "sifra_akciznaKategorija"); this.kIZO_ART_sifra_akciznaKategorija.MinimumWidth = 80;
            this.kIZO_ART_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 150, false, "akciznaKategorija"); this.kIZO_ART_akciznaKategorija.MinimumWidth = 150;
            this.kIZO_ART_fk_tipPakovanja = new evveVel.EpDGV_TextBoxColumn("fk_tipPakovanja", 30, false, "fk_tipPakovanja");
            this.kIZO_ART_sifra_tipPakovanja = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(25), 80, false, "sifra_tipPakovanja"); this.kIZO_ART_sifra_tipPakovanja.MinimumWidth = 80;
            this.kIZO_ART_tipPakovanja = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 150, false, "tipPakovanja"); this.kIZO_ART_tipPakovanja.MinimumWidth = 150;
            // Created with a minimum width like a visible column, but the chained assignment
            // further down hides it along with the keys.
            this.kIZO_ART_fk_RobneMarke = new evveVel.EpDGV_TextBoxColumn("fk_RobneMarke", 80, false, "fk_RobneMarke"); this.kIZO_ART_fk_RobneMarke.MinimumWidth = 80;
            this.kIZO_ART_sifra_RobneMarke = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(25), 80, false, "sifra_RobneMarke"); this.kIZO_ART_sifra_RobneMarke.MinimumWidth = 80;
            this.kIZO_ART_nazivSifraRobneMarke = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 80, false, "nazivSifraRobneMarke"); this.kIZO_ART_nazivSifraRobneMarke.MinimumWidth = 80;
            this.kIZO_ART_K_Ins = new evveVel.EpDGV_TextBoxColumn("K_Ins", 80, false, "K_Ins"); this.kIZO_ART_K_Ins.Visible = false;
            this.kIZO_ART_K_Upd = new evveVel.EpDGV_TextBoxColumn("K_Upd", 80, false, "K_Upd"); this.kIZO_ART_K_Upd.Visible = false;
            this.kIZO_ART_KorisnikUneo = new evveVel.EpDGV_TextBoxColumn("KorisnikUneo", 80, false, "KorisnikUneo"); this.kIZO_ART_KorisnikUneo.Visible = false;
            this.kIZO_ART_D_Ins = new evveVel.EpDGV_TextBoxColumn("D_Ins", 80, false, "D_Ins"); this.kIZO_ART_D_Ins.Visible = false;
            this.kIZO_ART_D_Upd = new evveVel.EpDGV_TextBoxColumn("D_Upd", 80, false, "D_Upd"); this.kIZO_ART_D_Upd.Visible = false;
            this.kIZO_ART_KorisnikIzmenio = new evveVel.EpDGV_TextBoxColumn("KorisnikIzmenio", 80, false, "KorisnikIzmenio"); this.kIZO_ART_KorisnikIzmenio.Visible = false;

            // Positions after this call: 0 sifra_artikla, 1 naziv_artikla, 4 naziv_JM, 5 and 6 for
            // the excise pair, 7 and 8 for the packaging pair, 9 and 10 for the brand pair, and 11
            // fk_RobneMarke. The hidden columns follow after that.
            DGV_IZO_KON_ART_4.Columns.AddRange(new DataGridViewColumn[] { 
                this.kIZO_ART_sifra_artikla, 
                this.kIZO_ART_naziv_artikla, 
                this.kIZO_ART_GTIN,  
                this.kIZO_ART_kolicina, 
                this.kIZO_ART_naziv_JM, 
                this.kIZO_ART_sifra_akciznaKategorija, 
                this.kIZO_ART_akciznaKategorija, 
                this.kIZO_ART_sifra_tipPakovanja, 
                this.kIZO_ART_tipPakovanja, 
                this.kIZO_ART_sifra_RobneMarke, 
                this.kIZO_ART_nazivSifraRobneMarke, 
                this.kIZO_ART_fk_RobneMarke, 
                this.kIZO_ART_K_Ins, 
                this.kIZO_ART_KorisnikUneo, 
                this.kIZO_ART_K_Upd, 
                this.kIZO_ART_KorisnikIzmenio, 
                this.kIZO_ART_D_Ins, 
                this.kIZO_ART_D_Upd,
                this.kIZO_ART_pk_id ,
                this.kIZO_ART_fk_artikla,
                this.kIZO_ART_fk_JM ,
                this.kIZO_ART_sifra_JM ,
                this.kIZO_ART_fk_akciznaKategorija,
                this.kIZO_ART_fk_tipPakovanja
            });
            #endregion

            // These calls apply to every column, including the ones that were marked hidden when
            // they were created. The hiding that follows restores those.
            DGV_IZO_KON_ART_4.EpH_DGV_SetAllColumnsVisible(true);
            DGV_IZO_KON_ART_4.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV_IZO_KON_ART_4.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);

            // Hides fk_RobneMarke together with the audit, key and unit-code columns. The user
            // therefore sees only the naziv_JM caption for the unit.
            this.kIZO_ART_fk_RobneMarke.Visible = this.kIZO_ART_K_Ins.Visible = this.kIZO_ART_KorisnikUneo.Visible = this.kIZO_ART_K_Upd.Visible = this.kIZO_ART_KorisnikIzmenio.Visible = this.kIZO_ART_D_Ins.Visible = this.kIZO_ART_D_Upd.Visible =
                this.kIZO_ART_pk_id.Visible = this.kIZO_ART_fk_artikla.Visible = this.kIZO_ART_fk_JM.Visible = this.kIZO_ART_sifra_JM.Visible = this.kIZO_ART_fk_akciznaKategorija.Visible = this.kIZO_ART_fk_tipPakovanja.Visible = false;
            // For the excise pair the indexes are 5, 6 and 6, so both of the last two index
            // arguments point to the single name column next to the code.
            this.kIZO_ART_sifra_akciznaKategorija.EpDGV_TextBoxColumnHeader(((int)(this.kIZO_ART_sifra_akciznaKategorija.Index)), new string[] { GetTextLekseme(20494), "", this.kIZO_ART_sifra_akciznaKategorija.HeaderText }, false, this.kIZO_ART_akciznaKategorija.Index, this.kIZO_ART_akciznaKategorija.Index, Color.Green);
            this.kIZO_ART_sifra_tipPakovanja.EpDGV_TextBoxColumnHeader(((int)(this.kIZO_ART_sifra_tipPakovanja.Index)), new string[] { GetTextLekseme(20495), "", this.kIZO_ART_sifra_tipPakovanja.HeaderText }, false, this.kIZO_ART_tipPakovanja.Index, this.kIZO_ART_tipPakovanja.Index, Color.Green);
            // The article group is wider than the other groups here. The indexes are 0, 1 and 4,
            // which covers name, GTIN, quantity and unit name after the code.
            this.kIZO_ART_sifra_artikla.EpDGV_TextBoxColumnHeader(((int)(this.kIZO_ART_sifra_artikla.Index)), new string[] { base.GetTextLekseme(238), "", this.kIZO_ART_sifra_artikla.HeaderText }, false, this.kIZO_ART_naziv_artikla.Index, this.kIZO_ART_naziv_JM.Index, Color.Green);
            // The brand pair uses indexes 9, 10 and 10. It follows the same single-neighbour
            // pattern as the excise and packaging pairs.
            this.kIZO_ART_sifra_RobneMarke.EpDGV_TextBoxColumnHeader(((int)(this.kIZO_ART_sifra_RobneMarke.Index)), new string[] { base.GetTextLekseme(9364), "", this.kIZO_ART_sifra_RobneMarke.HeaderText }, false, this.kIZO_ART_nazivSifraRobneMarke.Index, this.kIZO_ART_nazivSifraRobneMarke.Index, Color.Green);


            // Adds the article name, packaging type and excise category name to the shared fill
            // list. The phase-details grid has already put its own columns into this list.
            EpH_FillColumnsList.Add(this.kIZO_ART_naziv_artikla);
            EpH_FillColumnsList.Add(this.kIZO_ART_tipPakovanja);
            EpH_FillColumnsList.Add(this.kIZO_ART_akciznaKategorija);

            // Mirrors the phase-details grid: a new multi-header list is created from the already
            // grouped columns and given a header row height of 20.
            this.MHL_IZO_KON_ART_4 = new EpH_DGV_MultiHeaderList(2);
            this.MHL_IZO_KON_ART_4.EpH_FillHeaders(this.DGV_IZO_KON_ART_4);
            this.MHL_IZO_KON_ART_4.SetDGV_HeaderRowHeight(20);

            // Registers the finished grid with LAYOUT using 3 as the second argument. It has to be
            // the last call, after all columns exist, are hidden or grouped, and have their
            // headers filled.
            this.LAYOUT.EpH_SetDGVColumns(this.DGV_IZO_KON_ART_4, 3);
        }
        #endregion
    }
}
