/*
 * Declares the shared small types of the Robno namespace and two nested namespaces. These are
 * integer-backed enums that name modes, filters, statuses and report choices, interfaces whose
 * implementers supply configuration, validation, data or grid mapping, and delegate signatures for
 * event handlers. None of these types holds state or logic: callers pick a member and pass it
 * along, and implementing classes branch on it. Every enum member has an explicit value, so a
 * stored or sent integer maps back to the same member even if members are reordered.
 */
namespace Robno {
    /// <summary>
    /// Casting an int outside 0 to 4 to this enum does not throw in C#. It yields an unnamed value,
    /// so any switch on it should expect that case.
    /// </summary>
    internal enum ArtikalPredIstekRokaRinfuzFilterType : int {
        PrikazSamoVazecihArtikala = 0,
        PrikazSvihArtikala = 1,
        PrikazArtikalaVanRoka = 2,
        DatumIstekaRokaArtikla = 3,
        DatumVaženjaPopustaNaKasi = 4,
    }
    internal enum ArtikalPredIstekRokaStatusAktivnostType : int {
        Aktivni = 0,
        Deaktivirani = 1,
        Svi = 2,
    }
    /// <summary>
    /// Svi is 0, so a field of this type that was never set reads as Svi.
    /// </summary>
    public enum ArtikliPredIstekRokaPregledDefaultType : int {
        Svi = 0,
        Komadni = 1,
        Rinfuzni = 2,
    }
    public enum ArtikliPredIstekRokaPregledRptType : int {
        Crystal = 0,
        ExcelRaw = 1,
        ExcelOpenOffice = 2,
    }
    internal enum CenovnikLokacijaOutputType : int {
        Ekran = 0,
        Grid = 1,
        Excel = 2,
        ExcelTemplate = 2,
    }
    /// <summary>
    /// Both members have fixed numbers that are not consecutive and do not start at 0. Compare
    /// against the members, never against an assumed index.
    /// </summary>
    internal enum CenovnikLokacijaSSType : int {
        ExcelTemplate = 6393,
        ReportModel = 6394,
    }
    /// <summary>
    /// Any method with this sender-plus-args signature and the matching DrawSubItemEventArgs type
    /// can be attached to an event of this delegate type.
    /// </summary>
    public delegate void DrawSubItemEventHandler(object sender, DrawSubItemEventArgs e);
    public delegate void EpNoviNepostojeciArtikalAddEventHandler(object sender, EpNoviNepostojeciArtikalAddEventArgs e);
    /// <summary>
    /// None is 0, so a default value of this type means no error. Validan in
    /// IKontrolaPodatakGenerisiBarkodPredIstekRoka returns this type, and any result other than
    /// None marks the input as not valid.
    /// </summary>
    internal enum ErrorGenerisiBarkodPredIstekRokaType : int {
        None = 0,
        AlfaNumericError = 5927,
        OverFlow = 5597,
    }
    internal enum FrmOdabirIzvestaja2ModelaType : int {
        None = 0,
        Gore = 1,
        Dole = 2,
    }
    /// <summary>
    /// The contract exposes only a getter for Uslov, so the value comes from the implementing class
    /// and callers cannot set it through this interface.
    /// </summary>
    internal interface IArtikalPRedIstekRokaGlobal {
        string Uslov { get; }
    }
    /// <summary>
    /// A single configuration object supplies both read-only strings, the model name and the stored
    /// procedure suffix, together.
    /// </summary>
    internal interface ICenovnikLokacijaConfiguration {
        string ModelName { get; }
        string StoredProcedureSufix { get; }
    }
    /// <summary>
    /// Because the method returns void, any change it makes has to be made on the DataTable
    /// instance the caller passes in.
    /// </summary>
    internal interface ICenovnikLokacijaHelper {
        void RemoveColumn(global::System.Data.DataTable DT, string kolona);
    }
    /// <summary>
    /// Names and sort columns come in MP and VP pairs, so an implementer has to supply all four
    /// read-only strings.
    /// </summary>
    internal interface IConfigurationTrebovanjaPredlogom {
        string NazivSortMP { get; }
        string NazivSortVP { get; }
        string KolonaSortMP { get; }
        string KolonaSortVP { get; }
    }
    /// <summary>
    /// Lexeme returns nothing, so it can only act through the DataRow passed in or through its own
    /// state.
    /// </summary>
    public interface IFakturisanjeEvidencijaUgovoraZakup {
        void Lexeme(global::System.Data.DataRow dr, int lang);
    }
    internal interface IFakturisanjeStampaStopePDV {
        int ManjaStopa { get; }
        int VecaStopa { get; }
    }
    /// <summary>
    /// One object hands out both the DataSet and the Crystal Reports ReportClass, each through a
    /// read-only property.
    /// </summary>
    public interface IIzvestajONeusaglasenosti {
        global::System.Data.DataSet GetData { get; }
        global::CrystalDecisions.CrystalReports.Engine.ReportClass GetReport { get; }
    }
    /// <summary>
    /// Validan receives the input string and a record id. It returns
    /// ErrorGenerisiBarkodPredIstekRokaType, where None (0) means the input passed.
    /// </summary>
    internal interface IKontrolaPodatakGenerisiBarkodPredIstekRoka {
        ErrorGenerisiBarkodPredIstekRokaType Validan(string podatakKonsult, int idSloga);
    }
    /// <summary>
    /// ObradakomisionType chooses between Default and LokacijaOtpreme.
    /// OrganizacionaJedinicaLokacijaOtpreme answers true or false for one organisational unit code.
    /// </summary>
    public interface IObradaKomision {
        ObradaKomisionType ObradakomisionType { get; }
        global::System.Collections.Generic.List<OrganizacionaJedinicaMO> OrganizacionaJedinica { get; }
        bool OrganizacionaJedinicaLokacijaOtpreme(string sifraorgjedinica);
    }
    /// <summary>
    /// The two Set overloads differ only in how the label is given, as text or as a control.
    /// DT_FILTER exposes a DataTable through a getter only.
    /// </summary>
    internal interface IParametarLabelaOpisGenerate {
        void Set(string labela, global::System.Windows.Forms.Control control);
        void Set(global::System.Windows.Forms.Control labela, global::System.Windows.Forms.Control control);
        global::System.Data.DataTable DT_FILTER { get; }
    }
    /// <summary>
    /// A single object supplies the PredprijemrobeMode together with the text and visibility of a
    /// button.
    /// </summary>
    internal interface IPredprijemModel {
        PredprijemrobeMode GetPredprijemrobeMode { get; }
        string GetButtonText { get; }
        bool IsButtonVisible { get; }
    }
    /// <summary>
    /// MapirajKolonu receives the WinForms DataGridTableStyle to work on, and PreferredRowHeight
    /// gives an integer row height for that grid.
    /// </summary>
    internal interface IPregledNalogaKolonaStatus {
        void MapirajKolonu(global::System.Windows.Forms.DataGridTableStyle dgStyle);
        int PreferredRowHeight { get; }
    }
    /// <summary>
    /// Delete reports its outcome as a string instead of a bool. ListRemove returns a
    /// List&lt;long&gt;, and since List is mutable, callers can change its contents through the
    /// getter.
    /// </summary>
    internal interface IPretprijemStavkeBrisanje {
        string Delete(long id, bool previewcheck);
        global::System.Collections.Generic.List<long> ListRemove { get; }
    }
    internal enum IncrementSearchColumnsType : int {
        RobnaGrupa = 0,
        Artikal = 1,
    }
    internal enum KnjigaRokovaModelRazresenja : int {
        None = 0,
        Current = 1,
        Cumulative = 2,
    }
    /// <summary>
    /// None is 0 and is therefore the default. The other members run from 1 to 6.
    /// </summary>
    public enum MatchEntryStyle : int {
        None = 0,
        FirstLetterInsensitive = 1,
        FirstLetterExact = 2,
        FirstLetterBestMatch = 3,
        CompleteInsensitive = 4,
        CompleteSensitive = 5,
        ColpleteBestMatch = 6,
    }
    public delegate void MeasureSubItemEventHandler(object sender, MeasureSubItemEventArgs e);
    public enum MetodeExternal : int {
        None = 0,
        Dok5External = 1,
    }
    internal enum ModelKnjigaRokovaBrojDanaPovrata : int {
        SviArtikli = 0,
        NajavaPovrata = 1,
        RealizacijaPovrata = 2,
    }
    internal enum ModelKnjigaRokovaDatumIsteka : int {
        SviArtikli = 0,
        ArtikliKojimaJeIstekaoRok = 1,
        ArtikliPredIstekRoka = 2,
        ArtikliPredIstekRokaBrojDana = 3,
    }
    internal enum ModelPretrageArtikal : int {
        Default = 0,
        Sifra = 1,
        Barkod = 2,
        Naziv = 3,
        BarkodSifraIfNumericOdvojenoNaziv = 4,
    }
    /// <summary>
    /// Values start at 1, so a zero-initialised field of this type matches no named member.
    /// </summary>
    internal enum NacinResavanjaKnjigeRokova : int {
        PRODATO = 1,
        DOKUMENT = 2,
        RUCNO = 3,
    }
    public enum NeraspoloziveZaliheEksterniPoziv : int {
        None = 0,
        frmKnjigaRokovaResenjeDokument = 1,
    }
    public enum ObradaKomisionType : int {
        Default = 0,
        LokacijaOtpreme = 1,
    }
    public enum OtkazivanjeKomisioniranja : int {
        Otkazi = 0,
        NivoTrebovanja = 1,
        NivoKomisioniranja = 2,
    }
    /// <summary>
    /// CipherLab is 0, so a field of this type that was never set reads as CipherLab.
    /// </summary>
    public enum PredprijemrobeMode : int {
        CipherLab = 0,
        RF = 1,
        BezTrebovanja = 2,
        Kombinovano = 3,
        RFTerminalBezKontrole = 4,
    }
    internal enum PretprijemNarucenoPrimljenoModel : int {
        KonkretanDobavljac = 0,
        SviDobavljaci = 1,
    }
    internal enum PretprijemRptTrebovanjeBezKontroleModelType : int {
        SamoRazlike = 0,
        IsporucenoManje = 1,
        IsporučenoVise = 2,
        Neisporuceno = 3,
    }
    internal enum SporniNaDanModel : int {
        Grouped = 0,
        Detailed = 1,
    }
    /// <summary>
    /// Values start at 1, so default(StatusPredprijema) is 0 and matches no named member.
    /// </summary>
    internal enum StatusPredprijema : int {
        neobradjen = 1,
        obradjen = 2,
        zatvoren = 3,
        storniran = 4,
    }
    public enum TipAkcije : int {
        None = 0,
        AzuriranjeReklamacije = 1,
        Storno_ForsiranjeReklamacije = 2,
        RadSaOdgovorom = 3,
    }
    /// <summary>
    /// Srbija is 0 and is therefore the value of an unset field.
    /// </summary>
    public enum VodjenjeKnjiga : int {
        Srbija = 0,
        CrnaGora = 1,
        Makedonija = 2,
    }
}
namespace Robno.shrek {
    /// <summary>
    /// The type is Serializable and has an XML type namespace, so XmlSerializer writes each member
    /// by name. Renaming a member changes what is sent and what can be read back.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posvendor.example/web.server/")]
    public enum ParameterTypes : int {
        NumberDecimal = 0,
        NumberInt32 = 1,
        NumberInt64 = 2,
        StringUnicode = 3,
        DateTime = 4,
    }
    /// <summary>
    /// Handlers attached to the SelectCompleted event receive the sender and a
    /// Robno.shrek.SelectCompletedEventArgs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void SelectCompletedEventHandler(object sender, global::Robno.shrek.SelectCompletedEventArgs e);
}
namespace Robno.ServiceCard9 {
    /// <summary>
    /// Each delegate in this namespace pairs one operation name with its own CompletedEventArgs
    /// type, so a handler written for one operation's event cannot be attached to another's.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void ActivateCardCompletedEventHandler(object sender, global::Robno.ServiceCard9.ActivateCardCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void CancelCompletedEventHandler(object sender, global::Robno.ServiceCard9.CancelCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void ConfirmCompletedEventHandler(object sender, global::Robno.ServiceCard9.ConfirmCompletedEventArgs e);
    /// <summary>
    /// None is 15, the last value, so default(ErrorState) is SystemMediaFailure (0), not None. Code
    /// that means no error must set None explicitly. Members are serialized to XML by name.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posvendor.example/pos.cards.server/")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8679")]
    public enum ErrorState : int {
        SystemMediaFailure = 0,
        SystemDbIntegrityByHardOrSoftWareProblem = 1,
        SystemCheckTableOrIndexSpecified = 2,
        AllTaskProblemNoDatabaseDamage = 3,
        CurrentTaskProblemNoDatabaseDamage = 4,
        NonConfigurableDatabaseEngineLimitExceededProcessTerminated = 5,
        DatabaseEngineSoftwareStatementCompleteExecConnectionMaintained = 6,
        SqlStatementCausedSqlServerOutOfResources = 7,
        GeneralErrorsCausedByUser = 8,
        SyntaxErrorInTSqlCommand = 9,
        SecurityRelatedErrorPermissionDenied = 10,
        TransactionDeadLock = 11,
        NoUseOfLockingResultedInconsistentData = 12,
        GivenObjectOrEntityNotExist = 13,
        InfoMessage = 14,
        None = 15,
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void GetCardStatusActivateCompletedEventHandler(object sender, global::Robno.ServiceCard9.GetCardStatusActivateCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void GetCompletedEventHandler(object sender, global::Robno.ServiceCard9.GetCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void GetErrorDataSetCompletedEventHandler(object sender, global::Robno.ServiceCard9.GetErrorDataSetCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void GetRestrictedItemsCompletedEventHandler(object sender, global::Robno.ServiceCard9.GetRestrictedItemsCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void InsertCompletedEventHandler(object sender, global::Robno.ServiceCard9.InsertCompletedEventArgs e);
    /// <summary>
    /// Bigs is 0 and is therefore the default. As with ErrorState, XML carries the member names, so
    /// renaming one breaks the exchange.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posvendor.example/pos.cards.server/")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8679")]
    public enum Poolers : int {
        Bigs = 0,
        Paids = 1,
        Receipts = 2,
    }
    /// <summary>
    /// Reserve and ReserveInstalments each have their own handler type, and each is bound to its
    /// own args class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void ReserveCompletedEventHandler(object sender, global::Robno.ServiceCard9.ReserveCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    public delegate void ReserveInstalmentsCompletedEventHandler(object sender, global::Robno.ServiceCard9.ReserveInstalmentsCompletedEventArgs e);
}
