using System.Data;

namespace EpControls.Misc
{
    /// <summary>
    /// The user's choice of print model (static table 1821): the settings table holds the chosen
    /// item in its fk_st_1821 column, the items table the models with their report names in
    /// Parametar_Stavke.
    /// </summary>
    public class DefaultUserInterface_1821
    {
        private readonly string modelStampeLaser = string.Empty;

        public DefaultUserInterface_1821(DataTable podesavanja, DataTable stavke)
        {
            if (podesavanja.Rows.Count == 0 || !podesavanja.Columns.Contains("fk_st_1821"))
                return;
            string izabrana = podesavanja.Rows[0]["fk_st_1821"].ToString();
            foreach (DataRow stavka in stavke.Rows)
            {
                if (stavka["Fk_stat_Stavke"].ToString() == izabrana)
                {
                    modelStampeLaser = stavka["Parametar_Stavke"].ToString().Trim();
                    break;
                }
            }
        }

        /// <summary>
        /// Report name of the model chosen for laser printers; empty when none is chosen.
        /// </summary>
        public string ModelStampeLaser
        {
            get { return modelStampeLaser; }
        }
    }
}
