/*
 * Builds and handles the drop-down menus of the form's toolbar split buttons, plus two actions
 * that open other forms. Each "MenuItemAdd" handler fills a menu with a header, a separator and
 * items whose EpH_CustomPodatak carries a numeric ID. The matching click handler reads that ID
 * back and switches on it to pick the action. Child items of the recognition menu also route
 * through a handler that sets the shared childItemClicked flag before re-entering the click
 * handler. The copy menu's Opening handler shows "EX" or "EY" tagged items depending on whether
 * _copyHelper has a source selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using evveVel;
using Europos.Factory;
using Europos.Forme;
using Europos.Kontroleri;
using Europos.PoslovneKlase;
using Europos.Windows.Controls;
using Albeno.Windows.Controls.GalromexDialogs;

namespace Robno
{
  public partial class EpH_eOtpremnica : BaznaForma
  {
    #region U/I

    /// <summary>
    /// ContextMenu za ULO - Prepoznaj artikle 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void butACT_PrepoznajArtikle_ULO_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
    {
      EpH_CustomPodatak _customPodatak = null; // Opcionalno

      // childItemClicked is set by the child-item handler; whenever it is set, this call clears it
      // and returns without acting, so only the next call after it does any work.
      if (childItemClicked)
      {
        childItemClicked = false;
        return;
      }

      // The menu item and its payload are both optional; without a payload the switch below is
      // skipped and nothing runs.
      if ((e.XMenuItem != null) && (e.XMenuItem.CUSTOM_PODATAK != null))
      {
        _customPodatak = e.XMenuItem.CUSTOM_PODATAK;
      }
      
      // A current grid is required; without one the user only gets the block-input info message
      // from the else branch.
      DataGridView grid = this.GetCurrenDatatGridView();
      if (grid != null)
      {
        string porukaZaRuntime = "";
        // The actions run only at runtime, so nothing fires while the form is open in the Visual
        // Studio designer.
        if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
        {
          if (_customPodatak != null)
          {
            switch (_customPodatak.ID)
            {
              // Both IDs share one path, and the flag passed on is true only for 2053812; for
              // example 2053811 yields PrepoznajArtikle_ACT_ULO(false).
              case 2053811: //otpremnice i povratnice: Prepoznaj artikle iz šifre prodavca
              case 2053812: //otpremnice i povratnice: Prepoznaj artikle iz šifre dobavljaca
                {
                  // A header key of zero or less means the current ULO row has no saved header, so
                  // recognition is refused with message 492.
                  if (CURRENT_ULO.fk_header.AspToInt64() > 0)
                  {
                    PrepoznajArtikle_ACT_ULO((_customPodatak.ID == 2053812));
                  }
                  else
                  {
                    PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
                  }

                }
                break;
              // Same header guard as above, but for the internal-code variant; the first argument
              // is always true and the second is true only for 2053822.
              case 2053821: //otpremnice i povratnice: Prepoznaj artikle, šifra prodavca, interni šifarnik
              case 2053822: //otpremnice i povratnice: Prepoznaj artikle, šifra dobavljaca, interni šifarnik
                {
                  if (CURRENT_ULO.fk_header.AspToInt64() > 0)
                  {
                    Prepoznaj_Rucno_OJ_Artikle_ACT_ULO(true, (_customPodatak.ID == 2053822));
                  }
                  else
                  {
                    PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
                  }

                }
                break;
            }
          }
        }
        if (!porukaZaRuntime.EpH_IsNullOrWhiteSpace())
        {
          PorukaDlg.PrikaziGresku(porukaZaRuntime);
        }
      }
      else
      {
        PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(butFunkcije.XIdPorukeOnBlockInput));
      }
    }

    private void butACT_PrepoznajArtikle_ULO_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
    {
      EpH_CustomPodatak _customPodatak;
      #region header
      EpH_ContextStripMenuHeader _menuHeader = null;
      // Header and separator are tagged "EX", while the selectable entries below are tagged "ACT".
      _menuHeader = new EpH_ContextStripMenuHeader(20538); //Prepoznavanje artikala
      _menuHeader.Tag = "EX";
      e.XContectMenu.Items.Add(_menuHeader);

      ToolStripSeparator sep1 = new ToolStripSeparator();
      sep1.Tag = "EX";
      e.XContectMenu.Items.Add(sep1);
      #endregion

      #region parent
      EpH_ContextStripMenuItem _menuParent;
      EpH_ContextStripMenuItem _menuChild;
      // Parent items 8374 and 2773 get no Click handler; they only group the child items, and
      // their ID doubles as the lexeme key for their caption.
      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 8374;
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(_customPodatak.ID);
      _menuParent = new EpH_ContextStripMenuItem(_customPodatak);
      _menuParent.Tag = "ACT";

      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 2053811; //otpremnice i povratnice: Prepoznaj artikle iz šifre prodavca
      // Naziv and DodatniPodatak1 receive the same caption text, built here from two lexemes
      // joined by a space.
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(3151) + " " + GetTextLekseme(17415); //Šifra + Prodavca
      _menuChild = new EpH_ContextStripMenuItem(_customPodatak);
      _menuChild.Tag = "ACT";
      // Every child is wired to the same handler, which tells them apart later by the ID stored in
      // the item's payload.
      _menuChild.Click += new EventHandler(butACT_PrepoznajArtikle_ULO_ContextMenu_ItemClicked_Child);
      _menuParent.DropDownItems.Add(_menuChild);

      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 2053812; //otpremnice i povratnice: Prepoznaj artikle iz šifre dobavljaca
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(17285); //Iz šifre dobavljaca
      _menuChild = new EpH_ContextStripMenuItem(_customPodatak);
      _menuChild.Tag = "ACT";
      _menuChild.Click += new EventHandler(butACT_PrepoznajArtikle_ULO_ContextMenu_ItemClicked_Child);
      _menuParent.DropDownItems.Add(_menuChild);

      e.XContectMenu.Items.Add(_menuParent);
      #endregion
      #region parent

      // The second group repeats the first group's captions, but its child IDs (2053821/2053822)
      // lead to the internal-code recognition path.
      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 2773;
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(2773); //"Prepoznaj artikle";
      _menuParent = new EpH_ContextStripMenuItem(_customPodatak);
      _menuParent.Tag = "ACT";

      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 2053821; //otpremnice i povratnice: Prepoznaj artikle, šifra prodavca, interni šifarnik
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(3151) + " " + GetTextLekseme(17415); //"Šifra + Prodavac"
      _menuChild = new EpH_ContextStripMenuItem(_customPodatak);
      _menuChild.Tag = "ACT";
      _menuChild.Click += new EventHandler(butACT_PrepoznajArtikle_ULO_ContextMenu_ItemClicked_Child);
      _menuParent.DropDownItems.Add(_menuChild);

      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 2053822; //otpremnice i povratnice: Prepoznaj artikle, šifra dobavljaca, interni šifarnik
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(17285); //"Iz šifre dobavljaca"
      _menuChild = new EpH_ContextStripMenuItem(_customPodatak);
      _menuChild.Tag = "ACT";
      _menuChild.Click += new EventHandler(butACT_PrepoznajArtikle_ULO_ContextMenu_ItemClicked_Child);
      _menuParent.DropDownItems.Add(_menuChild);

      e.XContectMenu.Items.Add(_menuParent);
      #endregion
    }

    /// <summary>
    /// ContextMenu (Child) za ULO - Prepoznaj artikle
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void butACT_PrepoznajArtikle_ULO_ContextMenu_ItemClicked_Child(object sender, EventArgs e)
    {
      if (sender is EpH_ContextStripMenuItem)
      {
        childItemClicked = true;

        EpH_ContextStripMenuItem _menuItem = sender as EpH_ContextStripMenuItem;
        // The button's own ContextMenuStrip is passed as sender so the forwarded call looks like a
        // click coming from the menu.
        ContextMenuStrip _contextMenu = this.butACT_PrepoznajArtikle_ULO.ContextMenuStrip;
        EpH_ContextStripMenuItemClickEventArgs ee = new EpH_ContextStripMenuItemClickEventArgs(_menuItem);

        // childItemClicked is already true at this point, so this forwarded call takes the early
        // return in the click handler and clears the flag.
        this.butACT_PrepoznajArtikle_ULO_EpContextStripMenuItemClick(_contextMenu, ee);
      }
    }
    #region EpH_CopyDokumentHelper_IZO

    /// <summary>
    /// A click on the button body itself starts the copy helper directly, apart from the drop-down
    /// entries.
    /// </summary>
    private void butACT_MasovnoKopiranje_IZO_Click(object sender, EventArgs e)
    {
      AktivirajCopyHelper_IZO();
    }

    private void butACT_MasovnoKopiranje_IZO_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
    {
      EpH_CustomPodatak _customPodatak = null; // Opcionalno

      if ((e.XMenuItem != null) && (e.XMenuItem.CUSTOM_PODATAK != null))
      {
        _customPodatak = e.XMenuItem.CUSTOM_PODATAK;
      }

      DataGridView grid = this.GetCurrenDatatGridView();
      if (grid != null)
      {
        string porukaZaRuntime = "";
        if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
        {
          if (_customPodatak != null)
          {
            // 22 saves the chosen source document, 21 clears that choice, and 20582 copies through
            // a loading order.
            switch (_customPodatak.ID)
            {
              case 22: //otpremnice i povratnice: sačuvaj izbor dokumenta za kopiranje
                {
                  SacuvajIzborDokumenta_IZO();
                }
                break;
              case 21: //otpremnice i povratnice: poništi izbor dokumenta za kopiranje
                {
                  PonistiIzborDokumenta_IZO();
                }
                break;
              case 20582: //poseban otpremac: Kreiraj otpremninu na nalogu za utovar
                {
                  KopirajPrekoNalogaZaUtovar_IZO();
                }
                break;
            }
          }
        }
        if (!porukaZaRuntime.EpH_IsNullOrWhiteSpace())
        {
          PorukaDlg.PrikaziGresku(porukaZaRuntime);
        }
      }
      else
      {
        PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(butFunkcije.XIdPorukeOnBlockInput));
      }
    }

    private void butACT_MasovnoKopiranje_IZO_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
    {
      #region header
      EpH_ContextStripMenuHeader _menuHeader = null;
      // The header, separator and the save/clear items are tagged "EX", which ties their
      // visibility to a selected copy source.
      _menuHeader = new EpH_ContextStripMenuHeader(19913);
      _menuHeader.Tag = "EX";
      e.XContectMenu.Items.Add(_menuHeader);

      ToolStripSeparator _sep1 = new ToolStripSeparator();
      _sep1.Tag = "EX";
      e.XContectMenu.Items.Add(_sep1);
      #endregion

      EpH_CustomPodatak _customPodatak;

      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 22; //otpremnice i povratnice: sačuvaj izbor dokumenta za kopiranje
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(1456);
      EpH_ContextStripMenuItem _menuParent = new EpH_ContextStripMenuItem(_customPodatak);
      _menuParent.Tag = "EX";
      e.XContectMenu.Items.Add(_menuParent);

      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 21; //otpremnice i povratnice: poništi izbor dokumenta za kopiranje
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(4793);
      _menuParent = new EpH_ContextStripMenuItem(_customPodatak);
      _menuParent.Tag = "EX";
      e.XContectMenu.Items.Add(_menuParent);

      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 20582; //poseban otpremac: Kreiraj otpremninu na nalogu za utovar
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(20582);
      _menuParent = new EpH_ContextStripMenuItem(_customPodatak);
      // The "EY" tag gives this item the opposite visibility rule: it shows only while no copy
      // source is selected.
      _menuParent.Tag = "EY";
      e.XContectMenu.Items.Add(_menuParent);

      // The Opening handler recomputes item visibility from _copyHelper state each time the menu
      // drops down.
      e.XContectMenu.Opening += butACT_MasovnoKopiranje_IZO_XContectMenu_Opening;
    }

    private void butACT_MasovnoKopiranje_IZO_XContectMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Only menus of type EpH_ContextStripMenu are adjusted; any other sender leaves visibility
      // unchanged.
      if (sender is EpH_ContextStripMenu)
      {
        //Dugmici za Sacuvaj/Poništi
        try
        {
          // Items are picked by their Tag text, so any item added to this menu with Tag "EX" is
          // toggled together with save/clear.
          var query = from ToolStripItem p in this.butACT_MasovnoKopiranje_IZO.ContextMenuStrip.Items.OfType<ToolStripItem>()
                      where p.Tag != null && p.Tag.ToString() == "EX"
                      select p;

          // The Select is lazy, and the ToList call is what actually runs the setters; if ToList
          // were removed, no item would change.
          var sendingObjectList = query.Select(s =>
                                  {
                                    s.Visible = _copyHelper.SourceId != null;
                                    s.Enabled = true;
                                    return s;
                                  }).ToList();
          this.butACT_MasovnoKopiranje_IZO.ContextMenuStrip.Invalidate(true);
        }
        catch
        {

        }

        //Dugmici za Kreiraj otpremninu
        try
        {
          // Second pass over the same menu, this time for "EY" items, with visibility inverted
          // relative to the "EX" pass.
          var query2 = from ToolStripItem p in this.butACT_MasovnoKopiranje_IZO.ContextMenuStrip.Items.OfType<ToolStripItem>()
                       where p.Tag != null && p.Tag.ToString() == "EY"
                       select p;

          var sendingObjectList2 = query2.Select(s =>
                                   {
                                     s.Visible = _copyHelper.SourceId == null;
                                     s.Enabled = true;
                                     return s;
                                   }).ToList();
          this.butACT_MasovnoKopiranje_IZO.ContextMenuStrip.Invalidate(true);
        }
        catch
        {

        }
      }
    }
    #endregion

    /// <summary>
    /// Unos dokumenata u robnom: otvara formu za izlaz iz robnog magacina (Dok6 ili Dok5, prema konfiguraciji).
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void butACT_UnosDokumenata_ALL_Click(object sender, EventArgs e)
    {
      try
      {
        molimSacekajte1.Visible = true;

        // Configuration item 4838 picks the form: value 1 opens "Dok6", and any other value opens
        // "Dok5".
        string str_param_1 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(4838) == 1 ? "Dok6" : "Dok5";

        string formNamespace = string.Empty;
        string fullFormName = string.Empty;

        // When no form with that name is registered, the namespace and full name stay empty
        // strings and are passed to the factory as they are.
        FormaHubie _forma = Administracija.NadjiFormuPoNazivu(str_param_1);
        if (_forma != null)
        {
          Setuj.SetUskladiteneProcedure(_forma);
          formNamespace = _forma.NamespaceForme;
          fullFormName = formNamespace.Trim() + "." + str_param_1.Trim();
        }

        // Both shared Setuj parameters are cleared so the new form starts without values left from
        // an earlier call.
        Setuj.pParametar1 = Setuj.pPomocnaPromenljiva = "";


        // The wait indicator is hidden before the modal dialog opens; the using block disposes the
        // form once the dialog closes.
        using (BaznaForma _formaNova = Europos.Factory.FormFactory.KreirajFormu(formNamespace, fullFormName) as BaznaForma)
        {
          molimSacekajte1.Visible = false;
          _formaNova.ShowDialog(this);
        }
      }
      catch
      {

      }
    }
    #endregion

    /// <summary>
    /// context menu kojim se poziva singl ili groups
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void butACT_MasovnoKreiranjeIZP_ULO_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
    {
      EpH_CustomPodatak _customPodatak = null; // Opcionalno

      if ((e.XMenuItem != null) && (e.XMenuItem.CUSTOM_PODATAK != null))
      {
        _customPodatak = e.XMenuItem.CUSTOM_PODATAK;
      }

      DataGridView grid = this.GetCurrenDatatGridView();
      if (grid != null)
      {
        string porukaZaRuntime = "";
        if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
        {
          if (_customPodatak != null)
          {
            switch (_customPodatak.ID)
            {
              case 20588: //otpremnice i povratnice: Masovno kreiranje izlaznih prijemnica
              {
                MasovnoKreiranjeIZP_ULO(20588);
              }
                break;
              case 20589: //otpremnice i povratnice: Masovno kreiranje izlaznih prijemnica po kupcima
              {
                MasovnoKreiranjeIZP_ULO(20589);
              }
                break;
            }
          }
        }
        if (!porukaZaRuntime.EpH_IsNullOrWhiteSpace())
        {
          PorukaDlg.PrikaziGresku(porukaZaRuntime);
        }
      }
      else
      {
        PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(butFunkcije.XIdPorukeOnBlockInput));
      }
    }

    /// <summary>
    /// Pravi listu da se odabere Masovno kreiranje izlaznih prijemnica (u meniju)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void butACT_MasovnoKreiranjeIZP_ULO_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
    {
      #region header
      EpH_ContextStripMenuHeader _menuHeader = null;
      _menuHeader = new EpH_ContextStripMenuHeader(20587);//Masovno kreiranje izlaznih prijemnica (niz ,,,)
      _menuHeader.Tag = "EX";
      e.XContectMenu.Items.Add(_menuHeader);

      ToolStripSeparator _sep1 = new ToolStripSeparator();
      _sep1.Tag = "EX";
      e.XContectMenu.Items.Add(_sep1);
      #endregion

      EpH_CustomPodatak _customPodatak;


      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 20588; //otpremnice i povratnice: Masovno kreiranje izlaznih prijemnica
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(20588);
      EpH_ContextStripMenuItem _menuParent = new EpH_ContextStripMenuItem(_customPodatak);
      _menuParent.Tag = "EX";
      e.XContectMenu.Items.Add(_menuParent);

      _customPodatak = new EpH_CustomPodatak();
      _customPodatak.ID = 20589; //otpremnice i povratnice: Masovno kreiranje izlaznih prijemnica po kupcima
      _customPodatak.DodatniPodatak1 = _customPodatak.Naziv = GetTextLekseme(20589);
      _menuParent = new EpH_ContextStripMenuItem(_customPodatak);
      _menuParent.Tag = "EX";
      e.XContectMenu.Items.Add(_menuParent);


    }

    /// <summary>
    /// poziva formu
    /// </summary>
    /// <param name="tip">20588 ul paket kamion;   20589 ul paket kupac</param>
    private void MasovnoKreiranjeIZP_ULO(int tip)
    {
      // Starts from a copy of the template table, so a table with the expected shape remains even
      // if building rows from the grid fails.
      System.Data.DataTable dtm_Otp = Class1.zzGetTabela0().Copy();//za svaki slucaj da je napunjena sa poljima, a ne brace
      try
      {
        // Only ULO rows whose "oznaci" column converts to true are taken.
        var query = from System.Data.DataRow p in this.DTM_ULO_DOK.AsEnumerable()
                    where p["oznaci"].AspToBoolean()
                    select p;

        // Each marked row becomes a tabela_0 row with tipkor fixed at 3 and slog computed per row;
        // the query stays lazy until CopyToDataTable runs it.
        var sendingObjectList = from System.Data.DataRow s in query
                                select Class1.EpH_NewRow_Tabela0(new
                                {
                                  fk_ulaz = s[this.kULO_FK_Header.DataPropertyName].AspToInt64(),
                                  eb_ulaz = s[this.kULO_ExternalID.DataPropertyName].ToString(),
                                  fk_dok = s[this.kULO_FK_Dokument.DataPropertyName].AspToInt64(),
                                  dok_broj = s[this.kULO_BrojDokumenta.DataPropertyName].ToString(),
                                  tipkor = 3,
                                  statusIdExt = s[this.kULO_StatusIdExt.DataPropertyName].ToString(),
                                  slog = ProveriSlogZaFizickiPrijem(s)
                                });

        // CopyToDataTable throws when the sequence holds no rows, so with nothing marked the catch
        // keeps the template copy; errors from the per-row conversions also land in the catch.
        dtm_Otp = sendingObjectList.CopyToDataTable();

      }
      catch
      {
      }
      finally
      {
        // Set in finally so the table is named "tabela_0" on both paths, because a table made by
        // CopyToDataTable does not carry that name.
        dtm_Otp.TableName = "tabela_0";
      }

      // With no rows, message 7726 is shown with its "#" placeholder replaced by lexeme 786 in
      // lower case.
      if (dtm_Otp.Rows.Count <= 0)
      {
        PorukaDlg.PrikaziGresku(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(GetTekstPoruke(7726), "#", GetTextLekseme(786).ToLower()));
      }
      else if (dtm_Otp.Rows.Count > 0)
      {
        // The user confirms message 8561, whose "#" is filled with message 8583 starting in lower
        // case; any answer other than Yes ends here without opening the form.
        if (PorukaDlg.PrikaziDialogPitanjeDaNe(
    BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(GetTekstPoruke(8561), "#", GetTekstPoruke(8583).EpH_ToLowerFirstLetter())
    ) == System.Windows.Forms.DialogResult.Yes)
        {
          using (EpH_eOtpremnica_MasovnoKreiranjeIzlaznihPrijemnica _forma = new EpH_eOtpremnica_MasovnoKreiranjeIzlaznihPrijemnica(tip, dtm_Otp))
          {
            // The form receives the tip (20588 or 20589) and the built table, and is shown only
            // when it reports its precondition as met; it is disposed either way.
            if (_forma.IspunjenPreduslovZaStartovanje)
            {
              _forma.ShowDialog(this);
            }
          }
        }
      }
    }
  }
}
