using System;
using System.Data;
using Europos;
using Robno;

namespace Primer
{
    /// <summary>
    /// The callers' part for Robno's requisition, unavailable-stock, unpacking, picking-cancel and
    /// lease-invoice classes.
    /// </summary>
    public static class PrimeriRobno
    {
        /// <summary>A requisition list hands over the last requisition's row and the article's text.</summary>
        public static void frmPoslednjeTrebovanje()
        {
            DataTable trebovanje = new DataTable();
            trebovanje.Columns.Add("AlfaSifra");
            trebovanje.Columns.Add("Broj_Dokumenta", typeof(long));
            trebovanje.Columns.Add("Datum_Dokumenta", typeof(DateTime));
            trebovanje.Columns.Add("sifraOj", typeof(int));
            trebovanje.Columns.Add("NazivOj");
            trebovanje.Columns.Add("Nosilac2");
            trebovanje.Columns.Add("sifraOj2", typeof(int));
            trebovanje.Columns.Add("NazivOj2");
            trebovanje.Columns.Add("Kolicina", typeof(decimal));
            trebovanje.Rows.Add("TR", 12, new DateTime(2026, 3, 10), 105, "Magacin 105", "Prodavnica", 12, "Prodavnica Centar", 2.5m);
            using (frmPoslednjeTrebovanje forma = new frmPoslednjeTrebovanje(trebovanje, "[100] Torta cokoladna"))
            {
                Program.Ispisi("DialogResult", forma.ShowDialog());
            }
        }

        /// <summary>
        /// A document entry hands over the source document's kind and unit, the date and the kind,
        /// direction and sign of the document it forms; the items come from the chosen document.
        /// </summary>
        public static void FrmNeraspoloziveZalihe_KopiranjeStavki()
        {
            using (FrmNeraspoloziveZalihe_KopiranjeStavki forma = new FrmNeraspoloziveZalihe_KopiranjeStavki(21, "OTP", "Otpremnica",
                5, 105, "Magacin 105", new DateTime(2026, 3, 15), 0, 0, "R", "+", 40, false))
            {
                Program.Ispisi("DialogResult", forma.ShowDialog());
                Program.Ispisi("zListaRedova", forma.zListaRedova == null ? null : forma.zListaRedova.CopyToDataTable());
            }
        }

        /// <summary>A document entry hands over the mode (0 unpacking) and its items, read by column position.</summary>
        public static void frmRaspakivanjeOj()
        {
            DataTable stavke = new DataTable();
            for (int i = 0; i < 10; i++)
            {
                stavke.Columns.Add("Kolona" + i);
            }
            stavke.Rows.Add("501", "", "", "100", "Torta cokoladna", "", "", "4", "kom", "850");
            stavke.Rows.Add("502", "", "", "200", "Brasno T-400", "", "", "10", "kg", "65");
            using (frmRaspakivanjeOj forma = new frmRaspakivanjeOj(0, stavke))
            {
                Program.Ispisi("DialogResult", forma.ShowDialog());
            }
            Program.Ispisi("NalogZaRaspakivanje.UspesanUpisBaza", NalogZaRaspakivanje.UspesanUpisBaza);
        }

        /// <summary>A requisition screen checks a requisition and its picking job, then cancels them.</summary>
        public static void OtkaziKomisioniranja()
        {
            long fkDokument = 5001, fkKomision = 9;
            Program.Ispisi("ProveriStatusTrebovanja_MozeOtkazivanje", Robno.OtkaziKomisioniranja.ProveriStatusTrebovanja_MozeOtkazivanje(fkDokument));
            Program.Ispisi("MozeStatusTrebovanjaOtkazivanje", Robno.OtkaziKomisioniranja.MozeStatusTrebovanjaOtkazivanje);
            Robno.OtkaziKomisioniranja otkazi = new Robno.OtkaziKomisioniranja();
            otkazi.ProveriStatusKomisioniranje(fkKomision);
            Program.Ispisi("MozeStatusKomisioniranjaOtkazivanje", otkazi.MozeStatusKomisioniranjaOtkazivanje + " (442: " + otkazi.FK_ST_442 + ", 443: " + otkazi.FK_ST_443 + ", 470: " + otkazi.FK_ST_470 + ")");
            Program.Ispisi("VratiKontrolaRadnikOtkazivanjeKomisiona", Robno.OtkaziKomisioniranja.VratiKontrolaRadnikOtkazivanjeKomisiona(fkKomision, fkDokument, true));
            Program.Ispisi("AzuriranjeOK (nivo trebovanja)", Robno.OtkaziKomisioniranja.AzuriranjeOK("sp_UpdateOtkazivanjeKomisioniranjaNivoTrebovanja",
                Robno.OtkaziKomisioniranja.UpdateOtkazivanjeKomisioniranjaNivoTrebovanja(fkDokument)));
            Program.Ispisi("AzuriranjeOK (nivo komisioniranja)", Robno.OtkaziKomisioniranja.AzuriranjeOK("sp_UpdateOtkazivanjeKomisioniranjaNivoKomisioniranja",
                Robno.OtkaziKomisioniranja.UpdateOtkazivanjeKomisioniranjaNivoKomisioniranja(fkKomision)));
        }

        /// <summary>An invoice print hands over its model's name, the invoice's id and the print row to fill.</summary>
        public static void FakturisanjeEvidencijaUgovoraZakup()
        {
            DataTable stampa = new DataTable();
            stampa.Columns.Add("BrojFakture");
            stampa.Columns.Add("BrojUgovora");
            stampa.Columns.Add("PredmetZakupa");
            stampa.Columns.Add("PeriodZakupa");
            DataRow red = stampa.Rows.Add("F-1001");
            FakturisanjeEvidencijaUgovoraZakupFactory.Create("RptFakturaEvidencijaUgovoraZakup", 1001).Lexeme(red, Init.AktivanJezik.ID);
            Program.Ispisi("Lexeme", stampa);
        }
    }
}
