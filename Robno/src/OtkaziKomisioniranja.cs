/*
 * Builds stored-procedure parameter arrays for cancelling komisioniranje, runs update procedures
 * and reports their error text, and reads status codes to decide whether cancelling is allowed. A
 * caller passes a builder's array with a procedure name to AzuriranjeOK. The trebovanje check
 * writes a static flag shared by all callers. The komisioniranje check writes instance fields, so
 * an instance must run ProveriStatusKomisioniranje before its properties are read.
 */
using BazneKlase;
using EpControls.Data;
using Europos;
using Europos.DomenskiModel;
using Europos.Windows.Controls.HubieDialogs;
using System;
using System.Data;
using System.Windows.Forms;

namespace Robno
{
    public class OtkaziKomisioniranja
    {
        public OtkaziKomisioniranja()
        {
        }

        private static string sp_VratiKontrolaRadnikOtkazivanjeKomisiona = "sp_VratiKontrolaRadnikOtkazivanjeKomisiona";

        #region Metode
        /// <summary>
        /// Each row holds a parameter name in column 0 and its value in column 1; company,
        /// language, user and worker are read from Init when the method is called.
        /// </summary>
        public static object[,] UpdateOtkazivanjeKomisioniranjaNivoTrebovanja(long Fk_Dok)
        {
            object[,] xParams = new object[5, 2];
            xParams[0, 0] = "@Sifra_preduzeca";
            xParams[0, 1] = Init.AktivnoPreduzece.Sifra;
            xParams[1, 0] = "@Jezik_id";
            xParams[1, 1] = Init.AktivanJezik.ID;
            xParams[2, 0] = "@fk_Dokument";
            xParams[2, 1] = Fk_Dok;
            xParams[3, 0] = "@kor_id";
            xParams[3, 1] = Init.AktivanKorisnik.ID;
            xParams[4, 0] = "@fk_RadnikWMS";
            xParams[4, 1] = Init.AktivanKorisnik.AktivanKorisnikRadnik.Id;

            return xParams;

        }
        /// <summary>
        /// Same layout with four rows, keyed by the komision id instead of the company and the
        /// document.
        /// </summary>
        public static object[,] UpdateOtkazivanjeKomisioniranjaNivoKomisioniranja(long _fk_komision)
        {
            object[,] xParams = new object[4, 2];
            xParams[0, 0] = "@fk_komision";
            xParams[0, 1] = _fk_komision;
            xParams[1, 0] = "@Jezik_id";
            xParams[1, 1] = Init.AktivanJezik.ID;
            xParams[2, 0] = "@kor_id";
            xParams[2, 1] = Init.AktivanKorisnik.ID;
            xParams[3, 0] = "@fk_RadnikWMS";
            xParams[3, 1] = Init.AktivanKorisnik.AktivanKorisnikRadnik.Id;

            return xParams;

        }
        /// <summary>
        /// Any non-empty text returned by the procedure counts as an error: it is shown in an error
        /// dialog and false is returned, while an empty string means true.
        /// </summary>
        public static bool AzuriranjeOK(string xSP, object[,] xParams)
        {
            bool isOK = true;
            string val = epDataObjects.AzurirajPodatakRaisError(xSP, xParams);
            if (val != string.Empty)
            {
                isOK = false;
                PorukaDlg.PrikaziGresku(val);
            }
            return isOK;
        }

