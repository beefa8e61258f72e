/*
 * Turns a modifier value and a key code into a display string, one small step per method. The
 * steps share state through ref parameters: each writes the number of the step to run next into
 * next, text accumulates the result, and buffer keeps the last character array built. Steps
 * compare the modifier value with 16384, 8, 4, 2 and 1 in descending order, and the subtracting
 * steps take off exactly those amounts, appending a fixed piece of text each time; starting from
 * 16393, taking off 16384, 8 and 1 leaves 0. Finishing steps append the key name, set exit to 14
 * and return text, while every other step returns null.
 */
using System;

namespace ImageSequence.ResolveRefNumEnd
{
    internal static partial class ChunkNumberGetPathRoot
    {
        private static IntPtr[] DateTimeFormatInfoDirectoryExists;

        /// <summary>
        /// Removes 16384 without checking first, then picks the next step by whether 8 remains. For
        /// 16393 it leaves 9, which is not below 8. Entered with less than 16384, the value turns
        /// negative, and every later test against 8, 4, 2 or 1 then comes out as below.
        /// </summary>
        static string URIGetStringBuilder(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            modifiers = modifiers - 16384;
            if (modifiers < 8)
            {
                next = 4;
            }
            else
            {
                next = 3;
            }
            return default;
        }
        /// <summary>
        /// Applies the same test against 8 as the step above but changes neither modifiers nor
        /// text; only the choice of next step results.
        /// </summary>
        static string AutoDualRemotingSurrogate(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            if (modifiers < 8)
            {
                next = 4;
            }
            else
            {
                next = 3;
            }
            return default;
        }
        /// <summary>
        /// Finishing step that casts keyCode to the Windows Forms Keys enum and appends whatever
        /// Enum.ToString gives: a member name, a flags combination, or the number as text when
        /// nothing matches. Setting exit to 14 and returning the accumulated text ends the chain.
        /// </summary>
        static string IsAmbiguousTimeIReadOnlyDictionaryToIMapViewAdapter(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            key = (System.Windows.Forms.Keys)keyCode;
            text = text + key.ToString();
            exit = 14;
            return text;
        }
        /// <summary>
        /// Subtracts 8, appends a fixed six-character piece and leaves buffer pointing at that char
        /// array. It then tests whether at least 4 remains; from 9 it leaves 1, which is below 4.
        /// </summary>
        static string FieldBuildergetCancellationPending(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            modifiers = modifiers - 8;
            text = text + new string(((char[])(buffer = new char[6]{((char)(1766778218U ^ 1766778173U)), ((char)(1072982679U ^ 1072982782U)), ((char)(1679742922U ^ 1679742884U)), ((char)(1712625763U ^ 1712625731U)), ((char)(15226571U ^ 15226592U)), ((char)(1674837405U ^ 1674837437U))})));
            if (modifiers < 4)
            {
                next = 6;
            }
            else
            {
                next = 5;
            }
            return default;
        }
        /// <summary>
        /// Applies the test against 4 without subtracting or appending anything.
        /// </summary>
        static string ByteLengthgetRemotingIdentityIDGuid(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            if (modifiers < 4)
            {
                next = 6;
            }
            else
            {
                next = 5;
            }
            return default;
        }
        /// <summary>
        /// Chooses between two later steps by whether text already holds a three-character
        /// sequence, built from the same constants as the test that follows the removal of 1. Text
        /// is not changed here.
        /// </summary>
        static string getRemainingCORESERVER(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            if (text.Contains(new string(((char[])(buffer = new char[3]{((char)(962276625U ^ 962276688U)), ((char)(2129970549U ^ 2129970457U)), ((char)(1164147327U ^ 1164147211U))})))))
            {
                next = 11;
            }
            else
            {
                next = 13;
            }
            return default;
        }
        /// <summary>
        /// Starting step: resets text to the empty string so that pieces from an earlier call never
        /// carry over, and so later concatenation and Contains work on a non-null string. It then
        /// branches on whether the 16384 component is present.
        /// </summary>
        static string getGeoIdDefinedTypes(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            text = string.Empty;
            if (modifiers < 16384)
            {
                next = 2;
            }
            else
            {
                next = 1;
            }
            return default;
        }
        /// <summary>
        /// Takes off the last unit and appends a six-character piece, then tests the whole
        /// accumulated text, not just the new piece, for the three-character sequence. From 1 it
        /// leaves 0.
        /// </summary>
        static string KeyExchangeKeyValuePair(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            modifiers = modifiers - 1;
            text = text + new string(((char[])(buffer = new char[6]{((char)(1816235155U ^ 1816235218U)), ((char)(785839341U ^ 785839233U)), ((char)(424862959U ^ 424862875U)), ((char)(1437840635U ^ 1437840603U)), ((char)(1364364700U ^ 1364364727U)), ((char)(119505493U ^ 119505525U))})));
            if (text.Contains(new string(((char[])(buffer = new char[3]{((char)(962276625U ^ 962276688U)), ((char)(2129970549U ^ 2129970457U)), ((char)(1164147327U ^ 1164147211U))})))))
            {
                next = 11;
            }
            else
            {
                next = 13;
            }
            return default;
        }
        /// <summary>
        /// Takes off 2 and appends a seven-character piece, then tests whether 1 still remains.
        /// From 3 it leaves 1, which is not below 1.
        /// </summary>
        static string AllButOverflowRegisterAssembly(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            modifiers = modifiers - 2;
            text = text + new string(((char[])(buffer = new char[7]{((char)(1401231498U ^ 1401231561U)), ((char)(1950761249U ^ 1950761301U)), ((char)(628151180U ^ 628151294U)), ((char)(419172922U ^ 419172950U)), ((char)(117695016U ^ 117694984U)), ((char)(1652334881U ^ 1652334858U)), ((char)(1169056777U ^ 1169056809U))})));
            if (modifiers < 1)
            {
                next = 10;
            }
            else
            {
                next = 9;
            }
            return default;
        }
        /// <summary>
        /// Tests text for a four-character sequence and chooses between two later steps; text
        /// itself is left unchanged.
        /// </summary>
        static string ComparerReserved(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            if (text.Contains(new string(((char[])(buffer = new char[4]{((char)(2131988919U ^ 2131988980U)), ((char)(328058805U ^ 328058817U)), ((char)(2145017515U ^ 2145017561U)), ((char)(1727245963U ^ 1727246055U))})))))
            {
                next = 12;
            }
            else
            {
                next = 13;
            }
            return default;
        }
        static string EncodeOIDZone(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            if (modifiers < 2)
            {
                next = 8;
            }
            else
            {
                next = 7;
            }
            return default;
        }
        static string EmptyTypesQueueDebugView(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            if (modifiers < 1)
            {
                next = 10;
            }
            else
            {
                next = 9;
            }
            return default;
        }
        /// <summary>
        /// Takes off 4 and appends an eight-character piece, then tests against 2. From 6 it leaves
        /// 2, which is not below 2, so that branch is taken.
        /// </summary>
        static string setPaddinggetTypedValue(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            modifiers = modifiers - 4;
            text = text + new string(((char[])(buffer = new char[8]{((char)(2142972191U ^ 2142972236U)), ((char)(1394277906U ^ 1394278010U)), ((char)(991437912U ^ 991437873U)), ((char)(1881337210U ^ 1881337116U)), ((char)(1694349767U ^ 1694349747U)), ((char)(1203897182U ^ 1203897214U)), ((char)(1381552918U ^ 1381552957U)), ((char)(126015391U ^ 126015423U))})));
            if (modifiers < 2)
            {
                next = 8;
            }
            else
            {
                next = 7;
            }
            return default;
        }
        /// <summary>
        /// Finishing step that first runs three String.Replace calls in order, each working on the
        /// result of the one before, so a later search can match text produced by an earlier
        /// replacement. Replace returns a new string, which is why each result is assigned back.
        /// The step then appends the key name, sets exit to 14 and returns text, the same way the
        /// plain finishing step does.
        /// </summary>
        static string DigitFixed(ref int next, ref int exit, ref int handler, ref string text, ref object buffer, ref System.Windows.Forms.Keys key, ref int modifiers, int keyCode)
        {
            var replaced = text.Replace(new string(((char[])(buffer = new char[3]{((char)(266565440U ^ 266565377U)), ((char)(1768671792U ^ 1768671836U)), ((char)(826833625U ^ 826833581U))}))), new string(((char[])(buffer = new char[3]{((char)(1565646733U ^ 1565646841U)), ((char)(68660487U ^ 68660586U)), ((char)(667003502U ^ 667003422U))}))));
            text = replaced.Replace(new string(((char[])(buffer = new char[4]{((char)(1492486585U ^ 1492486650U)), ((char)(1435704926U ^ 1435704874U)), ((char)(566977701U ^ 566977751U)), ((char)(442363371U ^ 442363271U))}))), new string(((char[])(buffer = new char[3]{((char)(249645136U ^ 249645073U)), ((char)(1386459837U ^ 1386459857U)), ((char)(410650434U ^ 410650422U))}))));
            text = text.Replace(new string(((char[])(buffer = new char[3]{((char)(1971393578U ^ 1971393630U)), ((char)(1200858932U ^ 1200858969U)), ((char)(1610190425U ^ 1610190377U))}))), new string(((char[])(buffer = new char[4]{((char)(1876619125U ^ 1876619062U)), ((char)(1542040845U ^ 1542040953U)), ((char)(317967348U ^ 317967238U)), ((char)(1589622108U ^ 1589622064U))}))));
            key = (System.Windows.Forms.Keys)keyCode;
            text = text + key.ToString();
            exit = 14;
            return text;
        }
        /// <summary>
        /// Runs the class's setup call once, before the first access to any of its step methods.
        /// </summary>
        static ChunkNumberGetPathRoot()
        {
            ImageRuntimeVersionAuditSuccess();
        }
    }
}
