using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The values of the static configuration items (the program's settings, each known by its
    /// number). A value is read from the database the first time it is asked for and kept.
    /// </summary>
    public class StaticneStavkeKonfiguracija
    {
        private readonly Dictionary<int, string> vrednosti = new Dictionary<int, string>();

        /// <summary>
        /// The value of item id (the first column of its first row), empty when the item has none
        /// or the read fails.
        /// </summary>
        public string GetVrednostPodatakByID(int id)
        {
            string vrednost;
            if (!vrednosti.TryGetValue(id, out vrednost))
            {
                vrednost = string.Empty;
                try
                {
                    DataTable tabela = Class1.VratiTabelu("sp_VratiStaticneStavkeKonfiguracijaParametar",
                        new SqlParameter("@fk_StaticnaStavka", SqlDbType.Int) { Value = id },
                        new SqlParameter("@Dali_PrazanSting", SqlDbType.Bit) { Value = false });
                    if (tabela.Rows.Count > 0)
                    {
                        vrednost = tabela.Rows[0][0].ToString();
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("sp_VratiStaticneStavkeKonfiguracijaParametar: " + ex.Message);
                }
                vrednosti[id] = vrednost;
            }
            return vrednost;
        }
    }
}
