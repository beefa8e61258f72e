/*
 * Builds display text for a hotkey from a modifier value and a key code by walking a table of step
 * functions. MultitargetingHelpersFDisplayBind starts at step 0 and keeps calling the step whose
 * index the previous step stored in state. All steps share the same ref locals, so the growing
 * text and the remaining modifier value carry from one step to the next. The modifier value is
 * consumed from the largest amount down (16384, 8, 4, 2, 1). Each Append step subtracts its amount
 * and, except for the 16384 step, adds a fixed piece of text. The text is then checked for two
 * fixed substrings to choose between appending the key name directly or rewriting parts of the
 * text first, and both final steps set exit and return the finished string.
 */
using System;
using System.Windows.Forms;

using unsafe Step = delegate*<ref int, ref int, ref int, ref string, ref object, ref System.Windows.Forms.Keys, ref int, int, string>;

namespace NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata
{
    // Hotkey text; its callers call HotkeyText.MultitargetingHelpersFDisplayBind.
    internal static unsafe partial class HotkeyText
    {
        /// <summary>
        /// Function pointers for the steps, indexed by state number; filled once by the type
        /// initializer and read on every iteration of MultitargetingHelpersFDisplayBind, so a
        /// slot's position must match the numbers the steps write into state.
        /// </summary>
        private static IntPtr[] handlerTable;

        /// <summary>
        /// Routes on the lowest amount: a remaining value of 1 or more goes to AppendAlt (9),
        /// anything below goes to CheckShortForm (10); for example 0 gives 1*1+9 = 10.
        /// </summary>
        private static string CheckAlt(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int nextState = (modifiers < 1 ? 1 : 0) * 1 + 9;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Reached only when the remaining value is at least 8, from CheckWin or RemoveNoRepeat;
        /// subtracting 8 leaves the lower amounts for the later checks, and the same threshold test
        /// as CheckShift then picks AppendShift (5) or CheckControl (6).
        /// </summary>
        private static string AppendWin(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int remaining = modifiers - 8;
            modifiers = remaining;
            string current = text;
            char[] chars = new char[6];
            object array = chars;
            // buffer only holds the char array while it is filled; the appended text is a new
            // string copied from chars, so later steps that replace buffer do not change it.
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(658527949u ^ 658527898u));
            ((char[])buffer)[1] = unchecked((char)(1342923295u ^ 1342923382u));
            ((char[])buffer)[2] = unchecked((char)(708271941u ^ 708271915u));
            ((char[])buffer)[3] = unchecked((char)(1670395887u ^ 1670395855u));
            ((char[])buffer)[4] = unchecked((char)(1478457484u ^ 1478457511u));
            ((char[])buffer)[5] = unchecked((char)(437802258u ^ 437802290u));
            string combined = string.Concat(current, new string(chars));
            text = combined;
            int nextState = (modifiers < 4 ? 1 : 0) * 1 + 5;
            state = nextState;
            return default;
        }

