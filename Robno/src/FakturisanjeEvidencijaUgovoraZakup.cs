/*
 * Fills a report row with lease-contract invoice data when the model asks for it, and leaves the
 * row untouched otherwise. The factory picks the implementation from the model name, and the
 * stored-procedure variant keeps the invoice id and model from construction, adding the language
 * on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using epControls = EpControls.Data;
namespace Robno
{
    public class FakturisanjeEvidencijaUgovoraZakup : IFakturisanjeEvidencijaUgovoraZakup
    {
        private long id_faktura = 0;
        private string model = string.Empty;
        private readonly string sp_RptFakturisanjeStampaEvidencijaUgovoraZakup = "sp_RptFakturisanjeStampaEvidencijaUgovoraZakup";
        public FakturisanjeEvidencijaUgovoraZakup(long id_faktura, string model)
        {
            this.id_faktura = id_faktura;
            this.model = model;
        }
        /// <summary>
        /// Loads the first row that the procedure returns and copies each of its columns into dr by
        /// name as text, so dr must already hold every one of those columns. DBNull values become
        /// empty strings.
        /// </summary>
        public void Lexeme(System.Data.DataRow dr, int lang)
        {
            try
            {
                DataRow drUgovorZakup = epControls.epDataObjects.
                   KreirajDatasetPodaci(sp_RptFakturisanjeStampaEvidencijaUgovoraZakup,
                    new object[,] {  
                        { "@idFaktura", id_faktura }, 
                        { "@jezik_id", lang }, 
                        { "@model", model }
                   }).Tables[0].Rows[0];
                foreach (DataColumn dc in drUgovorZakup.Table.Columns)
                {
                    dr[dc.ColumnName] = drUgovorZakup[dc.ColumnName].ToString();
                }
            }
            catch {  }
        }

    }

    public class FakturisanjeEvidencijaDefault : IFakturisanjeEvidencijaUgovoraZakup
    {
        public void Lexeme(DataRow dr, int lang)
        {
        }
    }


    public class FakturisanjeEvidencijaUgovoraZakupFactory
    {
        const string READER = "EvidencijaUgovoraZakup";
        public static IFakturisanjeEvidencijaUgovoraZakup Create(string modelName, long id_faktura)
        {
            // modelName must not be null, because Contains is called on it. Any name containing
            // the marker gets the stored-procedure filler, and every other name gets the no-op
            // one.
            if (modelName.Contains(READER))
                return new FakturisanjeEvidencijaUgovoraZakup(id_faktura, modelName);
            return new FakturisanjeEvidencijaDefault();
        }
    }
}
