namespace Europos.PoslovneKlase
{
    /// <summary>
    /// One entry of the form registry: where a form lives, which database it works on, its main
    /// table, report, help topic and the access level needed to change its data.
    /// </summary>
    public class FormaHubie
    {
        /// <summary>
        /// Registry id of the form.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The module (assembly and namespace) that holds the form.
        /// </summary>
        public string NamespaceForme { get; set; } = string.Empty;

        /// <summary>
        /// The table the form mainly works on.
        /// </summary>
        public string NazivGlavneTabele { get; set; } = string.Empty;

        /// <summary>
        /// The report model of the form.
        /// </summary>
        public int RptModel { get; set; }

        /// <summary>
        /// The stored procedure that feeds the form's report.
        /// </summary>
        public string NazivReportSP { get; set; } = string.Empty;

        /// <summary>
        /// The help keyword of the form.
        /// </summary>
        public string HelpTopicForme { get; set; } = string.Empty;

        /// <summary>
        /// The access level a user needs to change the form's data.
        /// </summary>
        public int NivoPristupZaIzmenu { get; set; }

        /// <summary>
        /// The database the form works on; empty for the default one.
        /// </summary>
        public string NazivBaze { get; set; } = string.Empty;
    }
}
