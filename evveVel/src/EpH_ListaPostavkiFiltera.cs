/*
 * A list of filter presets that tracks unsaved changes and applies rules about which private
 * preset is the default in each context. The DataTable constructor builds presets from XML stored
 * per row, keeping only those that fit the given user and form, and turns each Kontrola node into
 * a control value (strings, DataTables, typed lists, composites). Change tracking combines a
 * private flag, set by the mutating members and by PropertyChanged handlers attached to the
 * presets, with each preset's own IsChanged. Add, Remove, RemoveAt and ProveriDefault apply the
 * default rules and may show yes/no or error dialogs. Add skips those rules while pojedinacniUnos
 * is false during bulk loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BibliotekaKlasa;
using Albeno.Controls.Forme;
using Albeno.Windows.Controls.GalromexDialogs;

using System.Data;
using System.Xml;
using evveVel.Klase.EpDesignerKlase;
using EpControls.Base.Kolekcije;
using BazneKlase;
using System.IO;
using Albeno.Controls;

namespace evveVel
{
    [Serializable]
    public class EpH_ListaPostavkiFiltera : List<EpH_PostavkaFiltera>
    {


         /// <summary>
         /// Set by the list's own mutators and by the preset PropertyChanged handlers; only
         /// ResetChanged clears it.
         /// </summary>
         private bool _isChanged;

        /// <summary>
        /// True when the list flag is set or any preset reports its own IsChanged, so ResetChanged
        /// alone does not make this false while some preset is still marked.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                if (_isChanged) return true;

                // Dodatna provera: ima li neka postavka izmenjena
                if (this.Where(p => p.IsChanged).Count() > 0) return true;

                return false;
            }
        }



          /// <summary>
          /// While this is true, Add applies the default rules and may show dialogs; the DataTable
          /// constructor sets it to false during loading so that rows are added as stored.
          /// </summary>
          bool pojedinacniUnos = true;

        public EpH_ListaPostavkiFiltera()
            : base()
        {

        }

        /// <summary>
        /// Goes through this class's AddRange, so every preset is subscribed and the new list
        /// starts out marked as changed.
        /// </summary>
        public EpH_ListaPostavkiFiltera(IEnumerable<EpH_PostavkaFiltera> kolekcija)
            : base()
        {
            AddRange(kolekcija);
            
        }

        /// <summary>
        /// A null or empty table gives an empty, unchanged list. Each row's XmlPostavka column
        /// yields at most one preset for idUser and idForm. Rows are skipped silently when the
        /// column is blank, the XML is rejected or filtered out, or any exception is thrown, so one
        /// bad row never stops the rest.
        /// </summary>
        public EpH_ListaPostavkiFiltera(System.Data.DataTable dt, long idUser, long idForm)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    pojedinacniUnos = false;

                    foreach (DataRow row in dt.Rows)
                    {
                        EpH_PostavkaFiltera filter = null;
                        string xmlString = "";



                        try
                        {
                            xmlString = Convert.ToString(row["XmlPostavka"]);
                            if (!xmlString.EpH_IsNullOrWhiteSpace())
                            {
                                try
                                {                                  
                                    // An exception thrown while reading a Kontrola value, such as
                                    // Int32.Parse on a missing ID attribute, ends up in this catch
                                    // and drops the whole preset for this row.
                                    filter = EpH_UcitajJednuPostavkuIzXml(xmlString, idUser, idForm);

                                    if (filter != null)
                                    {
                                        filter.ResetChanged();
                                        // With pojedinacniUnos false, this Add skips the default
                                        // rules and dialogs and keeps Default_FilterPostavka
                                        // exactly as stored in the XML.
                                        this.Add(filter);
                                        this.Subscribe(filter);
                                    }
                                    
                                }
                                catch {
                                    //nemoj uzeti gresku
                                }
                            }
                        }
                        catch { 
                            //nemoj uzeti gresku
                        }

                    }

                    pojedinacniUnos = true;
                }
            }
            // The adds above set the list flag; clearing it here makes a freshly loaded list
            // report unchanged unless some preset reports IsChanged.
            ResetChanged();
        }

        /// <summary>
        /// Returns null for empty input, XML that will not parse, a document with no Postavka node,
        /// or a preset that fails the user and form check. Otherwise it builds one preset from the
        /// attributes and Kontrole children of the chosen node.
        /// </summary>
        private EpH_PostavkaFiltera EpH_UcitajJednuPostavkuIzXml(string xmlPostavkaString, long idUser, long idForm)
        {
            if (string.IsNullOrEmpty(xmlPostavkaString)) return null;


            XmlDocument doc = new XmlDocument();
            // With no resolver set, loading does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            try { doc.LoadXml(xmlPostavkaString); }
            catch { return null; }

            // Prvo tražimo deo za ovog korisnika!!!
            XmlNode tekuciUserNode = null;

            // The ids are placed directly into the XPath, so for idUser 5 and idForm 12 the lookup
            // is /Root/User[@ID_User='5'] and then Form[@ID_OwnerForm='12']/Postavka.
            XmlNode userNode = doc.SelectSingleNode("/Root/User[@ID_User='" + idUser + "']");
            if (userNode != null)
            {
                XmlNode formNode = userNode.SelectSingleNode("Form[@ID_OwnerForm='" + idForm + "']");
                if (formNode != null)
                    tekuciUserNode = formNode.SelectSingleNode("Postavka");
            }

            // Ako nema za tog korisnika, traži uopšte postavku bez XPath filtera
            if (tekuciUserNode == null)
                tekuciUserNode = doc.SelectSingleNode("//Postavka");

            if (tekuciUserNode == null) return null;

            // Provera: ako postavka nije javna, mora biti samo za ovog korisnika
            XmlAttribute xUserAttr = tekuciUserNode.Attributes["ID_User_FilterPostavka"];
            XmlAttribute xFormAttr = tekuciUserNode.Attributes["ID_OwnerForm"];

            // The ownership check runs only when both attributes exist and parse as long;
            // otherwise the preset is accepted whatever user or form it names.
            if (xUserAttr != null && xFormAttr != null)
            {
                long xUserValue, xFormValue;
                if (long.TryParse(xUserAttr.Value, out xUserValue) && long.TryParse(xFormAttr.Value, out xFormValue))
                {
                    XmlAttribute xIsPublicAttrForFilter = tekuciUserNode.Attributes["IsPublic"];
                    int isPublicVal = 0;
                    if (xIsPublicAttrForFilter != null)
                    {
                        int.TryParse(xIsPublicAttrForFilter.Value, out isPublicVal);
                    }

                    // A missing or non-numeric IsPublic counts as 0. Example with idUser 5 and
                    // idForm 12: ID_User_FilterPostavka 7, ID_OwnerForm 12 and IsPublic 0 is
                    // rejected, while the same preset with IsPublic 1 is kept. Any non-zero
                    // IsPublic takes the public branch.
                    if (isPublicVal == 0)
                    {
                        // Opšta provera login korisnika
                        if (xUserValue != idUser || xFormValue != idForm)
                            return null;
                    }
                    else
                    {
                        // Javna postavka → dodaj samo ako je FORMA ista
                        if (xFormValue != idForm)
                            return null;
                    }
                }
            }

            // Sada deserializuj tu jednu postavku
            EpH_PostavkaFiltera finalPostavka = new EpH_PostavkaFiltera();

            // An attribute is copied only when it is present and parses, so for example ID "abc"
            // leaves finalPostavka.ID at the value the new preset already had.
            XmlAttribute xAttr = tekuciUserNode.Attributes["ID"];
            long tmpL;
            if (xAttr != null)
            {
                if (long.TryParse(xAttr.Value, out tmpL))
                    finalPostavka.ID = tmpL;
            }

            xAttr = tekuciUserNode.Attributes["ID_FilterPostavka"];
            if (xAttr != null)
            {
                try { finalPostavka.ID_FilterPostavka = new Guid(xAttr.Value); }
                catch { }
            }

            xAttr = tekuciUserNode.Attributes["ID_User_FilterPostavka"];
            if (xAttr != null)
            {
                if (long.TryParse(xAttr.Value, out tmpL))
                    finalPostavka.ID_User_FilterPostavka = tmpL;
            }

            xAttr = tekuciUserNode.Attributes["ID_OwnerForm"];
            if (xAttr != null)
            {
                if (long.TryParse(xAttr.Value, out tmpL))
                    finalPostavka.ID_OwnerForm = tmpL;
            }
            
            xAttr = tekuciUserNode.Attributes["ContextIndex"];
            if (xAttr != null)
            {
                if (long.TryParse(xAttr.Value, out tmpL))
                    finalPostavka.ContextIndex = tmpL;
            }

            xAttr = tekuciUserNode.Attributes["Naziv_FilterPostavka"];
            if (xAttr != null)
                finalPostavka.Naziv_FilterPostavka = xAttr.Value;

            xAttr = tekuciUserNode.Attributes["Default_FilterPostavka"];
            bool tmpb;
            if (xAttr != null)
            {
                // bool.TryParse accepts "true" and "false" in any letter case, and "1" and "0" are
                // accepted as well; any other text leaves the flag as it was.
                if (bool.TryParse(xAttr.Value, out tmpb))
                    finalPostavka.Default_FilterPostavka = tmpb;
                else if (xAttr.Value == "1") finalPostavka.Default_FilterPostavka = true;
                else if (xAttr.Value == "0") finalPostavka.Default_FilterPostavka = false;
            }

            xAttr = tekuciUserNode.Attributes["IsPublic"];
            int tmpI;
            if (xAttr != null)
            {
                if (int.TryParse(xAttr.Value, out tmpI))
                    finalPostavka.IsPublic = tmpI;
            }


            // Učitaj kontrole
            XmlNode kontrole = tekuciUserNode.SelectSingleNode("Kontrole");
            // Children are read in document order; any node that is not a Kontrola element is
            // skipped, because the recursive reader returns null for it.
            if (kontrole != null)
            {
                foreach (XmlNode kNode in kontrole.ChildNodes)
                {
                    EpH_KontrolaSaPostavkeFiltera ctrlSaPostavkom = DeserializeKontrolaRecursive(kNode);
                    if (ctrlSaPostavkom != null)
                        finalPostavka.KONTROLE_POSTAVKE.Add(ctrlSaPostavkom);
                }
            }

            // Na kraju, vrati objekat
            return finalPostavka;
        }

        // Rekurzivna metoda za parsiranje <Kontrola> i eventualnog kompozita (Children...)
        private EpH_KontrolaSaPostavkeFiltera DeserializeKontrolaRecursive(XmlNode kNode)
        {
            // Callers treat the null returned here as a node to skip.
            if (kNode == null || kNode.Name != "Kontrola")
                return null;

            EpH_KontrolaSaPostavkeFiltera ctrlSaPostavkom = new EpH_KontrolaSaPostavkeFiltera();

            // 1) vrati Naziv i index taba
            XmlAttribute xAttr = kNode.Attributes["Naziv"];
            if (xAttr != null)     
                ctrlSaPostavkom.XNazivKontrole = xAttr.Value;

            xAttr = kNode.Attributes["XTabIndexKontrole"];
            if (xAttr != null)
                ctrlSaPostavkom.XTabIndexKontrole = AspExt.AspToInt32(xAttr.Value);
                 

            // 2) Da li je tip "Kompozitna"?
            xAttr = kNode.Attributes["Tip"];
            // A Tip of exactly "Kompozitna" makes the value a composite whose XChildren are read
            // recursively from the Children element, so composites can nest to any depth. Any
            // other Tip, or no Tip at all, reads a single Vrednost instead.
            if (xAttr != null && xAttr.Value == "Kompozitna")
            {
                // Napravi novi EpH_KompozitnaKontrolaSaPostavkeFiltera
                EpH_KompozitnaKontrolaSaPostavkeFiltera compNode = new EpH_KompozitnaKontrolaSaPostavkeFiltera();

                // Pronađi <Children> 
                XmlNode childrenNode = kNode.SelectSingleNode("Children");
                if (childrenNode != null)
                {
                    foreach (XmlNode childKNode in childrenNode.ChildNodes)
                    {
                        EpH_KontrolaSaPostavkeFiltera childCtrl = DeserializeKontrolaRecursive(childKNode);
                        if (childCtrl != null)
                        {
                            compNode.XChildren.Add(childCtrl);
                        }
                    }
                }

                ctrlSaPostavkom.XVrednostKontrole = compNode;
            }
            else
            {
                // Normalna kontrola
                XmlNode valueNode = kNode.SelectSingleNode("Vrednost");
                // Without a Vrednost element, the control's value is never assigned.
                if (valueNode != null)
                {
                    // Proveri da li u atributu "Type" piše, recimo, "DataTable" ili "String" ili "Int" ...
                    string valType = valueNode.Attributes["Type"] != null
      ? valueNode.Attributes["Type"].Value
      : "";

                    // Type is checked in this order: exact DataTable, EpH_CustomPodatak and
                    // EpStaticnaStavka first, then any type ending in "List", then
                    // DataViewPostavka, and anything else becomes a plain string. A ReadXml
                    // failure here is not caught, so the caller drops the whole preset.
                    if (valType == "DataTable")
                    {
                        DataTable dt = new DataTable();
                        StringReader sr = new StringReader(valueNode.InnerXml);
                        dt.ReadXml(sr);
                        ctrlSaPostavkom.XVrednostKontrole = dt;
                    }
                    else if (valType == "EpH_CustomPodatak")
                    {
                        XmlNode pNode = valueNode.SelectSingleNode("Objekat");
                        if(pNode!=null)
                        {
                            EpH_CustomPodatak vrednost = new EpH_CustomPodatak();
                            // ID is required and must be an Int32 string, or Parse throws and the
                            // preset is lost; Sifra and Naziv default to an empty string.
                            vrednost.ID = Int32.Parse(pNode.Attributes["ID"].Value);
                            vrednost.Sifra = pNode.Attributes["Sifra"] != null ? pNode.Attributes["Sifra"].Value : "";
                            vrednost.Naziv = pNode.Attributes["Naziv"] != null ? pNode.Attributes["Naziv"].Value : ""; 

                            ctrlSaPostavkom.XVrednostKontrole = vrednost;
                        }
                    }
                    else if(valType == "EpStaticnaStavka")
                    {
                        XmlNode pNode = valueNode.SelectSingleNode("Objekat");
                        if (pNode != null)
                        {
                            EpStaticnaStavka staticStavka = new EpStaticnaStavka();
                            // Both numeric attributes are required here in the same way; only
                            // Naziv_Stavke is optional.
                            staticStavka.Fk_stat_Stavke  = Int32.Parse(pNode.Attributes["Fk_stat_Stavke"].Value);
                            staticStavka.Sifra_stat_Stav = Int32.Parse(pNode.Attributes["Sifra_stat_Stav"].Value);
                            staticStavka.Naziv_Stavke = pNode.Attributes["Naziv_Stavke"] != null ? pNode.Attributes["Naziv_Stavke"].Value : ""; 

                           ctrlSaPostavkom.XVrednostKontrole = staticStavka;
                        }
                    }

                        else if(valType.EndsWith("List"))
                    {
                        // If any Objekat child has an ID attribute, the list holds
                        // EpH_CustomPodatak; otherwise, if one has Fk_stat_Stavke, it holds
                        // EpStaticnaStavka; otherwise it holds strings. Once the type is chosen,
                        // every Objekat must carry that type's required attributes, or Parse
                        // throws and the preset is dropped.
                        if (valueNode.SelectSingleNode("Objekat[@ID]")!=null)
                        {
                            //ovo je ep_custompodatak 
                            List<EpH_CustomPodatak> xmlListType = new List<EpH_CustomPodatak>();

                            foreach (XmlNode pNode in valueNode.ChildNodes)
                            {
                                if(pNode.Name != "Objekat")
                                {
                                    continue;
                                }else
                                {
                                    EpH_CustomPodatak vrednost = new EpH_CustomPodatak();
                                    vrednost.ID = Int32.Parse(pNode.Attributes["ID"].Value);
                                    vrednost.Sifra = pNode.Attributes["Sifra"] != null ? pNode.Attributes["Sifra"].Value : "";
                                    vrednost.Naziv = pNode.Attributes["Naziv"] != null ? pNode.Attributes["Naziv"].Value : ""; 
                                    xmlListType.Add( vrednost);
                                    

                                }
                            }


                            ctrlSaPostavkom.XVrednostKontrole = xmlListType;
                        }else if( valueNode.SelectSingleNode("Objekat[@Fk_stat_Stavke]")!=null)
                        {

                            //static stavka
                            List<EpStaticnaStavka> xmlListType = new List<EpStaticnaStavka>();

                            foreach (XmlNode pNode in valueNode.ChildNodes)
                            {
                                if (pNode.Name != "Objekat")
                                {
                                    continue;
                                }
                                else
                                {
                                    EpStaticnaStavka vrednost = new EpStaticnaStavka();
                                    vrednost.Fk_stat_Stavke = Int32.Parse(pNode.Attributes["Fk_stat_Stavke"].Value);
                                    vrednost.Sifra_stat_Stav = Int32.Parse(pNode.Attributes["Sifra_stat_Stav"].Value);
                                    vrednost.Naziv_Stavke = pNode.Attributes["Naziv_Stavke"] != null ? pNode.Attributes["Naziv_Stavke"].Value : ""; 
                                    xmlListType.Add(vrednost);


                                }
                            }


                            ctrlSaPostavkom.XVrednostKontrole = xmlListType;

                        }
                        else
                        {
                            //ovo je List<String>

                            List<string> stringListValue = new List<string>();
                            foreach(XmlNode pNode in valueNode.ChildNodes)
                            {
                                if(pNode.Name != "Objekat")
                                {
                                    continue;
                                }else
                                {
                                    stringListValue.Add( pNode.InnerText );
                                }
                                
                            }


                            ctrlSaPostavkom.XVrednostKontrole = stringListValue;
                        }


                    }else if (valType == "DataViewPostavka")
                    {
                        // Napravi novu instancu posebne klase
                        EpH_DataViewPostavka dvp = new EpH_DataViewPostavka();

                        // Nemoj koristiti FirstChild! Eksplicitno traži u childNodes:
                        XmlNode sortNode = valueNode.SelectSingleNode("Sort");
                        XmlNode rfNode = valueNode.SelectSingleNode("RowFilter");
                        XmlNode podaciNode = valueNode.SelectSingleNode("Podaci");

                        // 1) Sort
                        // Ako nema sortNode, znači da nema sorting-a inicijaliziuj ga na ""
                        dvp.Sort = sortNode != null ? sortNode.InnerText : "";

                        // 2) RowFilter
                        dvp.RowFilter = rfNode != null ? rfNode.InnerText : "";

                        // 3) Podaci 
                        if (podaciNode != null)
                        {
                            // Pokušaj deserijalizovati u DataTable
                            try
                            {
                                // Unlike the top-level DataTable type, a ReadXml failure here does
                                // not drop the preset.
                                DataTable dt = new DataTable();
                                StringReader sr = new StringReader(podaciNode.InnerXml);
                                dt.ReadXml(sr);
                                dvp.Podaci = dt;
                            }
                            catch
                            {
                                // Ako ne uspe, Podaci se ne postavljaju
                            }
                        }

                        ctrlSaPostavkom.XVrednostKontrole = dvp;
                    }
                    else
                    {
                        // Za String, Int, Bool, Date itd. => jednostavno InnerText
                        ctrlSaPostavkom.XVrednostKontrole = valueNode.InnerText;
                    }
                }
            }

            // The EpH_CustomPodatak and EpStaticnaStavka branches leave the value unset when their
            // Objekat element is missing.
            return ctrlSaPostavkom;
            

        }



        /// <summary>
        /// Hides List&lt;T&gt;.Add rather than overriding it, so only calls made through this type
        /// run these rules. A null preset is ignored, and a public preset (IsPublic 1) is never the
        /// default. A new default replaces an existing one only if the user answers Yes; on No, the
        /// new preset is not added at all.
        /// </summary>
        public void Add(EpH_PostavkaFiltera novaPostavka)
        {
            if (novaPostavka == null) return;
            if (novaPostavka.IsPublic == 1)
            {
                //proveravamo svaketiput 
                novaPostavka.Default_FilterPostavka = false;
            }

            // Example: if context 3 holds only public presets, a private preset added with
            // ContextIndex 3 becomes the default. With a null ContextIndex, GetByContext returns
            // an empty list, so such a private preset always becomes the default and never
            // triggers the dialog.
            if (pojedinacniUnos)
            {
                //tek od drugog elemnta kontrolisi default
                if (novaPostavka.IsPublic == 0 && GetByContext(novaPostavka.ContextIndex).Where(p => p.IsPublic == 0).ToList().Count == 0)
                    novaPostavka.Default_FilterPostavka = true;

                // A non-default preset is added without further checks.
                if (!novaPostavka.Default_FilterPostavka)
                {
                    base.Add(novaPostavka);
                    Subscribe(novaPostavka);
                    _isChanged = true; // Označava listu kao "izmenjenu"
                }
                else
                {
                    //stari je false a nov je true
                    EpH_PostavkaFiltera postavkaZaPromeniti = this.GetByContext(novaPostavka.ContextIndex).Find(p => p.Default_FilterPostavka == true);

                    if (postavkaZaPromeniti != null)
                    {
                        string tekstPoruke = BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8535).EpH_ToStringReplaceChar("#", postavkaZaPromeniti.Naziv_FilterPostavka) + Environment.NewLine + BibliotekaKlasa.Class1.EpH_GetTekstPoruke(5240);
                        System.Windows.Forms.DialogResult pitanje = PorukaDlg.PrikaziDialogPitanjeDaNe(tekstPoruke);
                        if (pitanje == System.Windows.Forms.DialogResult.Yes)
                        {
                            postavkaZaPromeniti.Default_FilterPostavka = false;
                            base.Add(novaPostavka);
                            Subscribe(novaPostavka);
                            _isChanged = true; // Označava listu kao "izmenjenu"
                        }
                        else return;

                    }
                    else
                    {
                        base.Add(novaPostavka);
                        Subscribe(novaPostavka);
                        _isChanged = true; // Označava listu kao "izmenjenu"
                    }

                }

            }
            else
            {
                base.Add(novaPostavka);
                Subscribe(novaPostavka);
                _isChanged = true; // Označava listu kao "izmenjenu"
            }


        }

        /// <summary>
        /// Hides List&lt;T&gt;.AddRange. Presets are added without any default checks, each one
        /// gets a change handler, and the list is marked changed even when the collection is empty.
        /// The collection is enumerated twice.
        /// </summary>
        public void AddRange(IEnumerable<EpH_PostavkaFiltera> collection)
        {
            base.AddRange(collection);
            foreach (EpH_PostavkaFiltera item in collection)
            {
                Subscribe(item);
            }

            _isChanged = true;

        }
        /// <summary>
        /// Hides List&lt;T&gt;.Remove. Returns the base result and marks the list changed only when
        /// the item was present.
        /// </summary>
        public bool Remove(EpH_PostavkaFiltera item)
        {
            bool postojan =  item.Default_FilterPostavka;
            long? context = item.ContextIndex;

            bool removed = base.Remove(item);
            if (removed)
            {
                _isChanged = true;
            }

            // If the removed preset was its context's default, the first remaining private preset in
            // that context takes over. With none left First throws; the exception is swallowed and
            // the context is left with no default.
            try
            {
                if (_isChanged && postojan)
                    GetByContext(context).Where(p => p.IsPublic == 0).First().Default_FilterPostavka = true;//prva u nizu da se i logicki uzme ona koja jeste
            }
            catch { }

            return removed;
        }

        /// <summary>
        /// Hides List&lt;T&gt;.RemoveAt. With an invalid index, postojan stays false inside the
        /// swallowed catch, and then base.RemoveAt throws for that same index before the list is
        /// marked.
        /// </summary>
        public void RemoveAt(int index)
        {
            EpH_PostavkaFiltera item = null;
            bool postojan = false;
            long? context = null;

            try
            {
                item = this[index];
                postojan = item.Default_FilterPostavka;
                context = item.ContextIndex;
            }
            catch { }
            base.RemoveAt(index);
            _isChanged = true; // Označava listu kao "izmenjenu"

            try
            {
                if (_isChanged && postojan)
                    GetByContext(context).Where(p => p.IsPublic == 0).First().Default_FilterPostavka = true;//prva u nizu da se i logicki uzme ona koja jeste
            }
            catch { }
        }

        /// <summary>
        /// Hides List&lt;T&gt;.Clear; clearing an empty list leaves the change flag as it was.
        /// </summary>
        public void Clear()
        {
            if (Count > 0)
            {
                _isChanged = true; // Ako je bilo elemenata, označiti listu kao izmenjenu
            }
            base.Clear();
        }

        /// <summary>
        /// Hides the List&lt;T&gt; indexer. The setter replaces the element and marks the list
        /// changed only when object.Equals reports that the values differ.
        /// </summary>
        public EpH_PostavkaFiltera this[int index]
        {
            get { return base[index]; }
            set
            {
                if (!Equals(base[index], value))
                {
                    base[index] = value;
                    _isChanged = true; // Označava listu kao "izmenjenu"
                }
            }
        }



        /// <summary>
        /// Ako se samo postavke promene a ne kao elementi liste označavamo listu kao izmenjenu
        /// </summary>
        public void MarkChanged()
        {
            _isChanged = true;
        }

        /// <summary>
        /// Clears the list flag only; presets keep their own change state, which IsChanged still
        /// reads.
        /// </summary>
        public void ResetChanged()
        {
            _isChanged = false;
        }


        /// <summary>
        /// Returns a new list holding the same preset objects whose ContextIndex equals the
        /// argument, so flags set through it change those presets here as well. A null contextIndex
        /// returns an empty list, not the presets whose ContextIndex is null.
        /// </summary>
        public EpH_ListaPostavkiFiltera GetByContext(long? contextIndex)
        {
            EpH_ListaPostavkiFiltera lista = new EpH_ListaPostavkiFiltera();

            if (contextIndex.HasValue)
            {
                try
                {
                    lista = new EpH_ListaPostavkiFiltera(this.Where(p => p.ContextIndex == contextIndex));
                }
                catch { }
            }

            return lista;
        }

        //proverava "default" postojanost 
        public void ProveriDefault(EpH_PostavkaFiltera izmenjenaPostavka, bool daLiDefault)
        {
            // daLiDefault is the requested default state for izmenjenaPostavka. The method sets
            // the flags on the presets themselves and may show a question or error dialog.
            if (izmenjenaPostavka == null)  return; // Ako je novi objekat null, nema razloga za nastavak
            // A public preset asked to become the default is forced to false, and the method
            // returns before the list is marked changed.
            if (izmenjenaPostavka.IsPublic == 1 && daLiDefault)
            {
                //ne moze default 
                izmenjenaPostavka.Default_FilterPostavka = false;
                return;
                
            }

            // pf is the current default of the same context; with a null ContextIndex it is always
            // null.
            EpH_PostavkaFiltera pf = this.GetByContext(izmenjenaPostavka.ContextIndex).Find(postavka => postavka.Default_FilterPostavka);
            if (pf != null && daLiDefault)
            {
                // Presets are matched by ID_FilterPostavka, so asking for the default on the
                // preset that already is the default changes nothing.
                if (pf.ID_FilterPostavka.Equals(izmenjenaPostavka.ID_FilterPostavka))
                {
                    return;
                }

                string str = BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8535).EpH_ToStringReplaceChar("#", pf.Naziv_FilterPostavka) + Environment.NewLine + BibliotekaKlasa.Class1.EpH_GetTekstPoruke(5240);
                System.Windows.Forms.DialogResult result = Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe(str);
                // On Yes the default moves to the edited preset; on No the edited preset becomes
                // non-default and pf stays the default.
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    pf.Default_FilterPostavka = false;
                    izmenjenaPostavka.Default_FilterPostavka = true;
                }
                else { izmenjenaPostavka.Default_FilterPostavka = false; }

            }
            else if (pf != null && !daLiDefault)
            {
                // Clearing the flag on a preset other than the current default needs no action and
                // returns without marking the list changed.
                if (!pf.ID_FilterPostavka.Equals(izmenjenaPostavka.ID_FilterPostavka))
                        {
                    return;
                }
                // Clearing the flag on the context's current default is refused: error message
                // 8540 names that preset and its flag is set back to true, so a context that has a
                // default keeps it.
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8540).EpH_ToStringReplaceChar("#", Environment.NewLine + pf.Naziv_FilterPostavka + Environment.NewLine));
                izmenjenaPostavka.Default_FilterPostavka = true;  
                
            }else if(pf == null)
            {
                // With no default found, the edited preset becomes the default after the error,
                // whatever daLiDefault says; for example, unchecking the default on a preset with
                // a null ContextIndex always ends with it set to true.
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8540).EpH_ToStringReplaceChar("#", Environment.NewLine + izmenjenaPostavka.Naziv_FilterPostavka + Environment.NewLine));
                izmenjenaPostavka.Default_FilterPostavka = true;
            }

            _isChanged = true;
        }

        /// <summary>
        /// Attaches an anonymous handler, which cannot be detached later; every PropertyChanged
        /// from the preset, for any property, marks this list changed. Null presets are ignored.
        /// </summary>
        private void Subscribe(EpH_PostavkaFiltera postavka)
        {
            if (postavka == null) return;

            try
            {
                postavka.PropertyChanged += (sender, e) =>
                {
                    _isChanged = true; // Ako se neka postavka izmeni, oznaci listu kao izmenjenu
                };

              
            }
            catch { }
         
        }


        //END subscribe
    }
}
