/*
 * Exercises three Robno jobs the way their callers use them, against rows already in the database.
 * The copy form is shown, loaded for document 7 and confirmed with one row unticked. The
 * picking-cancel checks run first as the static check and then on an instance. The lease factory
 * fills print rows for two report names.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using Robno;
using Xunit;

namespace Tests.Primer
{
    /// <summary>
    /// The jobs the example reaches (unavailable-stock item copy, picking-cancel checks, lease-invoice
    /// fill), joined as their callers join them, on the rows of Start/Baza.
    /// </summary>
    [Collection("Baza")]
    public class PrimeriRobnoTests
    {
        /// <summary>
        /// Each test gets a fresh instance, so the connection is set before each one runs.
        /// </summary>
        public PrimeriRobnoTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        [Fact]
        public void KopiranjeStavkiVracaOznaceneStavkeKojeProlazeProvere()
        {
            using (FrmNeraspoloziveZalihe_KopiranjeStavki forma = new FrmNeraspoloziveZalihe_KopiranjeStavki(21, "OTP", "Otpremnica",
                5, 105, "Magacin 105", new DateTime(2026, 3, 15), 0, 0, "R", "+", 40, true))
            {
                // Show runs the form's load before its child controls are searched and driven.
                forma.Show();
                // Typing document 7 and pressing the apply button loads that document's items into
                // gridStavke.
                forma.Controls.Find("edBrojDokumenta", true)[0].Text = "7";
                ((Button)forma.Controls.Find("butPrimeniPonisti", true)[0]).PerformClick();
                // Document 7's third item (201) has no price; unmarked, the other two pass.
                ((DataGridView)forma.Controls.Find("gridStavke", true)[0]).Rows[2].Cells["kOznaci"].Value = false;
                ((Button)forma.Controls.Find("butIzbor", true)[0]).PerformClick();

                // After butIzbor, zListaRedova holds the rows that were chosen: articles 501 and
                // 502, in grid order.
                Assert.Equal(new[] { 501, 502 }, forma.zListaRedova.Select(r => Convert.ToInt32(r["Fk_Artikal"])));
            }
        }

        [Fact]
        public void OtkazivanjeDozvoljenoIspodGranicnihStatusa()
        {
            // Start/Baza: the requisition's status 2440 (< 2450), the picking job's 443 status 2430 (< 2435).
            Assert.True(OtkaziKomisioniranja.ProveriStatusTrebovanja_MozeOtkazivanje(5001));
            // The static check also leaves its verdict in a static property, which is read here.
            Assert.True(OtkaziKomisioniranja.MozeStatusTrebovanjaOtkazivanje);
            OtkaziKomisioniranja otkazi = new OtkaziKomisioniranja();
            // The instance check stores its verdict and the three status keys on the object, and
            // the asserts read them from there.
            otkazi.ProveriStatusKomisioniranje(9);
            Assert.True(otkazi.MozeStatusKomisioniranjaOtkazivanje);
            Assert.Equal(new[] { 2421, 2430, 2471 }, new[] { otkazi.FK_ST_442, otkazi.FK_ST_443, otkazi.FK_ST_470 });
        }

        [Fact]
        public void UgovorZakupaPopunjavaRedStampeSamoZaSvojModel()
        {
            // Only the three columns the lease report fills are defined, and both rows start as
            // DBNull.
            DataTable stampa = new DataTable();
            stampa.Columns.Add("BrojUgovora");
            stampa.Columns.Add("PredmetZakupa");
            stampa.Columns.Add("PeriodZakupa");
            DataRow zakup = stampa.Rows.Add();
            DataRow drugi = stampa.Rows.Add();

            // The factory chooses by report name: the lease-contract report writes contract 1001's
            // number into its row, and the other name leaves BrojUgovora as DBNull, which the last
            // assertion checks.
            FakturisanjeEvidencijaUgovoraZakupFactory.Create("RptFakturaEvidencijaUgovoraZakup", 1001).Lexeme(zakup, 1);
            FakturisanjeEvidencijaUgovoraZakupFactory.Create("RptFaktura", 1001).Lexeme(drugi, 1);

            Assert.Equal("UZ-14/2026", zakup["BrojUgovora"]);
            Assert.Equal(DBNull.Value, drugi["BrojUgovora"]);
        }
    }
}
