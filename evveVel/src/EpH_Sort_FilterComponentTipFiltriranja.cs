namespace evveVel
{
    /// <summary>
    /// How a text filter matches: the value starts with, contains or ends with the text. The
    /// numbers follow the order of the choices in the sort/filter form, counted from 1.
    /// </summary>
    public enum EpH_Sort_FilterComponentTipFiltriranja
    {
        StartWith = 1,
        Contains = 2,
        EndWith = 3
    }
}
