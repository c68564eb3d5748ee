/*
 * Shows the partners from the first table of a passed DataSet, sorted by Sifra_Partner, and hands
 * back the chosen partner's key. On load it queries header data for Fk_Dokument to fill the two
 * document labels, then binds the grid and sets localized captions. Either step closes the form on
 * failure. butOK copies the selected row's hidden kFk_Partner value into Fk_PartnerVratio before
 * closing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using Europos.Windows.Controls;
using HubieDialogs = Europos.Windows.Controls.HubieDialogs;


namespace Robno
{
	public partial class frmIzborDobavljacaTrebovanje_WELBELOR : BaznaForma
	{
		#region Konstruktori

		public frmIzborDobavljacaTrebovanje_WELBELOR()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only Tables[0] is kept, so a null set or one with no tables throws here.
		/// </summary>
		public frmIzborDobavljacaTrebovanje_WELBELOR(DataSet SetPodataka, Int64 zFk_Dokument)
			: this() 
		{

			TabelaDokumenta = SetPodataka.Tables[0];
			Fk_Dokument = zFk_Dokument;

		}


		#endregion Konstruktori

		#region Vlasnosti

		private DataTable TabelaDokumenta;
		private Int64 Fk_Dokument = 0;
		/// <summary>
		/// Stays 0 when the form is closed with the x button, after a load failure, or when the
		/// selected value cannot be read.
		/// </summary>
		public int Fk_PartnerVratio = 0;

		#endregion


		#region Dogadjaji

		private void butOK_Click(object sender, EventArgs e)
		{
			try
			{
				// Any exception, such as no selected row or a null cell value, falls to the catch
				// and yields 0.
				Fk_PartnerVratio = meConvert2Int32(gridStavke.SelectedRows[0].Cells["kFk_Partner"].Value.ToString());
			}
			catch
			{
				Fk_PartnerVratio = 0;
			}


			this.Close();
		}

		private void frmZavisnaDokumenta_New_Load(object sender, EventArgs e)
		{
			PopuniPodatkeODokumentu();

			PuniGrid();

			labNaslov.Text = "<< " + BazneFunkcije.dajTextPoruke("4611") + " >>";
			butOK.Text = BazneFunkcije.bfMojCaption("1450");
			KSifraDobavljac.HeaderText = BazneFunkcije.bfMojCaption("25");
			KnazivDobavljac.HeaderText = BazneFunkcije.bfMojCaption("4783");
			kBrojStavki.HeaderText = BazneFunkcije.bfMojCaption("7054");



			try
			{
				this.butOK.Focus();
				this.butOK.Select();

			}
			catch
			{
			}

		}

		#endregion Dogadjaji Glavne Forme


		#region Metode

		private void PopuniPodatkeODokumentu()
		{
			labDokument.Text = "";

			Boolean uspioJeste =false;

			System.Data.SqlClient.SqlDataAdapter sqlDA = new System.Data.SqlClient.SqlDataAdapter(
				 @"Select * from Hubie.dbo.fn_GetDokumentPodaci(@SIfra_Preduzeca,@Jezik_Id,@Fk_DOkument)",
				 Setuj.epConn);
			// The value is in seconds, so the query effectively never times out.
			sqlDA.SelectCommand.CommandTimeout = Int32.MaxValue - 1;

			sqlDA.SelectCommand.Parameters.Add("@SIfra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
			sqlDA.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
			sqlDA.SelectCommand.Parameters.Add("@Fk_DOkument", SqlDbType.BigInt).Value = Fk_Dokument;

			DataSet ds = new DataSet();

			try
			{
				sqlDA.Fill(ds);

				// Only the first row is used. An empty result throws here and is reported by the
				// catch.
				labDokument2.Text = BazneFunkcije.
					dajTextPoruke("4610").Replace("#", ds.Tables[0].Rows[0]["SIfra_Alfa"].ToString()).
					Replace("@", ds.Tables[0].Rows[0]["BrojDOkumenta"].ToString()).
					Replace("%", meConvert2DateTime(ds.Tables[0].Rows[0]["Datum_Dokumenta"].ToString()).ToString("dd.MM.yyyy"));

				labDokument.Text = "[" + ds.Tables[0].Rows[0]["Sifra_OJ"].ToString() + "] " + ds.Tables[0].Rows[0]["Naziv_OJ"].ToString();

				uspioJeste = true;
			}
			catch (Exception exc)
			{
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(exc.Message);
			}
			finally
			{
				try
				{
					ds.Dispose();
					sqlDA.Dispose();
				}
				catch
				{

				}

			}

			// Close is called from inside Load, and Load still goes on to PuniGrid afterward.
			if (!uspioJeste)
			{
				this.Close();
			}


		}

		private void PuniGrid()
		{
			

			Boolean uspiJesti = true;

			try
			{
				// An empty table is turned into a failure by throwing. A null table from the
				// parameterless constructor also reaches the catch.
				if (TabelaDokumenta.Rows.Count < 1)
				{
					throw new Exception ();
				}



			}
			catch
			{
				uspiJesti = false;
			}

			if (uspiJesti)
			{
				// Only the designer columns appear, bound by DataPropertyName, including the
				// hidden Fk_Partner that butOK reads.
				gridStavke.AutoGenerateColumns = false;
				TabelaDokumenta.DefaultView.Sort = "Sifra_Partner";
				gridStavke.DataSource = TabelaDokumenta.DefaultView;
			}
			else
			{
				HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("2"));
				this.Close();
			}



		}

		

		#endregion Metode

		private void butIzlazMali_Click(object sender, EventArgs e)
		{
			this.Close();
		}

	}

}
