namespace evveVel
{
    /// <summary>
    /// The Excel action an import form last started.
    /// </summary>
    public enum EpH_TipExcelAkcije
    {
        Nema, Import, Template, Export
    }
}
