using System;
using System.Data;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using Europos.Systems.Configurations;
using Xunit;

namespace Tests.Bazne
{
    [Collection("Baza")]
    public class BazneTests
    {
        /// <summary>
        /// The start path for a form the registry does not know: the shared connection is pointed
        /// at the session's database, then the form is looked for in its module's DLL in the
        /// program's folder. A module not in this tree has no DLL there: the error is shown and no
        /// form opens.
        /// </summary>
        [Fact]
        public void StartujFormuBezModulaUFolderuProgramaPrijavljujeGresku()
        {
            Class1.pImeBaze = "GALROMEX";
            Setuj.pConnectionString = string.Empty;
            string prikazana = null;
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count == 0) return;
                Form f = Application.OpenForms[Application.OpenForms.Count - 1];
                prikazana = f.GetType().FullName;
                f.Close();
            };
            t.Start();

            BazneFunkcije.bfStartujFormu("Logistika", "frmNalogZaUtovarPrelaz");
            t.Stop();

            Assert.Equal(AppSettingsHelper.FormirajKonekcioniStringZaBazu("GALROMEX"), Setuj.pConnectionString);
            Assert.NotNull(prikazana);
            Assert.NotEqual("Logistika.frmNalogZaUtovarPrelaz", prikazana);
        }

        /// <summary>
        /// A table-type row takes a value named like a column into that column, and any other into
        /// the next free column of its type, in order.
        /// </summary>
        [Fact]
        public void RedTabele0PuniKolonePoImenuIliPoTipu()
        {
            DataRow red = Class1.EpH_NewRow_Tabela0(new { Fk_Dokument = 7L, t0_bigint_1 = 9L, Guid = "a", Linija = "b", Tip = 3 });

            Assert.Equal(7L, red["t0_bigint_0"]);
            Assert.Equal(9L, red["t0_bigint_1"]);
            Assert.Equal("a", red["t0_nvarchar0"]);
            Assert.Equal("b", red["t0_nvarchar1"]);
            Assert.Equal(3, red["t0_int_0"]);
        }

        /// <summary>
        /// Cell values: text that is not a number gives 0, DBNull gives 0, and so does the missing
        /// key of an e-delivery note when no row is selected (message 492 instead of a crash).
        /// </summary>
        [Fact]
        public void AspKonverzijaPraznogINepostojecegPodatka()
        {
            Assert.Equal(0, "abc".AspToInt32());
            Assert.Equal(0L, DBNull.Value.AspToInt64());
            Assert.Equal(0L, new Robno.EpH_SEOP_Dokument().Fk_Dokument.AspToInt64());
        }

        /// <summary>
        /// A caption the database does not have shows its number, so screens that cut captions
        /// (their first letter as a narrow column's header) still open.
        /// </summary>
        [Fact]
        public void LeksemaKojuBazaNemaJeNjenBroj()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");

            Assert.Equal("10", BazneFunkcije.bfMojCaption("10"));
            Assert.Equal(0, BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(4838));
        }
    }
}