        /// <summary>
        /// Joins the first column of every returned row with newlines. Example: rows "A" and "B"
        /// build "A\nB\n", which Trim returns as "A\nB". No rows gives an empty result and no
        /// dialog, so callers can test the return for emptiness.
        /// </summary>
        public static string VratiKontrolaRadnikOtkazivanjeKomisiona(long FK_KOMISION, long FK_DOKUMENT, bool PrikaziPoruku)
        {
            DataSet dt = null;
            string poruka = string.Empty;

            object[,] param = new object[3, 2];

            param[0, 0] = "@fk_komision";
            param[0, 1] = FK_KOMISION;
            param[1, 0] = "@fk_dokumentTrebovanje";
            param[1, 1] = FK_DOKUMENT;
            param[2, 0] = "@Fk_Radnik";
            param[2, 1] = Init.AktivanKorisnik.AktivanKorisnikRadnik.Id;

            dt = epDataObjects.KreirajDatasetPodaci(sp_VratiKontrolaRadnikOtkazivanjeKomisiona, param);

            if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Tables[0].Rows)
                {
                    poruka = poruka + dr[0].ToString() + "\n";
                }
                if (PrikaziPoruku)
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("283")+"\n"+ BazneFunkcije.dajTextPoruke("5772") + ":\n" + poruka);
                }
            }
            return poruka.Trim();
        }
        #endregion

        /// <summary>
        /// Static, so one result is shared by every caller, and each status check overwrites it.
        /// </summary>
        private static bool xMozeStatusTrebovanjaOtkazivanje = false;
        #region Props
        public static bool MozeStatusTrebovanjaOtkazivanje
        {
            get { return OtkaziKomisioniranja.xMozeStatusTrebovanjaOtkazivanje; }
        }
        /// <summary>
        /// Allows cancelling only when the active status item of table 445 is below 2450. For
        /// example, 2440 sets the flag and returns true, while 2450 shows an info message and
        /// returns false. The flag is reset first, so an empty or failed lookup leaves it false
        /// even though ok stays true.
        /// </summary>
        public static bool ProveriStatusTrebovanja_MozeOtkazivanje(long Fk_Dokument)
        {
            bool ok = true;

            OtkaziKomisioniranja.xMozeStatusTrebovanjaOtkazivanje = false;

            int st_445 = -1;

            string SelectString =

@"SELECT rdst.Fk_Stat_stavka FROM hubie.dbo.rt_DokumentStatTabela rdst "
+ @"WHERE rdst.fk_dokument = " + Fk_Dokument.ToString()
+ @" and rdst.Fk_Stat_tab = 445 AND rdst.Neaktivnost = 0";

            DataTable dt;
            // A query exception is handled like an empty result.
            try
            {
                dt = epDataObjects.VratiTableExecuteText(SelectString);
            }
            catch
            {
                dt = new DataTable();
            }
            if (dt.Rows.Count > 0)
            {
                st_445 = Convert.ToInt32(dt.Rows[0][0].ToString());
                OtkaziKomisioniranja.xMozeStatusTrebovanjaOtkazivanje = st_445 < 2450;
                if (!OtkaziKomisioniranja.xMozeStatusTrebovanjaOtkazivanje)
                {
                    PorukaDlg.PrikaziInfoPoruku("Trebovanje nije u odgovarajućem statusu.");
                    return false;

                }
            }
            else
            {
                PorukaDlg.PrikaziGresku("Nema podataka. Opcija nije dostupna.");
            }

            return ok;
        }

        /// <summary>
        /// Filled by ProveriStatusKomisioniranje, where -1 means no row was read.
        /// </summary>
        private bool xMozeStatusKomisioniranjaOtkazivanje = false;
        private int xFk_st_443 = -1;
        private int xFk_st_442 = -1;
        private int xFk_st_470 = -1;
        public bool MozeStatusKomisioniranjaOtkazivanje { get { return xMozeStatusKomisioniranjaOtkazivanje; } }
        public int FK_ST_443 { get { return xFk_st_443; } }
        public int FK_ST_442 { get { return xFk_st_442; } }
        public int FK_ST_470 { get { return xFk_st_470; } }
        /// <summary>
        /// Allows cancelling when the 443 code is below 2435: 2430 allows it, 2435 does not. An
        /// unknown id or a query exception leaves the flag false and all three codes at -1, with no
        /// message.
        /// </summary>
        public void ProveriStatusKomisioniranje(long xFkKomision)
        {
            xMozeStatusKomisioniranjaOtkazivanje = false;
            xFk_st_442 = -1;
            xFk_st_443 = -1;
            xFk_st_470 = -1;

            int st_442 = -1;
            int st_443 = -1;
            int st_470 = -1;

            string SelectString =
@"SELECT Fk_St_442,Fk_St_443,Fk_St_470 FROM hubie.dbo.mag_komision WHERE Pk_Id = " + xFkKomision.ToString();
            DataTable dt;
            try
            {
                dt = epDataObjects.VratiTableExecuteText(SelectString);
            }
            catch
            {
                dt = new DataTable();
            }
            if (dt.Rows.Count > 0)
            {
                st_442 = Convert.ToInt32(dt.Rows[0][0].ToString());
                st_443 = Convert.ToInt32(dt.Rows[0][1].ToString());
                st_470 = Convert.ToInt32(dt.Rows[0][2].ToString());
                xMozeStatusKomisioniranjaOtkazivanje = st_443 < 2435;
                xFk_st_442 = st_442;
                xFk_st_443 = st_443;
                xFk_st_470 = st_470;
            }
        }

        #endregion

    }
}
