using Microsoft.Win32;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid
{
    /// <summary>
    /// The system theme queries that the popups, the accent colour, the theme watcher and the tray icon
    /// ask: whether apps and whether the taskbar (system) use the dark theme.
    /// </summary>
    internal static class FindEnumerableElementTypegetItem
    {
        private const string PersonalizeKey = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Themes\Personalize";

        /// <summary>True when apps use the dark theme.</summary>
        public static bool GetArrayMethodSafeArrayRankMismatchException() => IsDark("AppsUseLightTheme");

        /// <summary>True when the taskbar (system) uses the dark theme.</summary>
        public static bool FridaygetIgnoreCase() => IsDark("SystemUsesLightTheme");

        private static bool IsDark(string valueName) => Registry.GetValue(PersonalizeKey, valueName, 1) is int light && light == 0;
    }
}
