using System;
using System.Windows.Media;
using Windows.UI.ViewManagement;
using Color = Windows.UI.Color;

namespace MagicPods
{
    using unsafe ThemeStep = delegate*<ref int, ref int, ref int, ref UISettings, ref UIColorType, ref Color, WindowTheme, SolidColorBrush>;
    using unsafe AutoStep = delegate*<ref int, ref int, ref int, SolidColorBrush>;

    // Runners for AccentColorHelper.cs. The theme method is steps 5-12:
    // 5 entry, switch on the theme to 9 (Light), 10 (Dark), 11 (System: system check -> 6/7), 12 (Auto or
    // other: plain accent); 6/7/12 pick a colour type and go to 8, which builds the brush. Slot 0 holds
    // GetAccentColor; steps 1-4 are not in the file.
    public static unsafe partial class AccentColorHelper
    {
        private static void ReflectionPermissionFlagExecute() => handles = new IntPtr[]
        {
            (IntPtr)(AutoStep)(&GetAutoThemeAccentColor), IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,    // 0-4
            (IntPtr)(ThemeStep)(&InitializeSettings), (IntPtr)(ThemeStep)(&SelectAccentDark1),                   // 5-6
            (IntPtr)(ThemeStep)(&SelectAccentLight2), (IntPtr)(ThemeStep)(&BuildSelectedColorBrush),             // 7-8
            (IntPtr)(ThemeStep)(&BuildAccentDark1Brush), (IntPtr)(ThemeStep)(&BuildAccentLight2Brush),           // 9-10
            (IntPtr)(ThemeStep)(&CheckSystemTheme), (IntPtr)(ThemeStep)(&GoToColorLookup),                       // 11-12
        };

        /// <summary>The system accent colour, shaded for the given popup theme.</summary>
        public static SolidColorBrush GetAccentColorForWindowTheme(WindowTheme theme)
        {
            int next = 5, action, target = 0; UISettings settings = null; UIColorType type = default; Color color = default; SolidColorBrush r;
            do { action = -1; r = ((ThemeStep)handles[next])(ref next, ref action, ref target, ref settings, ref type, ref color, theme); } while (action == -1);
            return r;
        }

        /// <summary>The accent colour for the system theme.</summary>
        public static SolidColorBrush GetAccentColor()
        {
            int next = 0, action, target = 0; SolidColorBrush r;
            do { action = -1; r = ((AutoStep)handles[next])(ref next, ref action, ref target); } while (action == -1);
            return r;
        }
    }
}
