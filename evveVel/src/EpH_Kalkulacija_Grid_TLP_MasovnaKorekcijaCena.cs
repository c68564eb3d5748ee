using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Recalculates price rows from the calculation elements. The rows of the binding source have
    /// a decimal column per element short name (SkrNazivFk_St_43); the element table gives, per
    /// element, its order, decimals and either a Formula or an If rule (If_Polje If_Operator
    /// If_Uslov, then If_Then else If_Else), written over the short names. After one element
    /// changes, every element with a formula or rule is computed again in order, except the one
    /// entered and those held; a value is rounded to the element's decimals. The last locked
    /// price of the article (NapuniPoslednjuZakljucanu) is kept for the save checks.
    /// </summary>
    public class EpH_Kalkulacija_Grid_TLP_MasovnaKorekcijaCena
    {
        private BindingSource xBS;
        private DataTable xDTElementi;

        /// <summary>
        /// bs holds the price rows (kolonaOznaci marks the rows picked for a bulk correction;
        /// recalculation works on the row it is given), dtElementi the calculation elements.
        /// </summary>
        public EpH_Kalkulacija_Grid_TLP_MasovnaKorekcijaCena(BindingSource bs, string kolonaOznaci, DataTable dtElementi)
        {
            xBS = bs;
            xDTElementi = dtElementi;
        }

        #region Properties

        /// <summary>
        /// Whether the wholesale and retail price may be changed against the last locked price.
        /// </summary>
        public bool XDozvoliPromenuMpVp { get; set; }

        /// <summary>
        /// Last locked price of the article; empty until NapuniPoslednjuZakljucanu.
        /// </summary>
        public EpH_PoslednjaZakljucanaCena XPoslednjaZakljucana { get; private set; } = new EpH_PoslednjaZakljucanaCena();

        /// <summary>
        /// Price-list settings and rights of the user.
        /// </summary>
        public EpH_KalkulacijaUtil XKalkulacijaUtil { get; private set; } = new EpH_KalkulacijaUtil();

        #endregion

        #region Elements and columns

        public void NapuniPoslednjuZakljucanu(int fkCenovnik, int fkArtikal, DateTime datum)
        {
            EpH_PoslednjaZakljucanaCena pz = new EpH_PoslednjaZakljucanaCena();
            pz.GetPodaciCenovnik(fkCenovnik, fkArtikal, datum);
            XPoslednjaZakljucana = pz;
        }

        /// <summary>
        /// The name the column has in the table (case aside), or "" when it has none.
        /// </summary>
        public string DajNazivKolone(DataTable tabela, string naziv)
        {
            if (tabela == null)
                return "";
            DataColumn kolona = tabela.Columns.OfType<DataColumn>().FirstOrDefault(c => string.Compare(c.ColumnName, naziv, true) == 0);
            return kolona == null ? "" : kolona.ColumnName;
        }

        private IEnumerable<DataRow> Elementi()
        {
            return xDTElementi.Rows.OfType<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        private static string Tekst(DataRow red, string kolona)
        {
            return red.Table.Columns.Contains(kolona) && red[kolona] != DBNull.Value ? Convert.ToString(red[kolona]).Trim() : "";
        }

        private DataRow ElementPoSkr(string skrNaziv)
        {
            return Elementi().FirstOrDefault(r => string.Compare(Tekst(r, "SkrNazivFk_St_43"), skrNaziv, true) == 0);
        }

        public int DajIdPoSkrNazivu(string skrNaziv)
        {
            DataRow red = ElementPoSkr(skrNaziv);
            return red == null ? 0 : AspExt.AspToInt32(red["Id"]);
        }

        public bool DaLiSeUnosiPoSkrNazivu(string skrNaziv)
        {
            DataRow red = ElementPoSkr(skrNaziv);
            return red != null && AspExt.AspToBoolean(red["Da_Li_Se_unosi"]);
        }

        /// <summary>
        /// The element with the given short name, its value taken from the current row; null when
        /// there is none.
        /// </summary>
        public EpH_Kalkulacija_Grid_TLP_KalkulativniElement DajKalElement(string skrNaziv)
        {
            DataRow red = ElementPoSkr(skrNaziv);
            if (red == null)
                return null;
            EpH_Kalkulacija_Grid_TLP_KalkulativniElement element = new EpH_Kalkulacija_Grid_TLP_KalkulativniElement();
            foreach (PropertyInfo pi in typeof(EpH_Kalkulacija_Grid_TLP_KalkulativniElement).GetProperties())
            {
                if (!pi.CanWrite || !red.Table.Columns.Contains(pi.Name) || red[pi.Name] == DBNull.Value)
                    continue;
                try
                {
                    pi.SetValue(element, Convert.ChangeType(red[pi.Name], pi.PropertyType, CultureInfo.InvariantCulture));
                }
                catch
                {
                }
            }
            DataRowView tekuci = xBS != null && xBS.Count > 0 ? xBS[0] as DataRowView : null;
            if (tekuci != null && tekuci.Row.Table.Columns.Contains(element.SkrNazivFk_St_43) && tekuci[element.SkrNazivFk_St_43] != DBNull.Value)
                element.Vrednost = Convert.ToDecimal(tekuci[element.SkrNazivFk_St_43]);
            return element;
        }

        #endregion

        #region Recalculation

        public EpH_Kalkulacija_Grid_TLP_Rezultat PreracunajGridRed(DataRowView red, int idElementa, decimal novaVrednost)
        {
            return Preracunaj(red, idElementa, novaVrednost, new List<int> { idElementa });
        }

        /// <summary>
        /// As PreracunajGridRed; with zadrziMpc the retail price (idMpc) keeps its value.
        /// </summary>
        public EpH_Kalkulacija_Grid_TLP_Rezultat PreracunajGridRedUzOpcijuZadrziMpc(DataRowView red, int idElementa, decimal novaVrednost, int idMpc, bool zadrziMpc)
        {
            List<int> drzi = new List<int> { idElementa };
            if (zadrziMpc)
                drzi.Add(idMpc);
            return Preracunaj(red, idElementa, novaVrednost, drzi);
        }

        /// <summary>
        /// Rounds the retail price to a whole dinar and computes the other elements from it.
        /// </summary>
        public EpH_Kalkulacija_Grid_TLP_Rezultat ZaokruziMpcNaJedanDinarGridRed(DataRowView red, int idMpc)
        {
            DataRow element = Elementi().FirstOrDefault(r => AspExt.AspToInt32(r["Id"]) == idMpc);
            string skr = element == null ? "" : Tekst(element, "SkrNazivFk_St_43");
            decimal mpc = skr != "" && red.Row.Table.Columns.Contains(skr) && red[skr] != DBNull.Value ? Convert.ToDecimal(red[skr]) : 0m;
            return Preracunaj(red, idMpc, Math.Round(mpc, 0, MidpointRounding.AwayFromZero), new List<int> { idMpc });
        }

        private EpH_Kalkulacija_Grid_TLP_Rezultat Preracunaj(DataRowView red, int idElementa, decimal novaVrednost, List<int> drzi)
        {
            EpH_Kalkulacija_Grid_TLP_Rezultat rezultat = new EpH_Kalkulacija_Grid_TLP_Rezultat();
            rezultat.UkupnoRedova = 1;
            if (red == null || xDTElementi == null)
            {
                rezultat.DodajGresku(Class1.EpH_GetTekstPoruke(8750));
                return rezultat;
            }
            DataRow promenjeni = Elementi().FirstOrDefault(r => AspExt.AspToInt32(r["Id"]) == idElementa);
            if (promenjeni == null)
            {
                rezultat.DodajGresku(Class1.EpH_GetTekstPoruke(4331));
                return rezultat;
            }
            try
            {
                string skr = Tekst(promenjeni, "SkrNazivFk_St_43");
                if (red.Row.Table.Columns.Contains(skr))
                    red[skr] = novaVrednost;

                foreach (DataRow element in Elementi().OrderBy(r => AspExt.AspToInt32(r["Redni_Broj_KalEle"])))
                {
                    string skrElementa = Tekst(element, "SkrNazivFk_St_43");
                    if (skrElementa == "" || !red.Row.Table.Columns.Contains(skrElementa) || drzi.Contains(AspExt.AspToInt32(element["Id"])))
                        continue;
                    string izraz = IzrazElementa(element, red);
                    if (izraz == "")
                        continue;
                    decimal vrednost = Izracunaj(izraz, red);
                    red[skrElementa] = Math.Round(vrednost, AspExt.AspToInt32(element["Duzina_Decimala"]), MidpointRounding.AwayFromZero);
                }
                // Writing through the row view opened an edit on the row; ending it makes the new
                // values the row's own, as a copy of the table reads them.
                red.EndEdit();
                rezultat.PromenjenoRedova = 1;
            }
            catch (Exception ex)
            {
                rezultat.DodajGresku(ex.Message);
            }
            return rezultat;
        }

        /// <summary>
        /// The element's formula, or the branch of its If rule that holds for the row; "" when it
        /// has neither.
        /// </summary>
        private string IzrazElementa(DataRow element, DataRowView red)
        {
            string polje = Tekst(element, "If_Polje");
            if (polje != "")
            {
                string uslov = "(" + polje + ") " + Tekst(element, "If_Operator") + " (" + Tekst(element, "If_Uslov") + ")";
                bool vazi = Convert.ToBoolean(new DataTable().Compute(Zameni(uslov, red), ""));
                return Tekst(element, vazi ? "If_Then" : "If_Else");
            }
            return Tekst(element, "Formula");
        }

        private decimal Izracunaj(string izraz, DataRowView red)
        {
            object rez = new DataTable().Compute(Zameni(izraz, red), "");
            return rez == null || rez == DBNull.Value ? 0m : Convert.ToDecimal(rez, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Puts the row's values in place of the short names (whole words, any case).
        /// </summary>
        private string Zameni(string izraz, DataRowView red)
        {
            foreach (DataColumn kolona in red.Row.Table.Columns.OfType<DataColumn>().Where(c => c.DataType == typeof(decimal)).OrderByDescending(c => c.ColumnName.Length))
            {
                decimal v = red[kolona.ColumnName] == DBNull.Value ? 0m : Convert.ToDecimal(red[kolona.ColumnName]);
                izraz = Regex.Replace(izraz, @"\b" + Regex.Escape(kolona.ColumnName) + @"\b", "(" + v.ToString(CultureInfo.InvariantCulture) + ")", RegexOptions.IgnoreCase);
            }
            return izraz;
        }

        #endregion
    }
}
