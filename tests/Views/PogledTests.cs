using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using Xunit;

namespace Tests.Views
{
    /// <summary>
    /// The screens as their views join them: a tab change goes through the handler the view wires.
    /// </summary>
    [Collection("Baza")]
    public class PogledTests
    {
        public PogledTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        private static TabControl Kartice(Form forma, string ime)
        {
            TabControl kartice = (TabControl)forma.Controls.Find(ime, true)[0];
            // Selecting is raised by a tab control that has its window, as on a shown screen.
            System.IntPtr prozor = kartice.Handle;
            return kartice;
        }

        [Fact]
        public void ObracunPosRacunaBezIzabranogObracunaOstajeNaListi()
        {
            using (Form forma = new Robno.FrmObracunPosRacuna())
            {
                TabControl kartice = Kartice(forma, "tabControl1");
                kartice.SelectedIndex = 2;

                Assert.Equal(0, kartice.SelectedIndex);
            }
        }

        [Fact]
        public void EOtpremnicaBezUcitanihOtpremnicaNeOtvaraDetalje()
        {
            using (Form forma = new Robno.EpH_eOtpremnica())
            {
                TabControl kartice = Kartice(forma, "TAB_CTRL_IZO");
                kartice.SelectedIndex = 1;

                Assert.Equal(0, kartice.SelectedIndex);
            }
        }
    }
}
