using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using BibliotekaKlasa;
using Europos.Forme.Interfejsi;
using Europos.Kontroleri;
using Europos.PoslovneKlase;
using Europos.Systems.Configurations;
using Europos.Systems.ErrorHandling;
using Europos.Windows.Controls.HubieDialogs;

namespace BazneKlase
{
    /// <summary>
    /// The program's common functions: captions and messages by number, the static configuration
    /// items, the user's rights, and the start of a form by module and name.
    /// </summary>
    public static class BazneFunkcije
    {
        #region Lekseme i poruke
        /// <summary>
        /// The caption with lexeme number idLekseme in the program's language.
        /// </summary>
        public static string bfMojCaption(string idLekseme)
        {
            return Class1.Leksema(idLekseme.AspToInt32(), Setuj.pGlavniJezik);
        }

        /// <summary>
        /// The caption with lexeme number idLekseme in the language the report is printed in.
        /// </summary>
        public static string bfRptCaption(string idLekseme, int jezik)
        {
            return Class1.Leksema(idLekseme.AspToInt32(), jezik);
        }

        /// <summary>
        /// The message with number idPoruke in the program's language.
        /// </summary>
        public static string dajTextPoruke(string idPoruke)
        {
            return Class1.Poruka(idPoruke.AspToInt32(), Setuj.pGlavniJezik);
        }
        #endregion

        #region Staticne stavke
        public static string GetStaticneStavkeKonfiguracijaPodatakString(int idStavke)
        {
            return Class1.StaticneStavkeKolekcija.GetVrednostPodatakByID(idStavke);
        }

        public static string GetStaticneStavkeKonfiguracijaPodatakStringToLower(int idStavke)
        {
            return GetStaticneStavkeKonfiguracijaPodatakString(idStavke).ToLower();
        }

        /// <summary>
        /// The item's value as a number; 0 when it is empty or not a number.
        /// </summary>
        public static int GetStaticneStavkeKonfiguracijaPodatakInt(int idStavke)
        {
            return GetStaticneStavkeKonfiguracijaPodatakString(idStavke).AspToInt32();
        }
        #endregion

        /// <summary>
        /// True when the active user has the right with number pravo.
        /// </summary>
        public static bool imaPravo(string pravo)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE")))
            using (SqlDataAdapter da = new SqlDataAdapter("sp_KorisnikImaPravo", conn))
            {
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                da.SelectCommand.Parameters.Add("@Pravo", SqlDbType.Int).Value = pravo.AspToInt32();
                da.Fill(dt);
            }
            return dt.Rows.Count > 0 && dt.Rows[0][0].AspToBoolean();
        }

        /// <summary>
        /// Starts form FormName of module NameSpace and shows it modally. The form registry entry,
        /// when there is one, gives the module, the database and the report and help settings, which
        /// are copied into Setuj and Class1 before the form is created; the shared connection is
        /// pointed at the form's database. The form is loaded from the module's DLL in the program's
        /// folder (the application domain's base folder, which the tests' host shares with them).
        /// </summary>
        public static void bfStartujFormu(string NameSpace, string FormName)
        {
            int idForme = 0;
            try
            {
                FormaHubie forma = Administracija.NadjiFormuPoNazivu(FormName.Trim());
                if (forma != null)
                {
                    Setuj.SetUskladiteneProcedure(forma);

                    NameSpace = forma.NamespaceForme;
                    Setuj.pKojaTabelaIzbazeJeVodeca = forma.NazivGlavneTabele;

                    Class1.pFormaNamespacePomocni = Class1.pFormaNamespace != string.Empty ? Class1.pFormaNamespace : forma.NamespaceForme;
                    Class1.pFormaNamespace = forma.NamespaceForme;
                    Setuj.RptModel = forma.RptModel;
                    Setuj.pKojaSpRpt = forma.NazivReportSP;
                    Class1.pHelpName = forma.HelpTopicForme;
                    Setuj.pNivoPristupaKorisnikaZaIzmenuPodataka = forma.NivoPristupZaIzmenu;
                    Class1.pImeBazePomocni = Class1.pImeBaze != string.Empty ? Class1.pImeBaze : forma.NazivBaze;

                    idForme = forma.Id;

                    Europos.Init.AktivnaForma.Forma = forma;

                    // A form with no database name of its own runs against the GALROMEX database.
                    Class1.pImeBaze = forma.NazivBaze != string.Empty ? forma.NazivBaze : "GALROMEX";
                }
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
                return;
            }

            // The shared connection is pointed at the form's database before the form is created,
            // because the form uses Setuj.epConn.
            Setuj.pConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu(Class1.pImeBaze);
            Setuj.epConn.ConnectionString = Setuj.pConnectionString;

            string dllPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NameSpace.Trim() + ".dll");
            string fullPathFormName = NameSpace.Trim() + "." + FormName.Trim();

            IBaznaForma nekaForma = null;
            try
            {
                Assembly asm = Assembly.LoadFrom(dllPath);
                nekaForma = asm.CreateInstance(fullPathFormName) as IBaznaForma;
            }
            catch (Exception ex)
            {
                LastError.LogErrorUEventLog(ex);
                PorukaDlg.PrikaziGresku(dajTextPoruke("3433") + " " + dllPath + " " + bfMojCaption("172") + " : " + fullPathFormName);
                return;
            }

            if (nekaForma != null)
            {
                // A form that reports its start conditions unmet is not shown.
                if (!nekaForma.IspunjenPreduslovZaStartovanje)
                {
                    if (Form.ActiveForm != null) Form.ActiveForm.Cursor = Cursors.Default;
                    return;
                }
                nekaForma.TrenutniJezik = Setuj.pGlavniJezik;
                nekaForma.DefaultJezik = Setuj.pGlavniJezik;
                nekaForma.JeFormaPozvanaIzDrugeForme = false;
                nekaForma.RptModel = Setuj.RptModel;
                nekaForma.UserImaRWOgranicenje = EpRWPrava.meDaLiOgranicenje(idForme);

                Form push = (Form)nekaForma;
                nekaForma.EpHelpProvider.SetShowHelp(push, false);
                if (nekaForma.EpHelpProvider.HelpNamespace != String.Empty)
                {
                    nekaForma.EpHelpProvider.SetHelpKeyword(push, Class1.pHelpName);
                    nekaForma.EpHelpProvider.SetHelpNavigator(push, HelpNavigator.KeywordIndex);
                    nekaForma.EpHelpProvider.SetShowHelp(push, true);
                }

                nekaForma.PrikaziModalnuFormu();
            }
            else if (FormName != "Forma 1")
            {
                LastError.LogErrorUEventLog(dajTextPoruke("3595") + " " + FormName);
                PorukaDlg.PrikaziGresku(dajTextPoruke("616"));
                return;
            }

            if (Form.ActiveForm != null) Form.ActiveForm.Cursor = Cursors.Default;
        }
    }
}
