using System.Windows.Forms;

namespace Robno {
  internal class MojTab1 : TabControl {
    /// <summary>
    /// While true, keyboard input and left or right mouse-button presses are discarded.
    /// </summary>
    public bool Zakljucan = false;
    protected override void WndProc(ref System.Windows.Forms.Message m) {
      if (Zakljucan == false) {
        base.WndProc(ref m);
        return;
      }

      switch (m.Msg) {
        // Win32 key and character messages plus button-down messages return without reaching base.
        case 0x100:
        case 0x101:
        case 0x102:
        case 0x104:
        case 0x105:
        case 0x201:
        case 0x204:
          return;
        // WM_DEADCHAR, like unlisted messages, still reaches base.WndProc.
        case 0x103:
          break;
      }
      base.WndProc(ref m);
    }
  }
}
