using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Europos.Forme.Interfejsi;

namespace Europos.Factory
{
    /// <summary>
    /// Creates the program's forms by module and full class name, from the module's DLL in the
    /// program folder (the application domain's base folder, which a host of the program's
    /// assemblies shares with them, as the tests' host does).
    /// </summary>
    public static class FormFactory
    {
        /// <summary>
        /// Creates the form punoImeForme from imeModula.dll and, when parameters are given, hands
        /// them to the form (IBaznaForma.SetDopunskePodatke) before it is shown. Returns null when
        /// the DLL has no such class.
        /// </summary>
        public static Form KreirajFormu(string imeModula, string punoImeForme, params object[] parametri)
        {
            Assembly modul = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, imeModula.Trim() + ".dll"));
            Form forma = modul.CreateInstance(punoImeForme.Trim()) as Form;
            if (forma is IBaznaForma baznaForma && parametri != null && parametri.Length > 0)
            {
                baznaForma.SetDopunskePodatke(parametri);
            }
            return forma;
        }
    }
}
