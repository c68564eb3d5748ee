using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using Robno;
using Xunit;

namespace Tests.Primer
{
    /// <summary>
    /// The document entry's dialogs, given their data as the callers (and the example) give it.
    /// </summary>
    [Collection("Baza")]
    public class PrimeriDijaloziTests
    {
        public PrimeriDijaloziTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        private static T Kontrola<T>(Form forma, string naziv) where T : Control
        {
            return (T)forma.Controls.Find(naziv, true).First();
        }

        /// <summary>
        /// The suppliers are listed by code (Start/Baza: document 9001's header); OK hands back the
        /// selected one's partner.
        /// </summary>
        [Fact]
        public void IzborDobavljacaVracaPartneraIzabranogReda()
        {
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
                forma.Show();
                Kontrola<DataGridView>(forma, "gridStavke").Rows[0].Selected = true;
                Kontrola<Button>(forma, "butOK").PerformClick();

                Assert.Equal(3001, forma.Fk_PartnerVratio);
            }
        }

        /// <summary>
        /// The unit's locations are listed from the database (Start/Baza: unit 5 has two); the one
        /// picked is handed back when the dialog goes on.
        /// </summary>
        [Fact]
        public void LokacijaOtpremeVracaIzabranuLokacijuJedinice()
        {
            List<LokacijaOtpreme> lokacije = new List<LokacijaOtpreme> { new LokacijaOtpreme { PkId = 51 }, new LokacijaOtpreme { PkId = 52 } };
            using (frmLokacijaOtpremeKomision forma = new frmLokacijaOtpremeKomision(5, "105", lokacije))
            {
                forma.Show();
                ListBox lista = forma.Controls.OfType<ListBox>().Single();
                lista.SelectedIndex = 1;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { new KeyEventArgs(Keys.Enter) });
                Kontrola<Button>(forma, "btnGO").PerformClick();

                Assert.False(forma.OTKAZI);
                Assert.Equal(52, forma.LokacijaOtpreme.PkId);
                Assert.Equal("Rampa 2", forma.LokacijaOtpreme.Naziv);
            }
        }
    }
}
