using System.Data;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using Europos.Systems.Configurations;
using evveVel;
using Xunit;

namespace Tests.evvevel
{
    /// <summary>
    /// The filter presets of a screen (EpH_PostavkaFilteraHelper) over the evveVel pickers; the
    /// captions they look up go through the SQL Server stand-in.
    /// </summary>
    [Collection("Baza")]
    public class EvveVelFilterPostavkeTests
    {
        internal class Forma : Albeno.Forme.BaznaFormaApstract
        {
        }

        private static EpH_PostavkaFilteraHelper Pomocnik(Panel panel)
        {
            EpH_PostavkaFilteraHelper pomocnik = new EpH_PostavkaFilteraHelper();
            pomocnik.XOwner = new Forma();
            pomocnik.XFilterPanel = panel;
            pomocnik.XPrimeniFilterButton = new EpH_SplitButton();
            pomocnik.BeginInit();
            pomocnik.EndInit();
            return pomocnik;
        }

        [Fact]
        public void SacuvanaPostavkaVracaIzborPickera()
        {
            Panel panel = new Panel();
            EpH_MS_ACP_Custom_Konsult oj = new EpH_MS_ACP_Custom_Konsult { Name = "MS_OJ", EpMultiSelect = false };
            EpH_AutoCompletePickerMS_BWS artikli = new EpH_AutoCompletePickerMS_BWS { Name = "MS_ART" };
            panel.Controls.Add(oj);
            panel.Controls.Add(artikli);
            EpH_PostavkaFilteraHelper pomocnik = Pomocnik(panel);

            oj.EpH_SetObjectValue(new EpH_CustomPodatak { ID = 5, Sifra = "05", Naziv = "OJ 5" });
            artikli.EpH_SelectAll = true;
            Assert.NotNull(pomocnik.EpH_SaveFilterSet("moja", true));

            oj.EpH_AnulirajKontrolu();
            artikli.EpH_SelectAll = false;
            pomocnik.EpH_UcitajDefaultPostavku();

            Assert.Equal(5, oj.CUSTOM_PODATAK.ID);
            Assert.Equal("05", oj.XSifra);
            Assert.True(artikli.EpH_SelectAll);
        }

        [Fact]
        public void ViseIzabranihSeCuvaKaoLista()
        {
            Panel panel = new Panel();
            EpH_AutoCompletePickerMS_BWS artikli = new EpH_AutoCompletePickerMS_BWS { Name = "MS_ART" };
            panel.Controls.Add(artikli);
            EpH_PostavkaFilteraHelper pomocnik = Pomocnik(panel);

            DataTable izbor = Class1.zzGetTabela0();
            foreach (int id in new[] { 3, 7 })
            {
                DataRow r = izbor.NewRow();
                r["t0_bigint_0"] = (long)id;
                r["t0_bigint_1"] = 0L;
                r["t0_nvarchar0"] = id.ToString();
                r["t0_nvarchar1"] = "A" + id;
                izbor.Rows.Add(r);
            }
            artikli.EpH_SetObjectValue(izbor);
            pomocnik.EpH_SaveFilterSet("dva", true);

            artikli.EpH_AnulirajKontrolu();
            Assert.Equal(0, artikli.SELECTED_IDs_DT_0.Rows.Count);
            pomocnik.EpH_UcitajDefaultPostavku();

            Assert.Equal(2, artikli.SELECTED_IDs_DT_0.Rows.Count);
            Assert.Equal(7L, artikli.SELECTED_IDs_DT_0.Rows[1]["t0_bigint_0"]);
        }
    }

