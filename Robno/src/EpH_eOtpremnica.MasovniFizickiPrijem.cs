/*
 * Runs a bulk action over the checked rows of DTM_ULO_DOK, first checking each row's status and
 * then, after confirmation, switching the form into a busy processing state. MasovniFizickiPrijem
 * builds the work table oznaceni, with one validation message per row, and clears DT_SUMMARY.
 * FizickiPrijem_Masovno takes one row of that table, sends an upload through EDIConnectHelper when
 * the row passed its checks, and appends exactly one outcome row to DT_SUMMARY.
 * ZavrsiFizickiPrijem_Masovno undoes the busy state, queues a grid refresh and shows DT_SUMMARY in
 * a resizable grid dialog whose columns, painting and double-click are set by the handlers below.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using evveVel;
using StampeDokumenata;

namespace Robno
{
	public partial class EpH_eOtpremnica : BaznaForma
	{
		private void MasovniFizickiPrijem(EpH_TipDokumenta_SEOP tipDokumenta)
		{
			// Cleared here so outcome rows from an earlier run do not mix into the next summary.
			DT_SUMMARY.Clear();
			// Starting from a copy of the template keeps oznaceni with the expected schema when
			// the switch matches no case or the query below fails.
			oznaceni = Class1.zzGetTabela0().Copy();

			switch (tipDokumenta)
			{
				case EpH_TipDokumenta_SEOP.Otpremnica:
					try
					{
						// When no row is checked, CopyToDataTable throws on the empty sequence;
						// the empty catch keeps the template copy, so the count check below shows
						// the nothing-selected message.
						oznaceni = DTM_ULO_DOK.Rows.OfType<DataRow>().AsEnumerable()
							.Where(p => AspExt.AspToBoolean(p["oznaci"]))
							.Select(row => Class1.EpH_NewRow_Tabela0(new
							{
								FK_Header = AspExt.AspToInt64(row[kULO_FK_Header.DataPropertyName]),
								ExternalID = row[kULO_ExternalID.DataPropertyName].ToString(),
								FK_Dokument = AspExt.AspToInt64(row[kULO_FK_Dokument.DataPropertyName]),
								BrojDokumenta = row[kULO_BrojDokumenta.DataPropertyName].ToString(),
								TipDokumenta = 3,
								StatusIdExt = row[kULO_StatusIdExt.DataPropertyName].ToString(),
								Greska = ProveriSlogZaFizickiPrijem(row)
							}))
							.CopyToDataTable();
					}
					catch { }
					finally
					{
						// CopyToDataTable returns a new table, so the name is set here whether the
						// query succeeded or not.
						oznaceni.TableName = "tabela_0";
					}
					break;
			}

			if (!(oznaceni.Rows.Count > 0))
			{
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(EpExtendedMethodes.EpH_ToStringReplaceChar(GetTekstPoruke(7726), "#", GetTextLekseme(786).ToLower()));
			}
			else
			{
				// Saying Yes processes nothing here: it sets ID_Obrada to 3, disables SPLT_MAIN
				// and shows the wait control in upload mode, and ZavrsiFizickiPrijem_Masovno
				// reverses each of these.
				if (Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe(EpExtendedMethodes.EpH_ToStringReplaceChar(GetTekstPoruke(8561), "#", GetTextLekseme(20571).ToLower() + " " + GetTextLekseme(418).ToLower()), true) == DialogResult.Yes)
				{
					ID_Obrada = 3;
					SPLT_MAIN.Enabled = false;
					molimSacekajte1.XTip = EpH_MessageBoxTip.MSG_Upload;
					molimSacekajte1.Visible = true;
				}
			}
		}

		/// <summary>
		/// An empty result means the row may proceed. A blank status gives message 1219; otherwise
		/// the helper checks the status against a list holding only Delivered and writes its
		/// message into greska.
		/// </summary>
		private string ProveriSlogZaFizickiPrijem(DataRow row)
		{
			string greska = "";
			string statusIdExt = row[kULO_StatusIdExt.DataPropertyName].ToString();
			if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(statusIdExt))
			{
				greska = GetTekstPoruke(1219);
			}
			else
			{
				List<EpH_SeopStatus> dozvoljeniStatusi = new List<EpH_SeopStatus>() { EpH_SeopStatus.Delivered };
				EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20539), statusIdExt, dozvoljeniStatusi, out greska);
			}
			return greska;
		}

		/// <summary>
		/// Each call adds one row to DT_SUMMARY, because the add sits in the finally block; a
		/// failure message is also written into error.
		/// </summary>
		private void FizickiPrijem_Masovno(DataRow row, ref EpH_ErrorObject error)
		{
			DataRow s = DT_SUMMARY.NewRow();
			// The identity columns are copied in their own try, so a bad value leaves them blank
			// but still yields a summary row.
			try
			{
				s["FK_Header"] = AspExt.AspToInt64(row["t0_bigint_0"]);
				s["FK_Dokument"] = AspExt.AspToInt64(row["t0_bigint_1"]);
				s["ExternalID"] = row["t0_nvarchar0"].ToString();
				s["BrojDokumenta"] = row["t0_nvarchar1"].ToString();
			}
			catch { }

			long? fkHeader = AspExt.AspToInt64(row["t0_bigint_0"]);
			string externalId = row["t0_nvarchar0"].ToString();
			string statusIdExt = row["t0_nvarchar2"].ToString();
			string greskaProvere = row["t0_nvarchar3"].ToString();
			string rezultat = "";

			try
			{
				try
				{
					EpH_TipDokumenta_SEOP tipDokumenta = (EpH_TipDokumenta_SEOP)AspExt.AspToInt64(row["t0_bigint_3"]);
					switch (tipDokumenta)
					{
						case EpH_TipDokumenta_SEOP.Otpremnica:
							// The checks run in order and the first failure becomes the result.
							// For example, a row with fkHeader 0 and an empty externalId gets
							// message 8562, not 8563, because the header check comes first.
							if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(greskaProvere))
							{
								if (fkHeader.HasValue && fkHeader.Value > 0L)
								{
									if (!string.IsNullOrEmpty(externalId))
									{
										// Only the header key and the external ID come from the
										// row; fk_dokument is 0 and the other keys are the same
										// for every row.
										PodaciDokumentaEDI podaci = new PodaciDokumentaEDI()
										{
											fk_dokument = 0L,
											fk_st_666 = 6119,
											fk_st_667 = 6121,
											fk_st_706 = 9233,
											fk_st_707 = 8539,
											IDext = externalId,
											storno = StornoStatus.NijeStornirano,
											fk_Konekcija = (int)CURRENT_EDI_OPERACIJA_ID_konekcije,
											fk_header = fkHeader
										};

										ParametriZaStampu parametri = new ParametriZaStampu()
										{
											AdresaPreduzeca = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.UlicaIBroj,
											BaciGresku = false,
											DaliSviBarkodovi = false,
											DatumDokumenta = podaci.datum_dok.HasValue ? podaci.datum_dok.Value.ToShortDateString() : "",
											Fk_Dokument = podaci.fk_dokument.HasValue ? podaci.fk_dokument.Value : 0L,
											GledamBazuZaModele = true,
											idModelaStampe = 0,
											idPrvogNosioca = 0,
											JezikID = (int)Europos.Init.AktivanJezik.ID,
											Kor_id = (int)Europos.Init.AktivanKorisnik.ID,
											MestoPreduzeca = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.Grad.Naziv.Originalni,
											NazivPreduzeca = Europos.Init.AktivnoPreduzece.Naziv,
											PIBPreduzeca = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.PoreskiBroj,
											PoslovnaGodina = Europos.Init.AktivnaGodina.BrojGodine,
											SifraPreduzeca = (int)Europos.Init.AktivnoPreduzece.Sifra,
											Sort = 6,
											UserName = Europos.Init.AktivanKorisnik.Ime,
											xJeFaktura = false,
											connectionString = ""
										};

										Application_Response_Data odgovor = new Application_Response_Data() { type = App_Response_Type.FizickiPrijem };

										// With VratiPoruku the call's outcome arrives as the
										// returned text, which the check below treats as an error
										// when it is not blank.
										rezultat = EDIConnectHelper.API.UploadDocChangeRequest(podaci, parametri, odgovor, TipDizanjaGreske.VratiPoruku);
									}
									else
									{
										rezultat = GetTekstPoruke(8563);
									}
								}
								else
								{
									rezultat = GetTekstPoruke(8562);
								}
							}
							else
							{
								rezultat = greskaProvere;
							}
							break;
						// Any document type other than Otpremnica ends in message 3160 without an
						// upload.
						default:
							rezultat = GetTekstPoruke(3160);
							break;
					}

					// A blank result counts as success and Opis gets lexeme 11925; any other text
					// sets IsError and becomes the visible description.
					if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(rezultat))
					{
						error.ErrorMessage = rezultat;
						s["IsError"] = true;
						s["Opis"] = error.ErrorMessage;
					}
					else
					{
						s["Opis"] = GetTextLekseme(11925);
					}
				}
				catch (Exception ex)
				{
					// Exceptions from the checks or the upload mark the first column of the
					// summary row with true and show the exception text in Opis.
					s[0] = true;
					s["Opis"] = ex.Message;
				}
			}
			finally
			{
				DT_SUMMARY.Rows.Add(s);
				// Each added row is committed at once, so the summary table holds no pending
				// changes when the dialog shows it.
				DT_SUMMARY.AcceptChanges();
			}
		}

		private void ZavrsiFizickiPrijem_Masovno()
		{
			// Resets the state that MasovniFizickiPrijem set before the run, re-enabling the form
			// before the modal dialog opens.
			ID_Obrada = 0;
			molimSacekajte1.Visible = false;
			molimSacekajte1.XTip = EpH_MessageBoxTip.MSG_UploadFinish;
			SPLT_MAIN.Enabled = true;

			// BeginInvoke posts the refresh to the form's message queue, so it runs later on the
			// UI thread instead of delaying the summary dialog.
			this.BeginInvoke((MethodInvoker)delegate()
			{
				OsveziGridovePosleAkcija(false, false, true, false);
			});

			//< приказ резултат >
			using (EpH_DGV_MessageBox summary_MU_msg = new EpH_DGV_MessageBox(DT_SUMMARY, this.Text + " - " + GetTextLekseme(20054), GetTextLekseme(14180)))
			{
				// The handler replaces the dialog's column list with the six columns defined in
				// summary_MU_EpForceDGV_MessageBoxColumnList.
				summary_MU_msg.EpForceDGV_MessageBoxColumnList += new EpForceDGV_MessageBoxColumnEventHandler(summary_MU_EpForceDGV_MessageBoxColumnList);

				//< формат  грид_а >
				summary_MU_msg.MaximizeBox = true;
				summary_MU_msg.FormBorderStyle = FormBorderStyle.Sizable;
				summary_MU_msg.MinimumSize = new Size(639, 423);

				//< евент хандлери >
				try
				{
					// The handlers attach only to the first DataGridView found in the dialog; if
					// none exists or the lookup fails, the dialog still opens without them.
					if (EpExtendedMethodes.EpH_GetAll_I(summary_MU_msg, typeof(DataGridView)).Count() > 0)
					{
						if (EpExtendedMethodes.EpH_GetAll_I(summary_MU_msg, typeof(DataGridView)).First() is DataGridView)
						{
							(EpExtendedMethodes.EpH_GetAll_I(summary_MU_msg, typeof(DataGridView)).First() as DataGridView).ColumnHeadersHeight = 23;

							//< обележавање и отоварање одређене целије (типично текст) >
							(EpExtendedMethodes.EpH_GetAll_I(summary_MU_msg, typeof(DataGridView)).First() as DataGridView).CellPainting += new DataGridViewCellPaintingEventHandler(summary_MU_CellPainting);
							(EpExtendedMethodes.EpH_GetAll_I(summary_MU_msg, typeof(DataGridView)).First() as DataGridView).CellDoubleClick += new DataGridViewCellEventHandler(summary_MU_CellDoubleClick);
						}
					}
				}
				catch { }

				//< прикажи mode dialog >
				summary_MU_msg.ShowDialog(this);
			}
			//< крај приказ резултат >
		}

		private void summary_MU_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = sender as DataGridView;
			// Header clicks have index -1 and are ignored; only cells of the Opis column open the
			// full-text form.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				if (grid.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == EpH_DatagridViewExtensions.EpH_GetColumnByDataPropertyName(grid, "Opis").Name)
				{
					DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
					using (EpH_DataGridViewToolTipForm toolTipForm = new EpH_DataGridViewToolTipForm(cell))
					{
						toolTipForm.ShowDialog(this);
					}
				}
			}
		}

		private void summary_MU_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView grid = sender as DataGridView;
			if (grid != null)
			{
				try
				{
					// Header cells are skipped; IsError cells draw as crimson check boxes and Opis
					// cells get a crimson mark, and painting errors are swallowed so the grid
					// keeps drawing.
					if (!(e.RowIndex < 0))
					{
						if (grid.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == EpH_DatagridViewExtensions.EpH_GetColumnByDataPropertyName(grid, "IsError").Name)
						{
							EpH_DatagridViewExtensions.EpH_CheckBoxCellPaintingColored(grid, e, EpH_DatagridViewExtensions.EpH_GetColumnByDataPropertyName(grid, "IsError").Name, Color.Crimson);
						}
						else if (grid.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == EpH_DatagridViewExtensions.EpH_GetColumnByDataPropertyName(grid, "Opis").Name)
						{
							EpH_DatagridViewExtensions.EpH_CustomPaintCellToolTipMark(grid, e, Color.Crimson);
						}
					}
				}
				catch { }
			}
		}

		private void summary_MU_EpForceDGV_MessageBoxColumnList(object sender, EpForceDGV_MessageBoxColumnEventArgs e)
		{
			// Clearing first means only the columns added below appear, in this order.
			e.FORCE_COLUMNS_LIST.Clear();
			//< формирање колона (за овај упит) >
			EpDGV_CheckBoxColumn s_MODEL = new EpDGV_CheckBoxColumn(GetTextLekseme(11531), 40, "Iserror")
			{
				 Resizable = DataGridViewTriState.True
				,SortMode = DataGridViewColumnSortMode.Automatic
			};

			e.FORCE_COLUMNS_LIST.Add(s_MODEL);

			EpDGV_TextBoxColumn s_SOURCE = new EpDGV_TextBoxColumn(GetTextLekseme(501), 120, true, "BrojDokumenta")
			{
				MinimumWidth = 120
				, Resizable = DataGridViewTriState.True
				, SortMode = DataGridViewColumnSortMode.Automatic
			};

			e.FORCE_COLUMNS_LIST.Add(s_SOURCE);

			EpDGV_TextBoxColumn s_ERROR = new EpDGV_TextBoxColumn(GetTextLekseme(28), 120, true, "Opis")
			{
				MinimumWidth = 120
				, Resizable = DataGridViewTriState.True
				, SortMode = DataGridViewColumnSortMode.Automatic
			};

			e.FORCE_COLUMNS_LIST.Add(s_ERROR);

			// The last three columns are bound but hidden, so the keys stay in the grid without
			// being shown.
			EpDGV_TextBoxColumn s_FK_Dokument = new EpDGV_TextBoxColumn("FK_Dokument", 30, false, "FK_Dokument")
			{
				Visible = false
				, Resizable = DataGridViewTriState.True
				, SortMode = DataGridViewColumnSortMode.Automatic
			};

			e.FORCE_COLUMNS_LIST.Add(s_FK_Dokument);

			EpDGV_TextBoxColumn s_ExternalID = new EpDGV_TextBoxColumn("ExternalID", 30, false, "ExternalID")
			{
				Visible = false
				, Resizable = DataGridViewTriState.True
				, SortMode = DataGridViewColumnSortMode.Automatic
			};

			e.FORCE_COLUMNS_LIST.Add(s_ExternalID);

			EpDGV_TextBoxColumn s_FK_Header = new EpDGV_TextBoxColumn("FK_Header", 30, false, "FK_Header")
			{
				Visible = false
				, Resizable = DataGridViewTriState.True
				, SortMode = DataGridViewColumnSortMode.Automatic
			};

			e.FORCE_COLUMNS_LIST.Add(s_FK_Header);
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, before the base form
			// disposes itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
