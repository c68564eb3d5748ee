using System;
using System.Data;
using EpControls.Data;

namespace Robno
{
    /// <summary>
    /// Checks, on creation, whether an article may be received without a requisition: that it is
    /// in the assortment of the organisational unit and of the supplier on the date. When it is
    /// not, ErrorAsortiman holds the article and the reason; otherwise it is null.
    /// </summary>
    public class ProveraAsortimanaArtikalBezTrebovanja
    {
        /// <summary>
        /// An article that failed the check: its barcode, name and the server's message.
        /// </summary>
        public class GreskaAsortiman
        {
            public string EAN { get; set; } = string.Empty;
            public string NAZIV { get; set; } = string.Empty;
            public string MESSAGE { get; set; } = string.Empty;
        }

        public GreskaAsortiman ErrorAsortiman { get; private set; }

        public ProveraAsortimanaArtikalBezTrebovanja(int Sifra_Preduzeca, int Jezik_Id, int Kor_Id, decimal Kolicina,
            decimal NabavnaCena, decimal Rabat, decimal ProdajnaCena, string Vsl, int Fk_Artikal, string Ean,
            int Fk_OrgJed, int Fk_Partner, int Fk_PoslovnaGodina, DateTime Datum)
        {
            ErrorAsortiman = null;
            DataSetErrorInfo rezultat = epDataObjects.KreirajDatasetErrorInfoPodaci("sp_ProveraAsortimanaArtikalBezTrebovanja", new object[,]
                {
                    { "@sifra_preduzeca", Sifra_Preduzeca },
                    { "@jezik_id", Jezik_Id },
                    { "@kor_id", Kor_Id },
                    { "@Kolicina", Kolicina },
                    { "@NabavnaCena", NabavnaCena },
                    { "@Rabat", Rabat },
                    { "@ProdajnaCena", ProdajnaCena },
                    { "@vsl", Vsl },
                    { "@fk_Artikal", Fk_Artikal },
                    { "@Ean", Ean },
                    { "@fk_OrgJed", Fk_OrgJed },
                    { "@fk_Partner", Fk_Partner },
                    { "@fk_poslovnagodina", Fk_PoslovnaGodina },
                    { "@Datum", Datum }
                }, false, false);
            string poruka = rezultat.ErrorMessage;
            string naziv = string.Empty;
            try
            {
                // The procedure answers with the reason (and the article's name) when the article
                // may not be received.
                DataRow red = rezultat.Tables[0].Rows[0];
                if (poruka.Length == 0) poruka = red[0].ToString().Trim();
                if (red.Table.Columns.Count > 1) naziv = red[1].ToString();
            }
            catch { }
            if (poruka.Length > 0)
            {
                ErrorAsortiman = new GreskaAsortiman() { EAN = Ean, NAZIV = naziv, MESSAGE = poruka };
            }
        }
    }
}