        /// <summary>
        /// A remaining value of 2 or more goes to AppendControl (7); below 2 skips to CheckAlt (8).
        /// </summary>
        private static string CheckControl(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int nextState = (modifiers < 2 ? 1 : 0) * 1 + 7;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Takes away the 16384 amount without writing any text, so that amount only affects which
        /// later checks succeed; example: 16386 becomes 2, which is below 8, so 1*1+3 = 4 sends the
        /// walk to CheckShift.
        /// </summary>
        private static string RemoveNoRepeat(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int remaining = modifiers - 16384;
            modifiers = remaining;
            int nextState = (modifiers < 8 ? 1 : 0) * 1 + 3;
            state = nextState;
            return default;
        }

        /// <summary>
        /// One of the two final steps: appends the Keys.ToString() text for keyCode and writes 15
        /// to exit, which ends the caller's loop with this string as its result.
        /// </summary>
        private static string AppendKey(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            string current = text;
            Keys pressed = (Keys)keyCode;
            key = pressed;
            string combined = current + key.ToString();
            text = combined;
            string result = text;
            exit = 15;
            return result;
        }

        /// <summary>
        /// Entry step: starts text empty so every piece is appended to a fresh string. Values below
        /// 16384 go straight to CheckWin (2), others to RemoveNoRepeat (1). Each check compares
        /// against a threshold rather than testing a bit, so the walk reads modifiers as a sum of
        /// distinct amounts from 16384, 8, 4, 2 and 1. Example: 6 goes 0, 2, 4, then AppendShift
        /// leaves 2, AppendControl leaves 0, and the walk reaches CheckShortForm.
        /// </summary>
        private static string Begin(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            string empty = string.Empty;
            text = empty;
            int nextState = (modifiers < 16384 ? 1 : 0) * 1 + 1;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Subtracts 2 and appends its text, then routes exactly like CheckAlt: a remaining 1 goes
        /// to AppendAlt (9), 0 to CheckShortForm (10).
        /// </summary>
        private static string AppendControl(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int remaining = modifiers - 2;
            modifiers = remaining;
            string current = text;
            char[] chars = new char[7];
            object array = chars;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(965065213u ^ 965065150u));
            ((char[])buffer)[1] = unchecked((char)(205247809u ^ 205247797u));
            ((char[])buffer)[2] = unchecked((char)(152570817u ^ 152570803u));
            ((char[])buffer)[3] = unchecked((char)(665569292u ^ 665569376u));
            ((char[])buffer)[4] = unchecked((char)(1189563568u ^ 1189563536u));
            ((char[])buffer)[5] = unchecked((char)(723656027u ^ 723656048u));
            ((char[])buffer)[6] = unchecked((char)(252581915u ^ 252581947u));
            string combined = string.Concat(current, new string(chars));
            text = combined;
            int nextState = (modifiers < 1 ? 1 : 0) * 1 + 9;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Subtracts 4 and appends its text, then routes exactly like CheckControl: 2 or more goes
        /// to AppendControl (7), less to CheckAlt (8).
        /// </summary>
        private static string AppendShift(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int remaining = modifiers - 4;
            modifiers = remaining;
            string current = text;
            char[] chars = new char[8];
            object array = chars;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(710731962u ^ 710732009u));
            ((char[])buffer)[1] = unchecked((char)(984795845u ^ 984795821u));
            ((char[])buffer)[2] = unchecked((char)(1641222230u ^ 1641222207u));
            ((char[])buffer)[3] = unchecked((char)(1747875394u ^ 1747875364u));
            ((char[])buffer)[4] = unchecked((char)(502466231u ^ 502466243u));
            ((char[])buffer)[5] = unchecked((char)(1605684646u ^ 1605684614u));
            ((char[])buffer)[6] = unchecked((char)(510674288u ^ 510674267u));
            ((char[])buffer)[7] = unchecked((char)(1149487379u ^ 1149487411u));
            string combined = string.Concat(current, new string(chars));
            text = combined;
            int nextState = (modifiers < 2 ? 1 : 0) * 1 + 7;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Reached only after CheckShortForm or AppendAlt found their three-character text; if the
        /// text also contains this four-character text the walk goes to NormalizeAndAppendKey
        /// (0*1+12 = 12), otherwise to AppendKey (1*1+12 = 13).
        /// </summary>
        private static string CheckLongForm(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            string current = text;
            char[] chars = new char[4];
            object array = chars;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(403374187u ^ 403374120u));
            ((char[])buffer)[1] = unchecked((char)(621897722u ^ 621897614u));
            ((char[])buffer)[2] = unchecked((char)(1852362129u ^ 1852362211u));
            ((char[])buffer)[3] = unchecked((char)(564796241u ^ 564796221u));
            int nextState = (current.Contains(new string(chars)) ? 0 : 1) * 1 + 12;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Reached when no amount remains; if the text holds this three-character value, 0*2+11 =
        /// 11 sends the walk to CheckLongForm, otherwise 1*2+11 = 13 skips straight to AppendKey.
        /// </summary>
        private static string CheckShortForm(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            string current = text;
            char[] chars = new char[3];
            object array = chars;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(624846146u ^ 624846083u));
            ((char[])buffer)[1] = unchecked((char)(1451756367u ^ 1451756323u));
            ((char[])buffer)[2] = unchecked((char)(1571705985u ^ 1571706101u));
            int nextState = (current.Contains(new string(chars)) ? 0 : 1) * 2 + 11;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Same test as at the end of RemoveNoRepeat: 8 or more goes to AppendWin (3), below 8 to
        /// CheckShift (4).
        /// </summary>
        private static string CheckWin(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int nextState = (modifiers < 8 ? 1 : 0) * 1 + 3;
            state = nextState;
            return default;
        }

        /// <summary>
        /// 4 or more goes to AppendShift (5), below 4 to CheckControl (6).
        /// </summary>
        private static string CheckShift(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int nextState = (modifiers < 4 ? 1 : 0) * 1 + 5;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Applies three replacements in order, each to the output of the one before, so a later
        /// search can match text an earlier replacement produced. The key name is appended only
        /// after all three, so it is never rewritten by them. Ends the walk like AppendKey, with
        /// exit set to 15 and the text returned.
        /// </summary>
        private static string NormalizeAndAppendKey(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            string current = text;
            char[] firstFrom = new char[3];
            object array = firstFrom;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(362517585u ^ 362517520u));
            ((char[])buffer)[1] = unchecked((char)(1485558475u ^ 1485558439u));
            ((char[])buffer)[2] = unchecked((char)(1778809523u ^ 1778809543u));
            string firstSearch = new string(firstFrom);
            char[] firstTo = new char[3];
            array = firstTo;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(387836398u ^ 387836314u));
            ((char[])buffer)[1] = unchecked((char)(1248752240u ^ 1248752157u));
            ((char[])buffer)[2] = unchecked((char)(1902020219u ^ 1902020107u));
            string replaced = current.Replace(firstSearch, new string(firstTo));
            text = replaced;
            string secondSource = text;
            char[] secondFrom = new char[4];
            array = secondFrom;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(1151635209u ^ 1151635274u));
            ((char[])buffer)[1] = unchecked((char)(1512345669u ^ 1512345649u));
            ((char[])buffer)[2] = unchecked((char)(540956698u ^ 540956776u));
            ((char[])buffer)[3] = unchecked((char)(1597441736u ^ 1597441700u));
            string secondSearch = new string(secondFrom);
            char[] secondTo = new char[3];
            array = secondTo;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(820488554u ^ 820488491u));
            ((char[])buffer)[1] = unchecked((char)(1152102240u ^ 1152102156u));
            ((char[])buffer)[2] = unchecked((char)(974329610u ^ 974329726u));
            replaced = secondSource.Replace(secondSearch, new string(secondTo));
            text = replaced;
            string thirdSource = text;
            char[] thirdFrom = new char[3];
            array = thirdFrom;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(1896078215u ^ 1896078323u));
            ((char[])buffer)[1] = unchecked((char)(1678835511u ^ 1678835546u));
            ((char[])buffer)[2] = unchecked((char)(1872684070u ^ 1872684118u));
            string thirdSearch = new string(thirdFrom);
            char[] thirdTo = new char[4];
            array = thirdTo;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(626753901u ^ 626753838u));
            ((char[])buffer)[1] = unchecked((char)(624133413u ^ 624133457u));
            ((char[])buffer)[2] = unchecked((char)(2124804059u ^ 2124804009u));
            ((char[])buffer)[3] = unchecked((char)(647954653u ^ 647954609u));
            replaced = thirdSource.Replace(thirdSearch, new string(thirdTo));
            text = replaced;
            string beforeKey = text;
            Keys pressed = (Keys)keyCode;
            key = pressed;
            replaced = string.Concat(beforeKey, key.ToString());
            text = replaced;
            string result = text;
            exit = 15;
            return result;
        }

        /// <summary>
        /// Subtracts the last amount, 1, and appends its text, then runs the same substring test as
        /// CheckShortForm (its search characters come from identical expressions), sending the walk
        /// to CheckLongForm (11) or AppendKey (13).
        /// </summary>
        private static string AppendAlt(ref int state, ref int exit, ref int handler, ref string text, ref object buffer, ref Keys key, ref int modifiers, int keyCode)
        {
            int remaining = modifiers - 1;
            modifiers = remaining;
            string current = text;
            char[] chars = new char[6];
            object array = chars;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(2016096165u ^ 2016096228u));
            ((char[])buffer)[1] = unchecked((char)(25059646u ^ 25059666u));
            ((char[])buffer)[2] = unchecked((char)(1557821367u ^ 1557821379u));
            ((char[])buffer)[3] = unchecked((char)(1493358505u ^ 1493358473u));
            ((char[])buffer)[4] = unchecked((char)(2001557161u ^ 2001557122u));
            ((char[])buffer)[5] = unchecked((char)(277719223u ^ 277719191u));
            string combined = string.Concat(current, new string(chars));
            text = combined;
            string updated = text;
            char[] searchChars = new char[3];
            array = searchChars;
            buffer = array;
            ((char[])buffer)[0] = unchecked((char)(624846146u ^ 624846083u));
            ((char[])buffer)[1] = unchecked((char)(1451756367u ^ 1451756323u));
            ((char[])buffer)[2] = unchecked((char)(1571705985u ^ 1571706101u));
            int nextState = (updated.Contains(new string(searchChars)) ? 0 : 1) * 2 + 11;
            state = nextState;
            return default;
        }

        /// <summary>
        /// The type initializer fills handlerTable before the first call, so the first lookup in
        /// MultitargetingHelpersFDisplayBind always finds the array in place.
        /// </summary>
        static HotkeyText() => ExceptionMessageKindgetDeploymentId();

        // Runners: slot i = step i.
        private static void ExceptionMessageKindgetDeploymentId() => handlerTable = new IntPtr[]
        {
            (IntPtr)(Step)(&Begin),                   // 0
            (IntPtr)(Step)(&RemoveNoRepeat),          // 1
            (IntPtr)(Step)(&CheckWin),                // 2
            (IntPtr)(Step)(&AppendWin),               // 3
            (IntPtr)(Step)(&CheckShift),              // 4
            (IntPtr)(Step)(&AppendShift),             // 5
            (IntPtr)(Step)(&CheckControl),            // 6
            (IntPtr)(Step)(&AppendControl),           // 7
            (IntPtr)(Step)(&CheckAlt),                // 8
            (IntPtr)(Step)(&AppendAlt),               // 9
            (IntPtr)(Step)(&CheckShortForm),          // 10
            (IntPtr)(Step)(&CheckLongForm),           // 11
            (IntPtr)(Step)(&NormalizeAndAppendKey),   // 12
            (IntPtr)(Step)(&AppendKey),               // 13
        };

        /// <summary>Hotkey text from the modifier mask and the key code.</summary>
        public static string MultitargetingHelpersFDisplayBind(int modifiers, int keyCode)
        {
            // next is the index of the step to run and text, buffer, key and modifiers are the
            // state every step shares by ref.
            int next = 0, action, target = 0; string text = null, r; object buffer = null; Keys key = default;
            // action is reset to -1 before every call; only the two final steps write to it (15),
            // so the loop runs until one of them has returned the text now held in r.
            do { action = -1; r = ((Step)handlerTable[next])(ref next, ref action, ref target, ref text, ref buffer, ref key, ref modifiers, keyCode); } while (action == -1);
            return r;
        }
    }
}
