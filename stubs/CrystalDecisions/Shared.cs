// Stand-in for Crystal Reports' shared types (CrystalDecisions.Shared).
namespace CrystalDecisions.Shared
{
    public enum PaperOrientation
    {
        DefaultPaperOrientation = 0,
        Portrait = 1,
        Landscape = 2
    }

    public enum ExportFormatType
    {
        NoFormat = 0,
        PortableDocFormat = 5
    }
}
