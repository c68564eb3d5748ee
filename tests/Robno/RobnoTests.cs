using System.Data;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using Robno;
using Xunit;

namespace Tests.RobnoEkrani
{
    /// <summary>
    /// The goods screens opened as the program opens them, reading through the SQL Server
    /// stand-in (which answers with no rows).
    /// </summary>
    [Collection("Baza")]
    public class RobnoEkraniTests
    {
        public RobnoEkraniTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        private static T Kontrola<T>(Form forma, string naziv) where T : Control
        {
            return (T)forma.Controls.Find(naziv, true).First();
        }

        [Fact]
        public void ObracunPosRacunaSeOtvaraSaFilteromOtkljucanih()
        {
            using (FrmObracunPosRacuna forma = new FrmObracunPosRacuna())
            {
                forma.Show();
                ComboBox zakljucan = Kontrola<ComboBox>(forma, "cboZakljucan");

                Assert.Equal(2, zakljucan.Items.Count);
                Assert.Equal(0, zakljucan.SelectedIndex);
                Assert.Null(Kontrola<ComboBox>(forma, "cbo756").DataSource);
                forma.Close();
            }
        }

        [Fact]
        public void PredUtovarSeOtvaraKadGaPodesavanjeBazeDozvoljava()
        {
            // Item 6284 is 1 in the start's data (Start/Baza), which the stand-in serves.
            using (FrmPredUtovar forma = new FrmPredUtovar())
            {
                Assert.True(forma.IspunjenPreduslovZaStartovanje);
            }
        }

        [Fact]
        public void DokumentBezModelaStampeSeNeNudiZaStampu()
        {
            using (RptStampaDokumenata forma = new RptStampaDokumenata())
            {
                forma.SetDopunskePodatke("", 0, 0, 55L, 0, "");

                Assert.False(forma.ImaModelStampe);
            }
        }

        [Fact]
        public void RabatnaPolitikaSeOtvaraBezVrstaRabata()
        {
            using (ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2 forma = new ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2())
            {
                forma.Show();

                Assert.True(forma.Visible);
                Assert.Empty(Kontrola<ComboBox>(forma, "cboVrstaRabata").Items);
                forma.Close();
            }
        }

        [Fact]
        public void IzmenaKalkulacijeSabiraNabavnuVrednostStavki()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("Rb", typeof(int));
            podaci.Columns.Add("ZSDID", typeof(long));
            podaci.Columns.Add("Naziv", typeof(string));
            podaci.Columns.Add("Kolicina", typeof(decimal));
            podaci.Columns.Add("Cena_218", typeof(decimal));
            podaci.Columns.Add("Cena_220", typeof(decimal));
            podaci.Rows.Add(1, 1L, "A", 2m, 10.5m, 0m);
            podaci.Rows.Add(2, 2L, "B", 3m, 4m, 0m);

            using (Dok6_IzmenaKalkulacijaDokumenta forma = new Dok6_IzmenaKalkulacijaDokumenta(null, podaci, new DataTable(), new BibliotekaKlasa.EpDok6_VSL { KlasaDokumentaProdaje = "m0" }, null, "n1"))
            {
                forma.Show();

                Assert.Equal(33m.ToString("N2"), Kontrola<Label>(forma, "ed218").Text);
                Assert.Equal(2, Kontrola<DataGridView>(forma, "gridNormativi").Rows.Count);
                forma.Close();
            }
        }

        [Fact]
        public void MasovnaStampaUvoziDokumenteIzExcela()
        {
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook knjiga = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet list = knjiga.AddWorksheet("Dokumenti");
                list.Cell(1, 1).InsertData(new[] { new object[] { "IDDokumenta", "Sifra_Objekta", "Vrsta_Dokumenta", "Broj_Dokumenta", "Godina" },
                    new object[] { "D1", 101, "MP", 1001, 2024 }, new object[] { "D2", 102, "MP", 1002, 2024 } });
                knjiga.SaveAs(fajl);
            }
            using (EpMasovnaStampaDokExcImport forma = new EpMasovnaStampaDokExcImport())
            {
                forma.Show();
                // The import button picks the file in a dialog; here the file is given to the screen's import.
                BibliotekaKlasa.EpH_ImportHelperComponent import = (BibliotekaKlasa.EpH_ImportHelperComponent)typeof(evveVel.EpH_ImportExcelBase)
                    .GetField("IMPORT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(forma);
                DataGridView dgv = Kontrola<DataGridView>(forma, "DGV_IMP");
                import.DGV = dgv;
                import.EpH_ImportMethodName = "EpH_ImportFromExcel_UNI";
                import.USER_DEFINED_IMPORT_PATH = fajl;
                import.EpH_ImportMethod(BibliotekaKlasa.EpH_ImportType.DefaultMethod);

                Assert.Equal(2, dgv.Rows.Count);
                DataRowView red = (DataRowView)dgv.Rows[1].DataBoundItem;
                Assert.Equal("D2", red["IDDokumenta"]);
                Assert.Equal(102, red["Sifra_Objekta"]);
                Assert.Equal(1002L, red["Broj_Dokumenta"]);
                forma.Close();
            }
        }
    }
}
