namespace evveVel
{
    /// <summary>
    /// The calendar theme in force, shared by every calendar, ribbon and calendar dialog. It starts
    /// as the light blue theme.
    /// </summary>
    public static class CalendarTheme
    {
        private static EpH_CalendarThemeType currentType = EpH_CalendarThemeType.CalendarLightBlueTheme;
        private static EpH_CalendarTheme current = new CalendarLightBlueTheme();

        public static EpH_CalendarTheme Current
        {
            get { return current; }
        }

        public static EpH_CalendarThemeType CurrentType
        {
            get { return currentType; }
        }

        /// <summary>
        /// Puts the theme of the given type in force.
        /// </summary>
        public static void SetTheme(EpH_CalendarThemeType type)
        {
            switch (type)
            {
                case EpH_CalendarThemeType.CalendarDarkBlueTheme: current = new CalendarDarkBlueTheme(); break;
                case EpH_CalendarThemeType.CalendarGrayTheme: current = new CalendarGrayTheme(); break;
                case EpH_CalendarThemeType.CalendarDarkGrayTheme: current = new CalendarDarkGrayTheme(); break;
                case EpH_CalendarThemeType.CalendarLightGrayTheme: current = new CalendarLightGrayTheme(); break;
                default: current = new CalendarLightBlueTheme(); break;
            }
            currentType = type;
        }
    }
}
