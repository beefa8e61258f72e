/*
 * Computes level text, an average level and icons from a Dictionary<string, int> of levels, with
 * the work split into small static step methods that share their working variables through ref
 * parameters. Each step either sets state to a number derived from a test on those variables and
 * returns default, or sets exit and returns the final value: an int for the Average and Bucket
 * steps, a string for the Text steps and an Icon for the Icon and Draw steps. The Average steps
 * add up levels under two fixed keys, and the Text steps join labelled levels or fill a resource
 * template. The Bucket steps walk a descending list of thresholds, and the Icon and Draw steps
 * either build a file path and check that the file exists, or render the level as text onto a
 * DPI-scaled transparent bitmap. A level of -1, and a companion entry stored under a key plus a
 * one-character suffix, steer branches throughout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace MagicPods.Pages.UriSerializableValueClasses
{
    internal partial class IsCanonicalGlobalResourceContextBestFitCultureInfo
    {
        /// <summary>
        /// Runs IsTransparentProxyRelease once, before any static member of this class is first
        /// used. An exception thrown there surfaces as a TypeInitializationException, and the class
        /// cannot be used for the rest of the process.
        /// </summary>
        static IsCanonicalGlobalResourceContextBestFitCultureInfo() => IsTransparentProxyRelease();

        private static IntPtr[] StateHandles;

        /// <summary>
        /// Frees a native icon handle through the Win32 DestroyIcon call. DrawReturnBitmapIcon
        /// needs it because a handle made by Bitmap.GetHicon is not released by a managed Icon
        /// created over it with Icon.FromHandle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DestroyIconHandle(IntPtr hIcon);

        /// <summary>
        /// Returns the primary screen width reported by Windows Forms as a percentage of the width
        /// WPF reports in device-independent units, and puts the screen rectangle into bounds.
        /// Example: Bounds.Width 2880 and PrimaryScreenWidth 1920 give 100 * 2880 / 1920 = 150. The
        /// product 100 * Width is integer arithmetic, the division is floating point because the
        /// WPF width is a double, and the cast truncates, so 2000 / 1920 gives 104. The method
        /// always sets exit to 0.
        /// </summary>
        private static int GetScalePercent(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Rectangle bounds)
        {
            int percent = 100;
            Rectangle screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            bounds = screen;
            int scaled = (int)(percent * bounds.Width / System.Windows.SystemParameters.PrimaryScreenWidth);
            exit = 0;
            return scaled;
        }

        /// <summary>
        /// Loop test for the walk over pending. It returns default, and its outcome is carried by
        /// state alone.
        /// </summary>
        private static string TextCheckIndex(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            // 17 while index is still inside pending, 21 once it reaches the end: with two
            // entries, index 0 and 1 give 17 and index 2 gives 21.
            int next = (index < pending.Length ? 1 : 0) * -4 + 21;
            state = next;
            return default;
        }

        /// <summary>
        /// Loop test for the averaging walk over keys, with the result carried in state.
        /// </summary>
        private static int AverageCheckIndex(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            // (1 * -7) + 8 gives 1 while index < keys.Length, and 0 + 8 gives 8 once index reaches
            // the end. AverageSkipKey and AverageAddLevel repeat the same formula after advancing
            // index.
            int next = (index < keys.Length ? 1 : 0) * -7 + 8;
            state = next;
            return default;
        }

        /// <summary>
        /// Fills prefix with a fixed five-character name from the char table, fetches the level by
        /// passing levels to MarshalDirectiveExceptionRestrictedSkipVisibilityChecks, then branches
        /// on that level. IconReadLevelAlternate does the same with a different five-character
        /// table.
        /// </summary>
        private static Icon IconReadLevel(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Thresholds thresholds,
            ref object buffer,
            ref string path,
            ref string prefix,
            ref int level,
            ref int bucket,
            Dictionary<string, int> levels,
            string folder)
        {
            char[] name = new char[5];
            // buffer is a scratch slot: every step that spells out text stores its current char
            // array there and writes the characters through it, overwriting whatever the previous
            // step left.
            buffer = name;
            ((char[])buffer)[0] = unchecked((char)(1982658736 ^ 1982658772));
            ((char[])buffer)[1] = unchecked((char)(1188523685 ^ 1188523659));
            ((char[])buffer)[2] = unchecked((char)(1794134380 ^ 1794134277));
            ((char[])buffer)[3] = unchecked((char)(1556578325 ^ 1556578422));
            ((char[])buffer)[4] = unchecked((char)(13744859 ^ 13744820));
            // new string(name) copies the characters, so later reuse of buffer by other steps does
            // not change prefix.
            prefix = new string(name);
            level = MarshalDirectiveExceptionRestrictedSkipVisibilityChecks(levels);
            // Trace: level -1 gives ((1 - 1) * -1) + 53 = 53, and any other level gives ((0 - 1) *
            // -1) + 53 = 54, so only -1 leads to 53.
            int next = ((level == -1 ? 1 : 0) + -1) * -1 * 1 + 53;
            state = next;
            return default;
        }

        /// <summary>
        /// Reads the current entry of pending into key and checks whether levels holds it.
        /// </summary>
        private static string TextReadKey(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            key = pending[index];
            // 18 when levels has the key, 19 when it does not. key stays in the shared ref, so
            // later steps such as TextFormatSingle, which look up levels[key], use the entry
            // chosen here.
            int next = (levels.ContainsKey(key) ? 0 : 1) * 1 + 18;
            state = next;
            return default;
        }

        /// <summary>
        /// Converts the drawn bitmap into a managed Icon and finishes with exit 0.
        /// </summary>
        private static Icon DrawReturnBitmapIcon(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            // GetHicon allocates a native icon handle. The finally block below frees it even if
            // Icon.FromHandle or Clone throws.
            IntPtr hicon = bitmap.GetHicon();
            Icon icon;
            try
            {
                // Icon.FromHandle wraps hicon without taking ownership, so disposing temp does not
                // free the native handle. DestroyIconHandle releases it below.
                using (Icon temp = Icon.FromHandle(hicon))
                {
                    // The clone is returned rather than temp, because temp is disposed when the
                    // using block ends and the native handle is destroyed right after that.
                    icon = (Icon)temp.Clone();
                }
            }
            finally
            {
                // Runs whether or not cloning succeeded, so the handle from GetHicon is released
                // on every path. Its Boolean result is ignored.
                DestroyIconHandle(hicon);
            }
            exit = 0;
            return icon;
        }

        /// <summary>
        /// Moves past a key without adding its level to sum or count, then reruns the loop test.
        /// With two keys and index 0, index becomes 1 and state becomes 1. From index 1 it becomes
        /// 2 and state becomes 8.
        /// </summary>
        private static int AverageSkipKey(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            index++;
            int next = (index < keys.Length ? 1 : 0) * -7 + 8;
            state = next;
            return default;
        }

        /// <summary>
        /// Appends a one-character separator to text, advances position and reruns the position
        /// test.
        /// </summary>
        private static string TextAppendSeparator(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string current = text;
            char[] separator = new char[1];
            buffer = separator;
            ((char[])buffer)[0] = unchecked((char)(1827767298 ^ 1827767330));
            text = current + new string(separator);
            position++;
            // 22 while position < keys.Length, 30 after the last key. With two keys, position 0
            // becomes 1 and gives 22, and position 1 becomes 2 and gives 30. TextNextPosition uses
            // the same formula but adds no separator.
            int next = (position < keys.Length ? 1 : 0) * -8 + 30;
            state = next;
            return default;
        }

        /// <summary>
        /// Creates a bold font one pixel smaller than fontSize from a fixed 20-character family
        /// name, then sets state to 40.
        /// </summary>
        private static Icon DrawCreateBoldFont(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            char[] family = new char[20];
            buffer = family;
            ((char[])buffer)[0] = unchecked((char)(204892725 ^ 204892792));
            ((char[])buffer)[1] = unchecked((char)(1905559007 ^ 1905558966));
            ((char[])buffer)[2] = unchecked((char)(529165405 ^ 529165374));
            ((char[])buffer)[3] = unchecked((char)(1171198459 ^ 1171198345));
            ((char[])buffer)[4] = unchecked((char)(1616957530 ^ 1616957493));
            ((char[])buffer)[5] = unchecked((char)(1952198977 ^ 1952198962));
            ((char[])buffer)[6] = unchecked((char)(1952782534 ^ 1952782505));
            ((char[])buffer)[7] = unchecked((char)(1237421980 ^ 1237422074));
            ((char[])buffer)[8] = unchecked((char)(1607843396 ^ 1607843376));
            ((char[])buffer)[9] = unchecked((char)(889388108 ^ 889388140));
            ((char[])buffer)[10] = unchecked((char)(960400976 ^ 960400899));
            ((char[])buffer)[11] = unchecked((char)(1594780940 ^ 1594781037));
            ((char[])buffer)[12] = unchecked((char)(799746619 ^ 799746645));
            ((char[])buffer)[13] = unchecked((char)(101630858 ^ 101630969));
            ((char[])buffer)[14] = unchecked((char)(999593263 ^ 999593231));
            ((char[])buffer)[15] = unchecked((char)(479678866 ^ 479678913));
            ((char[])buffer)[16] = unchecked((char)(1725709938 ^ 1725709847));
            ((char[])buffer)[17] = unchecked((char)(1691188593 ^ 1691188483));
            ((char[])buffer)[18] = unchecked((char)(2100747517 ^ 2100747412));
            ((char[])buffer)[19] = unchecked((char)(1388822624 ^ 1388822534));
            // GraphicsUnit.Pixel measures the font in bitmap pixels, so a fontSize already
            // multiplied by scale maps straight onto the scaled bitmap. At scale 1.5, fontSize is
            // 21 and this font is 20 px. fontSize must be at least 2 here, because a Font size of
            // zero or less throws ArgumentException.
            font = new Font(new FontFamily(new string(family)), (float)(fontSize - 1), FontStyle.Bold, GraphicsUnit.Pixel);
            state = 40;
            return default;
        }

        /// <summary>
        /// Creates a regular font at the full fontSize from another fixed 20-character family name,
        /// formats level into label and branches on level the same way DrawFormatLevel does.
        /// </summary>
        private static Icon DrawCreateRegularFont(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            char[] family = new char[20];
            buffer = family;
            ((char[])buffer)[0] = unchecked((char)(1956505064 ^ 1956504997));
            ((char[])buffer)[1] = unchecked((char)(1205884260 ^ 1205884173));
            ((char[])buffer)[2] = unchecked((char)(1274289447 ^ 1274289476));
            ((char[])buffer)[3] = unchecked((char)(1728635926 ^ 1728636004));
            ((char[])buffer)[4] = unchecked((char)(417103201 ^ 417103118));
            ((char[])buffer)[5] = unchecked((char)(1703437672 ^ 1703437595));
            ((char[])buffer)[6] = unchecked((char)(538450249 ^ 538450214));
            ((char[])buffer)[7] = unchecked((char)(656778839 ^ 656778801));
            ((char[])buffer)[8] = unchecked((char)(1696897205 ^ 1696897217));
            ((char[])buffer)[9] = unchecked((char)(394597625 ^ 394597593));
            ((char[])buffer)[10] = unchecked((char)(1192906903 ^ 1192906948));
            ((char[])buffer)[11] = unchecked((char)(1805842676 ^ 1805842581));
            ((char[])buffer)[12] = unchecked((char)(88938739 ^ 88938653));
            ((char[])buffer)[13] = unchecked((char)(1753673148 ^ 1753673167));
            ((char[])buffer)[14] = unchecked((char)(893911183 ^ 893911215));
            ((char[])buffer)[15] = unchecked((char)(975034244 ^ 975034327));
            ((char[])buffer)[16] = unchecked((char)(880152511 ^ 880152538));
            ((char[])buffer)[17] = unchecked((char)(1352534591 ^ 1352534605));
            ((char[])buffer)[18] = unchecked((char)(1209596578 ^ 1209596619));
            ((char[])buffer)[19] = unchecked((char)(383437825 ^ 383437927));
            font = new Font(new FontFamily(new string(family)), fontSize, FontStyle.Regular, GraphicsUnit.Pixel);
            label = level.ToString();
            // 43 when level is -1, 41 otherwise. label is set before the test, so on the -1 path
            // it holds the text "-1".
            int next = (level == -1 ? 1 : 0) * 2 + 41;
            state = next;
            return default;
        }

        /// <summary>
        /// Loop test over the threshold list.
        /// </summary>
        private static int BucketCheckIndex(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int index,
            int level,
            ref Thresholds thresholds)
        {
            // 60 while index < Count, 64 once the list is exhausted. With the four thresholds from
            // IconInitThresholds, indices 0 to 3 give 60 and index 4 gives 64. Count() is the LINQ
            // extension, which reads a List's Count property directly.
            int next = (index < thresholds.Levels.Count() ? 1 : 0) * -4 + 64;
            state = next;
            return default;
        }

        /// <summary>
        /// Appends the label for the current position and a three-character separator to text, then
        /// branches on the flag stored under the current key plus a one-character suffix.
        /// </summary>
        private static string TextAppendLabel(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string current = text;
            string label = labels[position];
            char[] separator = new char[3];
            buffer = separator;
            ((char[])buffer)[0] = unchecked((char)(1678383100 ^ 1678383046));
            ((char[])buffer)[1] = unchecked((char)(1644766001 ^ 1644765969));
            ((char[])buffer)[2] = unchecked((char)(443166159 ^ 443166178));
            // labels and keys are indexed by the same position, so labels needs at least as many
            // entries as keys.
            text = current + label + new string(separator);
            char[] suffix = new char[1];
            buffer = suffix;
            ((char[])buffer)[0] = unchecked((char)(1554739496 ^ 1554739531));
            // 26 when that flag entry equals 1, 27 for any other value. The dictionary indexer
            // throws KeyNotFoundException if the suffixed key is absent, so levels must carry a
            // flag entry for each key that reaches here. TextCheckFlag makes the same test with
            // the same suffix.
            int next = ((levels[keys[position] + new string(suffix)] == 1 ? 1 : 0) + -1) * -1 * 1 + 26;
            state = next;
            return default;
        }

        /// <summary>
        /// Loads the icon file at iconPath and finishes with exit 0. The Icon constructor throws if
        /// the file is gone or cannot be read as an icon.
        /// </summary>
        private static Icon DrawLoadIconFile(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            Icon icon = new Icon(iconPath);
            exit = 0;
            return icon;
        }

        /// <summary>
        /// Splits off the case where no level was counted.
        /// </summary>
        private static int AverageCheckCount(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            // 9 when count is nonzero, 10 when it is 0. AverageReturnResult computes sum / count,
            // which would throw DivideByZeroException at 0.
            int next = (count != 0 ? 0 : 1) * 1 + 9;
            state = next;
            return default;
        }

        /// <summary>
        /// Fetches the level through the same helper that IconReadLevel uses and tests it against
        /// 100.
        /// </summary>
        private static Icon DrawReadLevel(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            level = MarshalDirectiveExceptionRestrictedSkipVisibilityChecks(levels);
            // Trace: level 100 gives ((1 - 1) * -1) + 32 = 32, and any other value gives ((0 - 1)
            // * -1) + 32 = 33, so only an exact 100 takes 32.
            int next = ((level == 100 ? 1 : 0) + -1) * -1 * 1 + 32;
            state = next;
            return default;
        }

        /// <summary>
        /// Reads keys[index] into key and checks whether levels holds it.
        /// </summary>
        private static int AverageReadKey(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            key = keys[index];
            // 2 when levels contains the key, 6 when it does not. Later lookups of levels[key]
            // throw for an absent key.
            int next = (levels.ContainsKey(key) ? 0 : 1) * 4 + 2;
            state = next;
            return default;
        }

        /// <summary>
        /// Tests whether the path built so far names an existing file.
        /// </summary>
        private static Icon IconCheckFile(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Thresholds thresholds,
            ref object buffer,
            ref string path,
            ref string prefix,
            ref int level,
            ref int bucket,
            Dictionary<string, int> levels,
            string folder)
        {
            // 57 when a file exists at path, 56 otherwise. File.Exists returns false instead of
            // throwing for an empty path, so the empty path IconInitThresholds starts with gives
            // 56.
            int next = (System.IO.File.Exists(path) ? 1 : 0) * 1 + 56;
            state = next;
            return default;
        }

        /// <summary>
        /// Advances position without adding text, then reruns the same 22/30 position test used by
        /// TextAppendSeparator and TextCheckPosition.
        /// </summary>
        private static string TextNextPosition(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            position++;
            int next = (position < keys.Length ? 1 : 0) * -8 + 30;
            state = next;
            return default;
        }

        /// <summary>
        /// Appends the current label, a two-character separator and the level number for the
        /// current key, then sets state to 25.
        /// </summary>
        private static string TextAppendLevel(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string current = text;
            string label = labels[position];
            char[] separator = new char[2];
            buffer = separator;
            ((char[])buffer)[0] = unchecked((char)(2058400884 ^ 2058400846));
            ((char[])buffer)[1] = unchecked((char)(463072951 ^ 463072919));
            string middle = new string(separator);
            int level = levels[keys[position]];
            // index is overwritten with the level here, and the appended number is read back from
            // index. After this step, index no longer holds a position in pending.
            index = level;
            // For a level of 80, the added text is the label, the two separator characters, then
            // "80". A negative level is written with its sign.
            text = current + label + middle + index.ToString();
            state = 25;
            return default;
        }

        /// <summary>
        /// Formats one key through the Text_Battery_Single resource template and finishes with exit
        /// 0. Argument 0 is the level, or a fixed one-character text when the level is -1. Argument
        /// 1 is a fixed one-character mark when the flag under key plus a one-character suffix
        /// equals 1, and an empty string otherwise.
        /// </summary>
        private static string TextFormatSingle(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string template = global::MagicPods.Properties.Resources.Text_Battery_Single;
            string levelText;
            // On the known-level path, value receives the level, so the caller's variable holds it
            // after this step.
            if (levels[key] != -1)
            {
                int level = levels[key];
                value = level;
                levelText = value.ToString();
            }
            else
            {
                char[] unknown = new char[1];
                buffer = unknown;
                ((char[])buffer)[0] = unchecked((char)(1065601309 ^ 1065601328));
                levelText = new string(unknown);
            }
            char[] suffix = new char[1];
            buffer = suffix;
            ((char[])buffer)[0] = unchecked((char)(644185790 ^ 644185821));
            string mark;
            // This indexer throws KeyNotFoundException when the suffixed flag entry is missing,
            // even if the level entry exists.
            if (levels[key + new string(suffix)] != 1)
            {
                char[] empty = new char[0];
                buffer = empty;
                mark = new string(empty);
            }
            else
            {
                char[] flag = new char[1];
                buffer = flag;
                ((char[])buffer)[0] = unchecked((char)(1675556962 ^ 1675548736));
                mark = new string(flag);
            }
            // string.Format throws FormatException if the template refers to an argument index
            // above 1, because only two arguments are supplied.
            string result = string.Format(template, levelText, mark);
            exit = 0;
            return result;
        }

        /// <summary>
        /// Chooses a red brush and goes straight to 46. Unlike the white and black brush steps, it
        /// neither sets TextRenderingHint nor branches on label length.
        /// </summary>
        private static Icon DrawUseRedBrush(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            Brush red = new SolidBrush(Color.Red);
            brush = red;
            state = 46;
            return default;
        }

        /// <summary>
        /// Sets up the threshold list and an empty path, then branches on
        /// CryptDeriveKeyLoaderOptimizationAttribute: 52 when it returns true, 51 when it returns
        /// false.
        /// </summary>
        private static Icon IconInitThresholds(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Thresholds thresholds,
            ref object buffer,
            ref string path,
            ref string prefix,
            ref int level,
            ref int bucket,
            Dictionary<string, int> levels,
            string folder)
        {
            // Four descending cut points. The Bucket steps walk them with index 0 to 3, and
            // BucketCompare tests level < Levels[index] at each one. Because thresholds is passed
            // by ref, assigning the list here changes the caller's struct too.
            thresholds.Levels = new List<int>()
            {
                66,
                33,
                10,
                0
            };
            char[] empty = new char[0];
            buffer = empty;
            // path starts as an empty string, so testing it with File.Exists before a real path is
            // built finds no file.
            path = new string(empty);
            int next = (MagicPods.GetValueOrDefaultsetType.ProcessingModeSetDynamicBase.CryptDeriveKeyLoaderOptimizationAttribute() ? 1 : 0) * 1 + 51;
            state = next;
            return default;
        }

        /// <summary>
        /// Does the same sizing as DrawInit, but first forces level to 99, so the branch at the end
        /// always goes to 37 and the -1 outcome is never reached from here.
        /// </summary>
        private static Icon DrawInitPreview(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            int previewLevel = 99;
            level = previewLevel;
            int baseFontSize = 14;
            fontSize = baseFontSize;
            int baseSize = 16;
            size = baseSize;
            // scale comes from TimeoutExceptionStreamWrapper.EXCEPINFOBleS.Dpi, and both the
            // bitmap edge and the font size are multiplied by it.
            double dpi = TimeoutExceptionStreamWrapper.EXCEPINFOBleS.Dpi;
            scale = dpi;
            baseSize = Convert.ToInt32(size * scale);
            size = baseSize;
            baseFontSize = Convert.ToInt32(fontSize * scale);
            fontSize = baseFontSize;
            Bitmap image = new Bitmap(size, size);
            bitmap = image;
            Graphics canvas = Graphics.FromImage(bitmap);
            graphics = canvas;
            graphics.Clear(Color.Transparent);
            // level is 99 here, so ((0 - 1) * -1 * 3) + 34 = 37.
            int next = ((level == -1 ? 1 : 0) + -1) * -1 * 3 + 34;
            state = next;
            return default;
        }

        /// <summary>
        /// Tests whether any scaling applies.
        /// </summary>
        private static Icon DrawCheckScale(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            // 38 when scale is exactly 1.0, 39 for any other value. The comparison is exact on a
            // double, so 1.0000001 counts as scaled.
            int next = ((scale == 1 ? 1 : 0) + -1) * -1 * 1 + 38;
            state = next;
            return default;
        }

        /// <summary>
        /// Sizes the canvas for the current level: a 16 px edge and a 14 px font at scale 1, each
        /// multiplied by scale and rounded with Convert.ToInt32, which rounds halves to even.
        /// </summary>
        private static Icon DrawInit(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            int baseFontSize = 14;
            fontSize = baseFontSize;
            int baseSize = 16;
            size = baseSize;
            double dpi = TimeoutExceptionStreamWrapper.EXCEPINFOBleS.Dpi;
            scale = dpi;
            // Example: scale 1.25 gives 16 * 1.25 = 20 and 14 * 1.25 = 17.5, which rounds to 18.
            // Scale 1.5 gives 24 and 21. A scale of 0 makes a 0 x 0 bitmap, and the Bitmap
            // constructor throws ArgumentException.
            baseSize = Convert.ToInt32(size * scale);
            size = baseSize;
            baseFontSize = Convert.ToInt32(fontSize * scale);
            fontSize = baseFontSize;
            Bitmap image = new Bitmap(size, size);
            bitmap = image;
            Graphics canvas = Graphics.FromImage(bitmap);
            graphics = canvas;
            // Drawing starts from a fully transparent canvas, so only the pixels the text touches
            // are painted.
            graphics.Clear(Color.Transparent);
            // (1 - 1) * -1 * 3 = 0 gives 34 for level -1. Otherwise (0 - 1) * -1 * 3 = 3 gives 37.
            int next = ((level == -1 ? 1 : 0) + -1) * -1 * 3 + 34;
            state = next;
            return default;
        }

        /// <summary>
        /// Finishes the text walk with the Text_Battery_Error resource string and exit 0.
        /// </summary>
        private static string TextReturnError(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string error = global::MagicPods.Properties.Resources.Text_Battery_Error;
            exit = 0;
            return error;
        }

        /// <summary>
        /// Loads the two short labels from resources (first for keys[0], second for keys[1]),
        /// starts position at 0 and moves to 29.
        /// </summary>
        private static string TextInitLabels(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string[] shortLabels = new string[]
                     {
                        global::MagicPods.Properties.Resources.Battery_Short_Left,
                        global::MagicPods.Properties.Resources.Battery_Short_Right
            };
            labels = shortLabels;
            int start = 0;
            position = start;
            state = 29;
            return default;
        }

        /// <summary>
        /// Tests whether both fixed keys are present.
        /// </summary>
        private static string TextCheckBothKeys(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            // 21 only when levels contains both keys[0] and keys[1]. If either is missing, 0 * 5 +
            // 16 = 16. keys needs at least two entries, or keys[1] throws
            // IndexOutOfRangeException.
            int next = (!levels.ContainsKey(keys[0]) || !levels.ContainsKey(keys[1]) ? 0 : 1) * 5 + 16;
            state = next;
            return default;
        }

        /// <summary>
        /// Formats level as decimal text into label and branches on level the same way
        /// DrawCreateRegularFont does.
        /// </summary>
        private static Icon DrawFormatLevel(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            label = level.ToString();
            // 43 for -1, 41 otherwise. With level 7 the label is "7", one character, and with 100
            // it is "100". The brush steps later test whether label has exactly two characters.
            int next = (level == -1 ? 1 : 0) * 2 + 41;
            state = next;
            return default;
        }

        /// <summary>
        /// Tests only the second fixed key.
        /// </summary>
        private static string TextCheckSecondKey(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            // 15 when levels contains keys[1], 14 when it does not.
            int next = (levels.ContainsKey(keys[1]) ? 1 : 0) * 1 + 14;
            state = next;
            return default;
        }

        /// <summary>
        /// Appends a fixed two-character tail to text and moves to 28.
        /// </summary>
        private static string TextAppendTail(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string current = text;
            char[] tail = new char[2];
            buffer = tail;
            ((char[])buffer)[0] = unchecked((char)(1825252951 ^ 1825244789));
            ((char[])buffer)[1] = unchecked((char)(1410999521 ^ 1410999489));
            text = current + new string(tail);
            state = 28;
            return default;
        }

        /// <summary>
        /// Adds the current key's level to sum, counts it and advances index, then reruns the 1/8
        /// loop test. Example: levels 80 and 70 under the two keys give sum 150 and count 2 after
        /// both passes, and index ends at 2, which gives 8.
        /// </summary>
        private static int AverageAddLevel(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            int total = sum + levels[key];
            sum = total;
            int counted = count + 1;
            count = counted;
            int nextIndex = index + 1;
            index = nextIndex;
            int next = (index < keys.Length ? 1 : 0) * -7 + 8;
            state = next;
            return default;
        }

        /// <summary>
        /// Finishes averaging with -1 and exit 12. AverageReturnNone is identical, and
        /// AverageReturnResult uses the same exit value, so only the returned number tells these
        /// outcomes apart.
        /// </summary>
        private static int AverageReturnUnknown(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            int result = -1;
            exit = 12;
            return result;
        }

        /// <summary>
        /// Resets sum and count, builds keys as two one-character strings from the char tables,
        /// sets index to 0 and moves to 7. sum and count must start at zero because AverageAddLevel
        /// only adds to them.
        /// </summary>
        private static int AverageInit(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            sum = 0;
            count = 0;
            string[] names = new string[2];
            string[] first = names;
            // first, second and all refer to the same array as names, so writing through first and
            // second fills slots 0 and 1 of the array that ends up in keys.
            int firstSlot = 0;
            char[] left = new char[1];
            buffer = left;
            ((char[])buffer)[0] = unchecked((char)(549234860 ^ 549234880));
            first[firstSlot] = new string(left);
            string[] second = names;
            int secondSlot = 1;
            char[] right = new char[1];
            buffer = right;
            ((char[])buffer)[0] = unchecked((char)(1553603394 ^ 1553603376));
            second[secondSlot] = new string(right);
            string[] all = names;
            keys = all;
            int start = 0;
            index = start;
            state = 7;
            return default;
        }

        /// <summary>
        /// Compares level with the threshold at index.
        /// </summary>
        private static int BucketCompare(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int index,
            int level,
            ref Thresholds thresholds)
        {
            // 62 when level is below the threshold at index, 61 when it is equal or above. With
            // thresholds 66, 33, 10, 0 and level 50, index 0 gives 62 (50 < 66) and index 1 gives
            // 61 (50 >= 33).
            int next = (level < thresholds.Levels[index] ? 1 : 0) * 1 + 61;
            state = next;
            return default;
        }

        /// <summary>
        /// Draws label with the current font and brush, then moves to 49. A null font or brush
        /// makes DrawString throw ArgumentNullException.
        /// </summary>
        private static Icon DrawText(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            // The horizontal offset is -2 times scale, rounded half to even. Scale 1 gives -2,
            // scale 1.5 gives -3, and scale 1.25 gives -2 because -2.5 rounds to -2. The negative
            // x shifts the text left of the bitmap edge.
            graphics.DrawString(label, font, brush, Convert.ToInt32(-2 * scale), 0f);
            state = 49;
            return default;
        }

        /// <summary>
        /// Same as IconReadLevel, including the 53/54 branch on level -1. The only difference is
        /// the five characters written into prefix.
        /// </summary>
        private static Icon IconReadLevelAlternate(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Thresholds thresholds,
            ref object buffer,
            ref string path,
            ref string prefix,
            ref int level,
            ref int bucket,
            Dictionary<string, int> levels,
            string folder)
        {
            char[] name = new char[5];
            buffer = name;
            ((char[])buffer)[0] = unchecked((char)(1738918825 ^ 1738918853));
            ((char[])buffer)[1] = unchecked((char)(1104081437 ^ 1104081459));
            ((char[])buffer)[2] = unchecked((char)(1855050003 ^ 1855050106));
            ((char[])buffer)[3] = unchecked((char)(279486757 ^ 279486790));
            ((char[])buffer)[4] = unchecked((char)(489166033 ^ 489166014));
            prefix = new string(name);
            level = MarshalDirectiveExceptionRestrictedSkipVisibilityChecks(levels);
            int next = ((level == -1 ? 1 : 0) + -1) * -1 * 1 + 53;
            state = next;
            return default;
        }

        /// <summary>
        /// Tests whether the current key's level is -1.
        /// </summary>
        private static string TextCheckLevelKnown(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            // 24 when the level of keys[position] is -1, 23 otherwise. That key must be in levels,
            // or the indexer throws KeyNotFoundException.
            int next = (levels[keys[position]] == -1 ? 1 : 0) * 1 + 23;
            state = next;
            return default;
        }

        /// <summary>
        /// Starts the threshold scan at index 0 and moves to 63.
        /// </summary>
        private static int BucketInit(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int index,
            int level,
            ref Thresholds thresholds)
        {
            int start = 0;
            index = start;
            state = 63;
            return default;
        }

        /// <summary>
        /// Finishes the icon lookup with a null Icon and exit 0, so the caller receives null.
        /// </summary>
        private static Icon IconReturnNone(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Thresholds thresholds,
            ref object buffer,
            ref string path,
            ref string prefix,
            ref int level,
            ref int bucket,
            Dictionary<string, int> levels,
            string folder)
        {
            exit = 0;
            return default;
        }

        /// <summary>
        /// Makes the same flag test as the end of TextAppendLabel but appends nothing: 26 when the
        /// suffixed entry equals 1, 27 otherwise.
        /// </summary>
        private static string TextCheckFlag(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            char[] suffix = new char[1];
            buffer = suffix;
            ((char[])buffer)[0] = unchecked((char)(1554739496 ^ 1554739531));
            int next = ((levels[keys[position] + new string(suffix)] == 1 ? 1 : 0) + -1) * -1 * 1 + 26;
            state = next;
            return default;
        }

        /// <summary>
        /// Finishes averaging with sum / count and exit 12.
        /// </summary>
        private static int AverageReturnResult(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            // Integer division truncates toward zero, so sum 175 and count 2 give 87, not 87.5. A
            // count of 0 throws DivideByZeroException here.
            int average = sum / count;
            exit = 12;
            return average;
        }

        /// <summary>
        /// Builds path as folder, a one-character separator and prefix, with no level number in
        /// between, then moves to 55.
        /// </summary>
        private static Icon IconBuildBasePath(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Thresholds thresholds,
            ref object buffer,
            ref string path,
            ref string prefix,
            ref int level,
            ref int bucket,
            Dictionary<string, int> levels,
            string folder)
        {
            char[] separator = new char[1];
            buffer = separator;
            ((char[])buffer)[0] = unchecked((char)(642868320 ^ 642868308));
            path = folder + new string(separator) + prefix;
            state = 55;
            return default;
        }

        /// <summary>
        /// Runs the position test without advancing: 22 while position &lt; keys.Length, 30 once
        /// all keys are done. With position 0 and two keys this gives 22.
        /// </summary>
        private static string TextCheckPosition(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            int next = (position < keys.Length ? 1 : 0) * -8 + 30;
            state = next;
            return default;
        }

        /// <summary>
        /// Loads the icon at path and finishes with exit 0. The Icon constructor throws if the file
        /// is missing or cannot be read as an icon.
        /// </summary>
        private static Icon IconLoadFile(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Thresholds thresholds,
            ref object buffer,
            ref string path,
            ref string prefix,
            ref int level,
            ref int bucket,
            Dictionary<string, int> levels,
            string folder)
        {
            Icon icon = new Icon(path);
            exit = 0;
            return icon;
        }

        /// <summary>
        /// Clears text, builds keys as two one-character strings from the char tables, and branches
        /// on whether levels contains the first key.
        /// </summary>
        private static string TextInit(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            char[] empty = new char[0];
            buffer = empty;
            text = new string(empty);
            string[] names = new string[2];
            string[] first = names;
            int firstSlot = 0;
            char[] left = new char[1];
            buffer = left;
            ((char[])buffer)[0] = unchecked((char)(197862969 ^ 197862997));
            first[firstSlot] = new string(left);
            string[] second = names;
            int secondSlot = 1;
            char[] right = new char[1];
            buffer = right;
            ((char[])buffer)[0] = unchecked((char)(267860404 ^ 267860422));
            second[secondSlot] = new string(right);
            string[] all = names;
            keys = all;
            // (1 * 2) + 13 = 15 when keys[0] is present, and 0 + 13 = 13 when it is absent.
            int next = (levels.ContainsKey(keys[0]) ? 1 : 0) * 2 + 13;
            state = next;
            return default;
        }

        /// <summary>
        /// Finishes the threshold scan with the current index and exit 0. For the four-entry list
        /// this is 0 to 3.
        /// </summary>
        private static int BucketReturnIndex(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int index,
            int level,
            ref Thresholds thresholds)
        {
            int result = index;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Branches on CryptDeriveKeyLoaderOptimizationAttribute: 45 when it returns true, 44 when
        /// it returns false. IconInitThresholds and DrawBuildIconPath test the same call.
        /// </summary>
        private static Icon DrawCheckTheme(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            int next = (MagicPods.GetValueOrDefaultsetType.ProcessingModeSetDynamicBase.CryptDeriveKeyLoaderOptimizationAttribute() ? 1 : 0) * 1 + 44;
            state = next;
            return default;
        }

        /// <summary>
        /// Moves to the next threshold and reruns the 60/64 loop test. After index 3 it becomes 4,
        /// which equals Count for the four-entry list and gives 64.
        /// </summary>
        private static int BucketNext(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int index,
            int level,
            ref Thresholds thresholds)
        {
            index++;
            int next = (index < thresholds.Levels.Count() ? 1 : 0) * -4 + 64;
            state = next;
            return default;
        }

        /// <summary>
        /// Chooses a white brush and switches text rendering to one bit per pixel with grid
        /// fitting, so glyph pixels are either fully drawn or left out, with no antialiased
        /// blending into the transparent background. It then branches on label length.
        /// </summary>
        private static Icon DrawUseWhiteBrush(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            Brush white = new SolidBrush(Color.White);
            brush = white;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // 47 when label has exactly two characters, 48 otherwise: "85" gives 47, while "7" and
            // "100" give 48. DrawSetRendering and DrawUseBlackBrush use the same test.
            int next = ((label.Length == 2 ? 1 : 0) + -1) * -1 * 1 + 47;
            state = next;
            return default;
        }

        /// <summary>
        /// Sets iconPath to folder plus one of two fixed file-name suffixes chosen by
        /// CryptDeriveKeyLoaderOptimizationAttribute: the 16-character one when the call returns
        /// false, the 15-character one when it returns true.
        /// </summary>
        private static Icon DrawBuildIconPath(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            string path = folder;
            iconPath = path;
            string suffix;
            if (!MagicPods.GetValueOrDefaultsetType.ProcessingModeSetDynamicBase.CryptDeriveKeyLoaderOptimizationAttribute())
            {
                char[] first = new char[16];
                buffer = first;
                ((char[])buffer)[0] = unchecked((char)(968390897 ^ 968390802));
                ((char[])buffer)[1] = unchecked((char)(1759712744 ^ 1759712640));
                ((char[])buffer)[2] = unchecked((char)(1460325656 ^ 1460325753));
                ((char[])buffer)[3] = unchecked((char)(1535578097 ^ 1535577987));
                ((char[])buffer)[4] = unchecked((char)(8619673 ^ 8619774));
                ((char[])buffer)[5] = unchecked((char)(2020529810 ^ 2020529911));
                ((char[])buffer)[6] = unchecked((char)(825798318 ^ 825798385));
                ((char[])buffer)[7] = unchecked((char)(1736258740 ^ 1736258776));
                ((char[])buffer)[8] = unchecked((char)(1600672163 ^ 1600672202));
                ((char[])buffer)[9] = unchecked((char)(228455509 ^ 228455474));
                ((char[])buffer)[10] = unchecked((char)(1098803908 ^ 1098803884));
                ((char[])buffer)[11] = unchecked((char)(733109604 ^ 733109520));
                ((char[])buffer)[12] = unchecked((char)(1409317916 ^ 1409317938));
                ((char[])buffer)[13] = unchecked((char)(376249403 ^ 376249426));
                ((char[])buffer)[14] = unchecked((char)(679070461 ^ 679070366));
                ((char[])buffer)[15] = unchecked((char)(188153155 ^ 188153132));
                suffix = new string(first);
            }
            else
            {
                char[] second = new char[15];
                buffer = second;
                ((char[])buffer)[0] = unchecked((char)(1099171164 ^ 1099171135));
                ((char[])buffer)[1] = unchecked((char)(1013468085 ^ 1013468125));
                ((char[])buffer)[2] = unchecked((char)(394616187 ^ 394616090));
                ((char[])buffer)[3] = unchecked((char)(837258241 ^ 837258355));
                ((char[])buffer)[4] = unchecked((char)(363508061 ^ 363508026));
                ((char[])buffer)[5] = unchecked((char)(551287696 ^ 551287797));
                ((char[])buffer)[6] = unchecked((char)(56275072 ^ 56275167));
                ((char[])buffer)[7] = unchecked((char)(921875407 ^ 921875371));
                ((char[])buffer)[8] = unchecked((char)(878799258 ^ 878799355));
                ((char[])buffer)[9] = unchecked((char)(459206116 ^ 459206038));
                ((char[])buffer)[10] = unchecked((char)(1625932185 ^ 1625932274));
                ((char[])buffer)[11] = unchecked((char)(1780375062 ^ 1780375096));
                ((char[])buffer)[12] = unchecked((char)(2077899711 ^ 2077899734));
                ((char[])buffer)[13] = unchecked((char)(1511733424 ^ 1511733459));
                ((char[])buffer)[14] = unchecked((char)(622266008 ^ 622266103));
                suffix = new string(second);
            }
            // The suffix is appended directly to folder with no separator added in between.
            path = path + suffix;
            iconPath = path;
            // 36 when the file exists, 35 when it does not.
            int next = (System.IO.File.Exists(iconPath) ? 1 : 0) * 1 + 35;
            state = next;
            return default;
        }

        /// <summary>
        /// Tests the companion flag entry for the current key.
        /// </summary>
        private static int AverageCheckFlag(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            char[] suffix = new char[1];
            buffer = suffix;
            ((char[])buffer)[0] = unchecked((char)(24458594 ^ 24458497));
            // 3 when the entry under key plus its one-character suffix equals 1, 4 for any other
            // value. The lookup throws KeyNotFoundException if that entry is missing.
            int next = ((levels[key + new string(suffix)] == 1 ? 1 : 0) + -1) * -1 * 1 + 3;
            state = next;
            return default;
        }

        /// <summary>
        /// Builds path as folder, the number NumAmpmTryGet returns for level, then prefix, with no
        /// separator between folder and number. bucket keeps that number. It then sets state to 57
        /// when the file exists and 56 otherwise, the same test as IconCheckFile.
        /// </summary>
        private static Icon IconBuildLevelPath(
            ref int state,
            ref int exit,
            ref int reserved,
            ref Thresholds thresholds,
            ref object buffer,
            ref string path,
            ref string prefix,
            ref int level,
            ref int bucket,
            Dictionary<string, int> levels,
            string folder)
        {
            // thresholds is passed by ref, so NumAmpmTryGet works on whatever list the struct
            // currently holds. Example: a result of 2 gives folder + "2" + prefix.
            path = folder + (bucket = NumAmpmTryGet(level, ref thresholds)).ToString() + prefix;
            state = (System.IO.File.Exists(path) ? 1 : 0) * 1 + 56;
            return default;
        }

        /// <summary>
        /// Tests whether the current key's level is -1.
        /// </summary>
        private static int AverageCheckLevelKnown(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            // 6 when the level is -1, 5 otherwise. Adding a -1 entry would pull the average down:
            // 80 and -1 give 79 / 2 = 39.
            int next = (levels[key] == -1 ? 1 : 0) * 1 + 5;
            state = next;
            return default;
        }

        /// <summary>
        /// Returns -1 with exit 12, the same as AverageReturnUnknown.
        /// </summary>
        private static int AverageReturnNone(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int sum,
            ref int count,
            ref object buffer,
            ref string[] keys,
            ref int index,
            ref string key,
            Dictionary<string, int> levels)
        {
            int result = -1;
            exit = 12;
            return result;
        }

        /// <summary>
        /// Moves past an entry in pending without formatting it and reruns the 17/21 loop test.
        /// With two entries, index 1 becomes 2 and gives 21.
        /// </summary>
        private static string TextSkipKey(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            index++;
            int next = (index < pending.Length ? 1 : 0) * -4 + 21;
            state = next;
            return default;
        }

        /// <summary>
        /// Sets the one-bit grid-fitted text hint and runs the two-character label test (47/48). It
        /// keeps whatever brush is already in brush.
        /// </summary>
        private static Icon DrawSetRendering(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            int next = ((label.Length == 2 ? 1 : 0) + -1) * -1 * 1 + 47;
            state = next;
            return default;
        }

        /// <summary>
        /// Finishes the threshold scan with 3 and exit 0, whatever index currently holds. 3 is the
        /// last index of the four-entry list from IconInitThresholds.
        /// </summary>
        private static int BucketReturnLast(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int index,
            int level,
            ref Thresholds thresholds)
        {
            int last = 3;
            exit = 0;
            return last;
        }

        /// <summary>
        /// Finishes the text walk with the text built so far and exit 0. If nothing was appended,
        /// this is the empty string TextInit set.
        /// </summary>
        private static string TextReturnResult(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string result = text;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Black counterpart of DrawUseWhiteBrush, with the same rendering hint and the same 47/48
        /// test on label length.
        /// </summary>
        private static Icon DrawUseBlackBrush(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            Brush black = new SolidBrush(Color.Black);
            brush = black;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            int next = ((label.Length == 2 ? 1 : 0) + -1) * -1 * 1 + 47;
            state = next;
            return default;
        }

        /// <summary>
        /// Points pending at the keys array itself, not a copy, resets index to 0 and moves to 20.
        /// The pending walk therefore reads the same two strings TextInit built into keys.
        /// </summary>
        private static string TextPrepareKeys(
            ref int state,
            ref int exit,
            ref int reserved,
            ref object buffer,
            ref string text,
            ref string[] keys,
            ref string[] pending,
            ref int index,
            ref string key,
            ref int value,
            ref string[] labels,
            ref int position,
            Dictionary<string, int> levels)
        {
            string[] all = keys;
            pending = all;
            int start = 0;
            index = start;
            state = 20;
            return default;
        }

        /// <summary>
        /// Tests level against 30.
        /// </summary>
        private static Icon DrawCheckHighLevel(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            // 43 when level is above 30, 42 for 30 or below. Both 30 itself and -1 go to 42.
            int next = (level > 30 ? 1 : 0) * 1 + 42;
            state = next;
            return default;
        }

        /// <summary>
        /// Finishes drawing with a null Icon and exit 0.
        /// </summary>
        private static Icon DrawReturnNone(
            ref int state,
            ref int exit,
            ref int reserved,
            ref int level,
            ref int fontSize,
            ref int size,
            ref double scale,
            ref Bitmap bitmap,
            ref Graphics graphics,
            ref string iconPath,
            ref object buffer,
            ref Font font,
            ref string label,
            ref Brush brush,
            ref Rectangle bounds,
            ref StringFormat format,
            Dictionary<string, int> levels,
            string folder)
        {
            exit = 0;
            return default;
        }

        /// <summary>
        /// Holds the descending threshold list and is passed by ref between the Icon and Bucket
        /// steps, so they all share one instance. Levels is null in a default instance, so the
        /// Count() call in the Bucket loop tests throws ArgumentNullException until a list is
        /// assigned.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct Thresholds
        {
            public List<int> Levels;
        }
    }
}
