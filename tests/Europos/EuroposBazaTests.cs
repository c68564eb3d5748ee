using System;
using System.Configuration;
using System.Data;
using BibliotekaKlasa;
using Europos.Kontroleri;
using Europos.SistemskeOperacije;
using Stubs.SqlServer;
using Xunit;

namespace Tests.Europos
{
    /// <summary>
    /// Starts the SQL Server stand-in on the port that the tests' settings file (App.config) gives
    /// the program, with the start's data (Start/Baza), as the start does with its own settings.
    /// </summary>
    public class SqlStandInFixture : IDisposable
    {
        private readonly SqlServerStandIn server = new SqlServerStandIn(int.Parse(ConfigurationManager.AppSettings["SqlServer"].Split(',')[1]),
            System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Baza"));

        public SqlStandInFixture()
        {
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    /// <summary>
    /// The tests that go through the database share one stand-in (one port).
    /// </summary>
    [CollectionDefinition("Baza")]
    public class BazaKolekcija : ICollectionFixture<SqlStandInFixture>
    {
    }

    [Collection("Baza")]
    public class EuroposBazaTests
    {

        [Fact]
        public void FormaKojuRegistarNemaVracaNull()
        {
            // StartujFormu then keeps the module it was given and the database it had.
            Assert.Null(Administracija.NadjiFormuPoNazivu("FrmPredprijemRobeUnosRucno"));
        }

        [Fact]
        public void KorisnikBezZapisaOgranicenjaNemaOgranicenje()
        {
            Assert.False(EpRWPrava.meDaLiOgranicenje(1));
        }

        [Fact]
        public void ProceduraSaPozicionimParametrimaVracaPrazanSkup()
        {
            DataSet ds = new BrokerPomocnaSO().IzvrsiStoredProceduru("HUBIE", "sp_VratiModeliStampeVSL", new object[] { 1, 1, 5 });

            Assert.Single(ds.Tables);
            Assert.Empty(ds.Tables[0].Rows);
        }
    }
}
