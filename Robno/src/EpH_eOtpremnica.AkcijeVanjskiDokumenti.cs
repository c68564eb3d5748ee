/*
 * Handles the action buttons for external documents on the form's outgoing and incoming tabs:
 * cancelling, starting transport, accepting, rejecting, confirming physical receipt and
 * recognising. The cancel, transport, accept, reject and physical-receipt actions each follow the
 * same chain. They check that the current row (CURRENT_IZO, CURRENT_IZP, CURRENT_ULO or
 * CURRENT_ULP) has a positive key, check the permission with AkcijaDozvoljena and ask a yes/no
 * question. They then call a _SEOP method and refresh the grids only when it returns true. The
 * ...MenuItemAdd handlers build split-button menus whose items carry IDs in EpH_CustomPodatak, and
 * the ...ContextStripMenuItemClick handlers switch on those IDs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Europos.Controls;
using Europos.Windows.Controls;
using Europos.Windows.Controls.HubieDialogs;
using BibliotekaKlasa;
using BazneKlase;
using RestSharp;
using Newtonsoft.Json;
using Europos.Windows.PoslovneKlase;
using Europos.PoslovneKlase;
using evveVel;
using Robno;

namespace Robno
{ 
	public partial class EpH_eOtpremnica 
	{
		#region --- ACT ---

		#region Vanjski dokumenti - Izlazne otpremnice

		/// <summary>
		/// Dispatches on the selected tab name, so the same button cancels either the
		/// TP_IZLAZNE_OTP row (CURRENT_IZO) or the TP_IZLAZNE_PRI row (CURRENT_IZP). Any other tab
		/// falls to default, and nothing happens, not even an error message.
		/// </summary>
		private void butACT_Storniranje_SEOP_IZO_Click(object sender, EventArgs e)
		{
			switch (TAB_CTRL_MAIN.SelectedTab.Name)
			{
				case nameof(TP_IZLAZNE_OTP):
					// Fk_Dokument must convert to a positive number. A value that converts to 0 or
					// less goes to the else branch with message 492, before any permission check
					// or dialog.
					if (CURRENT_IZO.Fk_Dokument.AspToInt64() > 0)
					{
						if (AkcijaDozvoljena(20559))
						{
							// The question is message 7996 with its '#' replaced by lexeme 20560,
							// passed through EpH_ToLowerFirstLetter and followed by '?'. The other
							// '#' confirmations in this file build their text the same way from
							// another lexeme.
							string tekstPitanja = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20560).EpH_ToLowerFirstLetter() + "?");
							if (PorukaDlg.PrikaziDialogPitanjeDaNe(tekstPitanja) == DialogResult.Yes)
							{
								// Cancellation passes the document key, the document type, the
								// external ID and the header key. The grids are refreshed only
								// when the call reports success, so a failed cancel or a No answer
								// leaves the displayed rows as they were.
								if (StornirajDokument_SEOP(CURRENT_IZO.Fk_Dokument.AspToInt64(), EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA, CURRENT_IZO.ExternalID, CURRENT_IZO.fk_header.AspToInt64()))
								{
									// Each OsveziGridovePosleAkcija call in this file sets exactly
									// one of its four flags. The first is set after CURRENT_IZO
									// actions, the second after CURRENT_IZP, the third after
									// CURRENT_ULO and the fourth after CURRENT_ULP actions.
									OsveziGridovePosleAkcija(true, false, false, false);
								}
							}
						}
					}
					else
					{
						PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
					}
					break;
				case nameof(TP_IZLAZNE_PRI):
					// Same checks as the CURRENT_IZO branch, with the same permission 20559 and
					// the same question. Only the row, the document type IZLAZNI_PRIJEM and the
					// refresh flag differ.
					if (CURRENT_IZP.Fk_Dokument.AspToInt64() > 0)
					{
						if (AkcijaDozvoljena(20559))
						{
							string tekstPitanja = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20560).EpH_ToLowerFirstLetter() + "?");
							if (PorukaDlg.PrikaziDialogPitanjeDaNe(tekstPitanja) == DialogResult.Yes)
							{
								if (StornirajDokument_SEOP(CURRENT_IZP.Fk_Dokument.AspToInt64(), EpH_TipDokumenta_SEOP.IZLAZNI_PRIJEM, CURRENT_IZP.ExternalID, CURRENT_IZP.fk_header.AspToInt64()))
								{
									OsveziGridovePosleAkcija(false, true, false, false);
								}
							}
						}
					}
					else
					{
						PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Starting transport reads CURRENT_IZO without looking at the selected tab, so it acts on
		/// whatever row CURRENT_IZO holds. It needs permission 20558 and refreshes with the first
		/// flag on success.
		/// </summary>
		private void butACT_PocetakTransporta_IZO_Click(object sender, EventArgs e)
		{
			if (CURRENT_IZO.Fk_Dokument.AspToInt64() > 0)
			{
				if (AkcijaDozvoljena(20558))
				{
					string tekstPitanja = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20561).EpH_ToLowerFirstLetter() + "?");
					if (PorukaDlg.PrikaziDialogPitanjeDaNe(tekstPitanja) == DialogResult.Yes)
					{
						if (ZapocniTransport_SEOP(CURRENT_IZO.Fk_Dokument.AspToInt64(), CURRENT_IZO.ExternalID, CURRENT_IZO.fk_header.AspToInt64()))
						{
							OsveziGridovePosleAkcija(true, false, false, false);
						}
					}
				}
			}
			else
			{
				PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
			}
		}

		#endregion Vanjski dokumenti - Izlazne otpremnice

		#region Vanjski dokumenti - Ulazne otpremnice / Ulazni prijemi - Prihvati/Odbij

		/// <summary>
		/// Accepting is keyed on fk_header rather than Fk_Dokument: a header that converts to 0 or
		/// less shows message 492. Permission 205532 and lexeme 20555 are shared with the 17285
		/// branch of the context handler below, which repeats this sequence.
		/// </summary>
		private void butACT_Prihvati_ULP_Click(object sender, EventArgs e)
		{
			if (CURRENT_ULP.fk_header.AspToInt64() > 0)
			{
				if (AkcijaDozvoljena(205532))
				{
					string tekstPitanja = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20555).EpH_ToLowerFirstLetter() + "?");
					if (PorukaDlg.PrikaziDialogPitanjeDaNe(tekstPitanja) == DialogResult.Yes)
					{
						if (PrihvatiDokument_SEOP(CURRENT_ULP.fk_header, CURRENT_ULP.ExternalID, EpH_TipDokumenta_SEOP.ULAZNI_PRIJEM))
						{
							OsveziGridovePosleAkcija(false, false, false, true);
						}
					}
				}
			}
			else
			{
				PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
			}
		}

		/// <summary>
		/// Runs when an item of the accept split button's menu is clicked. The action comes from
		/// the item's CUSTOM_PODATAK ID, so a click on an item without one leaves menu_item_tag
		/// null and runs nothing.
		/// </summary>
		private void butACT_Prihvati_ULP_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
		{
			EpH_CustomPodatak menu_item_tag = null; if (e.XMenuItem != null) { if (e.XMenuItem.CUSTOM_PODATAK != null) { menu_item_tag = e.XMenuItem.CUSTOM_PODATAK; } }
			// With no current grid, the handler shows the info message whose ID is
			// butFunkcije.XIdPorukeOnBlockInput and runs no action.
			DataGridView Box = GetCurrenDatatGridView();
			if (Box != null)
			{
				string epMessage = "";
				// LicenseManager.UsageMode is Runtime only outside the designer, so these menu
				// actions do not fire while the form is hosted in the Visual Studio designer.
				if (System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Runtime)
				{
					if (menu_item_tag != null)
					{
						switch (menu_item_tag.ID)
						{
							// 17285 is the ID of the single-document item built by
							// butACT_Prihvati_ULP_EpSplitButtonToolStripMenuItemAdd. This branch
							// repeats the button's own click path step by step.
							case 17285:

								if (CURRENT_ULP.fk_header.AspToInt64() > 0)
								{
									if (AkcijaDozvoljena(205532))
									{
										string tekstPitanja = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20555).EpH_ToLowerFirstLetter() + "?");
										if (PorukaDlg.PrikaziDialogPitanjeDaNe(tekstPitanja) == DialogResult.Yes)
										{
											if (PrihvatiDokument_SEOP(CURRENT_ULP.fk_header, CURRENT_ULP.ExternalID, EpH_TipDokumenta_SEOP.ULAZNI_PRIJEM))
											{
												OsveziGridovePosleAkcija(false, false, false, true);
											}
										}
									}
								}
								else
								{
									PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
								}
								break;
							case 17415://- Masovno prihvatanje i odbijanje pratećih dokumenata
								// Passing true selects accepting; the reject handler passes false
								// to the same mass method.
								MasovnoPrihvatanjeOdbijanjeDokumenta(true);
								break;
							default:
								break;
						}
					}
				}
				if (!epMessage.EpH_IsNullOrWhiteSpace())
				{
					PorukaDlg.PrikaziGresku(epMessage);
				}
			}
			else
			{
				PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(this.butFunkcije.XIdPorukeOnBlockInput));
			}
		}

		/// <summary>
		/// Fills the accept split button's drop-down in order: header 20553, a separator, the mass
		/// item (ID 17415), then the single item (ID 17285). These IDs must match the case labels
		/// in butACT_Prihvati_ULP_EpContextStripMenuItemClick, and every entry is tagged "EX".
		/// </summary>
		private void butACT_Prihvati_ULP_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
		{
			EpH_CustomPodatak novi_item_podatak;
			EpH_ContextStripMenuItem meniItem;
			EpH_ContextStripMenuHeader epMenuItemHeader = null;
			epMenuItemHeader = new EpH_ContextStripMenuHeader(20553);
			epMenuItemHeader.Tag = "EX";
			e.XContectMenu.Items.Add(epMenuItemHeader);
			ToolStripSeparator epseDataGridView = new ToolStripSeparator();
			epseDataGridView.Tag = "EX";
			e.XContectMenu.Items.Add(epseDataGridView);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 17415;
			// The chained assignment gives Naziv and DodatniPodatak1 the same text: lexeme 3151, a
			// space, then lexeme 17415.
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(3151) + " " + GetTextLekseme(17415);
			meniItem = new EpH_ContextStripMenuItem(novi_item_podatak); meniItem.Tag = "EX"; e.XContectMenu.Items.Add(meniItem);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 17285;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(17285);
			meniItem = new EpH_ContextStripMenuItem(novi_item_podatak); meniItem.Tag = "EX"; e.XContectMenu.Items.Add(meniItem);
		}

		/// <summary>
		/// Mirror of accepting, with the same fk_header check and message 492. It uses permission
		/// 205542 instead, lexeme 18447 in the question, and calls OdbijDokument_SEOP.
		/// </summary>
		private void butACT_Odbij_ULP_Click(object sender, EventArgs e)
		{
			if (CURRENT_ULP.fk_header.AspToInt64() > 0)
			{
				if (AkcijaDozvoljena(205542))
				{
					string tekstPitanja = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(18447).EpH_ToLowerFirstLetter() + "?");
					if (PorukaDlg.PrikaziDialogPitanjeDaNe(tekstPitanja) == DialogResult.Yes)
					{
						if (OdbijDokument_SEOP(CURRENT_ULP.fk_header, CURRENT_ULP.ExternalID, EpH_TipDokumenta_SEOP.ULAZNI_PRIJEM))
						{
							OsveziGridovePosleAkcija(false, false, false, true);
						}
					}
				}
			}
			else
			{
				PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
			}
		}

		/// <summary>
		/// Same dispatch as the accept context handler: 17285 runs the single rejection path and
		/// 17415 calls the mass method with false.
		/// </summary>
		private void butACT_Odbij_ULP_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
		{
			EpH_CustomPodatak menu_item_tag = null; if (e.XMenuItem != null) { if (e.XMenuItem.CUSTOM_PODATAK != null) { menu_item_tag = e.XMenuItem.CUSTOM_PODATAK; } }

			DataGridView Box = GetCurrenDatatGridView();
			if (Box != null)
			{
				string epMessage = "";
				if (System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Runtime)
				{
					if (menu_item_tag != null)
					{
						switch (menu_item_tag.ID)
						{
							case 17285:
								if (CURRENT_ULP.fk_header.AspToInt64() > 0)
								{
									if (AkcijaDozvoljena(205542))
									{
										string tekstPitanja = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(18447).EpH_ToLowerFirstLetter() + "?");
										if (PorukaDlg.PrikaziDialogPitanjeDaNe(tekstPitanja) == DialogResult.Yes)
										{
											if (OdbijDokument_SEOP(CURRENT_ULP.fk_header, CURRENT_ULP.ExternalID, EpH_TipDokumenta_SEOP.ULAZNI_PRIJEM))
											{
												OsveziGridovePosleAkcija(false, false, false, true);
											}
										}
									}
								}
								else
								{
									PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
								}
								break;
							case 17415://- Masovno prihvatanje i odbijanje pratećih dokumenata
								MasovnoPrihvatanjeOdbijanjeDokumenta(false);
								break;
							default:
								break;
						}
					}
				}
				if (!epMessage.EpH_IsNullOrWhiteSpace())
				{
					PorukaDlg.PrikaziGresku(epMessage);
				}
			}
			else
			{
				PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(this.butFunkcije.XIdPorukeOnBlockInput));
			}
		}

		/// <summary>
		/// Builds the reject menu exactly like the accept menu except for header 20554, so the same
		/// IDs 17415 and 17285 reach the reject context handler.
		/// </summary>
		private void butACT_Odbij_ULP_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
		{
			EpH_CustomPodatak novi_item_podatak;
			EpH_ContextStripMenuItem meniItem;
			EpH_ContextStripMenuHeader epMenuItemHeader = null;
			epMenuItemHeader = new EpH_ContextStripMenuHeader(20554);
			epMenuItemHeader.Tag = "EX";
			e.XContectMenu.Items.Add(epMenuItemHeader);
			ToolStripSeparator epseDataGridView = new ToolStripSeparator();
			epseDataGridView.Tag = "EX";
			e.XContectMenu.Items.Add(epseDataGridView);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 17415;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(3151) + " " + GetTextLekseme(17415);
			meniItem = new EpH_ContextStripMenuItem(novi_item_podatak); meniItem.Tag = "EX"; e.XContectMenu.Items.Add(meniItem);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 17285;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(17285);
			meniItem = new EpH_ContextStripMenuItem(novi_item_podatak); meniItem.Tag = "EX"; e.XContectMenu.Items.Add(meniItem);
		}

		#endregion Vanjski dokumenti - Ulazne otpremnice / Ulazni prijemi - Prihvati/Odbij

		#region Vanjski dokumenti - Ulazne otpremnice / Ulazni prijemi - Fizički prijem

		/// <summary>
		/// Physical receipt asks message 8558 directly, without the '#' substitution used by the
		/// other confirmations, and needs permission 205392. Success refreshes with the third flag.
		/// </summary>
		private void butACT_FizickiPrijem_ULO_Click(object sender, EventArgs e)
		{
			if (CURRENT_ULO.fk_header.AspToInt64() > 0)
			{
				if (AkcijaDozvoljena(205392))
				{
					if (PorukaDlg.PrikaziDialogPitanjeDaNe(GetTekstPoruke(8558)) == DialogResult.Yes)
					{
						if (PotvrdiFizickiPrijem_SEOP(CURRENT_ULO.fk_header, CURRENT_ULO.ExternalID, EpH_TipDokumenta_SEOP.ULAZNA_OTPREMNICA))
						{
							OsveziGridovePosleAkcija(false, false, true, false);
						}
					}
				}
			}
			else
			{
				PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
			}
		}

		/// <summary>
		/// Both menu IDs are also filtered by tab, and only TP_ULAZNE_OTP has a case. Choosing
		/// either item on another tab falls to default without any message.
		/// </summary>
		private void butACT_FizickiPrijem_ULO_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
		{
			EpH_CustomPodatak menu_item_tag = null; if (e.XMenuItem != null) { if (e.XMenuItem.CUSTOM_PODATAK != null) { menu_item_tag = e.XMenuItem.CUSTOM_PODATAK; } }

			DataGridView Box = GetCurrenDatatGridView();
			if (Box != null)
			{
				string epMessage = "";
				if (System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Runtime)
				{
					if (menu_item_tag != null)
					{
						switch (menu_item_tag.ID)
						{
							case 17285:
								switch (TAB_CTRL_MAIN.SelectedTab.Name)
								{
									case nameof(TP_ULAZNE_OTP): //// ULAZNE OTPREMNICE
										if (CURRENT_ULO.fk_header.AspToInt64() > 0)
										{
											if (AkcijaDozvoljena(205392))
											{
												if (PorukaDlg.PrikaziDialogPitanjeDaNe(GetTekstPoruke(8558)) == DialogResult.Yes)
												{
													if (PotvrdiFizickiPrijem_SEOP(CURRENT_ULO.fk_header, CURRENT_ULO.ExternalID, EpH_TipDokumenta_SEOP.ULAZNA_OTPREMNICA))
													{
														OsveziGridovePosleAkcija(false, false, true, false);
													}
												}
											}
										}
										else
										{
											PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
										}
										break;
									default:
										break;
								}
								break;
							case 17415://- Masovni fizički prijem
								switch (TAB_CTRL_MAIN.SelectedTab.Name)
								{
									case nameof(TP_ULAZNE_OTP): // ULAZNE OTPREMNICE
										// The mass variant receives a document type,
										// ULAZNA_OTPREMNICA, rather than the boolean used by the
										// accept and reject menus.
										MasovniFizickiPrijem(EpH_TipDokumenta_SEOP.ULAZNA_OTPREMNICA);
										break;
									default:
										break;
								}
								break;
							default:
								break;
						}
					}
				}
				if (!epMessage.EpH_IsNullOrWhiteSpace())
				{
					PorukaDlg.PrikaziGresku(epMessage);
				}
			}
			else
			{
				PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(this.butFunkcije.XIdPorukeOnBlockInput));
			}
		}

		/// <summary>
		/// Same layout as the accept and reject menus, with header 20539 and the IDs 17415 and
		/// 17285 that the context handler above switches on.
		/// </summary>
		private void butACT_FizickiPrijem_ULO_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
		{
			EpH_CustomPodatak novi_item_podatak;
			EpH_ContextStripMenuItem meniItem;
			EpH_ContextStripMenuHeader epMenuItemHeader = null;
			epMenuItemHeader = new EpH_ContextStripMenuHeader(20539);
			epMenuItemHeader.Tag = "EX";
			e.XContectMenu.Items.Add(epMenuItemHeader);
			ToolStripSeparator epseDataGridView = new ToolStripSeparator();
			epseDataGridView.Tag = "EX";
			e.XContectMenu.Items.Add(epseDataGridView);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 17415;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(3151) + " " + GetTextLekseme(17415);
			meniItem = new EpH_ContextStripMenuItem(novi_item_podatak); meniItem.Tag = "EX"; e.XContectMenu.Items.Add(meniItem);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 17285;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(17285);
			meniItem = new EpH_ContextStripMenuItem(novi_item_podatak); meniItem.Tag = "EX"; e.XContectMenu.Items.Add(meniItem);
		}

		#endregion Vanjski dokumenti - Ulazne otpremnice / Ulazni prijemi - Fizički prijem

		#region Vanjski dokumenti - Ulazne otpremnice / Ulazni prijemi - Prepoznaj OJ i PODEŠAVANJE

		private void butACT_PrepoznajOJ_ULO_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Guarded by childItemClicked: when the flag is set, the call only clears it and returns.
		/// The menu action runs only on a call made while the flag is false.
		/// </summary>
		private void butACT_PrepoznajOJ_ULO_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
		{
			if (childItemClicked)
			{
				childItemClicked = false;
			}
			else
			{
				EpH_CustomPodatak menu_item_tag = null; if (e.XMenuItem != null) { if (e.XMenuItem.CUSTOM_PODATAK != null) { menu_item_tag = e.XMenuItem.CUSTOM_PODATAK; } }
				DataGridView Box = GetCurrenDatatGridView();
				if (Box != null)
				{
					string epMessage = "";
					if (System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Runtime)
					{
						if (menu_item_tag != null)
						{
							switch (menu_item_tag.ID)
							{
								#region Prepoznaj objekte za jedinice i prepoznaj artikle

								// Both IDs of the first submenu go to PrepoznajOJ_ACT_ULO_ULP,
								// with an argument that is true only for 2053712, the child
								// labelled with lexeme 17285. For 2053711, labelled with lexemes
								// 3151 and 17415, the argument is false.
								case 2053711:
								case 2053712:
									// Both incoming tabs call the same method. Only the row whose
									// key is checked differs: CURRENT_ULO on TP_ULAZNE_OTP and
									// CURRENT_ULP on TP_ULAZNE_PRI.
									switch (TAB_CTRL_MAIN.SelectedTab.Name)
									{
										case nameof(TP_ULAZNE_OTP): //// ULAZNE OTPREMNICE
											if (CURRENT_ULO.fk_header.AspToInt64() > 0)
											{
												PrepoznajOJ_ACT_ULO_ULP(menu_item_tag.ID == 2053712);
											}
											else
											{
												PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
											}
											break;
										case nameof(TP_ULAZNE_PRI): //// ULAZNI PRIJEMI
											if (CURRENT_ULP.fk_header.AspToInt64() > 0)
											{
												PrepoznajOJ_ACT_ULO_ULP(menu_item_tag.ID == 2053712);
											}
											else
											{
												PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
											}
											break;
										default:
											break;
									}
									break;
								// The second submenu always passes false as the first argument. As
								// above, it passes true as the second argument only for 2053722,
								// and the TP_ULAZNE_PRI branch calls the same ..._ULO method.
								case 2053721:
								case 2053722:
									switch (TAB_CTRL_MAIN.SelectedTab.Name)
									{
										case nameof(TP_ULAZNE_OTP): //// ULAZNE OTPREMNICE
											if (CURRENT_ULO.fk_header.AspToInt64() > 0)
											{
												Prepoznaj_Rucno_OJ_Artikle_ACT_ULO(false, menu_item_tag.ID == 2053722);
											}
											else
											{
												PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
											}
											break;
										case nameof(TP_ULAZNE_PRI): //// ULAZNI PRIJEMI
											if (CURRENT_ULP.fk_header.AspToInt64() > 0)
											{
												Prepoznaj_Rucno_OJ_Artikle_ACT_ULO(false, menu_item_tag.ID == 2053722);
											}
											else
											{
												PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
											}
											break;
										default:
											break;
									}
									break;

								#endregion Prepoznaj objekte za jedinice i prepoznaj artikle
								default:
									break;
							}
						}
					}
					if (!epMessage.EpH_IsNullOrWhiteSpace())
					{
						PorukaDlg.PrikaziGresku(epMessage);
					}
				}
				else
				{
					PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(this.butFunkcije.XIdPorukeOnBlockInput));
				}
			}
		}

		/// <summary>
		/// Unlike the other menus, this one is tagged "ACT" and nests its actions. Two parent
		/// items, IDs 8374 and 2773, each hold a child pair labelled like the mass and single items
		/// elsewhere. The parent IDs have no case in the context handler, so a call with a parent
		/// item falls to its default branch.
		/// </summary>
		private void butACT_PrepoznajOJ_ULO_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
		{
			EpH_CustomPodatak novi_item_podatak;
			EpH_ContextStripMenuItem meniItem;
			EpH_ContextStripMenuItem childItem;
			EpH_ContextStripMenuHeader epMenuItemHeader = null;
			epMenuItemHeader = new EpH_ContextStripMenuHeader(20537);
			epMenuItemHeader.Tag = "ACT";
			e.XContectMenu.Items.Add(epMenuItemHeader);
			ToolStripSeparator epseDataGridView = new ToolStripSeparator();
			epseDataGridView.Tag = "ACT";
			e.XContectMenu.Items.Add(epseDataGridView);

			#region Prepoznaj objekte za jedinice i prepoznaj artikle ***


			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 8374;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(8374);
			meniItem = new EpH_ContextStripMenuItem(novi_item_podatak); meniItem.Tag = "ACT";

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 2053711;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(3151) + " " + GetTextLekseme(17415);
			// Each child's Click is wired to butACT_PrepoznajOJ_ULO_ContextMenu_ItemClicked_Child.
			// The four child IDs are the case labels switched on in
			// butACT_PrepoznajOJ_ULO_EpContextStripMenuItemClick.
			childItem = new EpH_ContextStripMenuItem(novi_item_podatak); childItem.Tag = "ACT"; childItem.Click += butACT_PrepoznajOJ_ULO_ContextMenu_ItemClicked_Child;
			meniItem.DropDownItems.Add(childItem);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 2053712;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(17285);
			childItem = new EpH_ContextStripMenuItem(novi_item_podatak); childItem.Tag = "ACT"; childItem.Click += butACT_PrepoznajOJ_ULO_ContextMenu_ItemClicked_Child;
			meniItem.DropDownItems.Add(childItem);

			e.XContectMenu.Items.Add(meniItem);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 2773;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(2773);
			meniItem = new EpH_ContextStripMenuItem(novi_item_podatak); meniItem.Tag = "ACT";

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 2053721;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(3151) + " " + GetTextLekseme(17415);
			childItem = new EpH_ContextStripMenuItem(novi_item_podatak); childItem.Tag = "ACT"; childItem.Click += butACT_PrepoznajOJ_ULO_ContextMenu_ItemClicked_Child;
			meniItem.DropDownItems.Add(childItem);

			novi_item_podatak = new EpH_CustomPodatak();
			novi_item_podatak.ID = 2053722;
			novi_item_podatak.Naziv = novi_item_podatak.DodatniPodatak1 = GetTextLekseme(17285);
			childItem = new EpH_ContextStripMenuItem(novi_item_podatak); childItem.Tag = "ACT"; childItem.Click += butACT_PrepoznajOJ_ULO_ContextMenu_ItemClicked_Child;
			meniItem.DropDownItems.Add(childItem);

			e.XContectMenu.Items.Add(meniItem);

			#endregion Prepoznaj objekte za jedinice i prepoznaj artikle ***
		}

		/// <summary>
		/// Child lisner
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void butACT_PrepoznajOJ_ULO_ContextMenu_ItemClicked_Child(object sender, EventArgs e)
		{
			// Only EpH_ContextStripMenuItem senders are forwarded. The flag is set before the
			// call, and the handler gets butACT_PrepoznajOJ_ULO.ContextMenuStrip as sender plus
			// new event args wrapping the clicked child. That forwarded call therefore takes the
			// handler's flag-clearing branch.
			if (sender is EpH_ContextStripMenuItem)
			{
				childItemClicked = true;
				butACT_PrepoznajOJ_ULO_EpContextStripMenuItemClick(butACT_PrepoznajOJ_ULO.ContextMenuStrip, new EpH_ContextStripMenuItemClickEventArgs(sender as EpH_ContextStripMenuItem));
			}
		}

		private void butACT_PrepoznajArtikle_ULO_Click(object sender, EventArgs e)
		{
		}

		#endregion Vanjski dokumenti - Ulazne otpremnice / Ulazni prijemi - Prepoznaj OJ i PODEŠAVANJE

		#endregion --- ACT ---
	}
}
