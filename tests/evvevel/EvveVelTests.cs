/*
 * Tests evveVel controls by driving them as a user would on real Windows Forms screens: filter
 * presets saved and reloaded through EpH_PostavkaFilteraHelper, the grid sort/filter form opened
 * from a column header, price entry in the calculation grid, the calendar and its dialogs, the
 * mass price change summary's menu and marks, and the date, time and number boxes. Where an action
 * opens a form and keeps control until it closes, a WinForms Timer set beforehand polls
 * Application.OpenForms, works on that form and then stops or closes it. Protected handlers and
 * private fields are reached by reflection, and window messages are sent straight to WndProc. All
 * classes share the xUnit collection "Baza", so none of them runs in parallel with another test of
 * that collection. Changes to static state, such as the thread culture or the calendar theme, are
 * undone in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
        /// <summary>
        /// A concrete owner form for the helper, with nothing added; it is internal so
        /// EvveVelSortFilterTests can reuse it as the owner of its own helper.
        /// </summary>
        internal class Forma : Albeno.Forme.BaznaFormaApstract
        {
        }

        /// <summary>
        /// Builds a preset helper over the given panel. Both callers put their pickers in the panel
        /// before calling this, so they are in place when EndInit runs.
        /// </summary>
        private static EpH_PostavkaFilteraHelper Pomocnik(Panel panel)
        {
            EpH_PostavkaFilteraHelper pomocnik = new EpH_PostavkaFilteraHelper();
            pomocnik.XOwner = new Forma();
            pomocnik.XFilterPanel = panel;
            // A split button is given as the helper's apply button; the tests never click it.
            pomocnik.XPrimeniFilterButton = new EpH_SplitButton();
            // BeginInit and EndInit are called back to back, the way designer code brackets a
            // component's property setup, with every property already set.
            pomocnik.BeginInit();
            pomocnik.EndInit();
            return pomocnik;
        }

        /// <summary>
        /// A single-record picker and the select-all flag of a multi picker are saved in a preset,
        /// cleared, and then restored by loading the default preset.
        /// </summary>
        [Fact]
        public void SacuvanaPostavkaVracaIzborPickera()
        {
            Panel panel = new Panel();
            // EpMultiSelect false makes this picker hold one record, set below as an
            // EpH_CustomPodatak rather than as a table.
            EpH_MS_ACP_Custom_Konsult oj = new EpH_MS_ACP_Custom_Konsult { Name = "MS_OJ", EpMultiSelect = false };
            EpH_AutoCompletePickerMS_BWS artikli = new EpH_AutoCompletePickerMS_BWS { Name = "MS_ART" };
            panel.Controls.Add(oj);
            panel.Controls.Add(artikli);
            EpH_PostavkaFilteraHelper pomocnik = Pomocnik(panel);

            // The record that the preset must bring back: ID 5, code "05".
            oj.EpH_SetObjectValue(new EpH_CustomPodatak { ID = 5, Sifra = "05", Naziv = "OJ 5" });
            artikli.EpH_SelectAll = true;
            // The second argument is true here, and the default load below returns exactly these
            // values, so the test relies on this set becoming the default.
            Assert.NotNull(pomocnik.EpH_SaveFilterSet("moja", true));

            // Both controls are cleared before loading, so the assertions can only pass if the
            // values come from the saved preset.
            oj.EpH_AnulirajKontrolu();
            artikli.EpH_SelectAll = false;
            pomocnik.EpH_UcitajDefaultPostavku();

            // Both the record ID and the code shown in the box are checked, so the record must be
            // restored and not just its key.
            Assert.Equal(5, oj.CUSTOM_PODATAK.ID);
            Assert.Equal("05", oj.XSifra);
            Assert.True(artikli.EpH_SelectAll);
        }

        /// <summary>
        /// A multi picker holding two selected rows stores them as a list, and loading the preset
        /// restores both rows in their original order.
        /// </summary>
        [Fact]
        public void ViseIzabranihSeCuvaKaoLista()
        {
            Panel panel = new Panel();
            EpH_AutoCompletePickerMS_BWS artikli = new EpH_AutoCompletePickerMS_BWS { Name = "MS_ART" };
            panel.Controls.Add(artikli);
            EpH_PostavkaFilteraHelper pomocnik = Pomocnik(panel);

            // The picker's own empty selection table, so the rows built below have the columns it
            // reads.
            DataTable izbor = Class1.zzGetTabela0();
            // Two selections, IDs 3 and 7, added in that order. Column t0_nvarchar0 holds the ID
            // as text and t0_nvarchar1 holds "A" plus the ID.
            foreach (int id in new[] { 3, 7 })
            {
                DataRow r = izbor.NewRow();
                // The column is bigint, so the ID is stored as a long; the final assertion
                // compares against 7L for the same reason.
                r["t0_bigint_0"] = (long)id;
                r["t0_bigint_1"] = 0L;
                r["t0_nvarchar0"] = id.ToString();
                r["t0_nvarchar1"] = "A" + id;
                izbor.Rows.Add(r);
            }
            artikli.EpH_SetObjectValue(izbor);
            pomocnik.EpH_SaveFilterSet("dva", true);

            artikli.EpH_AnulirajKontrolu();
            // Checks that clearing really emptied the selection, so the count of 2 after loading
            // comes from the preset.
            Assert.Equal(0, artikli.SELECTED_IDs_DT_0.Rows.Count);
            pomocnik.EpH_UcitajDefaultPostavku();

            Assert.Equal(2, artikli.SELECTED_IDs_DT_0.Rows.Count);
            // Row index 1 holding 7 shows the saved order (3, then 7) is kept.
            Assert.Equal(7L, artikli.SELECTED_IDs_DT_0.Rows[1]["t0_bigint_0"]);
        }

        /// <summary>
        /// Shows how the default preset moves when the current default is removed from a list.
        /// </summary>
        [Fact]
        public void ObrisanaPodrazumevanaPrelaziNaPrivatnuAneNaJavnu()
        {
            // The first preset added to the list becomes the default; the assertion after the
            // initializer checks this.
            EpH_PostavkaFiltera moja = new EpH_PostavkaFiltera { Naziv_FilterPostavka = "moja", ContextIndex = 1 };
            // IsPublic = 1 marks this preset as public; it sits ahead of druga in the list.
            EpH_PostavkaFiltera javna = new EpH_PostavkaFiltera { Naziv_FilterPostavka = "javna", ContextIndex = 1, IsPublic = 1 };
            EpH_PostavkaFiltera druga = new EpH_PostavkaFiltera { Naziv_FilterPostavka = "druga", ContextIndex = 1 };
            EpH_ListaPostavkiFiltera lista = new EpH_ListaPostavkiFiltera { moja, javna, druga };
            Assert.True(moja.Default_FilterPostavka);

            // Removing the default hands the flag to druga, the remaining private preset, even
            // though the public javna comes earlier in the list.
            lista.Remove(moja);

            Assert.False(javna.Default_FilterPostavka);
            Assert.True(druga.Default_FilterPostavka);
        }
    }

    /// <summary>
    /// The sort/filter form of a grid, opened by its component from a column header, and a filter
    /// preset of the screen that keeps what it showed.
    /// </summary>
    [Collection("Baza")]
    public class EvveVelSortFilterTests
    {
        /// <summary>
        /// A column header click opens the sort/filter form, which hides B and sorts descending. A
        /// preset saved afterwards brings back the same view once the view's filter and sort have
        /// been cleared by hand.
        /// </summary>
        [Fact]
        public void ZaglavljeFiltriraISortiraGridAPostavkaGaVraca()
        {
            // Rows are added in the order B, A, C, so any other order shown later comes from the
            // filter or the sort.
            DataTable podaci = new DataTable();
            podaci.Columns.Add("sifra");
            podaci.Columns.Add("kolicina", typeof(decimal));
            podaci.Rows.Add("B", 2m);
            podaci.Rows.Add("A", 5m);
            podaci.Rows.Add("C", 9m);
            Panel panel = new Panel { Dock = DockStyle.Fill };
            // AllowUserToAddRows false keeps the empty new-row line out of the rows that redovi
            // reads.
            DataGridView dgv = new DataGridView { Name = "DGV", Dock = DockStyle.Fill, AllowUserToAddRows = false };
            panel.Controls.Add(dgv);
            using (Form ekran = new Form())
            {
                ekran.Controls.Add(panel);
                ekran.Show();
                // The data source is bound after the screen is shown, so the grid creates its rows
                // at once.
                dgv.DataSource = podaci;
                // Attaching the component to the grid is what lets the header click open its
                // sort/filter form.
                EpH_DGV_Sort_Filter_Component komponenta = new EpH_DGV_Sort_Filter_Component { DGV = dgv };
                int filtrirano = -1;
                // Records how many rows the filter left, as the component reports it.
                komponenta.FilterApplied += (s, e) => filtrirano = e.XFiltriranihCount;

                // In the form: untick B, sort descending, apply.
                Timer tajmer = new Timer { Interval = 50 };
                // Ticks until the form appears. The timer stops before acting, so a later tick
                // cannot repeat the steps while Apply is running.
                tajmer.Tick += (s, e) =>
                {
                    Form forma = Application.OpenForms.OfType<EpH_DGV_Sort_Filter_Form>().FirstOrDefault();
                    if (forma == null) return;
                    tajmer.Stop();
                    TreeView tv = (TreeView)forma.Controls.Find("tv", true)[0];
                    // Clearing StateImageIndex to 0 on the node tagged "B" under the first root
                    // unticks B. Single throws unless exactly one node carries that tag.
                    tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => "B".Equals(n.Tag)).StateImageIndex = 0;
                    ((RadioButton)forma.Controls.Find("rbDesc", true)[0]).Checked = true;
                    ((Button)forma.Controls.Find("btnApply", true)[0]).PerformClick();
                };
                tajmer.Start();
                // Calls the grid's protected header-click handler for column 0, row -1 (the header
                // row), with a left click. The assertions that follow rely on this call not
                // returning until the form has closed.
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });

                // Reads the sifra values in the order the grid shows them.
                System.Func<string> redovi = () => string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sifra"].Value));
                // Three rows minus the unticked B leaves 2.
                Assert.Equal(2, filtrirano);
                // The clicked column is sifra, so sorting it in descending order gives C before A.
                Assert.Equal("C,A", redovi());

                // The helper is built over the panel that holds the grid, so the grid's filter and
                // sort are part of what it saves.
                EpH_PostavkaFilteraHelper pomocnik = new EpH_PostavkaFilteraHelper { XOwner = new EvveVelFilterPostavkeTests.Forma(), XFilterPanel = panel, XPrimeniFilterButton = new EpH_SplitButton() };
                pomocnik.BeginInit();
                pomocnik.EndInit();
                pomocnik.EpH_SaveFilterSet("bez B", true);
                // Clearing the view's RowFilter and Sort by hand brings back all three rows in
                // table order, B, A, C. Only the preset can then restore C, A.
                podaci.DefaultView.RowFilter = "";
                podaci.DefaultView.Sort = "";
                Assert.Equal("B,A,C", redovi());
                pomocnik.EpH_UcitajDefaultPostavku();
                Assert.Equal("C,A", redovi());
            }
        }

        /// <summary>
        /// A date range with a time typed as four digits and no colon keeps only the rows from that
        /// time on. On reopening, the side left open shows as empty.
        /// </summary>
        [Fact]
        public void RasponDatumaSaVremenomBezDvotackeOstavljaRedoveOdTogVremenaAOtvoreniKrajSeVracaPrazan()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("vreme", typeof(DateTime));
            // Three rows: 23:00 and 23:59 on one day, and 08:00 on the next.
            podaci.Rows.Add(new DateTime(2026, 12, 24, 23, 0, 0));
            podaci.Rows.Add(new DateTime(2026, 12, 24, 23, 59, 0));
            podaci.Rows.Add(new DateTime(2026, 12, 25, 8, 0, 0));
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            using (Form ekran = new Form())
            {
                ekran.Controls.Add(dgv);
                ekran.Show();
                dgv.DataSource = podaci;
                EpH_DGV_Sort_Filter_Component komponenta = new EpH_DGV_Sort_Filter_Component { DGV = dgv };
                int filtrirano = -1;
                komponenta.FilterApplied += (s, e) => filtrirano = e.XFiltriranihCount;
                // A time box takes what is typed when it is left; a bad time is refused.
                Func<EpH_TextBoxGlobal, string, bool> ukucaj = (tb, tekst) =>
                {
                    tb.Text = tekst;
                    System.ComponentModel.CancelEventArgs c = new System.ComponentModel.CancelEventArgs();
                    typeof(EpH_TextBoxGlobal).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { c });
                    return !c.Cancel;
                };
                // The header click opens the form; the step runs in it with its boxes, then Apply.
                Action<Action<Func<string, EpH_TextBoxGlobal>, Form>> uFormi = korak =>
                {
                    Timer tajmer = new Timer { Interval = 50 };
                    tajmer.Tick += (s, e) =>
                    {
                        Form forma = Application.OpenForms.OfType<EpH_DGV_Sort_Filter_Form>().FirstOrDefault();
                        if (forma == null) return;
                        tajmer.Stop();
                        // The step runs before Apply, so whatever it sets is what gets applied.
                        korak(ime => (EpH_TextBoxGlobal)forma.Controls.Find(ime, true)[0], forma);
                        ((Button)forma.Controls.Find("btnApply", true)[0]).PerformClick();
                        // A refused range keeps the form open: close it so the test fails instead of waiting.
                        if (forma.Visible) forma.Close();
                    };
                    tajmer.Start();
                    typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                };
                // Reads the DateTime of each shown row in display order.
                Func<DateTime[]> redovi = () => dgv.Rows.Cast<DataGridViewRow>().Select(r => (DateTime)r.Cells[0].Value).ToArray();
                bool[] prihvaceno = null;
                DateTime?[] ponovo = null;

                // In the form: a range from 24.12.2026, the time typed 2460, then 2359, no "to", apply.
                uFormi((tb, forma) =>
                {
                    ((CheckBox)forma.Controls.Find("chkIsRange", true)[0]).Checked = true;
                    tb("tbFrom").SetObjectValue(new DateTime(2026, 12, 24));
                    // 2460 has no reading as hours and minutes, so the box refuses it. 2359 is
                    // accepted as 23:59, and that second value is the one in the box when Apply
                    // runs.
                    prihvaceno = new[] { ukucaj(tb("tbVremeFrom"), "2460"), ukucaj(tb("tbVremeFrom"), "2359") };
                });
                Assert.Equal(new[] { false, true }, prihvaceno);
                // With the start at 23:59 and no end, the 23:00 row drops out. The 23:59 row stays
                // because the start is inclusive, and the next day's 08:00 row stays too: 2 rows.
                Assert.Equal(2, filtrirano);
                Assert.Equal(new[] { new DateTime(2026, 12, 24, 23, 59, 0), new DateTime(2026, 12, 25, 8, 0, 0) }, redovi());

                // Reopened, the open "to" is empty and Apply keeps the same rows.
                uFormi((tb, forma) => ponovo = new[] { tb("tbFrom").DT, tb("tbTo").DT });
                // The date box gives back only the date, because the time lives in its own box.
                // The open end comes back as null.
                Assert.Equal(new DateTime?[] { new DateTime(2026, 12, 24), null }, ponovo);
                // Applying the reopened form unchanged leaves the same two rows.
                Assert.Equal(new[] { new DateTime(2026, 12, 24, 23, 59, 0), new DateTime(2026, 12, 25, 8, 0, 0) }, redovi());

                // Only a "to" of 24.12.2026 23:59: reopened, the "from" is empty.
                uFormi((tb, forma) =>
                {
                    // The start is cleared so that only an end remains: the first day at 23:59.
                    tb("tbFrom").SetObjectValue(null);
                    tb("tbTo").SetObjectValue(new DateTime(2026, 12, 24));
                    ukucaj(tb("tbVremeTo"), "2359");
                });
                uFormi((tb, forma) => ponovo = new[] { tb("tbFrom").DT, tb("tbTo").DT });
                Assert.Equal(new DateTime?[] { null, new DateTime(2026, 12, 24) }, ponovo);
                // An end of 23:59 keeps both rows of the first day (the end is inclusive) and
                // drops the next day's 08:00.
                Assert.Equal(new[] { new DateTime(2026, 12, 24, 23, 0, 0), new DateTime(2026, 12, 24, 23, 59, 0) }, redovi());
            }
        }

        /// <summary>
        /// The text search mode chosen in the form is shown again when the form is reopened.
        /// </summary>
        [Fact]
        public void NacinPretrageTekstaSeVracaUFormu()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("sifra");
            podaci.Rows.Add("AB");
            podaci.Rows.Add("BA");
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            using (Form ekran = new Form())
            {
                ekran.Controls.Add(dgv);
                ekran.Show();
                dgv.DataSource = podaci;
                // The component is only attached to the grid and not kept; the header click
                // reaches it through the grid.
                new EpH_DGV_Sort_Filter_Component { DGV = dgv };
                int vraceno = -1;
                // First: text "a", mode "Start with", apply; then reopened, the mode it shows.
                foreach (bool prvi in new[] { true, false })
                {
                    Timer tajmer = new Timer { Interval = 50 };
                    tajmer.Tick += (s, e) =>
                    {
                        Form forma = Application.OpenForms.OfType<EpH_DGV_Sort_Filter_Form>().FirstOrDefault();
                        if (forma == null) return;
                        tajmer.Stop();
                        ComboBox nacin = (ComboBox)forma.Controls.Find("cboTipPretrageTextGlobalFilter", true)[0];
                        if (prvi)
                        {
                            ((CheckBox)forma.Controls.Find("chkIsRange", true)[0]).Checked = true;
                            forma.Controls.Find("tbGlobalTextFilter", true)[0].Text = "a";
                            // Index 0 is the mode the comment above calls "Start with".
                            nacin.SelectedIndex = 0;
                            ((Button)forma.Controls.Find("btnApply", true)[0]).PerformClick();
                        }
                        else
                        {
                            vraceno = nacin.SelectedIndex;
                            // The form is closed without Apply, so the header click returns and
                            // the loop ends.
                            forma.Close();
                        }
                    };
                    tajmer.Start();
                    typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                }
                // Index 0 means the reopened form shows the mode that was applied.
                Assert.Equal(0, vraceno);
            }
        }

        /// <summary>
        /// Sorting a master-detail grid whose table still holds a row marked deleted reports that
        /// row and leaves the remaining rows in the grid.
        /// </summary>
        [Fact]
        public void SortMasterDetailaSaObrisanimRedomOstavljaRedove()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("tip");
            podaci.Columns.Add("id", typeof(long));
            podaci.Columns.Add("naziv");
            podaci.Rows.Add("1", 2L, "B");
            podaci.Rows.Add("2", 2L, "B1");
            podaci.Rows.Add("1", 1L, "A");
            // AcceptChanges makes every row Unchanged, so the Delete below marks row 1 as Deleted
            // but keeps it in the table. On a newly added row, Delete would remove it outright.
            podaci.AcceptChanges();
            // The deleted row ("2", 2, "B1") stays in the table, but its fields can no longer be
            // read as current values.
            podaci.Rows[1].Delete();
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
            using (Form ekran = new Form())
            {
                ekran.Controls.Add(dgv);
                ekran.Show();
                dgv.DataSource = podaci;
                // The sort reports the row it cannot read; the message is closed.
                Timer tajmer = new Timer { Interval = 50 };
                // Closes any message box on every tick and never stops itself; the timer is
                // stopped after the sort returns.
                tajmer.Tick += (s, e) =>
                {
                    Form poruka = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "MessageBoxForm");
                    if (poruka != null) poruka.Close();
                };
                tajmer.Start();
                // The sort helper is looked up by its full name. It is created with nonPublic
                // true, which also accepts a non-public parameterless constructor.
                Type sorter = typeof(EpH_DGV_Sort_Filter_Component).Assembly.GetType("evveVel.EpH_MasterDetailGridSortHelper");
                sorter.GetMethod("EpH_MasterDetailGridSortDataSource_SingleColumn").Invoke(Activator.CreateInstance(sorter, true), new object[] { dgv, "naziv", null, "id", "tip", null, true });
                tajmer.Stop();

                // The grid still shows B and then A, the order of the table's remaining rows; the
                // deleted B1 is not among them.
                Assert.Equal(new object[] { "B", "A" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["naziv"].Value));
            }
        }
    }

    /// <summary>
    /// Price entry in the calculation grid: the elements and tax rates come through the SQL Server
    /// stand-in (tests/Baza), a tax rate is chosen from its list, NC is typed, VP and MP follow from
    /// their formulas.
    /// </summary>
    [Collection("Baza")]
    public class EvveVelKalkulacijaTests
    {
        /// <summary>
        /// Both the stored connection string and the live connection are given the same database
        /// string, before each test of this class.
        /// </summary>
        public EvveVelKalkulacijaTests()
        {
            Setuj.pConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
            Setuj.epConn.ConnectionString = Setuj.pConnectionString;
        }

        [Fact]
        public void UnetaKalkulacijaNosiCeneSaEkrana()
        {
            using (Form ekran = new Form())
            {
                // The calculation grid fills the screen; it gets its data through the procedures
                // named in the handler below.
                EpH_Kalkulacija_Grid_TLP_Unos_Grid dgv = new EpH_Kalkulacija_Grid_TLP_Unos_Grid { Dock = DockStyle.Fill };
                ekran.Controls.Add(dgv);
                // Supplies the names of the two procedures, the parameter @Fk_Artikal = 7 for
                // each, and today's date.
                dgv.EpH_Kalkulacija_Grid_TLP_SetCustomProcedure += (s, e) =>
                {
                    e.XNazivProcedureKalkulacija = "sp_KalkulativniElementiCenovnika";
                    e.XNazivPorcedurePoreskeStope = "sp_PoreskeStopeKalkulacije";
                    e.XParametriProcedureKalkulacija = new object[,] { { "@Fk_Artikal", 7 } };
                    e.XParametriPorcedurePoreskeStope = new object[,] { { "@Fk_Artikal", 7 } };
                    e.Datum = System.DateTime.Today;
                };
                ekran.Show();
                // Configuring must succeed, otherwise the rows looked up by index below would be
                // missing.
                Assert.True(dgv.KonfigurisiUnosKalkulacije());

                // The tax rate row's list: Space opens it, Enter takes the second rate (10).
                dgv.CurrentCell = dgv.Rows[2].Cells["kKALK_VrednostPrikaz"];
                // Space is sent through the grid's protected ProcessCmdKey with an empty Message;
                // as the comment above says, it opens the list.
                typeof(EpDataGridView).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { new Message(), Keys.Space });
                // Asserts that the editing control is a ComboBox and returns it cast as one.
                ComboBox stope = Assert.IsAssignableFrom<ComboBox>(dgv.EditingControl);
                stope.SelectedIndex = 1;
                // Return, sent to the list's own ProcessCmdKey, takes the selected rate.
                stope.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(stope, new object[] { new Message(), Keys.Return });

                dgv.CurrentCell = dgv.Rows[0].Cells["kKALK_VrednostPrikaz"];
                // Row 0 is edited with its text selected, and 200 is typed as NC.
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = "200";
                // EndEdit commits the typed NC, and the values worked out from it are read back
                // below.
                dgv.EndEdit();

                DataRow kalkulacija = dgv.EpH_DajUnetuKalkulaciju().Rows[0];
                // NC is 200, VP is 240, the rate is 10, and MP is 240 × 1.10 = 264, VP plus the
                // chosen rate.
                Assert.Equal(new[] { 200m, 240m, 10m, 264m }, new[] { "nc", "vpc", "TBR", "mpc" }.Select(k => (decimal)kalkulacija[k]));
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
            // An existing event with org unit ID 9, code "09", name "Magacin".
            EpH_CalendarItem item = new EpH_CalendarItem { NazivEventa = "Popis", Start = new System.DateTime(2024, 5, 6, 8, 0, 0), End = new System.DateTime(2024, 5, 6, 9, 0, 0), Fk_OJ = 9, Sifra_OJ = "09", Naziv_OJ = "Magacin" };
            using (EpH_CalendaEvent_InsUpdDel dijalog = new EpH_CalendaEvent_InsUpdDel(item))
            {
                // The org unit picker inside the dialog, found by name anywhere in its control
                // tree.
                EpH_MS_ACP_Custom_Konsult oj = (EpH_MS_ACP_Custom_Konsult)dijalog.Controls.Find("MS_OJ_FLT", true)[0];
                Assert.Equal(9, oj.CUSTOM_PODATAK.ID);
                Assert.Equal("Magacin", oj.XNaziv);
            }
        }

        /// <summary>
        /// Calls a protected Control mouse method by name with a left-button event. The event goes
        /// straight to the control, with no window message involved.
        /// </summary>
        private static void Mis(Control kontrola, string metoda, int klikova, int x, int y)
        {
            typeof(Control).GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(kontrola, new object[] { new MouseEventArgs(MouseButtons.Left, klikova, x, y, 0) });
        }

        /// <summary>
        /// The day view of a shown calendar draws its item and turns mouse input into click, drag,
        /// double-click and empty-cell events.
        /// </summary>
        [Fact]
        public void KalendarCrtaDanIPrimaMis()
        {
            DateTime sutra = DateTime.Today.AddDays(1);
            EpH_CalendarItem item = new EpH_CalendarItem { NazivEventa = "Popis", Start = sutra.AddHours(10), End = sutra.AddHours(11) };
            using (Form forma = new Form { ClientSize = new Size(700, 600) })
            {
                // At 20 px per hour, the 700×600 control leaves room for the hours used below.
                EpH_CalendarControl kalendar = new EpH_CalendarControl { Size = new Size(700, 600), HourHeight = 20 };
                forma.Controls.Add(kalendar);
                kalendar.BeginInit();
                kalendar.EndInit();
                kalendar.StartDate = sutra;
                kalendar.AddItem(item);
                List<string> dogadjaji = new List<string>();
                // Each handler adds a line to dogadjaji, so the final assertion checks both which
                // events were raised and their order.
                kalendar.ItemClicked += (s, e) => dogadjaji.Add("klik " + e.Item.NazivEventa);
                kalendar.ItemDoubleClicked += (s, e) => dogadjaji.Add("dupli " + e.Item.NazivEventa);
                kalendar.EmptyCellDoubleClicked += (s, e) => dogadjaji.Add("prazna " + e.StartDateTime.TimeOfDay);
                kalendar.ItemMoved += (s, e) => dogadjaji.Add("pomeren " + e.OriginalStart.TimeOfDay + " " + e.Item.Start.TimeOfDay);
                forma.Show();
                // Refresh paints the shown control at once, before any mouse input arrives.
                kalendar.Refresh();

                // Under the day headers and the all-day band (70 px) an hour is 20 px: 10:00 is at y 270.
                Mis(kalendar, "OnMouseDown", 1, 110, 275);
                // The mouse down at y 275 falls inside the 10:00–11:00 item (y 270–290) and
                // selects it.
                Assert.Same(item, kalendar.GetSelectedItem());
                Mis(kalendar, "OnMouseMove", 0, 110, 300);
                // Releasing the button 80 px below the press moves the item by 80 / 20 = 4 hours,
                // from 10:00–11:00 to 14:00–15:00.
                Mis(kalendar, "OnMouseUp", 1, 110, 355);
                kalendar.Refresh();
                // The moved item now begins at y 270 + 4 × 20 = 350, so a double click at 355
                // lands on it.
                Mis(kalendar, "OnMouseDoubleClick", 2, 110, 355);
                // y 395 is (395 − 70) / 20 = 16.25 hours, inside the empty 16:00 cell. This press
                // adds no line to dogadjaji.
                Mis(kalendar, "OnMouseDown", 1, 110, 395);
                Mis(kalendar, "OnMouseDoubleClick", 2, 110, 395);

                Assert.Equal(new[] { "klik Popis", "pomeren 10:00:00 14:00:00", "dupli Popis", "prazna 16:00:00" }, dogadjaji);
                // The end moved by the same 4 hours as the start: 11:00 became 15:00.
                Assert.Equal(sutra.AddHours(15), item.End);
            }
        }

        [Fact]
        public void IsecenDogadjajSeLepiUPrazanTermin()
        {
            DateTime sutra = DateTime.Today.AddDays(1);
            using (Form forma = new Form { ClientSize = new Size(700, 600) })
            {
                EpH_CalendarControl kalendar = new EpH_CalendarControl { Size = new Size(700, 600), HourHeight = 20 };
                forma.Controls.Add(kalendar);
                kalendar.BeginInit();
                kalendar.EndInit();
                kalendar.StartDate = sutra;
                kalendar.AddItem(new EpH_CalendarItem { NazivEventa = "Popis", Start = sutra.AddHours(10), End = sutra.AddHours(11) });
                List<string> dogadjaji = new List<string>();
                kalendar.ItemAdded += (s, e) => dogadjaji.Add("dodat " + e.Item.Start.TimeOfDay);
                kalendar.ItemDeleted += (s, e) => dogadjaji.Add("obrisan " + e.Item.Start.TimeOfDay);
                forma.Show();
                kalendar.Refresh();

                // The item at 10:00 is cut and pasted into the empty 16:00 slot.
                Mis(kalendar, "OnMouseDown", 1, 110, 275);
                // Cutting the selected item raises ItemDeleted for its 10:00 start.
                kalendar.CutSelectedItem();
                // Selects the empty 16:00 cell (y 395) as the paste target.
                Mis(kalendar, "OnMouseDown", 1, 110, 395);
                kalendar.PasteToSelectedCell();

                // The deletion comes from the cut and the addition from the paste, in that order.
                Assert.Equal(new[] { "obrisan 10:00:00", "dodat 16:00:00" }, dogadjaji);
            }
        }

        /// <summary>
        /// The calendar keeps its items when its window handle is created again.
        /// </summary>
        [Fact]
        public void NoviHandleKalendaraCuvaStavke()
        {
            using (Form forma = new Form())
            {
                EpH_CalendarControl kalendar = new EpH_CalendarControl();
                forma.Controls.Add(kalendar);
                // The item is added before Show, while the calendar has no window yet.
                kalendar.AddItem(new EpH_CalendarItem { NazivEventa = "Popis", Start = DateTime.Today.AddHours(10), End = DateTime.Today.AddHours(11) });
                forma.Show();
                // RecreateHandle is protected on Control, so it is called by reflection.
                typeof(Control).GetMethod("RecreateHandle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kalendar, null);
                Assert.Single(kalendar.Items);
            }
        }

        [Fact]
        public void RasporedIdeDanPoDan()
        {
            // Without a form or a window, moving to the next period in schedule view shifts the
            // start by one day.
            EpH_CalendarControl kalendar = new EpH_CalendarControl();
            kalendar.ViewMode = EpH_CalendarViewMode.Schedule;
            kalendar.StartDate = new DateTime(2026, 5, 6);
            kalendar.NextPeriod();
            Assert.Equal(new DateTime(2026, 5, 7), kalendar.StartDate);
        }

        /// <summary>
        /// Clicking a theme item in the ribbon's functions menu changes the calendar theme.
        /// </summary>
        [Fact]
        public void MeniRibonaMenjaTemu()
        {
            using (Form forma = new Form())
            {
                // ShowCalendarTheme is set before the ribbon is added to the form and shown.
                EpH_CalendarControl_Ribbon ribon = new EpH_CalendarControl_Ribbon { ShowCalendarTheme = true };
                forma.Controls.Add(ribon);
                ribon.XCALENDAR = new EpH_CalendarControl();
                forma.Show();
                try
                {
                    Control funkcije = ribon.Controls.Find("btnFunkcije", true)[0];
                    // The menu item is picked by the ID in its CUSTOM_PODATAK and clicked.
                    funkcije.ContextMenuStrip.Items.OfType<EpH_ContextStripMenuItem>().First(i => i.CUSTOM_PODATAK.ID == 222220).PerformClick();
                    Assert.Equal(EpH_CalendarThemeType.CalendarDarkBlueTheme, CalendarTheme.CurrentType);
                }
                finally
                {
                    // CalendarTheme.CurrentType is static, so the theme is put back to light blue
                    // whatever the outcome, and later tests do not inherit dark blue.
                    CalendarTheme.SetTheme(EpH_CalendarThemeType.CalendarLightBlueTheme);
                }
            }
        }

        [Fact]
        public void PregledOtvaraIBriseIzabraniDogadjaj()
        {
            DateTime dan = DateTime.Today.AddDays(1);
            // Two events at the same hour, so the preview lists both.
            List<EpH_CalendarItem> stavke = new List<EpH_CalendarItem>
            {
                new EpH_CalendarItem { NazivEventa = "A", Start = dan.AddHours(9), End = dan.AddHours(10) },
                new EpH_CalendarItem { NazivEventa = "B", Start = dan.AddHours(9), End = dan.AddHours(10) }
            };
            // A new preview is built for each button, because a click returns a result from the
            // preview it was made on.
            foreach (string dugme in new[] { "btnOpen", "butDelete" })
            {
                using (EpH_CalendarEvent_OverflowPreview pregled = new EpH_CalendarEvent_OverflowPreview(dan, stavke))
                {
                    pregled.Show();
                    // Row 1 is selected, so the result must carry the second event and not the
                    // first.
                    pregled.DGV.CurrentCell = pregled.DGV.Rows[1].Cells[0];
                    ((Button)pregled.Controls.Find(dugme, true)[0]).PerformClick();
                    // RETURN_VALUE holds the action first and the event second.
                    object[] rezultat = (object[])pregled.RETURN_VALUE;
                    Assert.Equal(dugme == "btnOpen" ? EpH_CalendarAction.OpenItem : EpH_CalendarAction.DeleteItem, rezultat[0]);
                    // Same checks that it is the very instance from the list, not an equal copy.
                    Assert.Same(stavke[1], rezultat[1]);
                }
            }
        }

        [Fact]
        public void PrazanNazivDogadjajaPustaFokus()
        {
            // The dialog is built with no event, so its title box starts empty.
            using (EpH_CalendaEvent_InsUpdDel dijalog = new EpH_CalendaEvent_InsUpdDel())
            {
                dijalog.Show();
                // The empty title box lets the focus go; the dialog's OK answers for it (8605).
                Assert.True(dijalog.ValidateChildren());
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
            // Both rows start unmarked, so every true after the menu click comes from that click.
            DataTable podaci = Podaci(false);

            // The summary screen gets the table itself, so marks set through the grid show up in
            // podaci.
            using (EpH_Kalkulacija_MasovnaPromenaCenaSummary forma = new EpH_Kalkulacija_MasovnaPromenaCenaSummary(podaci, "", ""))
            {
                forma.Show();
                DataGridView dgv = (DataGridView)forma.Controls.Find("DGV", true)[0];
                EpH_ContextStripMenuBase meni = forma.DGV_ContextMenu;

                // The screen's menu is the one attached to the grid.
                Assert.Same(meni, dgv.ContextMenuStrip);
                // The item with ID 166431 is not in the menu.
                Assert.Equal(-1, meni.EpH_GetContextStripMenuItemIndex(166431));
                // The item with ID 166438 sits directly before the one with ID 47451.
                Assert.Equal(meni.EpH_GetContextStripMenuItemIndex(47451) - 1, meni.EpH_GetContextStripMenuItemIndex(166438));

                // A click on a menu item reaches the handlers through ToolStrip.OnItemClicked.
                ToolStripItem oznaciSve = meni.Items[meni.EpH_GetContextStripMenuItemIndex(4794)];
                // ToolStrip.OnItemClicked is protected, so it is called by reflection with the
                // chosen item.
                typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(meni, new object[] { new ToolStripItemClickedEventArgs(oznaciSve) });

                // Every row is marked after the click.
                Assert.All(podaci.Rows.Cast<DataRow>(), r => Assert.True((bool)r["Oznaci"]));
                // The description column is left as it was.
                Assert.Equal("opis 1", podaci.Rows[0]["opis"]);
            }
        }

        /// <summary>Two articles, both marked or both not.</summary>
        private static DataTable Podaci(bool oznaceni)
        {
            DataTable podaci = new DataTable();
            // The ID and text columns are untyped strings; only Oznaci is typed, as bool.
            foreach (string kolona in new[] { "id", "fk_artikal", "sifra", "naziv", "opis" })
                podaci.Columns.Add(kolona);
            podaci.Columns.Add("Oznaci", typeof(bool));
            podaci.Rows.Add("1", "11", "A1", "Artikal 1", "opis 1", oznaceni);
            podaci.Rows.Add("2", "12", "A2", "Artikal 2", "opis 2", oznaceni);
            return podaci;
        }

        /// <summary>A left click as the grid gets it, with the mouse on the middle of the mark.</summary>
        private static void KlikNaOznaku(DataGridView dgv, int red)
        {
            // The display rectangle of row red's cell in column 0, without cutting it to the
            // visible part.
            Rectangle celija = dgv.GetCellDisplayRectangle(0, red, false);
            Point p = new Point(celija.X + celija.Width / 2, celija.Y + celija.Height / 2);
            // The system cursor is moved to the same point on screen, so anything that reads
            // Cursor.Position sees the spot being clicked.
            Cursor.Position = dgv.PointToScreen(p);
            MethodInfo wndProc = typeof(DataGridView).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // 0x0201 is WM_LBUTTONDOWN, with wParam 1 for the left button held and lParam packing
            // y into the high 16 bits and x into the low 16. 0x0202 is WM_LBUTTONUP.
            wndProc.Invoke(dgv, new object[] { Message.Create(dgv.Handle, 0x0201, (IntPtr)1, (IntPtr)((p.Y << 16) | p.X)) });
            wndProc.Invoke(dgv, new object[] { Message.Create(dgv.Handle, 0x0202, IntPtr.Zero, (IntPtr)((p.Y << 16) | p.X)) });
            // The screen drops a click within the double-click time of the one before.
            for (DateTime kraj = DateTime.Now.AddMilliseconds(SystemInformation.DoubleClickTime + 100); DateTime.Now < kraj; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
        }

        [Fact]
        public void KlikNaOznakuRedaJeMenja()
        {
            // Both rows start marked.
            DataTable podaci = Podaci(true);

            using (EpH_Kalkulacija_MasovnaPromenaCenaSummary forma = new EpH_Kalkulacija_MasovnaPromenaCenaSummary(podaci, "", ""))
            {
                forma.Show();
                DataGridView dgv = (DataGridView)forma.Controls.Find("DGV", true)[0];
                // Row 0 is clicked once, so it turns off. Row 1 is clicked twice with the wait
                // between, so it turns off and then back on.
                KlikNaOznaku(dgv, 0);
                KlikNaOznaku(dgv, 1);
                KlikNaOznaku(dgv, 1);
                // EndEdit pushes the last change to the row before the table is read.
                dgv.EndEdit();

                Assert.Equal(new object[] { false, true }, podaci.Rows.Cast<DataRow>().Select(r => r["Oznaci"]));
            }
        }
    }

    /// <summary>
    /// evveVel's input controls on a screen: the up/down buttons clicked as the window gets a click,
    /// and an edit of the grid's text-box column.
    /// </summary>
    [Collection("Baza")]
    public class EvveVelKontroleTests
    {
        private static void Klik(Control kontrola, string dugme)
        {
            // Reads the named private Rectangle field of the control. Its center becomes the click
            // point: for example, x 0, width 20, y 0, height 20 gives lParam (10 << 16) | 10.
            Rectangle r = (Rectangle)kontrola.GetType().GetField(dugme, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kontrola);
            IntPtr xy = (IntPtr)(((r.Y + r.Height / 2) << 16) | (r.X + r.Width / 2));
            MethodInfo wndProc = kontrola.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // The left button goes down and then up, sent straight to the control's WndProc.
            // DoEvents then runs whatever those messages queued.
            wndProc.Invoke(kontrola, new object[] { Message.Create(kontrola.Handle, 0x0201, (IntPtr)1, xy) });
            wndProc.Invoke(kontrola, new object[] { Message.Create(kontrola.Handle, 0x0202, IntPtr.Zero, xy) });
            Application.DoEvents();
        }

        /// <summary>A key down in an edit box, as Mono sends it.</summary>
        private static void Tipka(TextBox polje, int kod)
        {
            // 0x0100 is WM_KEYDOWN, with the key code as wParam and lParam zero, sent to the
            // TextBox's WndProc.
            typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(polje, new object[] { Message.Create(polje.Handle, 0x0100, (IntPtr)kod, IntPtr.Zero) });
        }

        private static TextBox Polje(Control kontrola)
        {
            // The control's private edit box, read by field name.
            return (TextBox)kontrola.GetType().GetField("editBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kontrola);
        }

        [Fact]
        public void KorakDugmetomOstajePosleFokusa()
        {
            // A time box and a number box with a step of 1 and a starting value of 750.
            EpH_DateTimePicker vreme = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Time, Width = 120 };
            EpH_NumericUpDown iznos = new EpH_NumericUpDown { XEpDataType = EpDataTypes.CURRENCY, NumberOfDecimalPlaces = 2, MinValue = 0, MaxValue = 1000, Increment = 1, NumericValue = 750m, Top = 30, Width = 120 };
            // A plain text box used only to take the focus away.
            TextBox drugo = new TextBox { Top = 60 };
            using (Form forma = new Form())
            {
                forma.Controls.AddRange(new Control[] { vreme, iznos, drugo });
                vreme.TS = new TimeSpan(10, 30, 0);
                forma.Show();
                foreach (Control kontrola in new Control[] { vreme, iznos })
                {
                    // A click on the text opens the edit box, a click on the up button steps.
                    kontrola.Focus();
                    // As the comment above says, the first click opens the edit box and the second
                    // steps up.
                    Klik(kontrola, "textRect");
                    Klik(kontrola, "upButtonRect");
                    // Focus leaves after the step; the assertions check that the stepped value
                    // survives losing the focus.
                    drugo.Focus();
                    Application.DoEvents();
                }

                // The up button took the time from 10:30 to 11:30.
                Assert.Equal(new TimeSpan(11, 30, 0), vreme.TS);
                // One step of the increment, 1, takes 750 to 751.
                Assert.Equal(751m, iznos.NumericValue);
            }
        }

        [Fact]
        public void DeleteICtrlXMenjajuSamoIzabraneCifre()
        {
            EpH_NumericUpDown iznos = new EpH_NumericUpDown { XEpDataType = EpDataTypes.CURRENCY, NumberOfDecimalPlaces = 2, MinValue = 0, MaxValue = 1000, NumericValue = 212.12m, Width = 120 };
            using (Form forma = new Form())
            {
                forma.Controls.Add(iznos);
                forma.Show();
                iznos.Focus();
                Application.DoEvents();
                Klik(iznos, "textRect");
                TextBox polje = Polje(iznos);
                // Delete on the decimals zeroes them; Ctrl+X on "12" of the whole part cuts them.
                polje.Select(4, 2);
                Tipka(polje, (int)Keys.Delete);
                // Characters 1 and 2 are the "12" of the whole part. Ctrl+X goes to the control's
                // private KeyDown handler, which leaves only the leading 2.
                polje.Select(1, 2);
                typeof(EpH_NumericUpDown).GetMethod("EditBox_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(iznos, new object[] { polje, new KeyEventArgs(Keys.Control | Keys.X) });

                // The expected text is formatted with N2 in the current culture, so the decimal
                // separator matches the box.
                Assert.Equal(2m.ToString("N2"), polje.Text);
            }
        }

        [Fact]
        public void VremeUkucanoPosleTabaSeCuva()
        {
            EpH_DateTimePicker datum = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Date, DT = DateTime.Today, Width = 120 };
            EpH_DateTimePicker vreme = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Time, Top = 30, Width = 120 };
            using (Form forma = new Form())
            {
                forma.Controls.AddRange(new Control[] { datum, vreme });
                forma.Show();
                datum.Focus();
                Application.DoEvents();
                // Tab from the date, the keys 1030 where Mono sends them (the time's edit box), Tab.
                MethodInfo tipka = typeof(EpH_DateTimePicker).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);
                // The time box's edit box is taken before the Tab, and the keys are sent to it.
                TextBox polje = (TextBox)typeof(EpH_DateTimePicker).GetField("editBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(vreme);
                tipka.Invoke(datum, new object[] { Keys.Tab });
                Application.DoEvents();
                // Each digit character is sent as WM_KEYDOWN; the codes for '0' to '9' are the
                // same as Keys.D0 to Keys.D9.
                foreach (char c in "1030")
                    typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(polje, new object[] { Message.Create(polje.Handle, 0x0100, (IntPtr)c, IntPtr.Zero) });
                // The Tab out of the time box must keep what was typed, as the assertion checks.
                tipka.Invoke(vreme, new object[] { Keys.Tab });
                Application.DoEvents();

                Assert.Equal(new TimeSpan(10, 30, 0), vreme.TS);
            }
        }

        [Fact]
        public void DatumUkucanUJezikuProgramaSeCuva()
        {
            System.Globalization.CultureInfo kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is switched by the program's own helper. The finally block restores both
            // the culture and the UI culture of the thread.
            global::EpControls.Util.Globalizacija.mePromeniKulturu("9242");
            EpH_DateTimePicker vreme = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Time, Width = 120 };
            EpH_DateTimePicker datum = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Date, DT = new DateTime(2027, 1, 5), Top = 30, Width = 120 };
            try
            {
                using (Form forma = new Form())
                {
                    forma.Controls.AddRange(new Control[] { vreme, datum });
                    forma.Show();
                    vreme.Focus();
                    Application.DoEvents();
                    // Tab into the date (5 January), the keys 24122026 in its edit box, Tab.
                    MethodInfo tipka = typeof(EpH_DateTimePicker).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);
                    TextBox polje = (TextBox)typeof(EpH_DateTimePicker).GetField("editBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(datum);
                    tipka.Invoke(vreme, new object[] { Keys.Tab });
                    Application.DoEvents();
                    // The eight digits are read as day, month and four-digit year, with no
                    // separators typed.
                    foreach (char c in "24122026")
                        typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(polje, new object[] { Message.Create(polje.Handle, 0x0100, (IntPtr)c, IntPtr.Zero) });
                    tipka.Invoke(datum, new object[] { Keys.Tab });
                    Application.DoEvents();

                    Assert.Equal(new DateTime(2026, 12, 24), datum.DT);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = kultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = kultura;
            }
        }

        [Fact]
        public void ObrisaniMesecIGodinaPrimajuCifruGodine()
        {
            System.Globalization.CultureInfo kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            global::EpControls.Util.Globalizacija.mePromeniKulturu("9242");
            EpH_DateTimePicker vreme = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Time, Width = 120 };
            EpH_DateTimePicker datum = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Date, DT = new DateTime(2026, 12, 12), Top = 30, Width = 120 };
            try
            {
                using (Form forma = new Form())
                {
                    forma.Controls.AddRange(new Control[] { vreme, datum });
                    forma.Show();
                    vreme.Focus();
                    Application.DoEvents();
                    // Tab into the date, Delete on "12.2026", then 7 as the year's last digit.
                    typeof(EpH_DateTimePicker).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vreme, new object[] { Keys.Tab });
                    Application.DoEvents();
                    TextBox polje = Polje(datum);
                    // The text has the shape dd.MM.yyyy, so characters 3 to 9 are the month, the
                    // second dot and the year.
                    polje.Select(3, 7);
                    Tipka(polje, (int)Keys.Delete);
                    // Delete turns the selected digits into zeros and leaves the dots in place.
                    Assert.Equal("12.00.0000", polje.Text);
                    // The caret goes before character 9, the last digit of the year, and the typed
                    // 7 replaces that digit.
                    polje.Select(9, 0);
                    Tipka(polje, '7');

                    Assert.Equal("12.00.0007", polje.Text);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = kultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = kultura;
            }
        }

        [Fact]
        public void KonfiguracijaGridaFormatiraIznosUJezikuPrograma()
        {
            System.Globalization.CultureInfo kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            global::EpControls.Util.Globalizacija.mePromeniKulturu("9242");
            try
            {
                // A decimal column with two decimals and no width (no description row).
                EpH_GridKonfiguracija konfiguracija = new EpH_GridKonfiguracija();
                // Two decimals and no width are set.
                EpH_GridKonfiguracijaPodatak iznos = new EpH_GridKonfiguracijaPodatak { COLUMN_NAME = "iznos", BROJ_DECIMALA = 2 };
                iznos.SetDataType((int)EpDataTypes.Decimal);
                konfiguracija.PODACI_MS.Add(iznos);
                // The grid starts with no columns; the assertion reads column 0, so FormatirajGrid
                // must have added it.
                DataGridView dgv = new DataGridView();
                EpH_GridKonfiguracijaHelper.FormatirajGrid(konfiguracija, dgv, null, null, null);

                // Under the switched culture, the column's format gives a dot for thousands and a
                // comma for decimals, so 1234.5 becomes "1.234,50".
                Assert.Equal("1.234,50", 1234.5m.ToString(dgv.Columns[0].DefaultCellStyle.Format));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = kultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = kultura;
            }
        }

        [Fact]
        public void TekstKoloneSeUpisujeURed()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("naziv");
            podaci.Rows.Add("Brasno T-400");
            using (Form ekran = new Form())
            {
                // AutoGenerateColumns false leaves the text-box column below as the grid's only
                // column.
                EpDataGridView dgv = new EpDataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
                dgv.Columns.Add(new EpDGV_TextBoxGlobalColumn { Name = "naziv", DataPropertyName = "naziv", XEpDataTypes = EpDataTypes.CHAR });
                ekran.Controls.Add(dgv);
                ekran.Show();
                dgv.DataSource = podaci;

                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                // BeginEdit must start editing, or there would be no editing control to type into.
                Assert.True(dgv.BeginEdit(true));
                // IsType checks the exact type of the editing control before the new text is set.
                Assert.IsType<EpDGV_TextBoxGlobalControl>(dgv.EditingControl).Text = "Brasno T-450";
                dgv.EndEdit();

                // EndEdit wrote the edited text through DataPropertyName into the bound row.
                Assert.Equal("Brasno T-450", podaci.Rows[0]["naziv"]);
            }
        }
    }
}
