// Stand-in for AxSHDocVw (the ActiveX wrapper of the Internet Explorer browser control),
// on the Windows Forms browser control.
namespace AxSHDocVw
{
    public class AxWebBrowser : System.Windows.Forms.WebBrowser
    {
    }
}
