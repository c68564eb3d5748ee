// Stand-in for Crystal Reports' viewer control (CrystalDecisions.Windows.Forms.CrystalReportViewer).
// It shows the report's data in a plain grid on one tab, inside a PageView, as the screens
// expect to find it.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly PageView pageView = new PageView();

        public CrystalReportViewer()
        {
            pageView.Dock = DockStyle.Fill;
            Controls.Add(pageView);
        }

        /// <summary>The report shown: a <see cref="ReportDocument"/> or null.</summary>
        public object ReportSource
        {
            get => reportSource;
            set { reportSource = value; RefreshReport(); }
        }
        private object reportSource;

        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public string SelectionFormula { get; set; } = "";
        public string ViewTimeSelectionFormula { get; set; } = "";

        /// <summary>Shows the data of the current report again.</summary>
        public void RefreshReport()
        {
            pageView.Grid.DataSource = (reportSource as ReportDocument)?.GlavnaTabela();
        }
    }

    /// <summary>The viewer's page area: a tab control with one page holding the data grid.</summary>
    public class PageView : Control
    {
        internal readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public PageView()
        {
            var tabovi = new TabControl { Dock = DockStyle.Fill };
            var strana = new TabPage();
            strana.Controls.Add(Grid);
            tabovi.TabPages.Add(strana);
            Controls.Add(tabovi);
        }
    }
}
