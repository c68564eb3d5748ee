using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using Robno;
using Xunit;

namespace Tests.RobnoEkrani
{
    /// <summary>
    /// The goods screens opened as the program opens them, reading through the SQL Server
    /// stand-in (which answers with no rows).
    /// </summary>
    [Collection("Baza")]
    public class RobnoEkraniTests
    {
        public RobnoEkraniTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        private static T Kontrola<T>(Form forma, string naziv) where T : Control
        {
            return (T)forma.Controls.Find(naziv, true).First();
        }

        [Fact]
        public void ObracunPosRacunaSeOtvaraSaFilteromOtkljucanih()
        {
            using (FrmObracunPosRacuna forma = new FrmObracunPosRacuna())
            {
                forma.Show();
                ComboBox zakljucan = Kontrola<ComboBox>(forma, "cboZakljucan");

                Assert.Equal(2, zakljucan.Items.Count);
                Assert.Equal(0, zakljucan.SelectedIndex);
                Assert.Null(Kontrola<ComboBox>(forma, "cbo756").DataSource);
                forma.Close();
            }
        }

        [Fact]
        public void DokumentBezModelaStampeSeNeNudiZaStampu()
        {
            using (RptStampaDokumenata forma = new RptStampaDokumenata())
            {
                forma.SetDopunskePodatke("", 0, 0, 55L, 0, "");

                Assert.False(forma.ImaModelStampe);
            }
        }

        [Fact]
        public void RabatnaPolitikaSeOtvaraBezVrstaRabata()
        {
            using (ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2 forma = new ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2())
            {
                forma.Show();

                Assert.True(forma.Visible);
                Assert.Empty(Kontrola<ComboBox>(forma, "cboVrstaRabata").Items);
                forma.Close();
            }
        }
    }
}