    /// <summary>
    /// The sort/filter form of a grid, opened by its component from a column header, and a filter
    /// preset of the screen that keeps what it showed.
    /// </summary>
    [Collection("Baza")]
    public class EvveVelSortFilterTests
    {
        [Fact]
        public void ZaglavljeFiltriraISortiraGridAPostavkaGaVraca()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("sifra");
            podaci.Columns.Add("kolicina", typeof(decimal));
            podaci.Rows.Add("B", 2m);
            podaci.Rows.Add("A", 5m);
            podaci.Rows.Add("C", 9m);
            Panel panel = new Panel { Dock = DockStyle.Fill };
            DataGridView dgv = new DataGridView { Name = "DGV", Dock = DockStyle.Fill, AllowUserToAddRows = false };
            panel.Controls.Add(dgv);
            using (Form ekran = new Form())
            {
                ekran.Controls.Add(panel);
                ekran.Show();
                dgv.DataSource = podaci;
                EpH_DGV_Sort_Filter_Component komponenta = new EpH_DGV_Sort_Filter_Component { DGV = dgv };
                int filtrirano = -1;
                komponenta.FilterApplied += (s, e) => filtrirano = e.XFiltriranihCount;

                // In the form: untick B, sort descending, apply.
                Timer tajmer = new Timer { Interval = 50 };
                tajmer.Tick += (s, e) =>
                {
                    Form forma = Application.OpenForms.OfType<EpH_DGV_Sort_Filter_Form>().FirstOrDefault();
                    if (forma == null) return;
                    tajmer.Stop();
                    TreeView tv = (TreeView)forma.Controls.Find("tv", true)[0];
                    tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => "B".Equals(n.Tag)).StateImageIndex = 0;
                    ((RadioButton)forma.Controls.Find("rbDesc", true)[0]).Checked = true;
                    ((Button)forma.Controls.Find("btnApply", true)[0]).PerformClick();
                };
                tajmer.Start();
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });

                System.Func<string> redovi = () => string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sifra"].Value));
                Assert.Equal(2, filtrirano);
                Assert.Equal("C,A", redovi());

                EpH_PostavkaFilteraHelper pomocnik = new EpH_PostavkaFilteraHelper { XOwner = new EvveVelFilterPostavkeTests.Forma(), XFilterPanel = panel, XPrimeniFilterButton = new EpH_SplitButton() };
                pomocnik.BeginInit();
                pomocnik.EndInit();
                pomocnik.EpH_SaveFilterSet("bez B", true);
                podaci.DefaultView.RowFilter = "";
                podaci.DefaultView.Sort = "";
                Assert.Equal("B,A,C", redovi());
                pomocnik.EpH_UcitajDefaultPostavku();
                Assert.Equal("C,A", redovi());
            }
        }
    }

    /// <summary>
    /// The planner's event dialog, through the SQL Server stand-in.
    /// </summary>
    [Collection("Baza")]
    public class EvveVelKalendarTests
    {
        public EvveVelKalendarTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        [Fact]
        public void DijalogDogadjajaPrikazujeOrgJedinicu()
        {
            EpH_CalendarItem item = new EpH_CalendarItem { NazivEventa = "Popis", Start = new System.DateTime(2024, 5, 6, 8, 0, 0), End = new System.DateTime(2024, 5, 6, 9, 0, 0), Fk_OJ = 9, Sifra_OJ = "09", Naziv_OJ = "Magacin" };
            using (EpH_CalendaEvent_InsUpdDel dijalog = new EpH_CalendaEvent_InsUpdDel(item))
            {
                EpH_MS_ACP_Custom_Konsult oj = (EpH_MS_ACP_Custom_Konsult)dijalog.Controls.Find("MS_OJ_FLT", true)[0];
                Assert.Equal(9, oj.CUSTOM_PODATAK.ID);
                Assert.Equal("Magacin", oj.XNaziv);
            }
        }
    }
    /// <summary>
    /// The grid context menu of the mass price change summary: the standard menu of the screen's
    /// base with the screen's own items, through the SQL Server stand-in.
    /// </summary>
    [Collection("Baza")]
    public class EvveVelMasovnaPromenaCenaTests
    {
        [Fact]
        public void MeniGridaOznacavaSveRedove()
        {
            DataTable podaci = new DataTable();
            foreach (string kolona in new[] { "id", "fk_artikal", "sifra", "naziv", "opis" })
                podaci.Columns.Add(kolona);
            podaci.Columns.Add("Oznaci", typeof(bool));
            podaci.Rows.Add("1", "11", "A1", "Artikal 1", "opis 1", false);
            podaci.Rows.Add("2", "12", "A2", "Artikal 2", "opis 2", false);

            using (EpH_Kalkulacija_MasovnaPromenaCenaSummary forma = new EpH_Kalkulacija_MasovnaPromenaCenaSummary(podaci, "", ""))
            {
                forma.Show();
                DataGridView dgv = (DataGridView)forma.Controls.Find("DGV", true)[0];
                EpH_ContextStripMenuBase meni = forma.DGV_ContextMenu;

                Assert.Same(meni, dgv.ContextMenuStrip);
                Assert.Equal(-1, meni.EpH_GetContextStripMenuItemIndex(166431));
                Assert.Equal(meni.EpH_GetContextStripMenuItemIndex(47451) - 1, meni.EpH_GetContextStripMenuItemIndex(166438));

                // A click on a menu item reaches the handlers through ToolStrip.OnItemClicked.
                ToolStripItem oznaciSve = meni.Items[meni.EpH_GetContextStripMenuItemIndex(4794)];
                typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(meni, new object[] { new ToolStripItemClickedEventArgs(oznaciSve) });

                Assert.All(podaci.Rows.Cast<DataRow>(), r => Assert.True((bool)r["Oznaci"]));
                Assert.Equal("opis 1", podaci.Rows[0]["opis"]);
            }
        }
    }
}
