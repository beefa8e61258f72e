/*
 * Maps a window theme to a WPF SolidColorBrush of a system accent shade, using step methods that
 * share one signature: b takes the number of the next step, c an outcome code, e the UISettings, f
 * the color type, g the color read, and h the theme. InitializeSettings has to run before any
 * brush step, because those steps read colors through e.
 */
using System;
using System.Windows.Media;
using Windows.UI;
using Windows.UI.ViewManagement;
using Color = Windows.UI.Color;
namespace MagicPods
{
    public static partial class AccentColorHelper
    {
        private static IntPtr[] handles;
        /// <summary>
        /// Fills the step table once, before any other member of the class runs.
        /// </summary>
        static AccentColorHelper() => ReflectionPermissionFlagExecute();
        private static SolidColorBrush SelectAccentLight2(ref int b, ref int c, ref int d, ref UISettings e, ref UIColorType f, ref Color g, WindowTheme h)
        {
            f = UIColorType.AccentLight2;
            b = 8;
            return default;
        }
        private static SolidColorBrush InitializeSettings(ref int b, ref int c, ref int d, ref UISettings e, ref UIColorType f, ref Color g, WindowTheme h)
        {
            e = new UISettings();
            f = UIColorType.Accent;
            // Themes 0, 1 and 2 go to steps 9, 10 and 11. Any other value goes to step 12,
            // negative ones included because the uint cast makes them large. For example, h = 5
            // gives 3 + 9 = 12.
            b = (((uint)h > 2u) ? 3 : (int)h) + 9;
            return default;
        }
        private static SolidColorBrush BuildAccentLight2Brush(ref int b, ref int c, ref int d, ref UISettings e, ref UIColorType f, ref Color g, WindowTheme h)
        {
            f = UIColorType.AccentLight2;
            g = e.GetColorValue(f);
            // The WinRT color's alpha, red, green and blue are copied into a WPF color, and c = 0
            // goes out with the brush.
            SolidColorBrush solidColorBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(g.A, g.R, g.G, g.B));
            c = 0;
            return solidColorBrush;
        }
        /// <summary>
        /// Leaves f at the Accent value InitializeSettings set, unlike the two Select steps, which
        /// also lead to step 8 but change f first.
        /// </summary>
        private static SolidColorBrush GoToColorLookup(ref int b, ref int c, ref int d, ref UISettings e, ref UIColorType f, ref Color g, WindowTheme h)
        {
            b = 8;
            return default;
        }
        private static SolidColorBrush SelectAccentDark1(ref int b, ref int c, ref int d, ref UISettings e, ref UIColorType f, ref Color g, WindowTheme h)
        {
            f = UIColorType.AccentDark1;
            b = 8;
            return default;
        }
        private static SolidColorBrush GetAutoThemeAccentColor(ref int b, ref int c, ref int d)
        {
            // Ignores h and asks for the Auto theme, then returns with c = 2 rather than the 0 the
            // brush steps set.
            SolidColorBrush accentColorForWindowTheme = GetAccentColorForWindowTheme(WindowTheme.Auto);
            c = 2;
            return accentColorForWindowTheme;
        }
        private static SolidColorBrush CheckSystemTheme(ref int b, ref int c, ref int d, ref UISettings e, ref UIColorType f, ref Color g, WindowTheme h)
        {
            // A true result from the check goes to step 7, a false one to step 6.
            b = (MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.GetArrayMethodSafeArrayRankMismatchException() ? 7 : 6);
            return default;
        }
        private static SolidColorBrush BuildAccentDark1Brush(ref int b, ref int c, ref int d, ref UISettings e, ref UIColorType f, ref Color g, WindowTheme h)
        {
            f = UIColorType.AccentDark1;
            g = e.GetColorValue(f);
            SolidColorBrush solidColorBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(g.A, g.R, g.G, g.B));
            c = 0;
            return solidColorBrush;
        }
        /// <summary>
        /// Reads whatever color type f holds, so f must have been set by an earlier step.
        /// </summary>
        private static SolidColorBrush BuildSelectedColorBrush(ref int b, ref int c, ref int d, ref UISettings e, ref UIColorType f, ref Color g, WindowTheme h)
        {
            g = e.GetColorValue(f);
            SolidColorBrush solidColorBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(g.A, g.R, g.G, g.B));
            c = 0;
            return solidColorBrush;
        }
    }
}
