using System;

namespace RControls.UI.Controls.WPrintButtons
{
    /// <summary>Facts about the operating system that printing depends on.</summary>
    public static class DisplayInfoOS
    {
        public static bool Is64BitOperatingSystem => Environment.Is64BitOperatingSystem;
    }
}
