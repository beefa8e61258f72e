/*
 * Turns per-bud battery levels into tray output: an average, a tooltip, a number-drawn icon, a
 * band-picked icon file or a screen-scaled font size. Each entry point loops over a static table
 * of function pointers, starting at a fixed slot and calling the step stored there. A step writes
 * the next slot through its first ref parameter and leaves the loop flag at -1, or sets it to stop
 * so that its return value becomes the result. Runners pass their own locals by reference, so one
 * local carries different parameter names in different steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MagicPods.Properties;
using NAudio.CoreAudioApi;
using Bindings = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive;
using ApplicationEvidenceVTDISPATCH = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;
 
namespace MagicPods.Display.YearDateSepgetPadding
{
    internal unsafe partial class CompletionStateExceptionHandlingClauseOptions
    {
        /// <summary>
        /// Carries the level thresholds from the file-icon runner, whose step 50 fills the list, to
        /// the band runner, which reads it by reference. A default instance has a null list, so the
        /// band steps must only run after step 50 has set it.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct getIsMethodDefCurrentState
        {
            /// <summary>
            /// Thresholds in descending order (66, 33, 10 and 0 once step 50 sets them). The band
            /// result is the index of the first threshold the level is not below.
            /// </summary>
            public List<int> ApplicationStateDispositionIsHeld;
        }
        /// <summary>
        /// The static constructor fills the step table before any runner can index it, so every
        /// entry point can rely on the slots being set.
        /// </summary>
        static CompletionStateExceptionHandlingClauseOptions() => ToArrayThrowOnUnmappableCharMask();

        /// <summary>
        /// Step table: slot i holds step i as a raw function pointer. Each runner casts its slot
        /// back to one exact signature, so a step must only be reached from the runner whose
        /// signature it has. Any next value a step writes must stay inside its own runner's range,
        /// and no step writes 11, whose slot is IntPtr.Zero.
        /// </summary>
        private static IntPtr[] GetMethodInfoForComSlotHashAlgorithm;

        /// <summary>
        /// Frees a native icon handle. Step 49 needs it because Bitmap.GetHicon creates a handle
        /// that the returned managed Icon does not own.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        private static extern bool DestroyIconHandle(IntPtr hIcon);

        /// <summary>
        /// Step 9, the last step of the average runner. Step 8 routes here when the count is
        /// nonzero, and the value returned here is the runner's result.
        /// </summary>
        private static int NetworkFUNCFLAGFIMMEDIATEBIND(ref  int flavor, ref int target, ref int text, ref int none, ref int height, ref object x, ref string[] qt, ref int index, ref  string result, Dictionary<string, int> resultDictionary)
        {
            // The parameters sit one place off from the other steps: here none holds the sum and
            // height the count, so this is sum / count. This is integer division, so the remainder
            // is dropped (for example 170 / 2 gives 85). A zero count throws DivideByZeroException,
            // which is why the step that tests for zero runs before this one.
            int ck = none / height;
            // target holds the end code here (the runner's action), as width does in steps 6 and 10.
            target = 11;
            return ck;
        }

        /// <summary>
        /// Step 1 of the average runner. It reads the key at the current position into result (the
        /// runner's key). A key absent from the dictionary gives returnValue 1 and next = 1*4 + 2 =
        /// 6, which ends the run with -1; a present key gives 0*4 + 2 = 2.
        /// </summary>
        private static int RuntimeMethodHandleInternalGetRawCertData(ref  int index, ref int s, ref int format, ref int width, ref int target, ref object areas, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> resultDictionary)
        {
            // qt[height] would throw IndexOutOfRangeException past the last key, but steps 3, 5
            // and 7 compare the position with qt.Length before routing here.
            string t = qt[height];
            result = t;
            int returnValue = resultDictionary.ContainsKey(result) ? 0 : 1;
            index =  returnValue * 4 + 2;
            // The return value only matters in a step that stops the loop. Here the action flag
            // stays -1, so the runner discards this default.
            int jm = default;
            return jm;
        }

        /// <summary>
        /// Step 58, the only step of the scaled-font runner. It compares the primary screen bounds
        /// from Windows Forms with the width reported by WPF's SystemParameters and scales 100 by
        /// their ratio.
        /// </summary>
        private static int getIsEmptygetCurrentInfo(ref int index, ref int width, ref int target, ref Rectangle rectangle)
        {
            int defaultFontSize = 100;
            Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
            rectangle = screenBounds;
            // The product 100 * width is integer math; it is then divided by a double, and the
            // cast truncates. Example: bounds 1920 wide and PrimaryScreenWidth 1536 give 192000 /
            // 1536 = 125. When both report the same width, the result is 100.
            int value = (int) (defaultFontSize * rectangle.Width / System.Windows.SystemParameters.PrimaryScreenWidth);
            // Setting width (the action flag) to 0 ends the runner, with value as its result.
            width = 0;
            return value;
        }

        /// <summary>
        /// Step 56 ends the file-icon run with null when no icon file exists at the path built in
        /// step 53 or 54.
        /// </summary>
        private static Icon ZAPResourceManager(ref int index, ref int width, ref int target, ref getIsMethodDefCurrentState format, ref object prefixType, ref string colorString, ref string textColor, ref int height, ref int areas, Dictionary<string, int> model, string outputFilePath)
        {
            width = 0;
            return null;
        }

        /// <summary>
        /// Step 13 of the tooltip runner, reached when the first key is absent. A present second
        /// key gives 1*1 + 14 = 15; an absent one gives 14, which returns the error text.
        /// </summary>
        private static string SystemAclAutoInheritedCBC(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            // qt[1] relies on the two-entry key array set in step 12.
            int returnValue = resultDictionary.ContainsKey(qt[1]) ? 1 : 0;
            index =  returnValue * 1 + 14;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 8 of the average runner, reached once the position has passed the last key. A count
        /// (none) of zero means no bud was added, so returnValue 1 routes to step 10, which ends
        /// with -1; otherwise the run goes to step 9 to divide.
        /// </summary>
        private static int AddTicksIChannel(ref int index, ref int width, ref int target, ref int text, ref int none, ref object x, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> resultDictionary)
        {
            int returnValue = none == 0 ? 1 : 0;
            index =  returnValue * 1 + 9;
            int jm = default;
            return jm;
        }

        /// <summary>
        /// Step 24 handles a bud whose level is -1. It appends that bud's label (args[length]) and
        /// a fixed three-character string instead of a number, then tests the bud's flag entry (the
        /// key plus a fixed one-character suffix).
        /// </summary>
        private static string GetParamCustDataGetSymAttribute(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            string originalResultString = textColor;
            string outputValue = args[length];
            // args and qt are indexed in parallel, so the label array from step 21 and the key
            // array from step 12 must keep the same order and length.
            textColor = originalResultString + outputValue + new string(new[]{ unchecked((char) (1212174877U ^ 1212174887U)), unchecked((char) (1238531365U ^ 1238531333U)), unchecked((char) (606345745U ^ 606345788U))});
            // The indexer throws KeyNotFoundException when the flag entry is absent, so the
            // dictionary must hold it for every present bud.
            int returnValue = resultDictionary[qt[length] + new string(new[]{ unchecked((char) (2145793872U ^ 2145793843U))})] == 1 ? 1 : 0;
            // (rv - 1) * -1 + 26 maps a flag of 1 to 26, which adds the marker, and any other
            // value to 27, which moves on without it.
            index =  (returnValue + -1) * -1 * 1 + 26;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 25 is taken after step 23 has appended a bud's numeric level. It uses the same flag
        /// test and routing as step 24 but adds no text.
        /// </summary>
        private static string NewarrDequeue(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            int returnValue = resultDictionary[qt[length] + new string(new[]{ unchecked((char) (2145793872U ^ 2145793843U))})] == 1 ? 1 : 0;
            index =  (returnValue + -1) * -1 * 1 + 26;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 31, the first step of the numbered-icon runner. It stores the average from the
        /// average runner in text (the runner's level). A level of exactly 100 goes to step 32; any
        /// other value, -1 included, goes to step 33.
        /// </summary>
        private static Icon LeaseLifeTimeServicePropertyTopDirectoryOnly(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format,
            ref Font font, ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> codesize, string outputFilePath)
        {
            int resultSecond = setAbbreviatedDayNamesbuffer(codesize);
            text = resultSecond;
            // Example: text 100 gives (1 - 1) * -1 + 32 = 32; text 57 gives (0 - 1) * -1 + 32 =
            // 33.
            int returnValue =text == 100 ? 1 : 0;
            index =  (returnValue + -1) * -1 * 1 + 32;
            Icon cs = default;
            return cs;
        }

        /// <summary>
        /// Step 46 follows the red brush of step 42. It sets one-bit grid-fit text rendering and,
        /// like steps 44 and 45, sends a two-character label to step 47 and a label of any other
        /// length to step 48.
        /// </summary>
        private static Icon getNextChannelSinkExecutionAndPublication(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi, 
            ref Bitmap map, ref Graphics g, ref string directory, ref object format, 
            ref Font font, ref string result, 
            ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            // Single-bit-per-pixel grid fitting draws glyphs without anti-aliasing onto the
            // transparent bitmap.
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            int returnValue = result.Length == 2 ? 1 : 0;
            index =  (returnValue + -1) * -1 * 1 + 47;
            Icon cs = default;
            return cs;
        }

         /// <summary>
         /// Step 63 of the band runner. While the index (text) is below the threshold count, it
         /// goes to step 60 to compare (1 * -4 + 64 = 60); once the index reaches the count, it
         /// goes to step 64.
         /// </summary>
         private static int NamesCMSSECTIONIDCLRSURROGATESECTION(ref int index, ref int width, ref int target, ref int text, int sx, ref getIsMethodDefCurrentState format)
         {
             // Count() on a List<int> needs a non-null list, which step 50 sets before step 54
             // calls the band runner.
             int returnValue = text < format.ApplicationStateDispositionIsHeld.Count()  ? 1 : 0;
             index =  returnValue * -4 + 64;
             int jm = default;
             return jm;
         }

         /// <summary>
         /// Step 43 is reached for a level above 30 and for a level of -1 from steps 39 and 40. It
         /// picks the brush colour from the Bindings check: true gives 1*1 + 44 = 45 (black), false
         /// gives 44 (white).
         /// </summary>
         private static Icon getIsSecurityTransparentTCEAdapterGenerator(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
             ref Bitmap map, ref Graphics g, ref string directory, ref object format, ref Font font,
             ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
                 Dictionary<string, int> resultDictionary, string outputFilePath)
         {
             int returnValue = Bindings.INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase() ? 1 : 0;
             index =  returnValue * 1 + 44;
             Icon cs = default;
             return cs;
         }

         /// <summary>
         /// Step 45 picks a black brush, then applies the same rendering setting and label-length
         /// routing as steps 44 and 46.
         /// </summary>
         private static Icon AssemblyIsolationByRoamingUserIidParameterIndex(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
             ref Bitmap map, ref Graphics g, ref string directory, ref object format, 
             ref Font font, ref string result, 
             ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
             Dictionary<string, int> resultDictionary, string outputFilePath)
         {
             // The brush is kept in br, so that step 47 or 48 can draw the label with it.
             Brush newBrush = new SolidBrush(Color.Black);
                    br = newBrush;
                    g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                    int returnValue = result.Length == 2 ? 1 : 0;
                    index =  (returnValue + -1) * -1 * 1 + 47;
                    Icon cs = default;
                    return cs;
         }

        /// <summary>
        /// Step 29 is the loop head of the two-bud tooltip pass. While length is below the key
        /// count it goes to step 22, otherwise to step 30, which returns the text. Example: length
        /// 0 with two keys gives 1 * -8 + 30 = 22.
        /// </summary>
        private static string ValueFixupEnumMinutes(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            int returnValue = length < qt.Length ? 1 : 0;
            index =  returnValue * -8 + 30;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 40 follows the bold font of step 38. It turns the level into the label text and
        /// routes exactly as step 39 does.
        /// </summary>
        private static Icon IsSignatureEnvironmentPermissionAccess(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format,
            ref Font font, ref string result, 
            ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            // A level from 0 to 99 gives a one- or two-character label, which later chooses
            // between step 48 and step 47.
            string resultString = text.ToString();
            result = resultString;
            int returnValue = text == -1 ? 1 : 0;
            // rv * 2 + 41: a level of -1 gives 43, any other level gives 41.
            index =  returnValue * 2 + 41;
            Icon cs = default;
            return cs;
        }

         /// <summary>
         /// Step 57 loads the icon file whose existence step 54 or 55 has just checked, and ends
         /// the file-icon run with it.
         /// </summary>
         private static Icon ForwardReftbuilder(ref int index, ref int width, ref int target, ref getIsMethodDefCurrentState format, ref object prefixType, ref string colorString, ref string textColor, ref int height, ref int areas, Dictionary<string, int> model, string outputFilePath)
         {
             // The Icon constructor throws if the file is not a readable icon. File.Exists only
             // showed that a file was at that path.
             Icon visibleIcon = new Icon(colorString);
             width = 0;
             return visibleIcon;
         }

         /// <summary>
         /// Step 51, the false branch of step 50. It puts a fixed five-character tail into
         /// textColor and gets the average through the average runner into height. A level of -1
         /// goes to step 53 and any other level to step 54. Step 52 differs only in the tail it
         /// stores.
         /// </summary>
         private static Icon CLRSurrogateRuntimeVersionIsFixedDateRule(ref int index, ref int width, ref int target, ref getIsMethodDefCurrentState format, ref object prefixType, ref string colorString, ref string textColor, ref int height, ref int areas, Dictionary<string, int> model, string outputFilePath)
         {
             // The char array passes through the object parameter (the runner's buffer) before it
             // is turned into the tail string.
             prefixType = new[]{ unchecked((char) (988143812U ^ 988143776U)), unchecked((char) (1853883601U ^ 1853883647U)), unchecked((char) (1327926270U ^ 1327926167U)), unchecked((char) (1150343562U ^ 1150343657U)), unchecked((char) (176924457U ^ 176924486U))};
             textColor = new string(unchecked((char[]) prefixType));
             int returnValue2 = setAbbreviatedDayNamesbuffer(model);
             height = returnValue2;
             int returnValue = height == -1 ? 1 : 0;
             // Example: height -1 gives (1 - 1) * -1 + 53 = 53; height 72 gives (0 - 1) * -1 + 53
             // = 54.
             index =  (returnValue + -1) * -1 * 1 + 53;
             Icon cs = default;
             return cs;
         }

         /// <summary>
         /// Step 14 ends the tooltip run with the error text from resources when neither of the two
         /// keys is in the dictionary.
         /// </summary>
         private static string GetObjectsForNativeVariantsWindowsSubAuthority(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
             ref int height, ref string result, ref int size,
             ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
         {
             string outVal = Resources.Text_Battery_Error;
             width = 0;
             return outVal;
         }

         /// <summary>
         /// Step 15: with both keys present, it goes to step 21 for the two-bud text (1 * 5 + 16 =
         /// 21). With only one present, it goes to step 16 to find that key.
         /// </summary>
         private static string HostContextcallconv(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
             ref int height, ref string result, ref int size,
             ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
         {
             // Both tests use ContainsKey, so absent keys cause no exception here.
             int returnValue = resultDictionary.ContainsKey(qt[0]) && resultDictionary.ContainsKey(qt[1]) ? 1 : 0;
             index =  returnValue * 5 + 16;
             string tk = default;
             return tk;
         }

         /// <summary>
         /// Step 34 is reached when the level is -1. It builds the path of a fallback icon file
         /// from the folder plus one of two fixed names chosen by the Bindings check.
         /// </summary>
         private static Icon TraceSynchronousWorkStartConstrained(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
             ref Bitmap map, ref Graphics g, ref string directory, ref object format,
             ref Font font, ref string result, 
             ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
             Dictionary<string, int> resultDictionary, string outputFilePath)
         {
             directory = outputFilePath;
             // The path is plain concatenation: no separator is inserted between the folder and
             // the chosen name.
             directory = directory + (Bindings.INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase() ? new string(new[]{ unchecked((char) (553888973U ^ 553888942U)), unchecked((char) (2032123365U ^ 2032123277U)), unchecked((char) (707742890U ^ 707742923U)), unchecked((char) (1636062526U ^ 1636062540U)), unchecked((char) (1163239956U ^ 1163240051U)), unchecked((char) (331554321U ^ 331554420U)), unchecked((char) (766298269U ^ 766298306U)), unchecked((char) (1887154435U ^ 1887154535U)), unchecked((char) (176904742U ^ 176904775U)), unchecked((char) (580530077U ^ 580530159U)), unchecked((char) (1664206855U ^ 1664206956U)), unchecked((char) (1729420369U ^ 1729420415U)), unchecked((char) (650453560U ^ 650453585U)), unchecked((char) (840919153U ^ 840919058U)), unchecked((char) (1867346425U ^ 1867346326U))}) : new string(new[]{ unchecked((char) (1925658356U ^ 1925658263U)), unchecked((char) (1161986056U ^ 1161986144U)), unchecked((char) (521192452U ^ 521192549U)), unchecked((char) (140463277U ^ 140463327U)), unchecked((char) (1383283073U ^ 1383283174U)), unchecked((char) (1026014951U ^ 1026014850U)), unchecked((char) (1491158358U ^ 1491158281U)), unchecked((char) (1270050483U ^ 1270050527U)), unchecked((char) (1194437406U ^ 1194437495U)), unchecked((char) (391635109U ^ 391635138U)), unchecked((char) (1689858215U ^ 1689858255U)), unchecked((char) (1678101563U ^ 1678101583U)), unchecked((char) (1282997639U ^ 1282997673U)), unchecked((char) (771680459U ^ 771680418U)), unchecked((char) (1496472721U ^ 1496472818U)), unchecked((char) (532308908U ^ 532308931U))}));
             int returnValue = File.Exists(directory) ? 1 : 0;
             // rv * 1 + 35: an existing file gives 36, which loads it; a missing file gives 35,
             // which ends with null.
             index =  returnValue * 1 + 35;
             Icon cs = default;
             return cs;
         }

         /// <summary>
         /// Step 47 handles a two-character label. It draws the label at the top of the bitmap from
         /// a small negative x offset instead of centring it, then goes to step 49.
         /// </summary>
         private static Icon TicksPerHourContextAttributeEntry(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
             ref Bitmap map, ref Graphics g, ref string directory, ref object format, ref Font font, ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat, Dictionary<string, int> resultDictionary, string outputFilePath)
         {
             // The x offset is -2 pixels times dpi, rounded by Convert.ToInt32, which rounds
             // halves to even. Example: dpi 1.25 gives -2.5, drawn at -2; dpi 1.5 gives -3.
             g.DrawString(result, font, br, Convert.ToInt32(-2 * dpi), 0);
             index =  49;
             Icon cs = default;
             return cs;
         }

         /// <summary>
         /// Step 27 moves to the next bud without adding text, then loops back to step 22 while
         /// buds remain, or goes to step 30 once they are done.
         /// </summary>
         private static string VTNULLIndexOf(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
             ref int height, ref string result, ref int size,
             ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
         {
             int resultSecond = length + 1;
             length = resultSecond;
             int returnValue =length < qt.Length ? 1 : 0;
             index =  returnValue * -8 + 30;
             string tk = default;
             return tk;
         }

         /// <summary>
         /// Step 0, the start of the average runner. It clears the sum (text) and count (none),
         /// sets qt to the fixed two-key array and the position (height) to 0, then goes to step 7
         /// to test the position.
         /// </summary>
         private static int NeverCloseOverNullWarning(ref int index, ref int width, ref int target, ref int text, ref int none, ref object x, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> resultDictionary)
         {
             int index6 = 0;
             text = index6;
             int total = 0;
             none = total;
             // The two one-character strings are the keys looked up in the levels dictionary. The
             // tooltip runner builds its own pair in step 12.
             string[] unitsPlace = new[]{new string(new[]{ unchecked((char) (1506502226U ^ 1506502206U))}), new string(new[]{ unchecked((char) (955876808U ^ 955876794U))})};
             string[] dozenDigitArray = unitsPlace;
             int index5 = 0;
             qt = dozenDigitArray;
             int objectZero = index5;
             height = objectZero;
             index =  7;
             int lw = default;
             return lw;
         }

         /// <summary>
         /// Step 16 is reached when exactly one key is present. It copies the key array reference
         /// into qtStrings (the runner's present array), resets the position to 0 and enters the
         /// scan at step 20.
         /// </summary>
         private static string OpenExistinggetObserved(ref int index, ref int width, ref int target, ref object x, ref string textColor, ref string[] qt, ref string[] qtStrings,
             ref int height, ref string result, ref int length, ref string[] matchObjects,
             ref int _Lower_Bound, Dictionary<string, int> resultData)
         {
             var tensPlace = qt;
             // Only the reference is copied, so nd and qt are the same array for the rest of the
             // run.
             qtStrings = tensPlace;
             int jxc = 0;
             height = jxc;
             index =  20;
             string result1 = default;
             return result1;
         }

         /// <summary>
         /// Step 37: at a scale of exactly 1.0, it goes to step 38 for a bold font one pixel
         /// smaller. At any other scale, it goes to step 39 for a regular font at the full scaled
         /// size.
         /// </summary>
         private static Icon LongToStringCertificate(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
             ref Bitmap map, ref Graphics g, ref string directory, ref object format, ref Font font, ref string result, ref Brush br, ref Rectangle size,
             ref StringFormat stringFormat, Dictionary<string, int> resultDictionary, string outputFilePath)
         {
             // This is an exact double comparison, so a scale of 1.0000001 takes the regular-font
             // branch.
             int returnValue = dpi == 1.0 ? 1 : 0;
             // (rv - 1) * -1 + 38: a scale of 1.0 gives 38, any other scale gives 39.
             index =  (returnValue + -1) * -1 * 1 + 38;
             Icon cs = default;
             return cs;
         }

         /// <summary>
         /// Step 54 handles a known level. It gets the band index from the band runner, builds the
         /// path as folder + band number + tail, and goes to step 57 if that file exists or step 56
         /// if not. Example: level 50 gives band 1, so the path is the folder, then 1, then the
         /// tail.
         /// </summary>
         private static Icon EntryCLAIMSECURITYATTRIBUTESINFORMATION(ref int index, ref int width, ref int target, ref getIsMethodDefCurrentState format, ref object prefixType, ref string colorString, ref string textColor, ref int height, ref int areas, Dictionary<string, int> model, string outputFilePath)
         {
             Icon visibleIcon = default;
             string fileExtension = outputFilePath;
             // format is passed by reference, so the band runner reads the thresholds that step 50
             // stored.
             int num = LogLevelSoapIdrefs(height, ref format);
             areas = num;
             // The band is written as one digit from 0 to 3.
             colorString = fileExtension + areas.ToString() + textColor;
             int returnValue = File.Exists(colorString) ? 1 : 0;
             index =  returnValue * 1 + 56;
             return visibleIcon;
         }

         /// <summary>
         /// Step 7 of the average runner. While the position is below the key count it goes to step
         /// 1 to read the next key, otherwise to step 8 to finish. Example: position 2 with two
         /// keys gives 0 * -7 + 8 = 8.
         /// </summary>
         private static int OffsetToStringDataObjectIDGenerator(ref int index, ref int width, ref int target, ref int text, ref int none, ref object x, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> resultDictionary)
         {
             int returnValue = height < qt.Length ? 1 : 0;
             index =  returnValue * -7 + 8;
             int jm = default;
             return jm;
         }

         /// <summary>
         /// Step 62 moves to the next threshold and loops back to step 60 while one remains; past
         /// the last threshold it goes to step 64.
         /// </summary>
         private static int RegistryValueKindCrossContextChannel(ref int index, ref int width, ref int target, ref int text, int sx, ref getIsMethodDefCurrentState format)
         {
             int resultSecond = text + 1;
             text = resultSecond;
             // Example: index 3 becomes 4, which equals Count, so next = 0 * -4 + 64 = 64.
             int returnValue = text < format.ApplicationStateDispositionIsHeld.Count()  ? 1 : 0;
             index =  returnValue * -4 + 64;
             int jm = default;
             return jm;
         }

         /// <summary>
         /// Step 49, the last step of the numbered-icon runner. It turns the drawn bitmap into an
         /// Icon and ends the run with it.
         /// </summary>
         private static Icon StrongNameSignatureVerificationgetCryptoKeySecurity(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
             ref Bitmap map, ref Graphics g, ref string directory, ref object format, ref Font font, ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,Dictionary<string, int> resultDictionary, string outputFilePath)
         {
             // GetHicon creates a new native icon handle, which must be freed with DestroyIcon.
             IntPtr hicon = map.GetHicon();
             Icon cs;
             // Icon.FromHandle does not own the handle. So the clone is taken while the handle is
             // valid, and the temporary wrapper is disposed before the handle is destroyed.
             using (Icon temp = Icon.FromHandle(hicon))
             {
                 cs = (Icon)temp.Clone();
             }
             // Without this call, each icon built would leave one native icon handle allocated.
             DestroyIconHandle(hicon);
             width = 0;
             return cs;
         }

         /// <summary>
         /// Step 21 starts the two-bud text. It sets the label array to the short left and right
         /// resource strings, starts the index at 0 and goes to step 29.
         /// </summary>
         private static string InternalPrimitiveTypeEFileHashValue(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
             ref int height, ref string result, ref int size,
             ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
         {
             // The label at index i is shown for key qt[i], so this order must match the key order
             // set in step 12.
             string[] w1 = {Resources.Battery_Short_Left, Resources.Battery_Short_Right};
             args = w1;
             int index6 = 0;
             length = index6;
             index =  29;
             string result1 = default;
             return result1;
         }

         /// <summary>
         /// Step 4 handles a bud whose flag entry is not 1. A level of -1 gives 1*1 + 5 = 6, which
         /// ends the run with -1; any other level goes to step 5 to be added.
         /// </summary>
         private static int InterfaceTypeRetval(ref int index, ref int width, ref int target, ref int text, ref int none, ref object x, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> resultDictionary)
         {
             // The indexer would throw for a missing key, but step 1 has already checked that this
             // key is present.
             int returnValue = resultDictionary[result] == -1 ? 1 : 0;
             index =  returnValue * 1 + 5;
             int jm = default;
             return jm;
         }

         /// <summary>
         /// Step 26 appends a fixed two-character marker for a bud whose flag entry is 1, then goes
         /// to step 28.
         /// </summary>
         private static string getContextEndfilter(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
             ref int height, ref string result, ref int size,
             ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
         {
             string qqa = textColor;
             textColor = qqa + new string(new[] { unchecked((char) (622769505U ^ 622761283U)), unchecked((char) (1284679246U ^ 1284679278U))});
             index =  28;
             string tk = default;
             return tk;
         }

         /// <summary>
         /// Step 6 ends the average run with -1 when a key is missing (from step 1) or a counted
         /// bud reports -1 (from step 4).
         /// </summary>
         private static int CallTypeLoggingLevels(ref int index, ref int width, ref int target, ref int text, ref int none, ref object x, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> resultDictionary)
         {
             int code = -1;
             // The loop in the runner stops on any action other than -1; this runner uses 11.
             width = 11;
             return code;
         }

         /// <summary>
         /// Step 50, the first step of the file-icon runner. It stores the thresholds, starts the
         /// path empty and branches on the Bindings check to step 52 (true) or step 51 (false); the
         /// two differ in the file-name tail they store.
         /// </summary>
         private static Icon AssemblyNameFlagsGetCultures(ref int index, ref int width, ref int target, ref getIsMethodDefCurrentState format, ref object prefixType, ref string colorString, ref string textColor, ref int height, ref int areas, Dictionary<string, int> model, string outputFilePath)
         {
             // The list must stay in descending order, because the band runner returns the first
             // index whose threshold the level reaches. Examples: 40 gives 1, 70 gives 0, 5 gives
             // 3.
             format.ApplicationStateDispositionIsHeld = new List<int> {0b_0100_0010, 0b_0010_0001, 0b_0000_1010, 0b_0000_0000};
             prefixType = new char[0];
             // colorString is overwritten in step 53 or 54 before any file test reads it.
             colorString = new string(unchecked((char[]) prefixType));
             int returnValue = Bindings.INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase() ? 1 : 0;
             index =  returnValue * 1 + 51;
             Icon cs = default;
             return cs;
         }

         /// <summary>
         /// Step 53 handles a level of -1. It builds the path as folder + a fixed one-character
         /// string + tail, then goes to step 55 to test it.
         /// </summary>
         private static Icon AssemblyIsolationByUserAccountDomainUsersSid(ref int index, ref int width, ref int target, ref getIsMethodDefCurrentState format, ref object prefixType, ref string colorString, ref string textColor, ref int height, ref int areas, Dictionary<string, int> model, string outputFilePath)
         {
             string final = outputFilePath;
             prefixType = new[]{ unchecked((char) (1233922655U ^ 1233922667U))};
             // This is plain concatenation, with no separator inserted after the folder.
             colorString = final + new string(unchecked((char[]) prefixType)) + textColor;
             index =  55;
             Icon cs = default;
             return cs;
         }

         /// <summary>
         /// Step 12 starts the tooltip runner. It clears the text and sets the two one-character
         /// keys. If the first key is present, it goes to step 15 (1 * 2 + 13 = 15); otherwise it
         /// goes to step 13.
         /// </summary>
         private static string SecureStringToCoTaskMemUnicodePermissionTokenType(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd, ref int height, ref string result, ref int size, ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
         {
             textColor = new string(new char[0]);
             // Steps 13 to 29 index this pair as qt[0] and qt[1] and loop over qt.Length, so the
             // array must keep two entries.
             string[] unitsPlace = new[]{new string(new[]{ unchecked((char) (1155130291U ^ 1155130335U))}), new string(new[]{ unchecked((char) (1817617497U ^ 1817617451U))})};
             string[] digitPlace = unitsPlace;
             qt = digitPlace;
             int returnValue = resultDictionary.ContainsKey(qt[0]) ? 1 : 0;
             index =  returnValue * 2 + 13;
             string outReturnValue = default;
             return outReturnValue;
         }

         /// <summary>
         /// Step 52, the true branch of step 50. It is identical to step 51 except for the
         /// five-character tail it stores.
         /// </summary>
         private static Icon getUserClaimsdCFB(ref int index, ref int width, ref int target, ref getIsMethodDefCurrentState format, ref object prefixType, ref string colorString, ref string textColor, ref int height, ref int areas, Dictionary<string, int> model, string outputFilePath)
         {
             prefixType = new[]{ unchecked((char) (548702524U ^ 548702544U)), unchecked((char) (506354875U ^ 506354837U)), unchecked((char) (915916815U ^ 915916902U)), unchecked((char) (1031855729U ^ 1031855634U)), unchecked((char) (1863829618U ^ 1863829533U))};
             textColor = new string(unchecked((char[]) prefixType));
             int returnValue2 = setAbbreviatedDayNamesbuffer(model);
             height = returnValue2;
             int returnValue = height == -1 ? 1 : 0;
             index =  (returnValue + -1) * -1 * 1 + 53;
             Icon cs = default;
             return cs;
         }

         /// <summary>
         /// Step 39 runs at a scale other than 1.0. It creates a regular pixel font from a fixed
         /// family name at the scaled size (none), converts the level to the label and routes as
         /// step 40 does.
         /// </summary>
         private static Icon ComparisonAssemblyEvidenceFactory(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
             ref Bitmap map, ref Graphics g, ref string directory, ref object format, ref Font font, ref string result,
             ref Brush br, ref Rectangle size, ref StringFormat stringFormat, Dictionary<string, int> resultDictionary, string outputFilePath)
         {
             format = new[]{ unchecked((char) (2122781679U ^ 2122781602U)), unchecked((char) (1006652305U ^ 1006652408U)), unchecked((char) (1952157926U ^ 1952157829U)), unchecked((char) (816382163U ^ 816382113U)), unchecked((char) (1594103884U ^ 1594103843U)), unchecked((char) (395687917U ^ 395687838U)), unchecked((char) (781521554U ^ 781521661U)), unchecked((char) (2111042289U ^ 2111042199U)), unchecked((char) (802752899U ^ 802753015U)), unchecked((char) (1509291573U ^ 1509291541U)), unchecked((char) (1909221594U ^ 1909221513U)), unchecked((char) (619597039U ^ 619596942U)), unchecked((char) (353518347U ^ 353518437U)), unchecked((char) (671772504U ^ 671772459U)), unchecked((char) (656095735U ^ 656095703U)), unchecked((char) (1294304558U ^ 1294304637U)), unchecked((char) (862253265U ^ 862253236U)), unchecked((char) (2027298281U ^ 2027298203U)), unchecked((char) (56599625U ^ 56599584U)), unchecked((char) (235396136U ^ 235396174U))};
             // The FontFamily constructor throws ArgumentException when no installed family has
             // the name held in the char array.
             Font zoomingAnFont = new Font(new FontFamily(new string(unchecked((char[]) format))), (float) none, FontStyle.Regular, GraphicsUnit.Pixel);
             font = zoomingAnFont;
             string resultString = text.ToString();
             result = resultString;
             int returnValue = text == -1 ? 1 : 0;
             index =  returnValue * 2 + 41;
             Icon cs = default;
             return cs;
         }

        /// <summary>
        /// Step 55 tests the path built for level -1 in step 53, then goes to step 57 to load it or
        /// step 56 to end with null.
        /// </summary>
        private static Icon WindowsFqbnVersionStartOfToken(ref int index, ref int width, ref int target, ref getIsMethodDefCurrentState format, ref object prefixType, ref string colorString, ref string textColor, ref int height, ref int areas, Dictionary<string, int> model, string outputFilePath)
        {
            int returnValue = File.Exists(colorString) ? 1 : 0;
            index =  returnValue * 1 + 56;
            Icon cs = default;
            return cs;
        }

        /// <summary>
        /// Step 17 is inside the scan for the single present key. It reads nd[height] into result;
        /// a key in the dictionary gives 0*1 + 18 = 18, and an absent one gives 19 to advance.
        /// </summary>
        private static string MvidValueHexNumber(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
{
    string scs = nd[height];
    result = scs;
    int returnValue = resultDictionary.ContainsKey(result) ? 0 : 1;
    index =  returnValue * 1 + 18;
    string tk = default;
    return tk;
}

        /// <summary>
        /// Step 23 handles a bud with a known level. It appends the bud's label, a fixed
        /// two-character separator and the level, then goes to step 25.
        /// </summary>
        private static string IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSIONgetIsFlowSuppressed(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            string outSpring = textColor;
            string outString = args[length];
            string outValue = new string(new[]{ unchecked((char) (1063885924U ^ 1063885918U)), unchecked((char) (1128432946U ^ 1128432914U))});
            // The level is stored in height, which is no longer used as a scan position once the
            // two-bud path has started.
            int outNumber = resultDictionary[qt[length]];
            height = outNumber;
            // Adding an int to a string appends its decimal digits, so a level of 80 appends "80".
            textColor = outSpring + outString + outValue + height;
            index =  25;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 22 is the per-bud body of the two-bud text. A level of -1 goes to step 24, any
        /// other level to step 23.
        /// </summary>
        private static string PermissionRequestMetadataForString(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            // Both keys are present on this path, so the indexer finds qt[length].
            int returnValue = resultDictionary[qt[length]] == -1 ? 1 : 0;
            index =  returnValue * 1 + 23;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 64 ends the band run with 3 when the level is below every threshold. With 0 as the
        /// last threshold, this only happens for a negative level.
        /// </summary>
        private static int OpenOrCreateDeclaringMethod(ref int index, ref int width, ref int target, ref int text, int sx, ref getIsMethodDefCurrentState format)
        {
            int resultNumber = 3;
            width = 0;
            return resultNumber;
        }

        /// <summary>
        /// Step 61 ends the band run with the current index, which is the first threshold the level
        /// is not below.
        /// </summary>
        private static int tickNowReadLineAsync(ref int index, ref int width, ref int target, ref int text, int sx, ref getIsMethodDefCurrentState format)
        {
            int num = text;
            width = 0;
            return num;
        }

        /// <summary>
        /// Step 30 ends the tooltip run with the text built by steps 21 to 29.
        /// </summary>
        private static string getDemandedResourcessetUserQuota(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            string resultString = textColor;
            width = 0;
            return resultString;
        }
        
        /// <summary>
        /// Step 41: a level above 30 goes to step 43 to pick black or white, and 30 or below goes
        /// to step 42 for red. Example: 31 gives 43, 30 gives 42.
        /// </summary>
        private static Icon BaseNameWindowsOnlyCultures(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format, ref Font font,
            ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            int returnValue = text > 30 ? 1 : 0;
            index =  returnValue * 1 + 42;
            Icon cs = default;
            return cs;
        }

        /// <summary>
        /// Step 5 adds the bud's level to the sum, counts it, advances the position, then loops to
        /// step 1 while keys remain, or goes to step 8 once they are done.
        /// </summary>
        private static int AddCountReadLinesIterator(ref int index, ref int width, ref int target, ref int text, ref int none, ref object x, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> resultDictionary)
        {
            // The level added here is never -1, because step 4 sent those to step 6.
            int resultSecond = text + resultDictionary[result];
            text = resultSecond;
            int resultSecond2 = none + 1;
            none = resultSecond2;
            int resultSecond1 = height + 1;
            height = resultSecond1;
            // Example: position 0 becomes 1 with two keys, so next = 1 * -7 + 8 = 1.
            int returnValue = height < qt.Length ? 1 : 0;
            index =  returnValue * -7 + 8;
            int jm = default;
            return jm;
        }

        /// <summary>
        /// Step 10 ends the average run with -1 when no bud was counted, which happens when every
        /// present bud had a flag entry of 1.
        /// </summary>
        private static int AllCulturesgetPreviousValue(ref int index, ref int width, ref int target, ref int text, ref int none, ref object format, ref string[] qt, ref int height, ref string result, Dictionary<string, int> dictionary)
        {
            int code = -1;
            width = 11;
            return code;
        }

        /// <summary>
        /// Step 33 runs for any level but 100. It scales the base sizes 16 (bitmap side, height)
        /// and 14 (font size, none) by the scale factor, then makes a transparent square bitmap
        /// with a Graphics on it.
        /// </summary>
        private static Icon NotEnoughMemoryObjectFlags(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi, 
            ref Bitmap map, ref Graphics g, ref string directory, ref object format, 
            ref Font font, ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            int numberInShape = 14;
            none = numberInShape;
            int number = 16;
            height = number;
            // The scale factor comes from ApplicationEvidenceVTDISPATCH.LdindRAllowDashes.Dpi. It
            // is also used for the draw offset in step 47 and for the 1.0 test in step 37.
            double dpi1 = ApplicationEvidenceVTDISPATCH.LdindRAllowDashes.Dpi;
            dpi = dpi1;
            // Convert.ToInt32 rounds to the nearest integer, halves to even. At scale 1.25, the
            // side becomes 20 and the font size 17.5 becomes 18.
            height = Convert.ToInt32(height * dpi);
            number = height;
            none = Convert.ToInt32(none * dpi);
            numberInShape = none;

            // Bitmap throws ArgumentException for a side of 0 or less, so the scale must be
            // positive.
            Bitmap mapBitmap = new Bitmap(height, height);
            map = mapBitmap;

            // The Graphics and the bitmap stay in the runner's locals, for the drawing steps and
            // for step 49, which turns the bitmap into the icon.
            Graphics graphic = Graphics.FromImage(map);
            g = graphic;

            g.Clear(Color.Transparent);
            // Example: level -1 gives (1 - 1) * -1 * 3 + 34 = 34; level 57 gives (0 - 1) * -1 * 3
            // + 34 = 37.
            index =  ((text == -1 ? 1 : 0) + -1) * -1 * 3 + 34;
            Icon cs = default;
            return cs;
        }

        /// <summary>
        /// Step 3 skips a bud whose flag entry is 1. It advances the position without adding the
        /// level, then loops to step 1 or finishes at step 8.
        /// </summary>
        private static int ReferenceCountValueCurrencyDecimalDigits(ref int index, ref int width, ref int target, ref int text, ref int none, ref object x, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> dictionary)
        {
            int resultSecond = height + 1;
            height = resultSecond;
            int returnValue = height < qt.Length ? 1 : 0;
            index =  returnValue * -7 + 8;
            int jm = default;
            return jm;
        }

        /// <summary>
        /// Step 32 handles a level of exactly 100. It replaces it with 99, so the label becomes
        /// "99" and takes the two-character path of step 47. It then prepares the bitmap exactly as
        /// step 33 does.
        /// </summary>
        private static Icon CMSSECTIONIDASSEMBLYREQUESTSECTIONAtIdref(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi, 
            ref Bitmap map, ref Graphics g, ref string directory, ref object format, 
            ref Font font, ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            int width1 = 99;
            text = width1;
            int number = 14;
            none = number;
            int number1 = 16;
            height = number1;
            double dpi1 = ApplicationEvidenceVTDISPATCH.LdindRAllowDashes.Dpi;
            dpi = dpi1;
            height = Convert.ToInt32(height * dpi);
            number1 = height;
            none = Convert.ToInt32(none * dpi);
            number = none;

            Bitmap mapBitmap = new Bitmap(height, height);
            map = mapBitmap;

            Graphics graphic = Graphics.FromImage(map);
            g = graphic;

            g.Clear(Color.Transparent);       
            // text is 99 at this point, so this always gives 37.
            index =  ((text == -1 ? 1 : 0) + -1) * -1 * 3 + 34;
            Icon cs = default;
            return cs;
        }

        /// <summary>
        /// Step 36 loads the fallback icon whose path step 34 checked, and ends the numbered-icon
        /// run with it.
        /// </summary>
        private static Icon PmgetNoPrompt(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format,
            ref Font font, ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            Icon visibleIcon = new Icon(directory);
            width = 0;
            return visibleIcon;
        }

        /// <summary>
        /// Step 35 ends the numbered-icon run with null when the fallback file for level -1 is not
        /// there.
        /// </summary>
        private static Icon SoapNormalizedStringgetMinimumRequiredVersion(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format,
            ref Font font, ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            width = 0;
            return null;
        }

        /// <summary>
        /// Step 28 follows a marker. It appends a fixed one-character string, advances to the next
        /// bud, then loops to step 22 while buds remain, or goes to step 30 once they are done.
        /// </summary>
        private static string IsFlowSuppressedGetActivationFactory(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            string normalAChar = textColor;
            textColor = normalAChar + new string(new[]{ unchecked((char) (75714634U ^ 75714666U))});
            int index5 = length + 1;
            length = index5;
            int returnValue = length < qt.Length ? 1 : 0;
            // -rv * 8 + 30 gives 22 or 30, as in steps 27 and 29.
            index =  -returnValue * 8 + 30;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 2 looks up the bud's flag entry, which is the key plus a fixed one-character
        /// suffix. A value of 1 gives ((1 - 1) * -1) + 3 = 3, which skips the bud; anything else
        /// gives 4.
        /// </summary>
        private static int SpaceSeparatorIsVirtual(ref int index, ref int width, ref int target, ref int text, ref int none, ref object x, ref string[] qt, ref int height, ref  string result, Dictionary<string, int> resultDictionary)
        {
            // The indexer throws KeyNotFoundException when the flag entry is missing, even if the
            // level key is present.
            int returnValue = resultDictionary[result + new string(new[]{ unchecked((char) (1232809165U ^ 1232809134U))})] == 1 ? 1 : 0;
            index =  ((returnValue) + -1) * -1 * 1 + 3;
            int jm = default;
            return jm;
        }

        /// <summary>
        /// Step 20 is the loop head of the scan for the single present key. While height is below
        /// the array length it goes to step 17, otherwise to step 21. Step 16 is only reached with
        /// exactly one key present, so the scan ends at step 18 first.
        /// </summary>
        private static string TripleDESgetCurrentContext(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            int returnValue = height < nd.Length ? 1 : 0;
            index =  returnValue * -4 + 21;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 60: a level below the current threshold goes to step 62 to try the next one,
        /// otherwise to step 61 to return the index. Example: level 50 is below 66, so it goes on;
        /// it is not below 33, so it stops with index 1.
        /// </summary>
        private static int ShaGetDateTimeFormats(ref int index, ref int width, ref int target, ref int text, int sx, ref getIsMethodDefCurrentState format)
        {
            // list[text] is in range, because steps 63 and 62 check the index against Count first.
            int returnValue = sx < format.ApplicationStateDispositionIsHeld[text]  ? 1 : 0;
            index =  returnValue * 1 + 61;
            int jm = default;
            return jm;
        }

        /// <summary>
        /// Step 19 advances past a key that is not in the dictionary, then loops to step 17, or
        /// goes to step 21 when the array ends.
        /// </summary>
        private static string AssemblyReferenceEntrygetNativeCalendarName(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            int index5 = height + 1;
            height = index5;
            int returnValue = height < nd.Length ? 1 : 0;
            index =  returnValue * -4 + 21;
            string tk = default;
            return tk;
        }

        /// <summary>
        /// Step 59 starts the band runner. It resets the threshold index to 0 and goes to step 63
        /// to test it.
        /// </summary>
        private static int GetValueListExceptionHandlingClauses(ref int index, ref int width, ref int target, ref int text, int sx, ref getIsMethodDefCurrentState format)
        {
            int index7 = 0;
            text = index7;
            index =  63;
            int jm = default;
            return jm;
        }

        /// <summary>
        /// Step 42 handles a level of 30 or below. It picks a red brush and goes to step 46 to set
        /// the rendering and route by label length.
        /// </summary>
        private static Icon SurrogateForCyclicalReferenceApplicationTrust(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format, 
            ref Font font, ref string result, 
            ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            Brush newBrush = new SolidBrush(Color.Red);
            br = newBrush;
            index =  46;
            Icon cs = default;
            return cs;
        }

        /// <summary>
        /// Step 18 ends the tooltip run with the single-bud resource text. {0} is the bud's level,
        /// or a fixed one-character string for -1; {1} is a fixed marker when its flag entry is 1,
        /// or empty otherwise.
        /// </summary>
        private static string GetHashFromFileAllocateNativeOverlapped(ref int index, ref int width, ref int target, ref object format, ref string textColor, ref string[] qt, ref string[] nd,
            ref int height, ref string result, ref int size,
            ref string[] args, ref int length, Dictionary<string, int> resultDictionary)
        {
            string supString = Resources.Text_Battery_Single;
            // size (the runner's value local) is set to the level only on the known-level branch,
            // and nothing later in this run reads it.
            string oneString = resultDictionary[result] != -1 ? (size = resultDictionary[result]).ToString() : new string(new[]{ unchecked((char) (126468167U ^ 126468202U))});
            // The flag lookup throws KeyNotFoundException when the key plus suffix is absent from
            // the dictionary.
            string tensNumString = resultDictionary[result + new string(new[]{ unchecked((char) (1396554696U ^ 1396554667U))})] != 1 ? new string(new char[0]) : new string(new[]{ unchecked((char) (902736815U ^ 902728589U))});
            // string.Format throws FormatException if the resource text uses a placeholder above
            // {1}.
            string buildMainString = string.Format(supString, oneString, tensNumString);
            width = 0;
            return buildMainString;
        }

        /// <summary>
        /// Step 38 runs at scale 1.0. It creates a bold pixel font one size smaller than none, from
        /// a fixed family name, then goes to step 40 to build the label. Example: none 14 gives a
        /// 13-pixel bold font.
        /// </summary>
        private static Icon StaticVTCF(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format, 
            ref Font font, ref string result, ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            format = new[]{ unchecked((char) (1033762485U ^ 1033762552U)), unchecked((char) (383796923U ^ 383796946U)), unchecked((char) (420744342U ^ 420744437U)), unchecked((char) (891865972U ^ 891865862U)), unchecked((char) (1439873213U ^ 1439873234U)), unchecked((char) (296912646U ^ 296912757U)), unchecked((char) (573788960U ^ 573789007U)), unchecked((char) (234818635U ^ 234818605U)), unchecked((char) (1103783562U ^ 1103783678U)), unchecked((char) (2112455785U ^ 2112455753U)), unchecked((char) (139776051U ^ 139776096U)), unchecked((char) (926215211U ^ 926215242U)), unchecked((char) (685216274U ^ 685216380U)), unchecked((char) (119271878U ^ 119271861U)), unchecked((char) (786459547U ^ 786459579U)), unchecked((char) (287296188U ^ 287296239U)), unchecked((char) (1768264023U ^ 1768263986U)), unchecked((char) (1024478865U ^ 1024478947U)), unchecked((char) (1061643652U ^ 1061643757U)), unchecked((char) (464674569U ^ 464674671U))};
            // GraphicsUnit.Pixel makes the size count in bitmap pixels, matching the pixel-based
            // bitmap side.
            Font zoomingAnFont = new Font(new FontFamily(new string(unchecked((char[]) format))), (float) (none - 1), FontStyle.Bold, GraphicsUnit.Pixel);
            font = zoomingAnFont;
            index =  40;
            Icon cs = default;
            return cs;
        }

        /// <summary>
        /// Step 44 picks a white brush when the Bindings check is false, then applies the same
        /// rendering setting and label-length routing as steps 45 and 46.
        /// </summary>
        private static Icon LdlocSSponsorState(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format, 
            ref Font font, ref string result, 
            ref Brush br, ref Rectangle size, ref StringFormat stringFormat,
            Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            Brush newBrush = new SolidBrush(Color.White);
            br = newBrush;
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            // Example: label "57" gives (1 - 1) * -1 + 47 = 47; label "5" gives (0 - 1) * -1 + 47
            // = 48.
            int returnValue = result.Length == 2 ? 1 : 0;
            index =  (returnValue + -1) * -1 * 1 + 47;
            Icon cs = default;
            return cs;
        }

        /// <summary>
        /// Step 48 (missing from the first commit; its twin lacks it too). The label is not two
        /// characters long, so it is drawn centred in the icon, with the rectangle and string
        /// format locals that no other step of this method uses; then step 49 makes the icon.
        /// </summary>
        private static Icon DrawCenteredLabel(ref int index, ref int width, ref int target, ref int text, ref int none, ref int height, ref double dpi,
            ref Bitmap map, ref Graphics g, ref string directory, ref object format, ref Font font, ref string result, ref Brush br, ref Rectangle size,
            ref StringFormat stringFormat, Dictionary<string, int> resultDictionary, string outputFilePath)
        {
            // The rectangle covers the whole square bitmap, so the label is centred on the full
            // icon.
            size = new Rectangle(0, 0, height, height);
            stringFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.DrawString(result, font, br, size, stringFormat);
            index = 49;
            return default;
        }

        // Slot i = step i.
        //  0..10  average level of the two buds (charging ones skipped; -1 if a bud is missing or unknown)
        // 11      (no step)
        // 12..30  tooltip text
        // 31..49  icon drawn with the level as a number (48 written, see DrawCenteredLabel)
        // 50..57  icon loaded from the icon folder by level band (51/52: the two theme branches; which
        //         tail is light cannot be told without reading the hidden strings, so file order is kept)
        // 58      font size for the screen scale
        // 59..64  level band: index of the first threshold the level reaches
        private static void ToArrayThrowOnUnmappableCharMask() => GetMethodInfoForComSlotHashAlgorithm = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&NeverCloseOverNullWarning),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&RuntimeMethodHandleInternalGetRawCertData),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&SpaceSeparatorIsVirtual),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&ReferenceCountValueCurrencyDecimalDigits),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&InterfaceTypeRetval),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&AddCountReadLinesIterator),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&CallTypeLoggingLevels),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&OffsetToStringDataObjectIDGenerator),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&AddTicksIChannel),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&NetworkFUNCFLAGFIMMEDIATEBIND),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)(&AllCulturesgetPreviousValue),
            IntPtr.Zero,
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&SecureStringToCoTaskMemUnicodePermissionTokenType),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&SystemAclAutoInheritedCBC),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&GetObjectsForNativeVariantsWindowsSubAuthority),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&HostContextcallconv),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&OpenExistinggetObserved),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&MvidValueHexNumber),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&GetHashFromFileAllocateNativeOverlapped),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&AssemblyReferenceEntrygetNativeCalendarName),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&TripleDESgetCurrentContext),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&InternalPrimitiveTypeEFileHashValue),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&PermissionRequestMetadataForString),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSIONgetIsFlowSuppressed),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&GetParamCustDataGetSymAttribute),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&NewarrDequeue),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&getContextEndfilter),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&VTNULLIndexOf),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&IsFlowSuppressedGetActivationFactory),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&ValueFixupEnumMinutes),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)(&getDemandedResourcessetUserQuota),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&LeaseLifeTimeServicePropertyTopDirectoryOnly),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&CMSSECTIONIDASSEMBLYREQUESTSECTIONAtIdref),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&NotEnoughMemoryObjectFlags),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&TraceSynchronousWorkStartConstrained),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&SoapNormalizedStringgetMinimumRequiredVersion),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&PmgetNoPrompt),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&LongToStringCertificate),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&StaticVTCF),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&ComparisonAssemblyEvidenceFactory),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&IsSignatureEnvironmentPermissionAccess),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&BaseNameWindowsOnlyCultures),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&SurrogateForCyclicalReferenceApplicationTrust),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&getIsSecurityTransparentTCEAdapterGenerator),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&LdlocSSponsorState),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&AssemblyIsolationByRoamingUserIidParameterIndex),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&getNextChannelSinkExecutionAndPublication),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&TicksPerHourContextAttributeEntry),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&DrawCenteredLabel),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)(&StrongNameSignatureVerificationgetCryptoKeySecurity),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)(&AssemblyNameFlagsGetCultures),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)(&CLRSurrogateRuntimeVersionIsFixedDateRule),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)(&getUserClaimsdCFB),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)(&AssemblyIsolationByUserAccountDomainUsersSid),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)(&EntryCLAIMSECURITYATTRIBUTESINFORMATION),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)(&WindowsFqbnVersionStartOfToken),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)(&ZAPResourceManager),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)(&ForwardReftbuilder),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref Rectangle, int>)(&getIsEmptygetCurrentInfo),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, int, ref getIsMethodDefCurrentState, int>)(&GetValueListExceptionHandlingClauses),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, int, ref getIsMethodDefCurrentState, int>)(&ShaGetDateTimeFormats),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, int, ref getIsMethodDefCurrentState, int>)(&tickNowReadLineAsync),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, int, ref getIsMethodDefCurrentState, int>)(&RegistryValueKindCrossContextChannel),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, int, ref getIsMethodDefCurrentState, int>)(&NamesCMSSECTIONIDCLRSURROGATESECTION),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref int, int, ref getIsMethodDefCurrentState, int>)(&OpenOrCreateDeclaringMethod),
        };

        /// <summary>Average battery level of the two buds, -1 when there is none to show.</summary>
        internal static int setAbbreviatedDayNamesbuffer(Dictionary<string, int> levels)
        {
            // These locals are passed to every step. next is the slot to call, action is the stop
            // flag, sum and count are the running totals, keys and position are the key array and
            // its index, and key is the current key. buffer and target are carried through unused
            // by the steps.
            int next = 0, action, target = 0, sum = 0, count = 0, position = 0; object buffer = null; string[] keys = null; string key = null; int r;
            // action is reset to -1 before each call, so a step that leaves it alone continues at
            // the slot it wrote. The first step to set it ends the loop, and its return value is
            // kept in r.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref int, ref int, ref object, ref string[], ref int, ref string, Dictionary<string, int>, int>)GetMethodInfoForComSlotHashAlgorithm[next])(ref next, ref action, ref target, ref sum, ref count, ref buffer, ref keys, ref position, ref key, levels); } while (action == -1);
            return r;
        }

        /// <summary>The tray tooltip for the levels.</summary>
        internal static string BaseOctetRestrictedMemberAccess(Dictionary<string, int> levels)
        {
            // next starts at 12. Step 12 sets text to an empty string. index is the per-bud
            // position of the two-bud pass, and value is only written by step 18.
            int next = 12, action, target = 0, position = 0, value = 0, index = 0; object buffer = null; string text = null, key = null;
            string[] keys = null, present = null, labels = null; string r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref object, ref string, ref string[], ref string[], ref int, ref string, ref int, ref string[], ref int, Dictionary<string, int>, string>)GetMethodInfoForComSlotHashAlgorithm[next])(ref next, ref action, ref target, ref buffer, ref text, ref keys, ref present, ref position, ref key, ref value, ref labels, ref index, levels); } while (action == -1);
            return r;
        }

        /// <summary>The tray icon with the average level drawn as a number (a file icon for an unknown level).</summary>
        internal static Icon UnhandledExceptionConvOvfUUn(Dictionary<string, int> levels, string folder)
        {
            // level holds the average, fontSize and size are the scaled font size and bitmap side,
            // and scale is the factor used for both and for the draw offset.
            int next = 31, action, target = 0, level = 0, fontSize = 0, size = 0; double scale = 0; Bitmap bitmap = null; Graphics graphics = null;
            string path = null, label = null; object buffer = null; Font font = null; Brush brush = null; Rectangle bounds = default; StringFormat format = null; Icon r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref double, ref Bitmap, ref Graphics, ref string, ref object, ref Font, ref string, ref Brush, ref Rectangle, ref StringFormat, Dictionary<string, int>, string, Icon>)GetMethodInfoForComSlotHashAlgorithm[next])(ref next, ref action, ref target, ref level, ref fontSize, ref size, ref scale, ref bitmap, ref graphics, ref path, ref buffer, ref font, ref label, ref brush, ref bounds, ref format, levels, folder); } while (action == -1);
            return r;
        }

        /// <summary>The tray icon loaded from the icon folder for the level band of the average level; null if there is no such file.</summary>
        internal static Icon setFaultStringbstrHelpFile(Dictionary<string, int> levels, string folder)
        {
            // thresholds starts as a default struct with a null list. Step 50 fills it before step
            // 54 passes it to the band runner.
            int next = 50, action, target = 0, level = 0, band = 0; getIsMethodDefCurrentState thresholds = default; object buffer = null; string path = null, tail = null; Icon r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref getIsMethodDefCurrentState, ref object, ref string, ref string, ref int, ref int, Dictionary<string, int>, string, Icon>)GetMethodInfoForComSlotHashAlgorithm[next])(ref next, ref action, ref target, ref thresholds, ref buffer, ref path, ref tail, ref level, ref band, levels, folder); } while (action == -1);
            return r;
        }

        /// <summary>A 100-pixel font size scaled to the primary screen.</summary>
        internal static int GetScaledFontSize()
        {
            // Slot 58 sets the stop flag on its first call, so this loop runs once.
            int next = 58, action, target = 0; Rectangle bounds = default; int r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref Rectangle, int>)GetMethodInfoForComSlotHashAlgorithm[next])(ref next, ref action, ref target, ref bounds); } while (action == -1);
            return r;
        }

        private static int LogLevelSoapIdrefs(int level, ref getIsMethodDefCurrentState thresholds)
        {
            // index is the threshold position. level is passed by value, so the steps cannot
            // change the caller's level.
            int next = 59, action, target = 0, index = 0; int r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref int, int, ref getIsMethodDefCurrentState, int>)GetMethodInfoForComSlotHashAlgorithm[next])(ref next, ref action, ref target, ref index, level, ref thresholds); } while (action == -1);
            return r;
        }
    }
}
