using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using evveVel;
using Robno;
using Stubs.Edi;
using Xunit;

namespace Tests.RobnoEkrani
{
    /// <summary>
    /// The e-delivery notes screen as a user works it, with the notes of tests/Baza: outgoing notes
    /// 5001 and 5002 (the first with its data, items and attachment), incoming notes of headers 8055
    /// and 8056.
    /// </summary>
    [Collection("Baza")]
    public class EOtpremnicaTests
    {
        public EOtpremnicaTests()
        {
            // The session as the start sets it: the default filter runs over the active year.
            global::Europos.Init.AktivnaGodina.BrojGodine = 2026;
            Setuj.pConnectionString = Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        private static T Kontrola<T>(Form forma, string naziv) where T : Control
        {
            return (T)forma.Controls.Find(naziv, true).First();
        }

        /// <summary>
        /// The screen shown, its outgoing notes loaded by "apply filter" under the default filter.
        /// </summary>
        private static EpH_eOtpremnica UcitaneIzlazne()
        {
            EpH_eOtpremnica forma = new EpH_eOtpremnica();
            forma.Show();
            Kontrola<Button>(forma, "butPrimeniFilter").PerformClick();
            return forma;
        }

        [Fact]
        public void PrimeniFilterUcitavaIzlazneOtpremnice()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_IZO").Text);
                Assert.True(Kontrola<Control>(forma, "SPLT_IZO").Enabled);
                Assert.Equal(0, Kontrola<DataGridView>(forma, "DGV_IZO").CurrentCell.RowIndex);
                forma.Close();
            }
        }

        [Fact]
        public void UcitanaListaSeIscrtava()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                DataGridView grid = Kontrola<DataGridView>(forma, "DGV_IZO");
                using (Bitmap slika = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(slika, new Rectangle(Point.Empty, grid.Size));
                }
                forma.Close();
            }
        }

        [Fact]
        public void DvoklikNaGrupuOtvaraNjenePodatke()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO").SelectedIndex = 1;
                DataGridView grid = Kontrola<DataGridView>(forma, "DGV_IZO_KON");
                Assert.Equal(2, grid.Rows.Count);

                Rectangle celija = grid.GetCellDisplayRectangle(grid.Columns["kIZO_KMD_Podatak"].Index, 0, false);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, celija.X + 5, celija.Y + 5, 0) });

                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal("100200300", grid.Rows[1].Cells["kIZO_KMD_Podatak"].Value);
                forma.Close();
            }
        }

        /// <summary>
        /// The EDI stand-in at the tests' address, keeping the methods and bodies it is sent.
        /// </summary>
        private class EdiSaPozivima : EdiStandIn
        {
            public readonly List<string> Pozivi = new List<string>();

            public EdiSaPozivima() : base(ConfigurationManager.AppSettings["EdiServisUrl"])
            {
            }

            protected override string Odgovori(string metod, string telo)
            {
                Pozivi.Add(metod + " " + telo);
                return base.Odgovori(metod, telo);
            }
        }

        [Fact]
        public void PosaljiSaljeIzabranuOtpremnicuIOsvezavaListu()
        {
            using (EdiSaPozivima servis = new EdiSaPozivima())
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                servis.Start();
                // The question is answered yes as it opens.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    Form pitanje = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.GetType().Name == "MessageBoxForm");
                    if (pitanje != null) pitanje.DialogResult = DialogResult.Yes;
                };
                t.Start();
                Kontrola<Button>(forma, "butACT_PosaljiNaSEOP_IZO_IZP").PerformClick();
                t.Stop();

                Assert.StartsWith("SendEDI ", servis.Pozivi.Single());
                Assert.Contains("\"fk_dokument\":5001", servis.Pozivi.Single());
                Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_IZO").Text);
                forma.Close();
            }
        }

        [Fact]
        public void OsvezavanjePosleAkcijeCitaUlazneIzBaze()
        {
            using (EpH_eOtpremnica forma = new EpH_eOtpremnica())
            {
                forma.Show();
                Kontrola<TabControl>(forma, "TAB_CTRL_MAIN").SelectedIndex = 2;
                foreach (string polje in new[] { "tbDatumOd_DDO_ULO_FLT", "tbDatumDo_DDO_ULO_FLT", "tbDatumOd_SDO_ULO_FLT", "tbDatumDo_SDO_ULO_FLT" })
                {
                    Kontrola<EpH_TextBoxGlobal>(forma, polje).SetObjectValue(new DateTime(2026, 12, 1));
                }
                Kontrola<EpH_MS_ACP_Custom_Konsult>(forma, "MS_Analitika_ULO_FLT").EpH_SelectAll = true;
                Kontrola<EpH_MS_ACP_Custom_Konsult>(forma, "MS_OJ_ULO_FLT").EpH_SelectAll = true;
                Kontrola<EpH_CheckedListBoxMS>(forma, "MS_STAT_EDI_ULO_FLT").EpH_SelectAll = true;
                Kontrola<Button>(forma, "butPrimeniFilter").PerformClick();
                Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_ULO").Text);

                // Recognising the selected note's units reloads the list silently.
                Kontrola<EpH_SplitButton>(forma, "butACT_PrepoznajOJ_ULO").OnEpContextStripMenuItemClick(
                    new EpH_ContextStripMenuItemClickEventArgs(new EpH_ContextStripMenuItem(new BibliotekaKlasa.EpH_CustomPodatak { ID = 2053712 })));

                Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_ULO").Text);
                forma.Close();
            }
        }
    }
}
