using System;
using System.Collections.Generic;
using System.Linq;
using BazneKlase;
using EpControls.Controls;
using EpControls.Util;
using Europos.Systems.Configurations;
using Robno;
using StampeDokumenata;
using Xunit;

namespace Tests.EpControls
{
    /// <summary>
    /// The data calls and prints of EpControls and StampeDokumenata, through the SQL Server stand-in.
    /// </summary>
    [Collection("Baza")]
    public class EpControlsBazaTests
    {
        public EpControlsBazaTests()
        {
            // Set before every test because the static connection is shared with other test
            // classes, some of which point it at other databases.
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        [Fact]
        public void AzuriranjeBezPorukeServeraProlazi()
        {
            // AzuriranjeOK gets the procedure name together with the result of the update for
            // level 5, and it is expected to report success when the server sends back no message.
            Assert.True(OtkaziKomisioniranja.AzuriranjeOK("sp_UpdateOtkazivanjeKomisioniranja", OtkaziKomisioniranja.UpdateOtkazivanjeKomisioniranjaNivoTrebovanja(5)));
        }

        [Fact]
        public void KontrolaRadnikaBezRedovaNemaPoruku()
        {
            Assert.Equal(string.Empty, OtkaziKomisioniranja.VratiKontrolaRadnikOtkazivanjeKomisiona(5, 5, false));
        }

        [Fact]
        public void DokumentBezModelaStampeSeNeStampa()
        {
            ParametriZaStampu parametri = new ParametriZaStampu { Fk_Dokument = 5, GledamBazuZaModele = true, BaciGresku = false };

            // The same parameters with no print model in the database give an empty string while
            // BaciGresku is false. Once it is true they give an InvalidOperationException, so this
            // flag alone decides between an empty result and a failure.
            Assert.Equal(string.Empty, RobnaDokumenta.ExportPDF_Base64String_RobDok(parametri, null));
            parametri.BaciGresku = true;
            Assert.Throws<InvalidOperationException>(() => RobnaDokumenta.ExportPDF_Base64String_RobDok(parametri, null));
        }

        [Fact]
        public void StampaDokumentaCitaStavkeDokumenta()
        {
            // tests/Baza: the print data of document 5012 (a delivery note printed from the FIFO
            // card) holds two items; the model is a placeholder file in the output.
            ParametriZaStampu parametri = new ParametriZaStampu { Fk_Dokument = 5012, NazivModelaStampe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExternalReports", "Robno", "IzlaznaOtpremnica") };
            // KreirajReport hands back the copy count through this out parameter.
            int brojKopija;

            // The using block disposes of the report, so its data source has to be read inside it.
            using (CrystalDecisions.CrystalReports.Engine.ReportDocument report = RobnaDokumenta.KreirajReport(parametri, "Robno", out brojKopija))
            {
                // Comparing the SifraArtikla values of the first table checks both the number of
                // items (two) and their order.
                Assert.Equal(new object[] { "1001", "1002" }, ((System.Data.DataSet)report.DataSource).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["SifraArtikla"]));
            }
        }
    }

    public class EpControlsTests
    {
        [Fact]
        public void IzabraniSeSpajajuDelimiterom()
        {
            List<OpstiPodaciIncrement> izabrani = new List<OpstiPodaciIncrement> { new OpstiPodaciIncrement { Id = 3 }, new OpstiPodaciIncrement { Id = 7 } };

            // The last argument decides whether the trailing delimiter is dropped: true gives
            // 3##7, and false leaves a delimiter after every id, giving 3##7##.
            Assert.Equal("3##7", new EpIncrementValidateEventHandlerEventArgs(izabrani).GET_PARAMETER_ENUM_WITH_DELIMITER("##", true));
            Assert.Equal("3##7##", new EpIncrementValidateEventHandlerEventArgs(izabrani).GET_PARAMETER_ENUM_WITH_DELIMITER("##", false));
            // An empty selection gives a null enumerable, not an empty one.
            Assert.Null(new EpIncrementValidateEventHandlerEventArgs(new List<OpstiPodaciIncrement>()).OPSTI_PODACI_ENUMERABLE);
        }

        [Fact]
        public void KursSeCitaUzTackuIZarez()
        {
            EpConvert ec = new EpConvert();

            // Either a comma or a point is accepted as the decimal separator, and both give the
            // same value.
            Assert.Equal(117.1725m, ec.Convert2Decimal("117,1725"));
            Assert.Equal(117.1725m, ec.Convert2Decimal("117.1725"));
            // Text that is not a number gives 0 instead of throwing.
            Assert.Equal(0, ec.Convert2Int32("x"));
        }

        [Fact]
        public void QRKodJePngSlika()
        {
            byte[] slika = Opste.vratiQR("{\"broj\":1}");

            // These four bytes open the PNG file signature, so the returned array is a PNG image.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, slika.Take(4).ToArray());
        }
    }
}
