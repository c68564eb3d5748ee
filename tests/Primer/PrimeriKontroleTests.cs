using System.Reflection;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using evveVel;
using Xunit;

namespace Tests.Primer
{
    /// <summary>
    /// The multi-select picker on a screen: the screen answers its search parameters, the picker
    /// searches the SQL Server stand-in (Start/Baza, sp_VratiIncrement) and keeps what is picked.
    /// </summary>
    [Collection("Baza")]
    public class PrimeriKontroleTests
    {
        [Fact]
        public void PickerTraziSaParametrimaEkranaIPamtiIzbor()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
            using (Form ekran = new Form())
            {
                EpH_AutoCompletePickerMS artikli = new EpH_AutoCompletePickerMS { TabelaZaKonsult = "m_Artikal" };
                artikli.EpSearchParameters_ACL_MS += (s, e) => e.FK_ST = 1;
                ekran.Controls.Add(artikli);
                ekran.Show();
                TextBox tbSifra = (TextBox)artikli.Controls.Find("tbSifra", true)[0];

                tbSifra.Text = "Bras";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tbSifra, new object[] { new KeyEventArgs(Keys.Enter) });

                Assert.Equal(new long[] { 502 }, artikli.SELECTED_IDs);
                Assert.Equal("[200] Brasno T-400", artikli.SELECTED_STRING);
            }
        }
    }
}
