namespace Robno
{
    /// <summary>
    /// An organizational unit as a commissioning process (IObradaKomision) lists it.
    /// </summary>
    public class OrganizacionaJedinicaMO
    {
    }
}
