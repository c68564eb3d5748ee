using System;
using System.Data;
using System.Windows.Forms;
using BibliotekaKlasa;
using evveVel;

namespace Primer
{
    /// <summary>
    /// evveVel's controls hosted on a plain form as a caller's screen hosts them: their input, the
    /// events a screen handles, and what they hand back when the form closes.
    /// </summary>
    public static class PrimeriKontrole
    {
        // A screen's grid with its rows (a text-box column and a date-time column among its columns) given to the component;
        // a header click opens the sort/filter form, and the screen reads the filter, sort and rows left.
        public static void EpH_DGV_Sort_Filter_Component()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("sifra");
            podaci.Columns.Add("naziv");
            podaci.Columns.Add("kolicina", typeof(decimal));
            podaci.Columns.Add("vreme", typeof(DateTime));
            podaci.Rows.Add("100", "Torta cokoladna", 2m, new DateTime(2026, 12, 24, 8, 15, 0));
            podaci.Rows.Add("200", "Brasno T-400", 15m, new DateTime(2026, 12, 24, 23, 0, 0));
            podaci.Rows.Add("300", "Secer kristal", 9m, new DateTime(2026, 12, 24, 23, 59, 0));
            podaci.Rows.Add("400", "Brasno T-500", 4m, new DateTime(2026, 12, 25, 9, 0, 0));
            EpDataGridView dgv = new EpDataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
            dgv.Columns.Add(new EpDGV_TextBoxGlobalColumn { Name = "sifra", HeaderText = "sifra", DataPropertyName = "sifra", XEpDataTypes = EpDataTypes.CHAR });
            dgv.Columns.Add(new EpDGV_TextBoxGlobalColumn { Name = "naziv", HeaderText = "naziv", DataPropertyName = "naziv", XEpDataTypes = EpDataTypes.CHAR, Width = 200 });
            dgv.Columns.Add(new EpDGV_TextBoxGlobalColumn { Name = "kolicina", HeaderText = "kolicina", DataPropertyName = "kolicina", NumberOfDecimalPlaces = 2, XEpDataTypes = EpDataTypes.DEC });
            dgv.Columns.Add(new EpDGV_TextBoxGlobalColumn { Name = "vreme", HeaderText = "vreme", DataPropertyName = "vreme", XEpDataTypes = EpDataTypes.CHAR, Width = 120, DefaultCellStyle = { Format = "dd.MM.yyyy HH:mm" } });
            Form ekran = Ekran(dgv);
            dgv.DataSource = podaci;
            EpH_DGV_Sort_Filter_Component komponenta = new EpH_DGV_Sort_Filter_Component { DGV = dgv };
            komponenta.FilterApplied += (s, e) =>
            {
                Program.Ispisi("FilterApplied", e.XFiltriranihCount + " / " + e.XTotalCount);
                Program.Ispisi("RowFilter", podaci.DefaultView.RowFilter);
                Program.Ispisi("Sort", podaci.DefaultView.Sort);
                Program.Ispisi("redovi", podaci.DefaultView.ToTable());
            };
            Application.Run(ekran);
        }

        // A date and a time field of a screen, the date preset; the screen reads DT/TS on ValueChanged.
        public static void EpH_DateTimePicker()
        {
            EpH_DateTimePicker datum = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Date, DT = DateTime.Today, Top = 10, Left = 10, Width = 120 };
            EpH_DateTimePicker vreme = new EpH_DateTimePicker { XPickerType = EpH_DateTimePickerType.Time, Top = 40, Left = 10, Width = 120 };
            datum.ValueChanged += (s, e) => Program.Ispisi("datum ValueChanged", datum.DT + " (" + datum.StringValue + ")");
            vreme.ValueChanged += (s, e) => Program.Ispisi("vreme ValueChanged", vreme.TS + " (" + vreme.StringValue + ")");
            Application.Run(Ekran(datum, vreme));
            Program.Ispisi("datum DT", datum.DT);
            Program.Ispisi("vreme TS", vreme.TS);
        }

        // An amount field of a screen (two decimals, 0 to 1000, preset to 5); the screen reads NumericValue.
        public static void EpH_NumericUpDown()
        {
            EpH_NumericUpDown iznos = new EpH_NumericUpDown { XEpDataType = EpDataTypes.CURRENCY, NumberOfDecimalPlaces = 2, MinValue = 0, MaxValue = 1000, Increment = 1, NumericValue = 5m, Top = 10, Left = 10, Width = 120 };
            iznos.ValueChanged += (s, e) => Program.Ispisi("ValueChanged", iznos.NumericValue + " (" + iznos.StringValue + ")");
            Application.Run(Ekran(iznos));
            Program.Ispisi("NumericValue", iznos.NumericValue);
        }

        // A filter picker of articles: the screen names the table and answers the search parameters
        // with the article kind its filter picked; the picker searches sp_VratiIncrement itself.
        public static void EpH_AutoCompletePickerMS()
        {
            EpH_AutoCompletePickerMS artikli = new EpH_AutoCompletePickerMS { TabelaZaKonsult = "m_Artikal", EpMultiSelect = true, Top = 10, Left = 10, Width = 300 };
            artikli.EpSearchParameters_ACL_MS += (s, e) => e.FK_ST = 1;
            Application.Run(Ekran(artikli));
            Program.Ispisi("SELECTED_IDs", string.Join(", ", artikli.SELECTED_IDs));
            Program.Ispisi("SELECTED_STRING", artikli.SELECTED_STRING);
        }

        // A notification of a screen shown as the first toast of the stack; it closes itself.
        public static void EpH_ToastNotifikacija()
        {
            EpH_ToastNotifikacija toast = new EpH_ToastNotifikacija(new EpH_Notifikacija { Title = "Predprijem 105/12", Message = "Torta cokoladna: 2, Brasno T-400: 15" }, 0);
            toast.FormClosed += (s, e) => Program.Ispisi("FormClosed", e.CloseReason + ", " + toast.DialogResult);
            Application.Run(toast);
        }

        private static Form Ekran(params Control[] kontrole)
        {
            Form ekran = new Form { Width = 700, Height = 400, StartPosition = FormStartPosition.CenterScreen };
            ekran.Controls.AddRange(kontrole);
            return ekran;
        }
    }
}
