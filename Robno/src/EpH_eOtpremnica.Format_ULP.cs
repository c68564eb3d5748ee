/*
 * Builds the column layouts of two grids on this form: DGV_ULP, with 40 bound columns of which a
 * chosen subset is shown, and DGV_ULP_KON, a name/value grid with hidden flag columns. Each column
 * is built from header text (a GetTextLekseme lookup or a literal), a width and a data property
 * name, then added with AddRange. Grid-wide settings, group headers and column indexes are applied
 * only after that, because a column's Index is -1 until it belongs to a grid. Both methods add to
 * the shared EpH_FillColumnsList and configure their grid's LOCIRAJ locate control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BibliotekaKlasa;
using BazneKlase;
using evveVel;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        /// <summary>
        /// Creates every DGV_ULP column, adds them in display order, hides all of them and then
        /// re-shows a chosen subset. It then sets three-row group headers, the locate column, the
        /// fill columns and the multi-row header list, in that order.
        /// </summary>
        private void Format_DGV_ULP()
        {
            kULP_FK_Header = new EpDGV_TextBoxColumn("FK_Header", 80, false, "FK_Header") { Visible = false };
            kULP_ExternalID = new EpDGV_TextBoxColumn("ExternalID", 80, false, "ExternalID") { Visible = false };

            // Key and id columns use their data property name as header text instead of a lexeme.
            // They are not in the Visible = true list below, so they stay hidden.
            kULP_pk_id = new EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id");
            kULP_fk_Zaglavlje = new EpDGV_TextBoxColumn("fk_Zaglavlje", 30, false, "fk_Zaglavlje");
            kULP_FK_Dokument = new EpDGV_TextBoxColumn("FK_Dokument", 30, false, "FK_Dokument");
            kULP_BrojDokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(151), 100, false, "BrojDokumenta");
            kULP_FK_Status = new EpDGV_TextBoxColumn("FK_Status", 30, false, "FK_Status");
            kULP_Naziv_Status = new EpDGV_TextBoxColumn(GetTextLekseme(646), 120, false, "Naziv_Status") { MinimumWidth = 120 };
            kULP_FK_Status_Hubie = new EpDGV_TextBoxColumn("FK_Status_Hubie", 30, false, "FK_Status_Hubie");
            // In WinForms, a MinimumWidth above the current width raises the width, so this column
            // starts at 150 rather than 100.
            kULP_Naziv_Status_Hubie = new EpDGV_TextBoxColumn(GetTextLekseme(646) + " - Hubie", 100, false, "Naziv_Status_Hubie") { MinimumWidth = 150 };

            // The three shipment date-time columns get both a full date-time format and the
            // EpDataTypes.DateTime Tag. The date-only columns further down set only a format.
            kULP_PlaniraniDatumOtpremePocetak = new EpDGV_TextBoxColumn(GetTextLekseme(20521), 110, false, "PlaniraniDatumOtpremePocetak");
            kULP_PlaniraniDatumOtpremePocetak.DefaultCellStyle.EpH_CellStyleDateTime("dd.MM.yyyy HH:mm:ss");
            kULP_PlaniraniDatumOtpremePocetak.DefaultCellStyle.Tag = EpDataTypes.DateTime;

            kULP_PlaniraniDatumOtpremeZavrsetak = new EpDGV_TextBoxColumn(GetTextLekseme(20469), 110, false, "PlaniraniDatumOtpremeZavrsetak");
            kULP_PlaniraniDatumOtpremeZavrsetak.DefaultCellStyle.EpH_CellStyleDateTime("dd.MM.yyyy HH:mm:ss");
            kULP_PlaniraniDatumOtpremeZavrsetak.DefaultCellStyle.Tag = EpDataTypes.DateTime;

            kULP_StvarniDatumOtpreme = new EpDGV_TextBoxColumn(GetTextLekseme(20468), 110, false, "StvarniDatumOtpreme");
            kULP_StvarniDatumOtpreme.DefaultCellStyle.EpH_CellStyleDateTime("dd.MM.yyyy HH:mm:ss");
            kULP_StvarniDatumOtpreme.DefaultCellStyle.Tag = EpDataTypes.DateTime;

            kULP_FK_Posiljalac = new EpDGV_TextBoxColumn("FK_Posiljalac", 30, false, "FK_Posiljalac");
            // The sender and receiving-unit code/name columns share lexemes 25 and 26, so their
            // headers read the same. The group headers set below tell them apart.
            kULP_Sifra_Posiljalac = new EpDGV_TextBoxColumn(GetTextLekseme(25), 70, false, "Sifra_Posiljalac");
            kULP_Naziv_Posiljalac = new EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "Naziv_Posiljalac") { MinimumWidth = 150 };
            kULP_AdresaOtpreme = new EpDGV_TextBoxColumn(GetTextLekseme(20478), 150, false, "AdresaOtpreme") { MinimumWidth = 150 };
            kULP_SifraObjektaPrijem = new EpDGV_TextBoxColumn(GetTextLekseme(10666), 100, false, "SifraObjektaPrijem");
            kULP_FK_OJ_Prijem = new EpDGV_TextBoxColumn("FK_OJ_Prijem", 30, false, "FK_OJ_Prijem");
            kULP_Sifra_OJ_Prijem = new EpDGV_TextBoxColumn(GetTextLekseme(25), 70, false, "Sifra_OJ_Prijem");
            kULP_Naziv_OJ_Prijem = new EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "Naziv_OJ_Prijem") { MinimumWidth = 150 };
            kULP_AdresaOdredista = new EpDGV_TextBoxColumn(GetTextLekseme(20470), 150, false, "AdresaOdredista") { MinimumWidth = 150 };

            kULP_DatumDokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(153), 70, false, "DatumDokumenta");
            kULP_DatumDokumenta.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy");

            kULP_BrojStavkiUDokumentu = new EpDGV_TextBoxColumn(GetTextLekseme(7054), 70, false, "BrojStavkiUDokumentu");

            kULP_Napomena = new EpDGV_TextBoxColumn(GetTextLekseme(496), 150, false, "Napomena") { MinimumWidth = 150 };
            // Joins the header of lexeme 20470 and lexeme 496 with a space, lowering the first
            // letter of the second part.
            kULP_NapomenaAdresaOdredista = new EpDGV_TextBoxColumn(GetTextLekseme(20470) + " " + GetTextLekseme(496).EpH_ToLowerFirstLetter(), 150, false, "NapomenaAdresaOdredista") { MinimumWidth = 150 };
            kULP_K_Ins = new EpDGV_TextBoxColumn("K_Ins", 80, false, "K_Ins") { Visible = false };
            kULP_K_Upd = new EpDGV_TextBoxColumn("K_Upd", 80, false, "K_Upd") { Visible = false };
            kULP_KorisnikUneo = new EpDGV_TextBoxColumn("KorisnikUneo", 80, false, "KorisnikUneo") { Visible = false };
            kULP_D_Ins = new EpDGV_TextBoxColumn("D_Ins", 80, false, "D_Ins") { Visible = false };
            kULP_D_Upd = new EpDGV_TextBoxColumn("D_Upd", 80, false, "D_Upd") { Visible = false };
            kULP_KorisnikIzmenio = new EpDGV_TextBoxColumn("KorisnikIzmenio", 80, false, "KorisnikIzmenio") { Visible = false };


            kULP_GuidDokumenta = new EpDGV_TextBoxColumn("GuidDokumenta", 80, false, "GuidDokumenta") { Visible = false };
            kULP_BrojPriloga = new EpDGV_TextBoxColumn("BrojPriloga", 80, false, "BrojPriloga") { Visible = false };

            kULP_DatumFizickogPrijema = new EpDGV_TextBoxColumn(GetTextLekseme(20568), 70, false, "DatumFizickogPrijema");
            kULP_DatumFizickogPrijema.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy");

            // The header shows only the first character of lexeme 2513, and the tooltip carries
            // the full text. Substring(0, 1) throws on an empty string, so the lexeme must be
            // non-empty.
            kULP_Oznaci = new EpDGV_CheckBoxColumn(GetTextLekseme(2513).Substring(0, 1), 30, "Oznaci");
            kULP_Oznaci.HeaderCell.ToolTipText = GetTextLekseme(2513);

            kULP_BrojOtpremnice = new EpDGV_TextBoxColumn(GetTextLekseme(7627), 100, false, "BrojOtpremnice") { MinimumWidth = 70 };
            kULP_DatumOtpremnice = new EpDGV_TextBoxColumn(GetTextLekseme(7628), 70, false, "DatumOtpremnice");
            kULP_DatumOtpremnice.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy");

            // Uses the same one-letter header with a full-text tooltip as the check column above.
            kULP_postojiRazlikaUKolicinama = new EpDGV_TextBoxColumn(GetTextLekseme(20583).Substring(0, 1), 30, false, "postojiRazlikaUKolicinama", GetTextLekseme(20583), GetTextLekseme(20583));
            kULP_postojiRazlikaUKolicinama.HeaderCell.ToolTipText = GetTextLekseme(20583);

            kULP_StatusIdExt = new EpDGV_TextBoxColumn("StatusIdExt", 80, false, "StatusIdExt") { Visible = false };

            // AddRange order fixes each column's Index and its starting display position: Oznaci
            // is 0, BrojDokumenta 5, Sifra_Posiljalac 8, SifraObjektaPrijem 12 and
            // StvarniDatumOtpreme 39. The header ranges below rely on these positions.
            DGV_ULP.Columns.AddRange(
                kULP_Oznaci
                , kULP_Naziv_Status
                , kULP_postojiRazlikaUKolicinama
                , kULP_BrojOtpremnice
                , kULP_DatumOtpremnice
                , kULP_BrojDokumenta
                , kULP_DatumDokumenta
                , kULP_BrojStavkiUDokumentu
                , kULP_Sifra_Posiljalac
                , kULP_Naziv_Posiljalac
                , kULP_AdresaOtpreme
                , kULP_Napomena
                , kULP_SifraObjektaPrijem
                , kULP_Sifra_OJ_Prijem
                , kULP_Naziv_OJ_Prijem
                , kULP_DatumFizickogPrijema
                , kULP_AdresaOdredista
                , kULP_NapomenaAdresaOdredista
                , kULP_Naziv_Status_Hubie
                , kULP_FK_OJ_Prijem
                , kULP_pk_id
                , kULP_FK_Dokument
                , kULP_FK_Status
                , kULP_FK_Status_Hubie
                , kULP_FK_Posiljalac
                , kULP_K_Ins
                , kULP_K_Upd
                , kULP_KorisnikUneo
                , kULP_D_Ins
                , kULP_D_Upd
                , kULP_KorisnikIzmenio
                , kULP_PlaniraniDatumOtpremePocetak
                , kULP_fk_Zaglavlje
                , kULP_FK_Header
                , kULP_ExternalID
                , kULP_GuidDokumenta
                , kULP_BrojPriloga
                , kULP_StatusIdExt
                , kULP_PlaniraniDatumOtpremeZavrsetak
                , kULP_StvarniDatumOtpreme
                );

            // Sort mode and resizing apply to every column. Visibility set here is overridden by
            // the explicit Visible = true assignments further down, which therefore decide what
            // shows.
            DGV_ULP.EpH_DGV_SetAllColumnsVisible(false);
            DGV_ULP.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV_ULP.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);

            // Each call passes a column's own index, three header rows (group text, empty, the
            // column's header) and a start/end index range. For example, BrojDokumenta at 5 gets
            // the range 6 to 7, the two columns right after it in AddRange order.
            kULP_SifraObjektaPrijem.EpDGV_TextBoxColumnHeader(kULP_SifraObjektaPrijem.Index, new string[] { GetTextLekseme(10104),
                "", kULP_SifraObjektaPrijem.HeaderText }, false, kULP_Sifra_OJ_Prijem.Index,
                kULP_NapomenaAdresaOdredista.Index, Color.Green);
            kULP_Sifra_Posiljalac.EpDGV_TextBoxColumnHeader(kULP_Sifra_Posiljalac.Index, new string[] { GetTextLekseme(20477),
                "", kULP_Sifra_Posiljalac.HeaderText }, false, kULP_Naziv_Posiljalac.Index,
                kULP_Napomena.Index, Color.Green);
            kULP_BrojDokumenta.EpDGV_TextBoxColumnHeader(kULP_BrojDokumenta.Index, new string[] { GetTextLekseme(152),
                "", kULP_BrojDokumenta.HeaderText }, false, kULP_DatumDokumenta.Index,
                kULP_BrojStavkiUDokumentu.Index, Color.Green);
            // Here the start and end are both StvarniDatumOtpreme (index 39), so the range covers
            // a single column.
            kULP_PlaniraniDatumOtpremeZavrsetak.EpDGV_TextBoxColumnHeader(kULP_PlaniraniDatumOtpremeZavrsetak.Index, new string[] { GetTextLekseme(3282),
                "", kULP_PlaniraniDatumOtpremeZavrsetak.HeaderText }, false, kULP_StvarniDatumOtpreme.Index,
                kULP_StvarniDatumOtpreme.Index, Color.Green);

            // A chained assignment: every listed column receives the same true value from the end
            // of the chain.
            kULP_Oznaci.Visible =
            kULP_BrojDokumenta.Visible =
            kULP_DatumDokumenta.Visible =
            kULP_BrojStavkiUDokumentu.Visible =
            kULP_Naziv_Status.Visible =
            kULP_Sifra_Posiljalac.Visible =
            kULP_Naziv_Posiljalac.Visible =
            kULP_AdresaOtpreme.Visible =
            kULP_Napomena.Visible =
            kULP_BrojOtpremnice.Visible =
            kULP_DatumOtpremnice.Visible =
            kULP_postojiRazlikaUKolicinama.Visible =
            kULP_SifraObjektaPrijem.Visible =
            kULP_Sifra_OJ_Prijem.Visible =
            kULP_Naziv_OJ_Prijem.Visible =
            kULP_DatumFizickogPrijema.Visible =
            kULP_AdresaOdredista.Visible =
            kULP_NapomenaAdresaOdredista.Visible = true;

            // The locate control's label combines lexeme 3237 with the sender name header, and it
            // searches the column given by that column's Name.
            LOCIRAJ_DGV_ULP.SetHeaderText(GetTextLekseme(3237) + "-" + kULP_Naziv_Posiljalac.HeaderText);
            LOCIRAJ_DGV_ULP.ColumnForLocate = kULP_Naziv_Posiljalac.Name;

            // EpH_FillColumnsList is shared with Format_DGV_ULP_KON, which adds its own Podatak
            // column to the same list.
            EpH_FillColumnsList.Add(kULP_Naziv_OJ_Prijem);
            EpH_FillColumnsList.Add(kULP_Naziv_Posiljalac); // posiljalac
            EpH_FillColumnsList.Add(kULP_AdresaOtpreme);  // adresaOtpreme
            EpH_FillColumnsList.Add(kULP_Napomena); // napomena
            EpH_FillColumnsList.Add(kULP_NapomenaAdresaOdredista); // NapomenaAdresaOdredista

            // Built last, once the columns, their group headers and their visibility are in place.
            MHL_ULP = new EpH_DGV_MultiHeaderList(2);
            MHL_ULP.EpH_FillHeaders(DGV_ULP);
            MHL_ULP.SetDGV_HeaderRowHeight(20);
            LAYOUT.EpH_SetDGVColumns(DGV_ULP, 9);
        }

        /// <summary>
        /// Creates the name/value grid's columns. Only HasDetails and the three name/value text
        /// columns are visible, since no bulk visibility call is made here. Ends by initialising
        /// the master-detail helper if its detail column list is still empty.
        /// </summary>
        private void Format_DGV_ULP_KON()
        {
            kULP_KMD_pk_id = new EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id") { Visible = false };
            kULP_KMD_fk_NazivZaglavljaPodatka = new EpDGV_TextBoxColumn("fk_NazivZaglavljaPodatka", 30, false, "fk_NazivZaglavljaPodatka") { Visible = false };
            kULP_KMD_NazivZaglavljaPodatka = new EpDGV_TextBoxColumn(GetTextLekseme(233), 150, false, "NazivZaglavljaPodatka") { MinimumWidth = 150 };
            kULP_KMD_fk_NazivPodatka = new EpDGV_TextBoxColumn("fk_NazivPodatka", 30, false, "fk_NazivPodatka") { Visible = false };
            kULP_KMD_NazivPodatka = new EpDGV_TextBoxColumn(GetTextLekseme(87), 150, false, "NazivPodatka") { MinimumWidth = 150 };
            kULP_KMD_Podatak = new EpDGV_TextBoxColumn(GetTextLekseme(272), 250, false, "Podatak") { MinimumWidth = 250 };

            kULP_KMD_TipReda = new EpDGV_TextBoxColumn("TipReda", 80, false, "TipReda") { Visible = false };
            // The header is empty and the description lives in the tooltip. This column is first
            // in AddRange order, so freezing it keeps only this column in place during horizontal
            // scrolling.
            kULP_KMD_HasDetails = new EpDGV_CheckBoxColumn("", 30, "HasDetails", GetTextLekseme(19295))
            {
                HeaderCell = { ToolTipText = GetTextLekseme(19296) },
                Frozen = true,
            };
            kULP_KMD_IsExpanded = new EpDGV_CheckBoxColumn("IsExpanded", 80, "IsExpanded") { Visible = false };
            kULP_KMD_visible = new EpDGV_CheckBoxColumn("visible", 80, "visible") { Visible = false };
            kULP_KMD_readonly = new EpDGV_CheckBoxColumn("readonly", 80, "readonly") { Visible = false };
            kULP_KMD_sort = new EpDGV_TextBoxColumn("sort", 80, true, "sort") { Visible = false };


            // HasDetails comes first so the frozen column sits at the left edge. The hidden helper
            // columns follow the visible ones.
            DGV_ULP_KON.Columns.AddRange(
                kULP_KMD_HasDetails
                , kULP_KMD_NazivZaglavljaPodatka
                , kULP_KMD_NazivPodatka
                , kULP_KMD_Podatak
                , kULP_KMD_pk_id
                , kULP_KMD_fk_NazivZaglavljaPodatka
                , kULP_KMD_fk_NazivPodatka
                , kULP_KMD_TipReda
                , kULP_KMD_readonly
                , kULP_KMD_visible
                , kULP_KMD_IsExpanded
                , kULP_KMD_sort
                );

            DGV_ULP_KON.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            // Unlike DGV_ULP, this grid turns sorting off for every column, so clicking a header
            // never reorders the rows.
            DGV_ULP_KON.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.NotSortable);

            // Adds to the same list as Format_DGV_ULP, so after both methods run it holds the five
            // DGV_ULP columns plus Podatak.
            EpH_FillColumnsList.Add(kULP_KMD_Podatak);
            LOCIRAJ_DGV_ULP_KON.SetHeaderText(GetTextLekseme(3237) + "-" + kULP_KMD_Podatak.HeaderText);
            LOCIRAJ_DGV_ULP_KON.ColumnForLocate = kULP_KMD_Podatak.Name;

            LAYOUT.EpH_SetDGVColumns(DGV_ULP_KON, 10);

            // Forces the master-detail setup only while its detail column list is empty (Count 0).
            // Once that list has entries, later calls skip this step.
            if (MD_ULP_KON.DETAIL_COLUMN_LIST.Count <= 0)
            {
                MD_ULP_KON.ForceMasterDetailInit();
            }
        }

    }
}
