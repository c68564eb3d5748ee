using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Robno;

namespace Primer
{
    /// <summary>
    /// The document entry's dialogs of Robno, opened with the data their callers hand over.
    /// </summary>
    public static class PrimeriDijalozi
    {
        public static void frmIzborDobavljacaTrebovanje_WELBELOR()
        {
            // The caller hands over the requisition's suppliers (first table) and the document's id.
            DataTable dobavljaci = new DataTable();
            dobavljaci.Columns.Add("Sifra_Partner", typeof(int));
            dobavljaci.Columns.Add("Naziv_Partner", typeof(string));
            dobavljaci.Columns.Add("BrojStavki", typeof(int));
            dobavljaci.Columns.Add("Fk_Partner", typeof(int));
            dobavljaci.Rows.Add(310, "Mlekara Sever", 2, 3101);
            dobavljaci.Rows.Add(300, "Mlin Dobavljac", 5, 3001);
            DataSet set = new DataSet();
            set.Tables.Add(dobavljaci);
            using (frmIzborDobavljacaTrebovanje_WELBELOR forma = new frmIzborDobavljacaTrebovanje_WELBELOR(set, 9001))
            {
                forma.ShowDialog();
                Program.Ispisi("Fk_PartnerVratio", forma.Fk_PartnerVratio);
            }
        }

        public static void frmKontrolaPrijema_UpisNeucitanih()
        {
            // The caller hands over the items not read at receipt: barcode, article and quantity.
            DataTable stavke = new DataTable();
            stavke.Columns.Add("BarKod", typeof(string));
            stavke.Columns.Add("Fk_Artikal", typeof(int));
            stavke.Columns.Add("Kolicina", typeof(decimal));
            stavke.Rows.Add("8600000050003", 502, 3m);
            stavke.Rows.Add("8600000060002", 503, 2m);
            using (frmKontrolaPrijema_UpisNeucitanih forma = new frmKontrolaPrijema_UpisNeucitanih(stavke))
            {
                Program.Ispisi("DialogResult", forma.ShowDialog());
            }
        }

        public static void frmLokacijaOtpremeKomision()
        {
            // The caller hands over the unit (id, code) and its shipping locations.
            List<LokacijaOtpreme> lokacije = new List<LokacijaOtpreme>
            {
                new LokacijaOtpreme { PkId = 51, Naziv = "Rampa 1" },
                new LokacijaOtpreme { PkId = 52, Naziv = "Rampa 2" }
            };
            using (frmLokacijaOtpremeKomision forma = new frmLokacijaOtpremeKomision(5, "105", lokacije))
            {
                forma.ShowDialog();
                Program.Ispisi("OTKAZI", forma.OTKAZI);
                Program.Ispisi("LokacijaOtpreme", forma.LokacijaOtpreme == null ? null : forma.LokacijaOtpreme.PkId + " " + forma.LokacijaOtpreme.Naziv);
            }
        }

        public static void frmModelResavanja()
        {
            // The caller hands over the article's id, its remaining quantity and its name.
            using (frmModelResavanja forma = new frmModelResavanja(502, 12.5m, "Brasno T-400"))
            {
                forma.ShowDialog();
                // The caller reads the model from inside Robno (the property is internal).
                Program.Ispisi("KnjigaRokovaModelRazresenja", typeof(frmModelResavanja).GetProperty("GetKnjigaRokovaModelRazresenja", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(forma));
            }
        }
    }
}
