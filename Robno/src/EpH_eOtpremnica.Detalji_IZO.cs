/*
 * Code for one part of a form that shows a document list and a detail view, with sub-tabs for
 * shipment method and hazardous materials. Detail text boxes are filled from the current row of a
 * binding source and written back to a given DataRowView by overloads with the same name. The mode
 * fields FAZ_IZO_DET_3_MOD, OPM_IZO_DET_5_MOD and TekuciModForme are shared state: they block
 * refreshes from the grid and tab switches while editing. A copy action asks for a loading order,
 * runs a stored procedure and shows its first result table in a grid message box. Tab handlers
 * toggle the filter panel and move focus, and a cell-painting handler draws marks on specific list
 * columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BazneKlase;

using BibliotekaKlasa;

using evveVel;

using static Europos.Init;
using Albeno.Forme;
using Albeno.Windows.Controls;
using Albeno.Windows.Controls.GalromexDialogs;

namespace Robno
{
	public partial class EpH_eOtpremnica : BaznaForma
	{
		// MethodeCode_Forma - START
		#region MethodeCode_Forma

		// MethodeCode_Forma - START - DETALJI 3
		#region MethodeCode_Forma - DETALJI 3

		private void PopuniKontrole_NacinOtpreme()
		{
			// Returns while this section is in an edit mode, so a refresh from the grid cannot
			// overwrite what the user is typing; the next two checks clear the controls when there
			// is no current row or the grid is empty.
			if(FAZ_IZO_DET_3_MOD != ModForme.none){ return; }
			if(BS_DGV_IZO_FAZ.Current == null){ AnulirajKontrole_NacinOtpreme(); return; }
			if(DGV_FAZ_IZO_DET_3.Rows.Count <= 0){ AnulirajKontrole_NacinOtpreme(); return; }
			
			try
			{
				// If Current is not a DataRowView, `as` yields null, the indexer below throws, and
				// the catch clears every control.
				DataRowView dr_fai_o = BS_DGV_IZO_FAZ.Current as DataRowView;

				// Each column is read through ToString, so a DBNull value shows as an empty
				// string.
				tbNazivMestoUtovara_IZO_DET_3.SetObjectValue(dr_fai_o["NazivMestoUtovara"].ToString());
				tbNazivMestoIsporuke_IZO_DET_3.SetObjectValue(dr_fai_o["NazivMestoIsporuke"].ToString());
				tbNazivPrevoznika_IZO_DET_3.SetObjectValue(dr_fai_o["NazivPrevoznika"].ToString());
				tbMaticniBrojPrevoznika_IZO_DET_3.SetObjectValue(dr_fai_o["MaticniBrojPrevoznika"].ToString());
				tbPIB_Prevoznika_IZO_DET_3.SetObjectValue(dr_fai_o["PIB_Prevoznika"].ToString());
				tbJBKJS_Prevoznika_IZO_DET_3.SetObjectValue(dr_fai_o["JBKJS_Prevoznika"].ToString());
				tbAdresaPrevoznika_IZO_DET_3.SetObjectValue(dr_fai_o["AdresaPrevoznika"].ToString());
				tbGradPrevoznika_IZO_DET_3.SetObjectValue(dr_fai_o["GradPrevoznika"].ToString());
				tbImePrezimeVozaca_IZO_DET_3.SetObjectValue(dr_fai_o["ImePrezimeVozaca"].ToString());
				tbRegistarskiBroj_Vozac_IZO_DET_3.SetObjectValue(dr_fai_o["RegistarskiBrojVozila"].ToString());
				tbEmailVozaca_IZO_DET_3.SetObjectValue(dr_fai_o["EmailVozaca"].ToString());
				tbTelefonVozaca_IZO_DET_3.SetObjectValue(dr_fai_o["TelefonVozaca"].ToString());
				tbBrojVozackeDozvoleVozaca_IZO_DET_3.SetObjectValue(dr_fai_o["BrojLicnogDokumenta"].ToString());
				// The same two source columns feed both the driver boxes and the two LDP boxes, so
				// whichever group the layout shows holds the stored value.
				tbBrojLicneKarte_LDP_IZO_DET_3.SetObjectValue(dr_fai_o["BrojLicnogDokumenta"].ToString());
				tbImePrezime_LDP_IZO_DET_3.SetObjectValue(dr_fai_o["ImePrezimeVozaca"].ToString());
			}
			catch
			{
				AnulirajKontrole_NacinOtpreme();
			}
		}

		/// <summary>
		/// Works the other way from the parameterless overload: it copies text box contents into
		/// the given row instead of reading from the current one.
		/// </summary>
		private void PopuniKontrole_NacinOtpreme(DataRowView dr)
		{
			if(dr == null){ return; }
			
			try
			{
				dr["NazivMestoUtovara"] = tbNazivMestoUtovara_IZO_DET_3.Text.ToString();
				dr["NazivMestoIsporuke"] = tbNazivMestoIsporuke_IZO_DET_3.Text.ToString();
				dr["NazivPrevoznika"] = tbNazivPrevoznika_IZO_DET_3.Text.ToString();
				dr["MaticniBrojPrevoznika"] = tbMaticniBrojPrevoznika_IZO_DET_3.Text.ToString();
				dr["PIB_Prevoznika"] = tbPIB_Prevoznika_IZO_DET_3.Text.ToString();
				dr["JBKJS_Prevoznika"] = tbJBKJS_Prevoznika_IZO_DET_3.Text.ToString();
				dr["AdresaPrevoznika"] = tbAdresaPrevoznika_IZO_DET_3.Text.ToString();
				dr["GradPrevoznika"] = tbGradPrevoznika_IZO_DET_3.Text.ToString();
				dr["ImePrezimeVozaca"] = tbImePrezimeVozaca_IZO_DET_3.Text.ToString();
				dr["RegistarskiBrojVozila"] = tbRegistarskiBroj_Vozac_IZO_DET_3.Text.ToString();
				dr["EmailVozaca"] = tbEmailVozaca_IZO_DET_3.Text.ToString();
				dr["TelefonVozaca"] = tbTelefonVozaca_IZO_DET_3.Text.ToString();
				// First written from tbBrojVozackeDozvoleVozaca_IZO_DET_3; when ID_NACIN_OTPREME
				// is in LICNI_PREVOZ_LIST, the block below overwrites this column and
				// ImePrezimeVozaca with the LDP boxes, so the order of these assignments matters.
				dr["BrojLicnogDokumenta"] = tbBrojVozackeDozvoleVozaca_IZO_DET_3.Text.ToString();
				if (LICNI_PREVOZ_LIST.Contains(ID_NACIN_OTPREME))
				{
					dr["BrojLicnogDokumenta"] = tbBrojLicneKarte_LDP_IZO_DET_3.Text.ToString();
					dr["ImePrezimeVozaca"] = tbImePrezime_LDP_IZO_DET_3.Text.ToString();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shows only the rows of TLP_NacinOtpreme_IZO_DET_3 that match the given value. For
		/// example, 9288 leaves row 0 at 30 and row 4 at 40 pixels, sets every other row to height
		/// zero and keeps the buttons hidden.
		/// </summary>
		private void Sredi_TLP_NacinOtpreme_IZO_DET_3(int fkSt_846)
		{
			try
			{
				// All five buttons start hidden; only the 9285–9287 case turns them back on.
				this.butUpisi_IZO_DET_3.Visible = this.butDodajNovi_IZO_DET_3.Visible =
				this.butIzmena_IZO_DET_3.Visible = this.butPonisti_IZO_DET_3.Visible =
				this.butObrisi_IZO_DET_3.Visible = false;

				// Every row is first collapsed to zero absolute height, so a value not listed in
				// the switch leaves the whole panel collapsed.
				for (int i = 0; i < TLP_NacinOtpreme_IZO_DET_3.RowCount; i++)
				{
					TLP_NacinOtpreme_IZO_DET_3.RowStyles[i].Height = 0F;
					TLP_NacinOtpreme_IZO_DET_3.RowStyles[i].SizeType = SizeType.Absolute;
				}

				switch (fkSt_846)
				{
					// -1 and 0 show row 0 plus row 5, which takes all remaining space as 100
					// percent.
					case -1:
					case 0:
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[0].Height = 30F;
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[0].SizeType = SizeType.Absolute;

						TLP_NacinOtpreme_IZO_DET_3.RowStyles[5].Height = 100F;
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[5].SizeType = SizeType.Percent;
						break;
					case 9285:
					case 9286:
					case 9287:
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[0].Height = 30F;
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[0].SizeType = SizeType.Absolute;

						// Rows 1 and 2 get fixed heights, and row 3 fills the rest at 100 percent.
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[1].Height = 245F;
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[1].SizeType = SizeType.Absolute;

						TLP_NacinOtpreme_IZO_DET_3.RowStyles[2].Height = 26F;
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[2].SizeType = SizeType.Absolute;

						TLP_NacinOtpreme_IZO_DET_3.RowStyles[3].Height = 100F;
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[3].SizeType = SizeType.Percent;

						this.butUpisi_IZO_DET_3.Visible = this.butDodajNovi_IZO_DET_3.Visible =
						this.butIzmena_IZO_DET_3.Visible = this.butPonisti_IZO_DET_3.Visible =
						this.butObrisi_IZO_DET_3.Visible = true;
						break;
					case 9288:
					case 9289:
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[0].Height = 30F;
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[0].SizeType = SizeType.Absolute;

						TLP_NacinOtpreme_IZO_DET_3.RowStyles[4].Height = 40F;
						TLP_NacinOtpreme_IZO_DET_3.RowStyles[4].SizeType = SizeType.Absolute;
						break;
				}

				// Runs a layout pass at once so the new row styles take effect.
				TLP_NacinOtpreme_IZO_DET_3.ResumeLayout(true);
			}
			catch (Exception e1)
			{
				// Errors are reported in a dialog and not passed on to the caller.
				PorukaDlg.PrikaziGresku(e1.Message);
			}
		}

		#endregion MethodeCode_Forma - DETALJI 3
		// MethodeCode_Forma - END - DETALJI 3

		// MethodeCode_Forma - START - DETALJI 5
		#region MethodeCode_Forma - DETALJI 5

		private void AnulirajKontrole_OpasneMaterije()
		{
			// Called whenever there is no usable current row, so stale values from a previous row
			// never stay visible.
			tbNaziv_OM_IZO_DET_5.SetObjectValue(null);
			tbOpis_OM_IZO_DET_5.SetObjectValue(null);
			tbKomentar_OM_IZO_DET_5.SetObjectValue(null);
		}

		private void PopuniKontrole_OpasneMaterije()
		{
			// Same guard order as the shipment-method section, using OPM_IZO_DET_5_MOD,
			// BS_DGV_IZO_OPM and DGV_OPM_IZO_DET_5.
			if (OPM_IZO_DET_5_MOD != ModForme.none) { return; }
			if (BS_DGV_IZO_OPM.Current == null) { AnulirajKontrole_OpasneMaterije(); return; }
			if (DGV_OPM_IZO_DET_5.Rows.Count <= 0) { AnulirajKontrole_OpasneMaterije(); return; }

			try
			{
				DataRowView dr_iop = BS_DGV_IZO_OPM.Current as DataRowView;

				tbNaziv_OM_IZO_DET_5.SetObjectValue(dr_iop["Naziv"].ToString());
				tbOpis_OM_IZO_DET_5.SetObjectValue(dr_iop["Opis"].ToString());
				tbKomentar_OM_IZO_DET_5.SetObjectValue(dr_iop["Komentar"].ToString());
			}
			catch
			{
				AnulirajKontrole_OpasneMaterije();
			}
		}

		/// <summary>
		/// Copies the three text boxes into the given row; a null row is ignored.
		/// </summary>
		private void PopuniKontrole_OpasneMaterije(DataRowView dr)
		{
			if (dr == null) { return; }
			try
			{
				dr["Naziv"] = tbNaziv_OM_IZO_DET_5.Text.ToString();
				dr["Opis"] = tbOpis_OM_IZO_DET_5.Text.ToString();
				dr["Komentar"] = tbKomentar_OM_IZO_DET_5.Text.ToString();
			}
			catch
			{
			}
		}

		#endregion MethodeCode_Forma - DETALJI 5
		// MethodeCode_Forma - END - DETALJI 5
	
		private void KopirajPrekoNalogaZaUtovar_IZO()
		{
			// Only runs when the current document has a positive Fk_Dokument; otherwise message
			// 492 is shown as an error.
			if (AspExt.AspToInt64(CURRENT_IZO.Fk_Dokument) > 0)
			{
				// Builds the question by replacing "#" in message 7996 with lexeme 20581, its
				// first letter lowered, followed by a question mark.
				string question = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#",
					GetTextLekseme(20581).EpH_ToLowerFirstLetter() + "?"
				);
				if (PorukaDlg.PrikaziDialogPitanjeDaNe(question) == DialogResult.Yes)
				{
					using (EpH_eOtpremnica_MasovnoKopiranjePrekoNalogaZaUtovar_IZO_SEOP nalogUtovar = new EpH_eOtpremnica_MasovnoKopiranjePrekoNalogaZaUtovar_IZO_SEOP())
					{
						// The stored procedure runs only if the dialog returns Yes and its
						// RETURN_VALUE converts to an Int64 greater than zero.
						if (nalogUtovar.ShowDialog(this) == DialogResult.Yes)
						{
							if (nalogUtovar.RETURN_VALUE != null)
							{
								if (AspExt.AspToInt64(nalogUtovar.RETURN_VALUE) > 0)
								{
									#region Call Stored Procedure

									// The procedure receives the active company code, language and
									// user, and the order id picked in the dialog.
									var sp_name = @"sp_PopuniNaOsnovuNalogaZaUtovarEOtpremnica";
									var parameters = new object[,] {
										{ @"@sifra_preduzeca", AktivnoPreduzece.Sifra},
										{ @"@jezik_id", AktivanJezik.ID},
										{ @"@kor_id", AktivanKorisnik.ID},
										{ @"@fk_naloga", AspExt.AspToInt64(nalogUtovar.RETURN_VALUE) }
									};
									// Starts as a new instance, so if the call below throws, the
									// finally block works on this object rather than on null.
									EpH_SQLReturnValue result_SP = new EpH_SQLReturnValue();
									try
									{
										// The call goes through molimSacekajte1.EpH_MolimSacekajte
										// when EpDaLiSamHeadOffice is true, otherwise through
										// VratiPrekoToolboxHelper; exceptions from either are
										// caught and ignored.
										result_SP = EpAplUtilities.EpDaLiSamHeadOffice ? molimSacekajte1.EpH_MolimSacekajte(sp_name, parameters, false) : VratiPrekoToolboxHelper(sp_name, parameters);
									}
									catch
									{
									}
									finally
									{
										// The result is handled inside finally, so this runs even
										// when the call above threw.
										if (result_SP != null)
										{
											if (result_SP.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
											{
												// Only the first table is shown as the summary; with
												// no tables nothing is shown and no message appears.
												if (result_SP.DATA_SET.Tables.Count > 0)
												{
													DataTable summary = result_SP.DATA_SET.Tables[0];
													using (EpH_DGV_MessageBox dgv_message = new EpH_DGV_MessageBox(summary, this.Text + " " + GetTextLekseme(19913) + " - " + GetTextLekseme(20582), GetTextLekseme(687)))
													{
														// Handlers are attached before ShowDialog so they
														// apply from the first paint.
														dgv_message.EpForceDGV_MessageBoxColumnList += new EpForceDGV_MessageBoxColumnEventHandler(summaryCopy_EpForceDGV_MessageBoxColumnList);
														dgv_message.MaximizeBox = true;
														dgv_message.FormBorderStyle = FormBorderStyle.Sizable;
														// Sets the smallest size, 639 by 423 pixels, for the
														// now resizable window.
														dgv_message.MinimumSize = new Size(639, 423);

														try
														{
															// Looks for DataGridView controls inside the message
															// box; only the first one gets header height 23 and
															// the painting and double-click handlers, and any
															// failure here is ignored.
															var contrls = dgv_message.EpH_GetAll_I(typeof(DataGridView));
															if (contrls.Count() > 0)
															{
																if (contrls.First() is DataGridView)
																{
																	(contrls.First() as DataGridView).ColumnHeadersHeight = 23;
																	(contrls.First() as DataGridView).CellPainting += new DataGridViewCellPaintingEventHandler(summaryCopy_CellPainting);
																	(contrls.First() as DataGridView).CellDoubleClick += new DataGridViewCellEventHandler(summaryCopy_CellDoubleClick);
																}
															}
														}
														catch
														{
														}

														dgv_message.ShowDialog(this);
													}
												}
											}
											else
											{
												PorukaDlg.PrikaziGresku(result_SP.ERROR_MESSAGE);
											}
										}
										// Reset after every procedure call, successful or not,
										// because it sits in finally.
										SuppressCurrentCellChange = false;
									}

									#endregion Call Stored Procedure
								}
							}
						}
					}
				}
			}
			else
			{
				PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
			}
		}

		#endregion MethodeCode_Forma
		// MethodeCode_Forma - END
	
		// EventHandlers_Forma - START
		#region EventHandlers_Forma

		// EventHandlers_Forma - START - TAB_CTRLs
		#region EventHandlers_Forma - TAB_CTRLs

		private void TAB_CTRL_IZO_Selected(object sender, TabControlEventArgs e)
		{
			// Tab 0 is the list. The same collapse handler is used in both directions, so it is
			// called only when the filter panel is in the opposite state.
			if(e.TabPageIndex == 0)
			{
				if(SPLT_IZO.Panel1Collapsed)
				{
					XBUT_FILTER_COLLAPSE_IZO_Click(XBUT_FILTER_COLLAPSE_IZO, System.EventArgs.Empty);
				}
				try
				{
					// Scrolls the list back to its left edge; failures are ignored.
					DGV_IZO.HorizontalScrollingOffset = 0;
					DGV_IZO.PerformLayout();
				}
				catch
				{
				}
			}
			else
				if(e.TabPageIndex == 1)
				{
					if(!SPLT_IZO.Panel1Collapsed)
					{
						XBUT_FILTER_COLLAPSE_IZO_Click(XBUT_FILTER_COLLAPSE_IZO, System.EventArgs.Empty);
					}
					// The detail tab reloads the single selected document each time it is entered,
					// in view mode.
					Fill_IZO_Konkretan();
					TekuciModForme = ModForme.Pregled;
				}
			// Both flags are true only while tab 1 is selected.
			butPrimeniFilter.EpH_BlockInput = (e.TabPageIndex == 1);
			butPrimeniFilter.XPrikaziPorukuOnBlockInput = (e.TabPageIndex == 1);
			// Runs after every tab change to refresh the current-row objects and repaint the
			// status bar.
			SetCurrentRowObjects_ALL();
			STATUS_USER_MAIN.Invalidate(true);
		}

		private void TAB_CTRL_IZO_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// With an empty list, every tab change is cancelled.
			if(DGV_IZO.RowCount > 0)
			{
				if(e.TabPageIndex == 1)
				{
					// Entering tab 1 needs a document with a positive Fk_Dokument.
					e.Cancel = (AspExt.AspToInt64(CURRENT_IZO.Fk_Dokument) <= 0);
				}
				// The OR keeps an earlier cancel, and any mode other than none blocks every tab
				// change, including a return to the list.
				e.Cancel = e.Cancel || (TekuciModForme != ModForme.none);
			}
			else
			{
				e.Cancel = true;
			}
		}

		private void TAB_CTRL_IZO_DET_Selected(object sender, TabControlEventArgs e)
		{
			// Focus moves only while the form is in an edit mode; in view mode the focus stays
			// where it is.
			if(TekuciModForme != ModForme.none)
			{
				switch(e.TabPage.Name.ToUpper())
				{
					case "TP_IZO_DET_1":
						try
						{
							tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Select();
							tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Focus();
						}
						catch
						{
						}
						break;
					case "TP_IZO_DET_2":
						try
						{
							// BeginInvoke queues the focus change on the message loop, so it runs
							// after this Selected handler returns.
							BeginInvoke(
							(MethodInvoker)delegate
							{
								tbImePrezimeKO_Posiljalac_IZO_DET_2.Select();
								tbImePrezimeKO_Posiljalac_IZO_DET_2.Focus();
							}
							);
						}
						catch
						{
						}
						break;
					case "TP_IZO_DET_3":
						try
						{
							BeginInvoke(
							(MethodInvoker)delegate
							{
								// With existing rows, focus goes to the edit button; otherwise it
								// goes to the add button.
								if(DGV_FAZ_IZO_DET_3.Rows.Count > 0)
								{
									butIzmena_IZO_DET_3.Select();
									butIzmena_IZO_DET_3.Focus();
								}
								else
								{
									butDodajNovi_IZO_DET_3.Select();
									butDodajNovi_IZO_DET_3.Focus();
								}
							}
							);
						}
						catch
						{
						}
						break;
					case "TP_IZO_DET_4":
						try
						{
							BeginInvoke(
							(MethodInvoker)delegate
							{
								DGV_IZO_KON_ART_4.Select();
								DGV_IZO_KON_ART_4.Focus();
							}
							);
						}
						catch
						{
						}
						break;
					case "TP_IZO_DET_5":
						try
						{
							BeginInvoke(
							(MethodInvoker)delegate
							{
								if (DGV_OPM_IZO_DET_5.Rows.Count > 0)
								{
									butIzmena_IZO_DET_5.Select();
									butIzmena_IZO_DET_5.Focus();
								}
								else
								{
									butDodajNovi_IZO_DET_5.Select();
									butDodajNovi_IZO_DET_5.Focus();
								}
							}
							);
						}
						catch
						{
						}
						break;
				}
			}
			SetCurrentRowObjects_ALL();
			STATUS_USER_MAIN.Invalidate(true);
		}

		private void TAB_CTRL_IZO_DET_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// Cancels any detail tab switch while DET_5 is in an edit mode, or while DET_3 is in
			// an edit mode, unless ID_NACIN_OTPREME is in LICNI_PREVOZ_LIST.
			e.Cancel = ((FAZ_IZO_DET_3_MOD != ModForme.none) && !LICNI_PREVOZ_LIST.Contains(ID_NACIN_OTPREME)) || (OPM_IZO_DET_5_MOD != ModForme.none);
			// Tab 5 also needs chkOpasneMaterije_IZO_DET_1 to be checked; otherwise the switch is
			// cancelled and message 8551 is shown.
			if (e.TabPage.Name == "TP_IZO_DET_5")
			{
				if (!chkOpasneMaterije_IZO_DET_1.Checked)
				{
					e.Cancel = true;
					PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(8551));
				}
			}
		}

		#endregion EventHandlers_Forma - TAB_CTRLs
		// EventHandlers_Forma - END - TAB_CTRLs

		// EventHandlers_Forma - START - CHECK_LIST CONTROLs
		#region EventHandlers_Forma - CHECK_LIST CONTROLs

		private void MS_STAT_EDI_IZO_FLT_EpDataSourceChangeCheckedListBoxMS(object sender, EpH_CheckedListBoxMS_DataSourceChangeEventArgs e)
		{
			// Gives the control a copy made by EpH_DeepClone instead of the STATUSI_EDI_LIST
			// instance itself.
			e.XDataSource = STATUSI_EDI_LIST.EpH_DeepClone();
		}

		#endregion EventHandlers_Forma - CHECK_LIST CONTROLs
		// EventHandlers_Forma - END - CHECK_LIST CONTROLs

		// EventHandlers_Forma - START - PAINT_GRID

		#region EventHandlers_Forma - PAINT_GRID

		private void DGV_IZO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			// When the grid has rows but no current row, one is selected during painting, row 0
			// for header cells; if that fails, this cell gets no custom painting.
			if(dgv.CurrentRow == null)
			{
				if(dgv.Rows.Count > 0)
				{
					try
					{
						dgv.EpH_SetSpecificRow((e.RowIndex < 0 ? 0 : e.RowIndex), e.ColumnIndex);
					}
					catch
					{
						return;
					}
				}
			}
			// Header cells are painted dark using MHL_IZO, and the handler stops there.
			if (e.RowIndex < 0)
			{
				dgv.EpH_CustomPaintColumnHeaderDark(e, MHL_IZO);
				return;
			}
			// Each check below matches one set of columns, paints the cell and returns; any column
			// not matched keeps the default painting. These four columns get a crimson tooltip
			// mark.
			if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_AdresaOdredista.Name || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_Naziv_OJ_Otpreme.Name || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_Naziv_Primalac.Name || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_Naziv_Status.Name)
			{
				dgv.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
				return;
			}
			if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_PovratRobe.Name)
			{
				dgv.EpH_CheckBoxCellPaintingColored(e, kIZO_PovratRobe.Name, Color.Orange);
				return;
			}
			if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_OpasneMaterije.Name)
			{
				dgv.EpH_CheckBoxCellPaintingColored(e, kIZO_OpasneMaterije.Name, Color.LightCoral);
				return;
			}
			if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_RobaTreceStrane.Name)
			{
				dgv.EpH_CheckBoxCellPaintingColored(e, kIZO_RobaTreceStrane.Name, Color.LightSeaGreen);
				return;
			}
			if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_Oznaci.Name)
			{
				dgv.EpH_CheckBoxCellPaintingImage(e, kIZO_Oznaci.Name, global::Robno.Properties.Resources.AspOkRed);
				return;
			}
			if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_Storniran.Name)
			{
				dgv.EpH_CheckBoxCellPaintingColored(e, kIZO_Storniran.Name, Color.Crimson);
				return;
			}
			if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_VoznjaZapoceta.Name)
			{
				var NikadZapocetStatus = Color.Transparent;
				// A value of 2 gets a gray mark (RGB 100, 100, 100); any other value keeps
				// Transparent.
				if (AspExt.AspToInt32(e.Value) == 2) { NikadZapocetStatus = Color.FromArgb(100, 100, 100); }
				dgv.EpH_TextBoxCellPaintingStatusWithColorMark(e, kIZO_VoznjaZapoceta.Name, NikadZapocetStatus);
				return;
			}
			if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_DaLiDokumentSadrziSEOPPodatke.Name)
			{
				dgv.EpH_CheckBoxCellPaintingImage(e, kIZO_DaLiDokumentSadrziSEOPPodatke.Name, global::Robno.Properties.Resources.AspOkGreen);
				return;
			}
		}

		#endregion EventHandlers_Forma - PAINT_GRID

		// EventHandlers_Forma - END - PAINT_GRID

		#endregion EventHandlers_Forma
		// EventHandlers_Forma - END
	}
}
