/*
 * Holds a named setting record with numeric and Guid identifiers, a default flag, a nullable
 * context index and a public marker, plus a list of per-control values, and turns it into a
 * Postavka XML string. Every property setter goes through one notifier that also sets the changed
 * flag, and EpH_CheckIfChanged sets the same flag when the XML built from a candidate control list
 * differs from the XML of the current one. A control value is an object; it may be a composite
 * holding a nested control list, which the XML writer walks recursively. The list type can also
 * return a copy ordered plain-before-composite and then by tab index. The remaining classes are
 * event argument carriers for controls, grids, grid view settings, context lists and a setting
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using EpControls;

namespace evveVel
{
    [Serializable]
    public class EpH_PostavkaFiltera : INotifyPropertyChanged
    {
        private long _id;
        private Guid _idFilter;
        private long _idOwner;
        private long _idUser;
        private string _naziv;
        private bool _default;
        private long? _context;
        private int _isPublic = 0;
        /// <summary>
        /// Set by every property change and by EpH_CheckIfChanged; only ResetChanged or the
        /// internal IsChanged setter clear it, so filling a new instance through its setters leaves
        /// it marked changed until ResetChanged is called.
        /// </summary>
        private bool _isChanged = false;
        /// <summary>
        /// Starts as an empty list rather than null; the XML writer emits no Kontrole element for
        /// either an empty list or a null one set through the property.
        /// </summary>
        EpH_ListaKontrolaPostavkeFiltera kontrole_postavke = new EpH_ListaKontrolaPostavkeFiltera();

        public long ID
        {
            get { return _id; }
            set
            {
                // Setters compare before assigning, so assigning the same value raises no event
                // and does not mark the setting changed; the same pattern repeats for every
                // notifying property below.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public Guid ID_FilterPostavka
        {
            get { return _idFilter; }
            set
            {
                if (_idFilter != value)
                {
                    _idFilter = value;
                    OnPropertyChanged("ID_FilterPostavka");
                }
            }
        }

        public long ID_OwnerForm
        {
            get { return _idOwner; }
            set
            {
                if (_idOwner != value)
                {
                    _idOwner = value;
                    OnPropertyChanged("ID_OwnerForm");
                }
            }
        }

        public long ID_User_FilterPostavka
        {
            get { return _idUser; }
            set
            {
                if (_idUser != value)
                {
                    _idUser = value;
                    OnPropertyChanged("ID_User_FilterPostavka");
                }
            }
        }

        public string Naziv_FilterPostavka
        {
            get { return _naziv; }
            set
            {
                if (_naziv != value)
                {
                    _naziv = value;
                    OnPropertyChanged("Naziv_FilterPostavka");
                }
            }
        }

        public bool Default_FilterPostavka
        {
            get { return _default; }
            set
            {
                if (_default != value)
                {
                    _default = value;
                    OnPropertyChanged("Default_FilterPostavka");
                }
            }
        }

        public long? ContextIndex
        {
            get { return _context; }
            set
            {
                // The nullable comparison is lifted, so null to null counts as no change while
                // null to 0 counts as a change.
                if (_context != value)
                {
                    _context = value;
                    OnPropertyChanged("ContextIndex");
                }
            }
        }

        public int IsPublic
        {
            get { return _isPublic; }
            set
            {
                if (_isPublic != value)
                {
                    _isPublic = value;
                    OnPropertyChanged("IsPublic");
                }
            }
        }

        //Da li je Postavka razlicita od istoimane u bazi
        public bool IsChanged { get { return _isChanged; } internal set { _isChanged = value; } }

        //Kolekcija referenci na kontrole i njinhih vrednosti
        public EpH_ListaKontrolaPostavkeFiltera KONTROLE_POSTAVKE { get { return kontrole_postavke; } set { kontrole_postavke = value; } }

        /// <summary>
        /// Azurira da li se ova instanca postavke razlikuje od prosledjene liste kontrola (poredjenjem XML-a).
        /// </summary>
        /// <param name="novaLista"></param>
        public void EpH_CheckIfChanged(EpH_ListaKontrolaPostavkeFiltera novaLista)
        {
            // A null list leaves the flag untouched; without this guard the overload below returns
            // null, which compares unequal and would replace the control list with null.
            if (novaLista == null) return;

            // Both strings carry the same header attributes taken from this instance, so only the
            // Kontrole content can differ. Example: the current list has a control whose value
            // text is 5 and the new list has the same control with 6; the strings differ, the flag
            // is set and the new list replaces the old one.
            string _trenutniXml = EpH_GetXmlFromPostavka();
            string _novaXml = EpH_GetXmlFromPostavka(novaLista);

            // If both serializations fail they both come back as empty strings, which compare
            // equal, so no change is recorded.
            if(!_trenutniXml.Equals(_novaXml))
            {
                _isChanged = true;
                // The new list is adopted by reference, not copied, so later edits the caller
                // makes to it show up in this setting.
                KONTROLE_POSTAVKE = novaLista;
                // Raised explicitly because the KONTROLE_POSTAVKE setter does not notify;
                // OnPropertyChanged also sets the flag again.
                this.OnPropertyChanged("KONTROLE_POSTAVKE");
            }
        }


        #region "PostavkaFiltera koriscena u Data wrapu umesto EpContainsvPostavke"
        /// <summary>
        /// Builds a detached Postavka element with the header attributes and, when controls exist,
        /// a Kontrole child, then returns its OuterXml; on any exception the message goes to debug
        /// output and an empty string is returned.
        /// </summary>
        public string EpH_GetXmlFromPostavka()
        {
            string _xml = "";

            try
            {
                //treba da se izvuce postavka i da se stavi u XML tag postavke:
                XmlDocument _postavkaXml = new XmlDocument();

                XmlElement _xmlPostavka;
                _xmlPostavka = _postavkaXml.CreateElement("Postavka");
                _xmlPostavka.SetAttribute("ID", this.ID.ToString());
                _xmlPostavka.SetAttribute("ID_FilterPostavka", this.ID_FilterPostavka.ToString());
                _xmlPostavka.SetAttribute("ID_User_FilterPostavka", this.ID_User_FilterPostavka.ToString());
                _xmlPostavka.SetAttribute("Naziv_FilterPostavka", this.Naziv_FilterPostavka ?? "");
                _xmlPostavka.SetAttribute("ID_OwnerForm", this.ID_OwnerForm.ToString());
                // Booleans are written as True or False.
                _xmlPostavka.SetAttribute("Default_FilterPostavka", this.Default_FilterPostavka.ToString());
                // Nullable ToString yields an empty string when there is no value, so a null
                // ContextIndex becomes an empty attribute.
                _xmlPostavka.SetAttribute("ContextIndex", this.ContextIndex.ToString());
                _xmlPostavka.SetAttribute("IsPublic", this.IsPublic.ToString());

                // A null list and an empty list both produce no Kontrole element, so they
                // serialize identically.
                if (this.KONTROLE_POSTAVKE != null && this.KONTROLE_POSTAVKE.Count > 0)
                {
                    XmlElement _xmlKontrole = _postavkaXml.CreateElement("Kontrole");
                    _xmlPostavka.AppendChild(_xmlKontrole);

                    foreach (var kontrola in this.KONTROLE_POSTAVKE)
                    {
                        EpH_AppendKontrolaRecursive(_postavkaXml, _xmlKontrole, kontrola);
                    }
                }

                //Konacno stavljanje u XML-dokument
                _postavkaXml.AppendChild(_xmlPostavka);
                // OuterXml covers only the Postavka element, with no XML declaration.
                _xml = _xmlPostavka.OuterXml;
            }
            catch (Exception e)
            {
                try
                {
                    System.Diagnostics.Debug.WriteLine("[PostavkaFilterHelper] EpH_GetXmlFromPostavka greska: " + e.Message);
                }
                catch { }
            }

            return _xml;
        }

        /// <summary>
        /// Same layout as the parameterless overload, but the Kontrole content comes from the given
        /// list while the header still comes from this instance; a null list returns null instead
        /// of an empty string.
        /// </summary>
        public string EpH_GetXmlFromPostavka(EpH_ListaKontrolaPostavkeFiltera novaLista)
        {
            string _xml = "";

            try
            {
                if (novaLista == null) return null;

                //treba da se izvuce postavka i da se stavi u XML tag postavke:
                XmlDocument _postavkaXml = new XmlDocument();

                XmlElement _xmlPostavka;
                _xmlPostavka = _postavkaXml.CreateElement("Postavka");
                _xmlPostavka.SetAttribute("ID", this.ID.ToString());
                _xmlPostavka.SetAttribute("ID_FilterPostavka", this.ID_FilterPostavka.ToString());
                _xmlPostavka.SetAttribute("ID_User_FilterPostavka", this.ID_User_FilterPostavka.ToString());
                _xmlPostavka.SetAttribute("Naziv_FilterPostavka", this.Naziv_FilterPostavka ?? "");
                _xmlPostavka.SetAttribute("ID_OwnerForm", this.ID_OwnerForm.ToString());
                _xmlPostavka.SetAttribute("Default_FilterPostavka", this.Default_FilterPostavka.ToString());
                _xmlPostavka.SetAttribute("ContextIndex", this.ContextIndex.ToString());
                _xmlPostavka.SetAttribute("IsPublic", this.IsPublic.ToString());

                if (novaLista != null && novaLista.Count > 0)
                {
                    XmlElement _xmlKontrole = _postavkaXml.CreateElement("Kontrole");
                    _xmlPostavka.AppendChild(_xmlKontrole);

                    foreach (var kontrola in novaLista)
                    {
                        EpH_AppendKontrolaRecursive(_postavkaXml, _xmlKontrole, kontrola);
                    }
                }

                //Konacno stavljanje u XML-dokument
                _postavkaXml.AppendChild(_xmlPostavka);
                _xml = _xmlPostavka.OuterXml;
            }
            catch (Exception e)
            {
                try
                {
                    System.Diagnostics.Debug.WriteLine("[PostavkaFilterHelper] EpH_GetXmlFromPostavka greska: " + e.Message);
                }
                catch { }
            }

            return _xml;
        }


        /// <summary>
        /// Writes one Kontrola element with name and tab index, then either a Children element
        /// filled by recursing into each child of a composite value, or one Vrednost element
        /// describing a plain value. The type tests run in order and the first match wins; an
        /// array, for instance, matches none of the named types and falls into the IList branch.
        /// </summary>
        private void EpH_AppendKontrolaRecursive(XmlDocument doc, XmlElement parent, EpH_KontrolaSaPostavkeFiltera kontrola)
        {
            XmlElement xKontrola = doc.CreateElement("Kontrola");
            xKontrola.SetAttribute("Naziv", kontrola.XNazivKontrole ?? string.Empty);
            // Only the wrapping control's name and tab index are written; a composite value's own
            // XNazivKontrole and XTabIndexKontrole are not serialized.
            xKontrola.SetAttribute("XTabIndexKontrole", kontrola.XTabIndexKontrole.ToString());

            // kompozitna (recursive)
            if (kontrola.XVrednostKontrole is EpH_KompozitnaKontrolaSaPostavkeFiltera)
            {
                var comp = kontrola.XVrednostKontrole as EpH_KompozitnaKontrolaSaPostavkeFiltera;
                xKontrola.SetAttribute("Tip", "Kompozitna");
                XmlElement children = doc.CreateElement("Children");
                xKontrola.AppendChild(children);
                // Recursion depth follows the nesting of composites; a null XChildren throws here,
                // and the caller's catch turns the whole result into an empty string.
                foreach (var child in comp.XChildren)
                    EpH_AppendKontrolaRecursive(doc, children, child);
            }
            else
            {
                // enkapsuliraj Vrednost u <Vrednost> element
                XmlElement xVrednost = doc.CreateElement("Vrednost");

                // A null value gets an empty Vrednost element with no Type attribute.
                if (kontrola.XVrednostKontrole == null)
                {
                    xVrednost.InnerText = string.Empty;
                }
                else if (kontrola.XVrednostKontrole is DataTable)
                {
                    var dt = kontrola.XVrednostKontrole as DataTable;
                    xVrednost.SetAttribute("Type", "DataTable");
                    StringWriter sw = new StringWriter();
                    // DataTable.WriteXml throws for a table without a name, so a blank name is
                    // replaced with tabela_0; this renames the caller's table as a side effect.
                    if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(dt.TableName))
                    {
                        dt.TableName = "tabela_0";
                    }
                    // WriteSchema embeds the table schema with the rows so column types travel
                    // with the data; assigning InnerXml parses the text into child nodes.
                    dt.WriteXml(sw, XmlWriteMode.WriteSchema, false);
                    xVrednost.InnerXml = sw.ToString();
                }
                else if (kontrola.XVrednostKontrole is BibliotekaKlasa.EpH_CustomPodatak)
                {
                    var ep = kontrola.XVrednostKontrole as BibliotekaKlasa.EpH_CustomPodatak;
                    xVrednost.SetAttribute("Type", "EpH_CustomPodatak");
                    XmlElement el = doc.CreateElement("Objekat");
                    // Only ID, Sifra and Naziv are recorded for this type, the same three
                    // attributes used for such items in the list branch below.
                    el.SetAttribute("ID", ep.ID.ToString());
                    el.SetAttribute("Sifra", ep.Sifra ?? string.Empty);
                    el.SetAttribute("Naziv", ep.Naziv ?? string.Empty);
                    xVrednost.AppendChild(el);
                }
                else if (kontrola.XVrednostKontrole is EpControls.Base.Kolekcije.EpStaticnaStavka)
                {
                    var ss = kontrola.XVrednostKontrole as EpControls.Base.Kolekcije.EpStaticnaStavka;
                    xVrednost.SetAttribute("Type", "EpStaticnaStavka");
                    XmlElement el = doc.CreateElement("Objekat");
                    el.SetAttribute("Fk_stat_Stavke", ss.Fk_stat_Stavke.ToString());
                    el.SetAttribute("Sifra_stat_Stav", ss.Sifra_stat_Stav.ToString());
                    el.SetAttribute("Naziv_Stavke", ss.Naziv_Stavke ?? string.Empty);
                    xVrednost.AppendChild(el);
                }
                else if (kontrola.XVrednostKontrole is EpH_DataViewPostavka)
                {
                    var dvp = kontrola.XVrednostKontrole as EpH_DataViewPostavka;
                    xVrednost.SetAttribute("Type", "DataViewPostavka");
                    XmlElement sort = doc.CreateElement("Sort");
                    sort.InnerText = dvp.Sort ?? "";
                    xVrednost.AppendChild(sort);
                    XmlElement rowf = doc.CreateElement("RowFilter");
                    rowf.InnerText = dvp.RowFilter ?? "";
                    xVrednost.AppendChild(rowf);

                    // Sort and RowFilter are always written, as empty text when null, while Podaci
                    // appears only when a table is present.
                    if (dvp.Podaci != null)
                    {
                        var podaciEl = doc.CreateElement("Podaci");
                        var swd = new StringWriter();
                        if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(dvp.Podaci.TableName))
                        {
                            dvp.Podaci.TableName = "tabela_0";
                        }
                        dvp.Podaci.WriteXml(swd, XmlWriteMode.WriteSchema, false);
                        podaciEl.InnerXml = swd.ToString();
                        xVrednost.AppendChild(podaciEl);
                    }
                }
                else if (kontrola.XVrednostKontrole is System.Collections.IList)
                {
                    // Each item becomes an Objekat element; the two known types get attributes and
                    // anything else its ToString text. Example: a list holding 1, 2 and null gives
                    // three Objekat elements with texts 1, 2 and empty.
                    var list = kontrola.XVrednostKontrole as System.Collections.IList;
                    xVrednost.SetAttribute("Type", "List");
                    foreach (var item in list)
                    {
                        XmlElement el = doc.CreateElement("Objekat");
                        if (item is BibliotekaKlasa.EpH_CustomPodatak)
                        {
                            var ep = item as BibliotekaKlasa.EpH_CustomPodatak;
                            el.SetAttribute("ID", ep.ID.ToString());
                            el.SetAttribute("Sifra", ep.Sifra ?? string.Empty);
                            el.SetAttribute("Naziv", ep.Naziv ?? string.Empty);
                        }
                        else if (item is EpControls.Base.Kolekcije.EpStaticnaStavka)
                        {
                            var ss = item as EpControls.Base.Kolekcije.EpStaticnaStavka;
                            el.SetAttribute("Fk_stat_Stavke", ss.Fk_stat_Stavke.ToString());
                            el.SetAttribute("Sifra_stat_Stav", ss.Sifra_stat_Stav.ToString());
                            el.SetAttribute("Naziv_Stavke", ss.Naziv_Stavke ?? string.Empty);
                        }
                        else
                        {
                            el.InnerText = item != null ? item.ToString() : string.Empty;
                        }
                        xVrednost.AppendChild(el);
                    }
                }
                else
                {
                    // Fallback for scalars: short runtime type name plus ToString. Example: a long
                    // 42 becomes Type Int64 with text 42, and true becomes Type Boolean with text
                    // True. ToString uses the current culture, so numbers and dates can format
                    // differently between machines and then compare unequal.
                    xVrednost.SetAttribute("Type", kontrola.XVrednostKontrole.GetType().Name);
                    xVrednost.InnerText = kontrola.XVrednostKontrole.ToString();
                }

                xKontrola.AppendChild(xVrednost);
            }

            parent.AppendChild(xKontrola);
        }
        #endregion



        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Ctor
        public EpH_PostavkaFiltera() { }

        public EpH_PostavkaFiltera(string xml)
            :this()
        {
        }
        #endregion

        /// <summary>
        /// Clears the flag without raising PropertyChanged, making the current state the baseline
        /// for later change checks.
        /// </summary>
        public void ResetChanged()
        {
            _isChanged = false;
        }

        /// <summary>
        /// Shows the name when set, otherwise the default type name from object.ToString.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Naziv_FilterPostavka))
            {
                return base.ToString();
            }
            else
            {
                return Naziv_FilterPostavka;
            }
        }

        #region Event handlers

        /// <summary>
        /// Shared notifier for all setters: the flag is set before handlers run, so they already
        /// see IsChanged true. The handler is copied to a local first so an unsubscribe between the
        /// null check and the call cannot lead to a null invocation.
        /// </summary>
        private void OnPropertyChanged(string prop)
        {
            _isChanged = true;

            var handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(prop));
            }
        }
        #endregion
    }


    /// <summary>
    /// Ordered collection of control values; it is also the type of a composite's children, which
    /// makes the structure recursive.
    /// </summary>
    [Serializable]
    public class EpH_ListaKontrolaPostavkeFiltera : List<EpH_KontrolaSaPostavkeFiltera>
    {
        static Comparison<EpH_KontrolaSaPostavkeFiltera> cmpFilterPostavki;

        public EpH_ListaKontrolaPostavkeFiltera() { }
        public EpH_ListaKontrolaPostavkeFiltera(IEnumerable<EpH_KontrolaSaPostavkeFiltera> kolekcija) : base(kolekcija) { }

        /// <summary>
        /// Vraca novu listu postavki sortiranu tako da nekompozitne idu pre kompozitnih, a zatim po TabIndexu
        /// </summary>
        /// <returns></returns>
        public EpH_ListaKontrolaPostavkeFiltera EpH_VratiSortirano()
        {
            // Sorting works on a copy so this list keeps its order.
            List<EpH_KontrolaSaPostavkeFiltera> temp = new List<EpH_KontrolaSaPostavkeFiltera>(this);

            //Sortira se po TabIndexu, uz najvazniji uslov - da budu prvo nekompozitne
            try
            {
                temp.Sort((a, b) =>
                {
                    // provera da li su kompozitne
                    var aComp = a.XVrednostKontrole is EpH_KompozitnaKontrolaSaPostavkeFiltera;
                    var bComp = b.XVrednostKontrole is EpH_KompozitnaKontrolaSaPostavkeFiltera;
                    // Example: plain tab 5, composite tab 1, plain tab 2 come out as plain 2,
                    // plain 5, composite 1. List.Sort is not stable, so entries of the same kind
                    // with equal tab index may swap.
                    int comp = aComp.CompareTo(bComp); // false < true -> false ide pre true
                    if (comp != 0)
                        return comp;

                    // ako su iste tipove kontrola, sortiranje po TabIndex
                    return a.XTabIndexKontrole.CompareTo(b.XTabIndexKontrole);
                });
            }
            catch
            {
            }

            // The returned list shares the same element objects as this one; only the order is
            // new.
            EpH_ListaKontrolaPostavkeFiltera list =
               new EpH_ListaKontrolaPostavkeFiltera(temp);

            return list;
        }
    }


    /// <summary>
    /// One control's stored value with its tab index and name; the value's runtime type decides how
    /// the XML writer serializes it.
    /// </summary>
    [Serializable]
    public class EpH_KontrolaSaPostavkeFiltera
    {
        //u mnozini je kolekcija !

        int index;
        string naziv;
        object vrednost;

        /// <summary>
        /// Tabindex kontrole za koju je vezana filterpostavka
        /// </summary>
        public int XTabIndexKontrole
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// Privremen naziv u toku zatvorenosti forme u kojoj je ucitana postavka
        /// </summary>
        public string XNazivKontrole
        {
            get { return naziv; }
            set { naziv = value; }
        }

        /// <summary>
        /// Vrednost kontrole za koju je postavka vezana  - moze biti tekst(string), bool, broj(long), sifra(BibliotekaKlasa.EpH_CustomPodatak),
        /// sifra(EpControls.Base.Kolekcije.EpStaticnaStavka), moze biti i datum(string), i ">>DataTable<<"
        /// </summary>
        public object XVrednostKontrole
        {
            get { return vrednost; }
            set { vrednost = value; }
        }

        public override string ToString()
        {
            if (string.IsNullOrEmpty(XNazivKontrole))
            {
                return base.ToString();
            }
            else
            {
                return XNazivKontrole;
            }
        }
    }


    /// <summary>
    /// Used as the value of an EpH_KontrolaSaPostavkeFiltera rather than as a list element; the XML
    /// writer recognizes it by type and recurses into XChildren.
    /// </summary>
    [Serializable]
    public class EpH_KompozitnaKontrolaSaPostavkeFiltera  //u mnozini jer može biti kolekcija kontrola!
    {
        int index;
        string naziv;
        /// <summary>
        /// Starts empty rather than null, so recursion over the children of a new instance works.
        /// </summary>
        EpH_ListaKontrolaPostavkeFiltera children = new EpH_ListaKontrolaPostavkeFiltera();

        public override string ToString()
        {
            if (string.IsNullOrEmpty(XNazivKontrole))
            {
                return base.ToString();
            }
            else
            {
                return XNazivKontrole;
            }
        }

        /// <summary>
        /// Tabindex kontrole za koju je vezana filterpostavka
        /// </summary>
        public int XTabIndexKontrole
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// Privremen naziv u toku zatvorenosti forme u kojoj je ucitana postavka
        /// </summary>
        public string XNazivKontrole
        {
            get { return naziv; }
            set { naziv = value; }
        }

        /// <summary>
        /// Lista postavki filteRa za podkontrole
        /// </summary>
        public EpH_ListaKontrolaPostavkeFiltera XChildren
        {
            get { return children; }
            set { children = value; }
        }
    }


    /// <summary>
    /// Sadrzi rowfilter, sort i podatke za DataViewPostavaka vrednost, bice kreirana pri istoimenim akcijama
    /// </summary>
    [Serializable]
    public class EpH_DataViewPostavka
    {
        string sort;
        string rowFilter;
        /// <summary>
        /// Any of the three may be null; the XML writer then writes Sort and RowFilter as empty
        /// text and leaves out Podaci.
        /// </summary>
        DataTable podaci;

        public string Sort { get => sort; set => sort = value; }
        public string RowFilter { get => rowFilter; set => rowFilter = value; }
        public DataTable Podaci { get => podaci; set => podaci = value; }
    }

    /// <summary>
    /// Carries a control along with XHandled and XValue, which handlers can set to pass results
    /// back to the code raising the event.
    /// </summary>
    public class EpH_Ad_HocControlEventArgs : EventArgs
    {
        public Control XControl { get; private set; }
        public bool XHandled { get; set; }
        public object XValue { get; set; }

        public EpH_Ad_HocControlEventArgs(Control ctrl)
        {
            XControl = ctrl;
        }
    }

    public class EpH_AfterAddPostavkaFiltera_CustomPodesavanjeEventArgs : EventArgs { }

    public class EpH_FilterContextInitEventArgs : EventArgs
    {
        /// <summary>
        /// The list is stored as passed, not copied, so handlers that add to it change the caller's
        /// list.
        /// </summary>
        public List<EpH_FilterContext> XFilterContext { get; private set; }

        public EpH_FilterContextInitEventArgs(List<EpH_FilterContext> filterContextList)
        {
            XFilterContext = filterContextList;
        }
    }

    public class EpH_GetGridViewEventArgs : EventArgs
    {
        public DataGridView XGrid { get; private set; }
        /// <summary>
        /// XGrid is fixed at construction while XDataView is settable, letting a handler supply the
        /// view.
        /// </summary>
        public DataView XDataView { get; set; }

        public EpH_GetGridViewEventArgs(DataGridView dgv)
        {
            XGrid = dgv;
        }
    }

    public class EpH_SetGridViewEventArgs: EventArgs
    {
        public DataGridView XGrid { get; private set; }
        public EpH_DataViewPostavka XPostavka { get; private set; }

        public bool XHandled { get; set; }

        /// <summary>
        /// Pairs a grid with a sort, filter and data holder; XHandled lets a handler report that it
        /// dealt with them.
        /// </summary>
        public EpH_SetGridViewEventArgs(DataGridView dgv, EpH_DataViewPostavka postavka)
        {
            XGrid = dgv;
            XPostavka = postavka;
        }
    }

    public class EpH_AfterFilterPostavkaUcitanaEventArgs : EventArgs
    {
        public EpH_PostavkaFiltera XPostavka { get; private set; }

        /// <summary>
        /// The setting is held by reference, so handlers see and can modify the same instance.
        /// </summary>
        public EpH_AfterFilterPostavkaUcitanaEventArgs(EpH_PostavkaFiltera postavka)
        {
            XPostavka = postavka;
        }
    }
}
