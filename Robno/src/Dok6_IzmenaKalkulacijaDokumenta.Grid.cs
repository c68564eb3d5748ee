using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;

namespace Robno
{
    public partial class Dok6_IzmenaKalkulacijaDokumenta : BaznaForma
    {
        /// <summary>
        /// Tells whether the document carries excise: true when a row of Podaci has an excise amount
        /// (Cena_220) other than zero; with xSamoPozitivna only amounts above zero count. An empty or
        /// missing table gives false.
        /// </summary>
        private bool GetDaliSadrzimAkcizu(bool xSamoPozitivna)
        {
            bool Rezultat = false;
            try
            {
                Rezultat = Podaci.Rows.Cast<DataRow>().Any(r => xSamoPozitivna ? meConvert2Decimal(r["Cena_220"].ToString()) > 0 : meConvert2Decimal(r["Cena_220"].ToString()) != 0);
            }
            catch { }
            return Rezultat;
        }

        /// <summary>
        /// Sets the dialog up for its model: size, the totals box of the purchase ("N") or sale ("P")
        /// side, the rounding and discount scheme from the configuration, and which grid columns are
        /// shown and which may be edited (the columns Preracunavanje recalculates from).
        /// </summary>
        private void Formatiraj()
        {
            this.Width = KojaWidth;
            this.Height = KojaHeight;

            BrojDecimalaZaokruzenje288 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(288);
            if (BrojDecimalaZaokruzenje288 < 0) BrojDecimalaZaokruzenje288 = 2;
            Fk_St_559 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(559);

            bool DaliNabavka = Model.StartsWith("N");
            grupaKumulativiNabavka.Visible = DaliNabavka;
            grupaKumulativiProdaja.Visible = !DaliNabavka;
            EdDeviznaVrednost.Visible = labDeviznaVrednost.Visible = Model.StartsWith("PD");

            // Prices a model shows (as kCena_X beside the document's kCenaDokument_X), and those the
            // user edits.
            string[] Prikaz;
            string[] Izmena;
            if (Model == "N1")
            {
                Prikaz = new string[] { "216", "217", "218", "275", "409", "410", "411", "IRUC", "PRUC", "ProdajnaBezPDV" };
                Izmena = new string[] { "216", "217", "218", "409" };
            }
            else if (Model == "N2" || Model == "N2A")
            {
                Prikaz = new string[] { "216", "2404", "2405", "2406", "2407", "2408", "2409", "218", "409", "410", "411", "IRUC", "PRUC", "ProdajnaBezPDV" };
                Izmena = new string[] { "216", "2404", "2407", "218", "409" };
            }
            else
            {
                Prikaz = new string[] { "Cenovnik", "CenovnikPDV", "1450", "1451", "586", "587", "1452", "1453", "PRK", "IRK", "ProdajnaBezPDV", "PDV_UProdaji", "ProdajnaPDV" };
                if (KojaKlasa == "m3" || KojaKlasa == "v3") Izmena = new string[] { "1450", "586", "1452" };
                else Izmena = new string[] { "1450", "IRK", "ProdajnaBezPDV", "ProdajnaPDV" };
                if (Model.StartsWith("PD"))
                {
                    Prikaz = Prikaz.Concat(new string[] { "3456" }).ToArray();
                    Izmena = Izmena.Concat(new string[] { "3456" }).ToArray();
                }
            }

            foreach (DataGridViewColumn Kolona in gridNormativi.Columns)
            {
                Kolona.ReadOnly = true;
                Kolona.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (Kolona.Name.StartsWith("kCena") || Kolona.Name.StartsWith("kVrednost"))
                {
                    string Cena = Kolona.Name.Substring(Kolona.Name.IndexOf('_') + 1);
                    Kolona.Visible = Kolona.Name.StartsWith("kCena") && Prikaz.Contains(Cena);
                    Kolona.DefaultCellStyle.Format = "N2";
                    Kolona.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            foreach (string Cena in Izmena)
            {
                gridNormativi.Columns["kCena_" + Cena].ReadOnly = false;
            }
            // N2A edits the row values of purchase and excise instead of the unit purchase price.
            if (Model == "N2A")
            {
                kCena_218.ReadOnly = true;
                kVrednostDokument_218.Visible = kVrednost_218.Visible = kVrednostDokument_275.Visible = kVrednost_275.Visible = true;
                kVrednostDokument_410.Visible = kVrednost_410.Visible = kVrednostDokument_411.Visible = kVrednost_411.Visible = true;
                kVrednost_218.ReadOnly = kVrednost_275.ReadOnly = false;
            }
            kPreracunataStopaUProdaji.Visible = false;
            kKurs.Visible = kAlfa_Valuta.Visible = Model.StartsWith("PD");
            kFk_ZSD.Visible = kFk_Artikal.Visible = kFk_ArtikalEan.Visible = kFk_Valuta.Visible = kNaziv_Valuta.Visible = kRobneGrupeLista.Visible = false;
            kDokument_Valutacija.Visible = kValutacija.Visible = DaliValutacijaStavke;
            kValutacija.ReadOnly = !DaliValutacijaStavke;
            kJME.Visible = DaliPrikazujemJME;
            kFabrickiBroj.Visible = DaliPrikazujemFabrickiBroj;
            kBarkod.Visible = !DaliBezBarkodaNaStavkama;
        }

        /// <summary>
        /// Binds the items to the grid, in document order (Rb), or by name when configuration item
        /// 4687 asks for it (SortZaStavke).
        /// </summary>
        private void PuniGrid()
        {
            Zabrana_PromeneReda = true;
            if (Podaci != null)
            {
                Podaci.DefaultView.Sort = SortZaStavke == 1 ? "Naziv" : "Rb";
            }
            gridNormativi.DataSource = Podaci == null ? null : Podaci.DefaultView;
            Zabrana_PromeneReda = false;
        }

        /// <summary>
        /// An edited value is first checked by Preracunavanje (check only): a rejected one keeps the
        /// cell in edit; an accepted one is remembered for the recalculation when the edit ends.
        /// </summary>
        private void gridNormativi_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (Zabrana_preracunavanja || !gridNormativi.IsCurrentCellInEditMode) return;
            bool DaliZadnjiRed = false;
            int Red = -1, Kolona = -1;
            long Fk_ZSD = 0;
            try { Fk_ZSD = meConvert2Int64(((DataRowView)gridNormativi.Rows[e.RowIndex].DataBoundItem)["ZSDID"]); } catch { }
            decimal Broj = meConvert2Decimal(e.FormattedValue);
            string NazivKolone = gridNormativi.Columns[e.ColumnIndex].Name;
            if (!Preracunavanje(e.RowIndex, e.ColumnIndex, NazivKolone, Fk_ZSD, Broj, true, ref DaliZadnjiRed, ref Red, ref Kolona))
            {
                e.Cancel = true;
                return;
            }
            ZaPreracunavanje_FK_ZSD = Fk_ZSD;
            ZaPeracunavanje_BrojDecimal = Broj;
            ZaPreracunavanje_Kolona = NazivKolone;
            ZaPreracunavanje_Red = e.RowIndex;
            ZaPreracunavanje_Celija = e.ColumnIndex;
        }

        /// <summary>
        /// Recalculates the edited row and the totals with the value the grid took, once the grid
        /// has finished moving off the cell (the recalculation rewrites the bound rows).
        /// </summary>
        private void gridNormativi_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (ZaPreracunavanje_Red < 0) return;
            BeginInvoke(new Action(() =>
            {
                bool DaliZadnjiRed = false;
                int Red = ZaPreracunavanje_Red, Kolona = ZaPreracunavanje_Celija;
                ZaPreracunavanje_Red = ZaPreracunavanje_Celija = -1;
                Preracunavanje(Red, Kolona, ZaPreracunavanje_Kolona, ZaPreracunavanje_FK_ZSD, ZaPeracunavanje_BrojDecimal, false, ref DaliZadnjiRed, ref Red, ref Kolona);
            }));
        }

        private void gridNormativi_SelectionChanged(object sender, EventArgs e)
        {
            if (!Zabrana_PromeneReda) PromenaReda();
        }
    }
}
