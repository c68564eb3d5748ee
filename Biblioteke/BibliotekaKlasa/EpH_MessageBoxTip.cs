namespace BibliotekaKlasa
{
    /// <summary>
    /// What the wait display is shown for. Shown with MolimSacekajte, Cuvanje, Wait, PLEASEWAIT1 or
    /// MSG_Upload it runs the owner's background job; ObradaPodataka, MSG_UploadFinish and DESTROY
    /// only show that something is going on.
    /// </summary>
    public enum EpH_MessageBoxTip
    {
        MolimSacekajte,
        Wait,
        PLEASEWAIT1,
        Cuvanje,
        ObradaPodataka,
        MSG_Upload,
        MSG_UploadFinish,
        DESTROY
    }
}
