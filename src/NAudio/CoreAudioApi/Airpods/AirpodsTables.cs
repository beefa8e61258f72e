/*
 * Builds static lookup tables and provides small step methods that together turn raw input into
 * text or dictionaries. The tasks are: bytes into a formatted string, a string reversed two
 * characters at a time, a ulong formatted character by character with separators, a string cut
 * into named slices by a width table, a run of code-length-value records, and two short digit
 * strings decoded into six named integers. InitializeTables fills Marker, ModelCodes,
 * AirpodStates, SecondaryCodes and SegmentLengths, and the record steps compare codes against the
 * ModelCodes values. Within each multi-step task every step takes the same parameter list by
 * reference, so offsets, builders and enumerators persist from one call to the next; most steps
 * either store a number in state and return null, or store a mode value and return the finished
 * result.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace NAudio.CoreAudioApi.AddResourcePushi
{
    // Callers name this class AddResourcePushi.AirpodsTables.
    internal partial class AirpodsTables
    {
        /// <summary>
        /// Holds a four-character string once InitializeTables has run; before that it is null,
        /// like any static reference field that has not been assigned.
        /// </summary>
        public static string Marker;

        /// <summary>
        /// Maps keys of four to nine characters to two-character codes, filled by twelve indexer
        /// assignments in InitializeTables. ReadRecordCode tests record codes against the values of
        /// this table, not its keys, so a code from data is recognised only when it equals one of
        /// these two-character values exactly.
        /// </summary>
        public static Dictionary<string, string> ModelCodes;

        /// <summary>
        /// Filled by InitializeTables with twenty-six indexer assignments, each keyed by a
        /// two-character string and holding a text of sixteen to twenty-four characters.
        /// </summary>
        [Obsolete("AirpodStates is deprecated, we use more informative data from Data.cs")]
        public static Dictionary<string, string> AirpodStates;

        /// <summary>
        /// Filled by InitializeTables with fifteen indexer assignments, each key six to fifteen
        /// characters long and each value exactly four characters long.
        /// </summary>
        public static Dictionary<string, string> SecondaryCodes;

        /// <summary>
        /// Segment names with their widths, counted in units of two characters. ParseSegments
        /// passes this table to BinderBreak, and the segment steps read a table of the same shape
        /// through their lengths parameter, cutting data in the order the enumerator yields the
        /// entries rather than by name.
        /// </summary>
        private static Dictionary<string, int> SegmentLengths;

        private static nint[] handles;

        /// <summary>
        /// Last step of the byte conversion. It returns whatever StartHexString and AppendHexByte
        /// left in the builder, so for an empty input array it returns an empty string. Writing 0
        /// into mode matches what most other finishing steps do alongside their result; input,
        /// bytes, index and current belong to the shared parameter list and are not read here.
        /// </summary>
        private static string FinishHexString(ref int state, ref int mode, ref int handler, ref StringBuilder builder, ref byte[] bytes, ref int index, ref byte current, ref object scratch, byte[] input)
        {
            string hex = builder.ToString();
            mode = 0;
            return hex;
        }

        /// <summary>
        /// Reports whether the bit worth 2 in the first character of text, read as one hexadecimal
        /// digit, is zero. For "A3" the digit A is 10, binary 1010, so 10 &amp; 2 is 2 and the
        /// result is false; for "5F" the digit 5 is binary 0101, so 5 &amp; 2 is 0 and the result
        /// is true. Only the first character matters, and whatever follows it is never read.
        /// </summary>
        private static bool IsSecondBitClear(ref int state, ref int mode, ref int handler, ref object scratch, string text)
        {
            // Substring(0, 1) throws ArgumentOutOfRangeException when text is empty and
            // NullReferenceException when text is null, so at least one character is required.
            string digit = text.Substring(0, 1);
            if (digit == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                digit = new string(empty);
            }
            // Convert.ToInt32 with base 16 accepts the digits 0-9 and the letters a-f in either
            // case and throws FormatException for any other character, so a text starting with G
            // fails here instead of returning false.
            bool clear = (Convert.ToInt32(digit, 16) & 2) == 0;
            mode = 0;
            return clear;
        }

        /// <summary>
        /// Decides whether the pairwise reversal is done. The expression gives 33 when position has
        /// reached 0, since (0 * -2) + 33 = 33, and 31 otherwise, since (1 * -2) + 33 = 31. For an
        /// empty text position starts at 0, so this yields 33 before any pair is copied.
        /// </summary>
        private static string CheckReverseIndex(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int step, ref int position, ref string text)
        {
            state = (position == 0 ? 0 : 1) * -2 + 33;
            return null;
        }

        /// <summary>
        /// Writes 23 into state and changes nothing else: offset, result and the enumerator stay
        /// exactly as they were, and no part of data is consumed.
        /// </summary>
        private static Dictionary<string, string> SkipSegments(ref int state, ref int mode, ref int handler, Exception error, ref Dictionary<string, string> result, ref int offset, ref int width, ref Dictionary<string, int>.Enumerator enumerator, ref KeyValuePair<string, int> current, Dictionary<string, int> lengths, string data)
        {
            state = 23;
            return null;
        }

        /// <summary>
        /// Releases the Dictionary enumerator that StartSegments obtained, then writes 5 into mode.
        /// Because the enumerator is passed by reference, the instance disposed is the same one
        /// ReadSegment and MoveToNextSegment advanced, not a copy. It neither touches state nor
        /// returns the segments; ReturnSegments is the step that hands result back.
        /// </summary>
        private static Dictionary<string, string> DisposeSegmentEnumerator(ref int state, ref int mode, ref int handler, Exception error, ref Dictionary<string, string> result, ref int offset, ref int width, ref Dictionary<string, int>.Enumerator enumerator, ref KeyValuePair<string, int> current, Dictionary<string, int> lengths, string data)
        {
            enumerator.Dispose();
            mode = 5;
            return null;
        }

        /// <summary>
        /// Cuts one named slice out of data. The slice length is the table width times width, which
        /// StartSegments sets to 2, so a width of 1 takes two characters and a width of 16 takes
        /// thirty-two. Trace from offset 0: an entry of width 1 takes data[0..2) and moves offset
        /// to 2; a following entry of width 2 takes data[2..6) and moves offset to 6. Slices are
        /// contiguous, never overlap, and characters past the last slice are ignored.
        /// </summary>
        private static Dictionary<string, string> ReadSegment(ref int state, ref int mode, ref int handler, Exception error, ref Dictionary<string, string> result, ref int offset, ref int width, ref Dictionary<string, int>.Enumerator enumerator, ref KeyValuePair<string, int> current, Dictionary<string, int> lengths, string data)
        {
            // Current is read before MoveNext is called again further down, since MoveNext
            // replaces it with the following entry.
            current = enumerator.Current;
            // Substring throws ArgumentOutOfRangeException if data ends before this slice does, so
            // data must be at least twice the sum of all widths long. With the widths
            // InitializeTables stores, 1+2+1+1+1+1+1+1+16 = 25 units when all nine names are
            // distinct, that is at least 50 characters. Add cannot meet a duplicate name here,
            // because the names come from the keys of one dictionary.
            result.Add(current.Key, data.Substring(offset, current.Value * width));
            // Offset is advanced only after the slice is recorded, so the next entry starts
            // exactly where this one ended.
            offset = offset + current.Value * width;
            // MoveNext runs after the current entry has been consumed, so the enumerator moves
            // once per slice. The expression yields 22 while another entry follows, (1 * -2) + 24,
            // and 24 once the table is exhausted, (0 * -2) + 24.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 24;
            return null;
        }

        /// <summary>
        /// Converts one byte and moves to the next. The byte at index is formatted into the
        /// builder, index rises by one, and state receives 7 while bytes remain and 9 after the
        /// last one: for a three-byte array, calls at index 0 and 1 give 7 and the call at index 2
        /// gives 9. Index must be below the length on entry, or bytes[index] throws
        /// IndexOutOfRangeException; CheckHexIndex computes the same 7 or 9 test without reading a
        /// byte.
        /// </summary>
        private static string AppendHexByte(ref int state, ref int mode, ref int handler, ref StringBuilder builder, ref byte[] bytes, ref int index, ref byte current, ref object scratch, byte[] input)
        {
            current = bytes[index];
            StringBuilder target = builder;
            char[] format = new char[6];
            scratch = format;
            format[0] = unchecked((char)(106038664u ^ 106038771u));
            format[1] = unchecked((char)(337687714u ^ 337687698u));
            format[2] = unchecked((char)(391841053u ^ 391841063u));
            format[3] = unchecked((char)(1257035609u ^ 1257035553u));
            format[4] = unchecked((char)(1737552826u ^ 1737552776u));
            format[5] = unchecked((char)(55934102u ^ 55934187u));
            // AppendFormat boxes the byte as argument 0 and writes it using the six-character
            // format string built just above, so that string alone decides how many characters
            // each byte contributes. StartHexString sizes the builder for two characters per byte;
            // longer output still works because StringBuilder grows, only with extra copying.
            target.AppendFormat(new string(format), current);
            index = index + 1;
            // Same test as CheckHexIndex, applied to the raised index: (1 * -2) + 9 = 7 while
            // index is below bytes.Length, and (0 * -2) + 9 = 9 once it reaches the length.
            state = (index < bytes.Length ? 1 : 0) * -2 + 9;
            return null;
        }

        /// <summary>
        /// First step of the byte conversion. It stores the input array in bytes, resets index to 0
        /// and gives the builder an initial capacity of two characters per byte, then writes 8 into
        /// state. A null input throws NullReferenceException at input.Length before any shared
        /// variable has been changed.
        /// </summary>
        private static string StartHexString(ref int state, ref int mode, ref int handler, ref StringBuilder builder, ref byte[] bytes, ref int index, ref byte current, ref object scratch, byte[] input)
        {
            // The capacity is only a starting size: a 1,000-byte array reserves 2,000 characters,
            // and an empty array gives capacity 0, which StringBuilder accepts.
            builder = new StringBuilder(input.Length * 2);
            bytes = input;
            // Index is reset here, so the final index of an earlier conversion does not carry over
            // into this one.
            index = 0;
            state = 8;
            return null;
        }

        /// <summary>
        /// Resets the working variables of the ulong formatting: result becomes an empty string and
        /// index 0, then 4 is written into state. The value itself is neither read nor changed
        /// here, so it must already hold the number to format.
        /// </summary>
        private static string StartFormattedValue(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int index, ref char current, ref ulong value)
        {
            char[] empty = new char[0];
            scratch = empty;
            result = new string(empty);
            index = 0;
            state = 4;
            return null;
        }

        /// <summary>
        /// Returns the record dictionary and writes 0 into mode. ReturnRecordsOnEmpty and
        /// ReturnRecordsAtEnd have the same body, so the caller gets an identical result whichever
        /// of the three ends the run; the instance returned is the one StartRecords created.
        /// </summary>
        private static Dictionary<string, string> ReturnRecords(ref int state, ref int mode, ref int handler, ref Dictionary<string, string> records, ref int codeWidth, ref int offset, ref string code, ref int length, ref int valueStart, string data)
        {
            Dictionary<string, string> found = records;
            mode = 0;
            return found;
        }

        /// <summary>
        /// Stores the value of the current record and moves past it. A record is laid out as a code
        /// of codeWidth characters, a length field of codeWidth characters and then length
        /// characters of value, so the value starts 2 * codeWidth = 4 characters after offset.
        /// </summary>
        private static Dictionary<string, string> ReadRecordValue(ref int state, ref int mode, ref int handler, ref Dictionary<string, string> records, ref int codeWidth, ref int offset, ref string code, ref int length, ref int valueStart, string data)
        {
            valueStart = offset + codeWidth * 2;
            // Substring throws if the value runs past the end of data, and Add throws
            // ArgumentException if the same code appears twice; in either case nothing is added
            // for this record, while records keeps every earlier one.
            records.Add(code, data.Substring(valueStart, length));
            // Worked example: at offset 10 with a length field of 03, ReadRecordLength gives
            // length 6, the value is data[14..20), and the next record starts at 20.
            offset = valueStart + length;
            // Yields 13 while characters remain after the value, (1 * -6) + 19, and 19 once offset
            // has reached or passed the end, (0 * -6) + 19. CheckRecordOffset uses the same test,
            // so both steps agree on where the records end.
            state = (offset < data.Length ? 1 : 0) * -6 + 19;
            return null;
        }

        /// <summary>
        /// Decodes two short digit strings into six named integers. values supplies two
        /// single-digit numbers; flags supplies a third number in its second character and three
        /// yes-or-no bits in its first; flipped swaps which character and which bit feeds the first
        /// and second of each pair. With values "7A", flags "52" and flipped false: firstValue 10,
        /// secondValue 7, thirdValue 2, bits 5 (binary 0101), so firstFlag true, secondFlag false,
        /// thirdFlag true. With flipped true the numbers become 7 and 10 and the flags false and
        /// true; the third ones do not change.
        /// </summary>
        private static Dictionary<string, int> ReadStatusValues(ref int state, ref int mode, ref int handler, ref int firstValue, ref int secondValue, ref int thirdValue, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref object scratch, bool flipped, string values, string flags)
        {
            // A new dictionary is built on every call, so a caller can keep or change one result
            // without affecting later calls.
            Dictionary<string, int> status = new Dictionary<string, int>();
            // Both values and flags need at least two characters, and those characters must be
            // hexadecimal digits, or Substring or Convert.ToInt32 throws; any characters after the
            // second are ignored.
            firstValue = Convert.ToInt32(flipped ? values.Substring(0, 1) : values.Substring(1, 1), 16);
            secondValue = Convert.ToInt32(flipped ? values.Substring(1, 1) : values.Substring(0, 1), 16);
            thirdValue = Convert.ToInt32(flags.Substring(1, 1), 16);
            // Only the bits worth 1, 2 and 4 of this digit are tested; the bit worth 8 affects no
            // output, so the digits 5 and D give the same three flags.
            int bits = Convert.ToInt32(flags.Substring(0, 1), 16);
            firstFlag = (bits & (flipped ? 2 : 1)) != 0;
            secondFlag = (bits & (flipped ? 1 : 2)) != 0;
            thirdFlag = (bits & 4) != 0;
            char[] name = new char[2];
            scratch = name;
            name[0] = unchecked((char)(106038664u ^ 106038756u));
            name[1] = unchecked((char)(337687714u ^ 337687745u));
            // The six entries are added in a fixed order: the second flag, the first flag and the
            // third flag, each as 1 for set and 0 for clear, then the second value, the first
            // value and the third value. Add would throw ArgumentException if two of the six names
            // were equal, so they must stay distinct.
            status.Add(new string(name), secondFlag ? 1 : 0);
            name = new char[2];
            scratch = name;
            name[0] = unchecked((char)(391841053u ^ 391841135u));
            name[1] = unchecked((char)(1257035609u ^ 1257035578u));
            status.Add(new string(name), firstFlag ? 1 : 0);
            name = new char[2];
            scratch = name;
            name[0] = unchecked((char)(1737552826u ^ 1737552857u));
            name[1] = unchecked((char)(55934102u ^ 55934197u));
            status.Add(new string(name), thirdFlag ? 1 : 0);
            name = new char[1];
            scratch = name;
            name[0] = unchecked((char)(1690692101u ^ 1690692201u));
            status.Add(new string(name), secondValue);
            name = new char[1];
            scratch = name;
            name[0] = unchecked((char)(1496955135u ^ 1496955021u));
            status.Add(new string(name), firstValue);
            name = new char[1];
            scratch = name;
            name[0] = unchecked((char)(1123546145u ^ 1123546178u));
            status.Add(new string(name), thirdValue);
            // Writes 0 into mode, as most finishing steps do, and returns the new dictionary.
            mode = 0;
            return status;
        }

        /// <summary>
        /// Repeats the loop test of AppendHexByte without reading or appending anything: 7 while
        /// index is below the length and 9 otherwise. With an empty array index 0 is not below 0,
        /// so it yields 9 before any byte is read and nothing is appended.
        /// </summary>
        private static string CheckHexIndex(ref int state, ref int mode, ref int handler, ref StringBuilder builder, ref byte[] bytes, ref int index, ref byte current, ref object scratch, byte[] input)
        {
            state = (index < bytes.Length ? 1 : 0) * -2 + 9;
            return null;
        }

        /// <summary>
        /// Prepares to read records from the start of data: a new empty dictionary, offset 0, and a
        /// code width of 2 characters that also serves as the width of the length field and as the
        /// multiplier of its value. It writes 18 into state; data is not inspected yet, so an empty
        /// string is only noticed by the offset tests.
        /// </summary>
        private static Dictionary<string, string> StartRecords(ref int state, ref int mode, ref int handler, ref Dictionary<string, string> records, ref int codeWidth, ref int offset, ref string code, ref int length, ref int valueStart, string data)
        {
            records = new Dictionary<string, string>();
            codeWidth = 2;
            offset = 0;
            state = 18;
            return null;
        }

        /// <summary>
        /// Sets up the pairwise reversal: an empty result, a step of two characters, and position
        /// one past the last character of text, then writes 32 into state. Pairs are taken from the
        /// end toward the start, so text must have an even length; StartPaddedReverseHex is the
        /// variant that first makes an odd length even.
        /// </summary>
        private static string StartReverseHex(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int step, ref int position, ref string text)
        {
            char[] empty = new char[0];
            scratch = empty;
            result = new string(empty);
            step = 2;
            position = text.Length;
            state = 32;
            return null;
        }

        /// <summary>
        /// Passes the SegmentLengths table built by InitializeTables, together with data, to
        /// BinderBreak, writes 0 into mode and returns BinderBreak's dictionary as it is.
        /// SegmentLengths is null until InitializeTables has run.
        /// </summary>
        private static Dictionary<string, string> ParseSegments(ref int state, ref int mode, ref int handler, string data)
        {
            Dictionary<string, string> segments = BinderBreak(SegmentLengths, data);
            mode = 0;
            return segments;
        }

        /// <summary>
        /// Reads the two-character code at offset and checks it against the values of ModelCodes,
        /// not its keys. ContainsValue walks every entry and compares strings ordinally, so a code
        /// that differs from a table value only in letter case does not match. The expression
        /// yields 15 for a known code, (1 * 1) + 14, and 14 for an unknown one, (0 * 1) + 14.
        /// </summary>
        private static Dictionary<string, string> ReadRecordCode(ref int state, ref int mode, ref int handler, ref Dictionary<string, string> records, ref int codeWidth, ref int offset, ref string code, ref int length, ref int valueStart, string data)
        {
            // Substring throws ArgumentOutOfRangeException when fewer than two characters are
            // left, for example a single stray character after the last full record.
            code = data.Substring(offset, codeWidth);
            state = (ModelCodes.ContainsValue(code) ? 1 : 0) * 1 + 14;
            return null;
        }

        /// <summary>
        /// Tells the two reversal setups apart by the parity of text: 29 for an odd length, (0 * 1)
        /// + 29, and 30 for an even one, (1 * 1) + 29. A length of 5 gives 29, a length of 6 gives
        /// 30, and an empty text counts as even.
        /// </summary>
        private static string CheckEvenLength(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int step, ref int position, ref string text)
        {
            state = (text.Length % 2 != 0 ? 0 : 1) * 1 + 29;
            return null;
        }

        /// <summary>
        /// Copies one two-character pair, moving backward through text. Trace with "A1B2C3":
        /// position goes from 6 to 4 and appends C3, then from 4 to 2 and appends B2, then from 2
        /// to 0 and appends A1, giving "C3B2A1". The pair order is reversed, but the two characters
        /// inside each pair keep their order.
        /// </summary>
        private static string AppendReversedPair(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int step, ref int position, ref string text)
        {
            // Position is lowered before the copy because it starts one past the last character.
            // With an odd length it would pass 1 and then reach -1, and Substring would throw
            // ArgumentOutOfRangeException; this is why the length must be even.
            position = position - step;
            result = result + text.Substring(position, step);
            // Same test as CheckReverseIndex: 33 once position is 0 and 31 while pairs remain, so
            // the copying stops exactly at the first character.
            state = (position == 0 ? 0 : 1) * -2 + 33;
            return null;
        }

        /// <summary>
        /// Returns the text built by AppendReversedPair and writes 0 into mode. When the reversal
        /// was set up by StartPaddedReverseHex, the padding character is the first character of the
        /// final pair in the result, because that pair is copied last.
        /// </summary>
        private static string FinishReverseHex(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int step, ref int position, ref string text)
        {
            string reversed = result;
            mode = 0;
            return reversed;
        }

        /// <summary>
        /// Same body as ReturnRecords and ReturnRecordsAtEnd: it returns the dictionary
        /// StartRecords created, with whatever records were added so far, and writes 0 into mode.
        /// ReadRecordLength never adds a record itself; it only computes the length and picks 16 or
        /// 17, so a record whose length field reads zero is not in the dictionary.
        /// </summary>
        private static Dictionary<string, string> ReturnRecordsOnEmpty(ref int state, ref int mode, ref int handler, ref Dictionary<string, string> records, ref int codeWidth, ref int offset, ref string code, ref int length, ref int valueStart, string data)
        {
            Dictionary<string, string> found = records;
            mode = 0;
            return found;
        }

        /// <summary>
        /// Prepares the segment cut: a new result dictionary, offset 0, a width of two characters
        /// per unit, and an enumerator over lengths, then writes 21 into state. The enumerator
        /// starts before the first entry, so MoveNext has to succeed once before ReadSegment can
        /// read Current; on an empty table MoveToNextSegment yields 24 straight away and result
        /// stays empty.
        /// </summary>
        private static Dictionary<string, string> StartSegments(ref int state, ref int mode, ref int handler, Exception error, ref Dictionary<string, string> result, ref int offset, ref int width, ref Dictionary<string, int>.Enumerator enumerator, ref KeyValuePair<string, int> current, Dictionary<string, int> lengths, string data)
        {
            result = new Dictionary<string, string>();
            offset = 0;
            width = 2;
            // Dictionary<string, int>.Enumerator is a mutable struct, and holding it in a ref
            // parameter is what lets ReadSegment and MoveToNextSegment advance this very
            // enumerator. Changing lengths while it is in use makes the next MoveNext throw
            // InvalidOperationException.
            enumerator = lengths.GetEnumerator();
            state = 21;
            return null;
        }

        /// <summary>
        /// Same body as ReturnRecords: the dictionary is returned as it stands, holding every
        /// record completed before the end of data, and 0 is written into mode.
        /// </summary>
        private static Dictionary<string, string> ReturnRecordsAtEnd(ref int state, ref int mode, ref int handler, ref Dictionary<string, string> records, ref int codeWidth, ref int offset, ref string code, ref int length, ref int valueStart, string data)
        {
            Dictionary<string, string> found = records;
            mode = 0;
            return found;
        }

        /// <summary>
        /// Moves on to the next character of the formatted ulong. value is formatted again on every
        /// call with a one-character format string, and index is compared with that text's length:
        /// 1 while characters remain, (1 * -4) + 5, and 5 once index reaches the length, (0 * -4) +
        /// 5. Because value does not change between calls, the length is the same each time.
        /// </summary>
        private static string AdvanceFormattedIndex(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int index, ref char current, ref ulong value)
        {
            index = index + 1;
            // Position copies index after the increment, so the test is made on the raised index.
            int position = index;
            char[] format = new char[1];
            scratch = format;
            format[0] = unchecked((char)(2144600353u ^ 2144600441u));
            // For a formatted text of length 3, a raised index of 1 or 2 gives 1 and a raised
            // index of 3 gives 5.
            state = (position < value.ToString(new string(format)).Length ? 1 : 0) * -4 + 5;
            return null;
        }

        /// <summary>
        /// Variant of StartReverseHex for odd-length text: it prepends one fixed character, turning
        /// a length of 5 into 6, then sets result, step and position exactly as StartReverseHex
        /// does and writes the same 32 into state. Since text is a ref parameter, the caller's
        /// variable afterward holds the padded string.
        /// </summary>
        private static string StartPaddedReverseHex(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int step, ref int position, ref string text)
        {
            char[] padding = new char[1];
            scratch = padding;
            padding[0] = unchecked((char)(525194701u ^ 525194749u));
            // Trace with "ABC": the padded text has length 4, the pairs copied are "BC" and then
            // the padding character followed by A, so the reversed result ends with the padding
            // character and A.
            text = string.Concat(new string(padding), text);
            char[] empty = new char[0];
            scratch = empty;
            result = new string(empty);
            step = 2;
            position = text.Length;
            state = 32;
            return null;
        }

        /// <summary>
        /// Advances the enumerator without reading an entry, using the same formula as ReadSegment:
        /// 22 when MoveNext finds another entry and 24 when the table is exhausted. An empty
        /// lengths table therefore gives 24 on the first call.
        /// </summary>
        private static Dictionary<string, string> MoveToNextSegment(ref int state, ref int mode, ref int handler, Exception error, ref Dictionary<string, string> result, ref int offset, ref int width, ref Dictionary<string, int>.Enumerator enumerator, ref KeyValuePair<string, int> current, Dictionary<string, int> lengths, string data)
        {
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 24;
            return null;
        }

        /// <summary>
        /// Loop test of the ulong formatting that leaves index unchanged: 1 while index is below
        /// the length of value formatted with the one-character format string, 5 otherwise. With
        /// index 0 it gives 1 unless the formatted text is empty.
        /// </summary>
        private static string CheckFormattedIndex(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int index, ref char current, ref ulong value)
        {
            int position = index;
            char[] format = new char[1];
            scratch = format;
            format[0] = unchecked((char)(2144600353u ^ 2144600441u));
            state = (position < value.ToString(new string(format)).Length ? 1 : 0) * -4 + 5;
            return null;
        }

        /// <summary>
        /// Appends the character at index of the formatted value to result. value is formatted here
        /// with its own one-character format string, and index must be below that text's length or
        /// the string indexer throws IndexOutOfRangeException. Index is not changed here;
        /// AdvanceFormattedIndex and AppendSeparator are the steps that raise it.
        /// </summary>
        private static string AppendFormattedChar(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int index, ref char current, ref ulong value)
        {
            string text = result;
            char[] format = new char[1];
            scratch = format;
            format[0] = unchecked((char)(1482994383u ^ 1482994327u));
            current = value.ToString(new string(format))[index];
            result = string.Concat(text, current.ToString());
            // Chooses by the parity of index: 3 when index is even, (1 * 1) + 2, and 2 when it is
            // odd, (0 * 1) + 2. The characters at index 0, 2 and 4 give one number, and those at
            // 1, 3 and 5 give the other.
            state = (index % 2 != 0 ? 0 : 1) * 1 + 2;
            return null;
        }

        /// <summary>
        /// The record loop test on its own: 13 while offset is below data.Length and 19 otherwise.
        /// For an empty data string offset 0 is not below 0, so it yields 19 before any code is
        /// read.
        /// </summary>
        private static Dictionary<string, string> CheckRecordOffset(ref int state, ref int mode, ref int handler, ref Dictionary<string, string> records, ref int codeWidth, ref int offset, ref string code, ref int length, ref int valueStart, string data)
        {
            state = (offset < data.Length ? 1 : 0) * -6 + 19;
            return null;
        }

        /// <summary>
        /// Unlike the other segment steps it leaves state alone and writes 3 into mode and 26 into
        /// handler instead. It reads none of the enumerator, offset, result, lengths or data.
        /// </summary>
        private static Dictionary<string, string> EnterSegmentLoop(ref int state, ref int mode, ref int handler, Exception error, ref Dictionary<string, string> result, ref int offset, ref int width, ref Dictionary<string, int>.Enumerator enumerator, ref KeyValuePair<string, int> current, Dictionary<string, int> lengths, string data)
        {
            mode = 3;
            handler = 26;
            return null;
        }

        /// <summary>
        /// Fills the five static tables from character arrays assembled one element at a time, then
        /// writes 0 into mode. Each dictionary is built in a local variable and assigned to its
        /// field only when complete, so a field goes from its old value to a full table in one
        /// assignment. Entries are set through the indexer, so a repeated key would replace the
        /// earlier value instead of throwing.
        /// </summary>
        private static void InitializeTables(ref int state, ref int mode, ref int handler, ref object scratch)
        {
            // Marker is set first, from four characters. scratch is overwritten with each new
            // array in turn, so when the method ends it holds the last key array built for
            // SegmentLengths.
            char[] marker = new char[4];
            scratch = marker;
            marker[0] = unchecked((char)(173822810u ^ 173822830u));
            marker[1] = unchecked((char)(1405537721u ^ 1405537754u));
            marker[2] = unchecked((char)(721367183u ^ 721367231u));
            marker[3] = unchecked((char)(866998477u ^ 866998525u));
            Marker = new string(marker);

            char[] key;
            char[] value;

            // Twelve assignments follow, each mapping a key of four to nine characters to a
            // two-character value. The values must stay exactly two characters long, since
            // ReadRecordCode matches them against two-character codes taken from data.
            Dictionary<string, string> modelCodes = new Dictionary<string, string>();
            key = new char[8];
            scratch = key;
            key[0] = unchecked((char)(1240075417u ^ 1240075512u));
            key[1] = unchecked((char)(483925676u ^ 483925701u));
            key[2] = unchecked((char)(854479340u ^ 854479262u));
            key[3] = unchecked((char)(1663347600u ^ 1663347680u));
            key[4] = unchecked((char)(459905449u ^ 459905499u));
            key[5] = unchecked((char)(1272130798u ^ 1272130695u));
            key[6] = unchecked((char)(763484672u ^ 763484782u));
            key[7] = unchecked((char)(1465645062u ^ 1465645170u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(1789590437u ^ 1789590421u));
            value[1] = unchecked((char)(989778553u ^ 989778506u));
            modelCodes[new string(key)] = new string(value);
            key = new char[7];
            scratch = key;
            key[0] = unchecked((char)(1203883050u ^ 1203883083u));
            key[1] = unchecked((char)(179367844u ^ 179367885u));
            key[2] = unchecked((char)(1555361619u ^ 1555361569u));
            key[3] = unchecked((char)(59713009u ^ 59712917u));
            key[4] = unchecked((char)(2121870645u ^ 2121870663u));
            key[5] = unchecked((char)(763618261u ^ 763618234u));
            key[6] = unchecked((char)(981477870u ^ 981477790u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(475528916u ^ 475528932u));
            value[1] = unchecked((char)(840701171u ^ 840701126u));
            modelCodes[new string(key)] = new string(value);
            key = new char[7];
            scratch = key;
            key[0] = unchecked((char)(560519554u ^ 560519658u));
            key[1] = unchecked((char)(3072987u ^ 3072948u));
            key[2] = unchecked((char)(1755844283u ^ 1755844310u));
            key[3] = unchecked((char)(1175852112u ^ 1175852085u));
            key[4] = unchecked((char)(1661481177u ^ 1661481138u));
            key[5] = unchecked((char)(868103335u ^ 868103374u));
            key[6] = unchecked((char)(959390267u ^ 959390287u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(671707860u ^ 671707876u));
            value[1] = unchecked((char)(1291763573u ^ 1291763523u));
            modelCodes[new string(key)] = new string(value);
            key = new char[7];
            scratch = key;
            key[0] = unchecked((char)(2074064238u ^ 2074064143u));
            key[1] = unchecked((char)(828695752u ^ 828695713u));
            key[2] = unchecked((char)(379130495u ^ 379130381u));
            key[3] = unchecked((char)(1001903228u ^ 1001903116u));
            key[4] = unchecked((char)(212027502u ^ 212027393u));
            key[5] = unchecked((char)(2127876800u ^ 2127876772u));
            key[6] = unchecked((char)(112786357u ^ 112786374u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(1873063651u ^ 1873063635u));
            value[1] = unchecked((char)(826085812u ^ 826085763u));
            modelCodes[new string(key)] = new string(value);
            key = new char[4];
            scratch = key;
            key[0] = unchecked((char)(1108686338u ^ 1108686449u));
            key[1] = unchecked((char)(2033416787u ^ 2033416762u));
            key[2] = unchecked((char)(1910085953u ^ 1910085939u));
            key[3] = unchecked((char)(727599786u ^ 727599811u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(1795571699u ^ 1795571651u));
            value[1] = unchecked((char)(412830044u ^ 412830052u));
            modelCodes[new string(key)] = new string(value);
            key = new char[7];
            scratch = key;
            key[0] = unchecked((char)(696846333u ^ 696846236u));
            key[1] = unchecked((char)(221437896u ^ 221437857u));
            key[2] = unchecked((char)(2144416099u ^ 2144416017u));
            key[3] = unchecked((char)(2048562339u ^ 2048562387u));
            key[4] = unchecked((char)(1505961759u ^ 1505961843u));
            key[5] = unchecked((char)(1366227489u ^ 1366227520u));
            key[6] = unchecked((char)(566638704u ^ 566638601u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(1416783269u ^ 1416783253u));
            value[1] = unchecked((char)(1845777541u ^ 1845777596u));
            modelCodes[new string(key)] = new string(value);
            key = new char[6];
            scratch = key;
            key[0] = unchecked((char)(564836550u ^ 564836520u));
            key[1] = unchecked((char)(160847629u ^ 160847720u));
            key[2] = unchecked((char)(863925490u ^ 863925395u));
            key[3] = unchecked((char)(1631714781u ^ 1631714735u));
            key[4] = unchecked((char)(1455557211u ^ 1455557177u));
            key[5] = unchecked((char)(1340481810u ^ 1340481899u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(795244265u ^ 795244248u));
            value[1] = unchecked((char)(1647998829u ^ 1647998813u));
            modelCodes[new string(key)] = new string(value);
            key = new char[7];
            scratch = key;
            key[0] = unchecked((char)(600422938u ^ 600423021u));
            key[1] = unchecked((char)(1619204746u ^ 1619204843u));
            key[2] = unchecked((char)(1539064471u ^ 1539064547u));
            key[3] = unchecked((char)(960894685u ^ 960894654u));
            key[4] = unchecked((char)(610648058u ^ 610647954u));
            key[5] = unchecked((char)(201979822u ^ 201979889u));
            key[6] = unchecked((char)(2114823989u ^ 2114824022u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(1574968466u ^ 1574968482u));
            value[1] = unchecked((char)(2094410299u ^ 2094410329u));
            modelCodes[new string(key)] = new string(value);
            key = new char[7];
            scratch = key;
            key[0] = unchecked((char)(248806994u ^ 248806970u));
            key[1] = unchecked((char)(2085016096u ^ 2085016129u));
            key[2] = unchecked((char)(2020275179u ^ 2020275077u));
            key[3] = unchecked((char)(589595775u ^ 589595675u));
            key[4] = unchecked((char)(1078098865u ^ 1078098910u));
            key[5] = unchecked((char)(1980403415u ^ 1980403377u));
            key[6] = unchecked((char)(354984935u ^ 354984833u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(1343014239u ^ 1343014255u));
            value[1] = unchecked((char)(479005779u ^ 479005744u));
            modelCodes[new string(key)] = new string(value);
            key = new char[8];
            scratch = key;
            key[0] = unchecked((char)(1440043281u ^ 1440043366u));
            key[1] = unchecked((char)(871170883u ^ 871170858u));
            key[2] = unchecked((char)(1058311575u ^ 1058311665u));
            key[3] = unchecked((char)(1313229748u ^ 1313229789u));
            key[4] = unchecked((char)(2073019731u ^ 2073019660u));
            key[5] = unchecked((char)(1507425534u ^ 1507425421u));
            key[6] = unchecked((char)(1559396130u ^ 1559396167u));
            key[7] = unchecked((char)(680836601u ^ 680836493u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(437066678u ^ 437066630u));
            value[1] = unchecked((char)(51179873u ^ 51179781u));
            modelCodes[new string(key)] = new string(value);
            key = new char[7];
            scratch = key;
            key[0] = unchecked((char)(1263951310u ^ 1263951270u));
            key[1] = unchecked((char)(628555223u ^ 628555192u));
            key[2] = unchecked((char)(417506440u ^ 417506556u));
            key[3] = unchecked((char)(1633087649u ^ 1633087698u));
            key[4] = unchecked((char)(313442073u ^ 313442153u));
            key[5] = unchecked((char)(385417958u ^ 385417865u));
            key[6] = unchecked((char)(1309663015u ^ 1309663059u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(1255878687u ^ 1255878703u));
            value[1] = unchecked((char)(256507228u ^ 256507193u));
            modelCodes[new string(key)] = new string(value);
            key = new char[9];
            scratch = key;
            key[0] = unchecked((char)(1599419006u ^ 1599418889u));
            key[1] = unchecked((char)(86198275u ^ 86198378u));
            key[2] = unchecked((char)(19458074u ^ 19458172u));
            key[3] = unchecked((char)(29592110u ^ 29592135u));
            key[4] = unchecked((char)(473593873u ^ 473593934u));
            key[5] = unchecked((char)(1559035107u ^ 1559035017u));
            key[6] = unchecked((char)(1117420495u ^ 1117420448u));
            key[7] = unchecked((char)(629106255u ^ 629106214u));
            key[8] = unchecked((char)(1543991737u ^ 1543991767u));
            value = new char[2];
            scratch = value;
            value[0] = unchecked((char)(1256181765u ^ 1256181813u));
            value[1] = unchecked((char)(1634221332u ^ 1634221426u));
            modelCodes[new string(key)] = new string(value);
            // ModelCodes is replaced only now, after all twelve assignments; before the first run
            // it is null, and ReadRecordCode would throw NullReferenceException at ContainsValue.
            ModelCodes = modelCodes;

            // Twenty-six assignments follow, each keyed by a two-character string, with values
            // from sixteen to twenty-four characters long.
            Dictionary<string, string> states = new Dictionary<string, string>();
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(327927861u ^ 327927813u));
            key[1] = unchecked((char)(508940555u ^ 508940602u));
            value = new char[19];
            scratch = value;
            value[0] = unchecked((char)(288700542u ^ 288700465u));
            value[1] = unchecked((char)(976551432u ^ 976551544u));
            value[2] = unchecked((char)(2047922176u ^ 2047922277u));
            value[3] = unchecked((char)(2071557029u ^ 2071557067u));
            value[4] = unchecked((char)(589687254u ^ 589687286u));
            value[5] = unchecked((char)(1434676837u ^ 1434676742u));
            value[6] = unchecked((char)(1693668662u ^ 1693668698u));
            value[7] = unchecked((char)(31638937u ^ 31639030u));
            value[8] = unchecked((char)(1548982202u ^ 1548982217u));
            value[9] = unchecked((char)(2077295104u ^ 2077295205u));
            value[10] = unchecked((char)(1912396791u ^ 1912396683u));
            value[11] = unchecked((char)(2063644116u ^ 2063644148u));
            value[12] = unchecked((char)(311017156u ^ 311017093u));
            value[13] = unchecked((char)(1465855076u ^ 1465854984u));
            value[14] = unchecked((char)(1978784201u ^ 1978784165u));
            value[15] = unchecked((char)(451928447u ^ 451928415u));
            value[16] = unchecked((char)(1706833106u ^ 1706833085u));
            value[17] = unchecked((char)(204177818u ^ 204177903u));
            value[18] = unchecked((char)(1915919497u ^ 1915919613u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(724524728u ^ 724524685u));
            key[1] = unchecked((char)(98477707u ^ 98477758u));
            value = new char[21];
            scratch = value;
            value[0] = unchecked((char)(1891078880u ^ 1891078831u));
            value[1] = unchecked((char)(392807504u ^ 392807456u));
            value[2] = unchecked((char)(1420585207u ^ 1420585106u));
            value[3] = unchecked((char)(841578773u ^ 841578875u));
            value[4] = unchecked((char)(584717702u ^ 584717742u));
            value[5] = unchecked((char)(1901678288u ^ 1901678210u));
            value[6] = unchecked((char)(955599236u ^ 955599304u));
            value[7] = unchecked((char)(878319279u ^ 878319238u));
            value[8] = unchecked((char)(15404393u ^ 15404361u));
            value[9] = unchecked((char)(1572138483u ^ 1572138451u));
            value[10] = unchecked((char)(950328993u ^ 950329053u));
            value[11] = unchecked((char)(1870735659u ^ 1870735627u));
            value[12] = unchecked((char)(755010755u ^ 755010688u));
            value[13] = unchecked((char)(339854681u ^ 339854648u));
            value[14] = unchecked((char)(1588438655u ^ 1588438540u));
            value[15] = unchecked((char)(1732649120u ^ 1732649157u));
            value[16] = unchecked((char)(389368691u ^ 389368649u));
            value[17] = unchecked((char)(1943214351u ^ 1943214432u));
            value[18] = unchecked((char)(2022469825u ^ 2022469809u));
            value[19] = unchecked((char)(1709693672u ^ 1709693581u));
            value[20] = unchecked((char)(224868291u ^ 224868269u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(50436804u ^ 50436851u));
            key[1] = unchecked((char)(156386818u ^ 156386871u));
            value = new char[21];
            scratch = value;
            value[0] = unchecked((char)(254544930u ^ 254545005u));
            value[1] = unchecked((char)(113431641u ^ 113431593u));
            value[2] = unchecked((char)(162576717u ^ 162576680u));
            value[3] = unchecked((char)(93180031u ^ 93179921u));
            value[4] = unchecked((char)(1286119941u ^ 1286119981u));
            value[5] = unchecked((char)(177177808u ^ 177177730u));
            value[6] = unchecked((char)(1984642278u ^ 1984642218u));
            value[7] = unchecked((char)(1052003947u ^ 1052003906u));
            value[8] = unchecked((char)(1865785482u ^ 1865785514u));
            value[9] = unchecked((char)(1750886780u ^ 1750886748u));
            value[10] = unchecked((char)(410462848u ^ 410462972u));
            value[11] = unchecked((char)(545105309u ^ 545105341u));
            value[12] = unchecked((char)(583743928u ^ 583743995u));
            value[13] = unchecked((char)(627336969u ^ 627337064u));
            value[14] = unchecked((char)(1229978256u ^ 1229978339u));
            value[15] = unchecked((char)(4969552u ^ 4969525u));
            value[16] = unchecked((char)(1680482196u ^ 1680482222u));
            value[17] = unchecked((char)(738069426u ^ 738069469u));
            value[18] = unchecked((char)(1300803305u ^ 1300803225u));
            value[19] = unchecked((char)(1533577809u ^ 1533577780u));
            value[20] = unchecked((char)(505156621u ^ 505156707u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(962067798u ^ 962067814u));
            key[1] = unchecked((char)(192908457u ^ 192908442u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(1703490048u ^ 1703490115u));
            value[1] = unchecked((char)(1126000395u ^ 1126000487u));
            value[2] = unchecked((char)(390345546u ^ 390345509u));
            value[3] = unchecked((char)(866762974u ^ 866762925u));
            value[4] = unchecked((char)(1317464415u ^ 1317464378u));
            value[5] = unchecked((char)(408447114u ^ 408447146u));
            value[6] = unchecked((char)(2040933319u ^ 2040933351u));
            value[7] = unchecked((char)(1162314703u ^ 1162314735u));
            value[8] = unchecked((char)(2021093063u ^ 2021093095u));
            value[9] = unchecked((char)(1840642076u ^ 1840642108u));
            value[10] = unchecked((char)(236420686u ^ 236420658u));
            value[11] = unchecked((char)(1166040277u ^ 1166040309u));
            value[12] = unchecked((char)(728147132u ^ 728147184u));
            value[13] = unchecked((char)(422140985u ^ 422140931u));
            value[14] = unchecked((char)(1808498257u ^ 1808498238u));
            value[15] = unchecked((char)(1816962942u ^ 1816962827u));
            value[16] = unchecked((char)(701141471u ^ 701141419u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(178245762u ^ 178245810u));
            key[1] = unchecked((char)(520134536u ^ 520134634u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(1232027158u ^ 1232027221u));
            value[1] = unchecked((char)(119848879u ^ 119848899u));
            value[2] = unchecked((char)(344547907u ^ 344547884u));
            value[3] = unchecked((char)(1942233019u ^ 1942233032u));
            value[4] = unchecked((char)(1004694727u ^ 1004694690u));
            value[5] = unchecked((char)(1105312151u ^ 1105312183u));
            value[6] = unchecked((char)(1306874082u ^ 1306874050u));
            value[7] = unchecked((char)(1938244799u ^ 1938244767u));
            value[8] = unchecked((char)(341987629u ^ 341987597u));
            value[9] = unchecked((char)(971624246u ^ 971624214u));
            value[10] = unchecked((char)(1071548633u ^ 1071548581u));
            value[11] = unchecked((char)(664342642u ^ 664342610u));
            value[12] = unchecked((char)(1798713844u ^ 1798713784u));
            value[13] = unchecked((char)(1439960779u ^ 1439960729u));
            value[14] = unchecked((char)(2068006831u ^ 2068006805u));
            value[15] = unchecked((char)(606570316u ^ 606570277u));
            value[16] = unchecked((char)(1114663283u ^ 1114663197u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(895774395u ^ 895774345u));
            key[1] = unchecked((char)(1457898481u ^ 1457898432u));
            value = new char[24];
            scratch = value;
            value[0] = unchecked((char)(667177863u ^ 667177924u));
            value[1] = unchecked((char)(643556833u ^ 643556749u));
            value[2] = unchecked((char)(1972335810u ^ 1972335789u));
            value[3] = unchecked((char)(588572077u ^ 588572126u));
            value[4] = unchecked((char)(536853432u ^ 536853469u));
            value[5] = unchecked((char)(851946880u ^ 851946912u));
            value[6] = unchecked((char)(347323242u ^ 347323210u));
            value[7] = unchecked((char)(1608780339u ^ 1608780307u));
            value[8] = unchecked((char)(501831124u ^ 501831156u));
            value[9] = unchecked((char)(1730312214u ^ 1730312246u));
            value[10] = unchecked((char)(2019467586u ^ 2019467582u));
            value[11] = unchecked((char)(1068590131u ^ 1068590099u));
            value[12] = unchecked((char)(599661834u ^ 599661897u));
            value[13] = unchecked((char)(1355332047u ^ 1355332014u));
            value[14] = unchecked((char)(2132505732u ^ 2132505847u));
            value[15] = unchecked((char)(1877524287u ^ 1877524314u));
            value[16] = unchecked((char)(73059578u ^ 73059520u));
            value[17] = unchecked((char)(1358942141u ^ 1358942204u));
            value[18] = unchecked((char)(1331251023u ^ 1331250979u));
            value[19] = unchecked((char)(1533134466u ^ 1533134574u));
            value[20] = unchecked((char)(1908934470u ^ 1908934502u));
            value[21] = unchecked((char)(10590333u ^ 10590226u));
            value[22] = unchecked((char)(617685962u ^ 617685951u));
            value[23] = unchecked((char)(1698945690u ^ 1698945774u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(190690457u ^ 190690475u));
            key[1] = unchecked((char)(949544430u ^ 949544413u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(1176299434u ^ 1176299497u));
            value[1] = unchecked((char)(585190489u ^ 585190453u));
            value[2] = unchecked((char)(1873563145u ^ 1873563238u));
            value[3] = unchecked((char)(807623948u ^ 807624063u));
            value[4] = unchecked((char)(1963054316u ^ 1963054217u));
            value[5] = unchecked((char)(693834974u ^ 693835006u));
            value[6] = unchecked((char)(921188547u ^ 921188579u));
            value[7] = unchecked((char)(1390726637u ^ 1390726605u));
            value[8] = unchecked((char)(1658551546u ^ 1658551514u));
            value[9] = unchecked((char)(2024061350u ^ 2024061318u));
            value[10] = unchecked((char)(1407174995u ^ 1407174959u));
            value[11] = unchecked((char)(1678760449u ^ 1678760481u));
            value[12] = unchecked((char)(1955178122u ^ 1955178200u));
            value[13] = unchecked((char)(1090286139u ^ 1090286081u));
            value[14] = unchecked((char)(657371485u ^ 657371442u));
            value[15] = unchecked((char)(1644015459u ^ 1644015382u));
            value[16] = unchecked((char)(805042958u ^ 805043066u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(207932585u ^ 207932571u));
            key[1] = unchecked((char)(470003690u ^ 470003592u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(2050517762u ^ 2050517825u));
            value[1] = unchecked((char)(471886799u ^ 471886755u));
            value[2] = unchecked((char)(1456494242u ^ 1456494285u));
            value[3] = unchecked((char)(1813691759u ^ 1813691676u));
            value[4] = unchecked((char)(1709920139u ^ 1709920238u));
            value[5] = unchecked((char)(1994947253u ^ 1994947221u));
            value[6] = unchecked((char)(1395111822u ^ 1395111854u));
            value[7] = unchecked((char)(1930895907u ^ 1930895875u));
            value[8] = unchecked((char)(1510123576u ^ 1510123544u));
            value[9] = unchecked((char)(1696447658u ^ 1696447626u));
            value[10] = unchecked((char)(656587530u ^ 656587638u));
            value[11] = unchecked((char)(25870871u ^ 25870903u));
            value[12] = unchecked((char)(273390120u ^ 273390180u));
            value[13] = unchecked((char)(397881620u ^ 397881670u));
            value[14] = unchecked((char)(1734792649u ^ 1734792691u));
            value[15] = unchecked((char)(1823131093u ^ 1823131068u));
            value[16] = unchecked((char)(1909616400u ^ 1909616510u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1882700841u ^ 1882700824u));
            key[1] = unchecked((char)(1841690823u ^ 1841690870u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(1914741545u ^ 1914741606u));
            value[1] = unchecked((char)(1325632612u ^ 1325632532u));
            value[2] = unchecked((char)(147401584u ^ 147401493u));
            value[3] = unchecked((char)(1356418844u ^ 1356418930u));
            value[4] = unchecked((char)(1844264148u ^ 1844264188u));
            value[5] = unchecked((char)(108444382u ^ 108444306u));
            value[6] = unchecked((char)(470349292u ^ 470349253u));
            value[7] = unchecked((char)(541782776u ^ 541782744u));
            value[8] = unchecked((char)(1551247666u ^ 1551247634u));
            value[9] = unchecked((char)(240964884u ^ 240964916u));
            value[10] = unchecked((char)(875762981u ^ 875763033u));
            value[11] = unchecked((char)(264919011u ^ 264918979u));
            value[12] = unchecked((char)(1353031022u ^ 1353030972u));
            value[13] = unchecked((char)(409753377u ^ 409753371u));
            value[14] = unchecked((char)(1228942000u ^ 1228942047u));
            value[15] = unchecked((char)(287656342u ^ 287656419u));
            value[16] = unchecked((char)(477657631u ^ 477657707u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1867288839u ^ 1867288880u));
            key[1] = unchecked((char)(918982377u ^ 918982360u));
            value = new char[22];
            scratch = value;
            value[0] = unchecked((char)(163643006u ^ 163642929u));
            value[1] = unchecked((char)(960160342u ^ 960160294u));
            value[2] = unchecked((char)(567942494u ^ 567942459u));
            value[3] = unchecked((char)(910422714u ^ 910422740u));
            value[4] = unchecked((char)(1558548618u ^ 1558548642u));
            value[5] = unchecked((char)(1841762626u ^ 1841762574u));
            value[6] = unchecked((char)(1001964016u ^ 1001963993u));
            value[7] = unchecked((char)(1998190479u ^ 1998190511u));
            value[8] = unchecked((char)(1133784875u ^ 1133784843u));
            value[9] = unchecked((char)(1280878829u ^ 1280878797u));
            value[10] = unchecked((char)(220385473u ^ 220385469u));
            value[11] = unchecked((char)(1414638693u ^ 1414638661u));
            value[12] = unchecked((char)(895238732u ^ 895238671u));
            value[13] = unchecked((char)(1908798265u ^ 1908798296u));
            value[14] = unchecked((char)(1110835782u ^ 1110835765u));
            value[15] = unchecked((char)(440674687u ^ 440674586u));
            value[16] = unchecked((char)(1291854725u ^ 1291854783u));
            value[17] = unchecked((char)(1903116178u ^ 1903116224u));
            value[18] = unchecked((char)(1262951602u ^ 1262951570u));
            value[19] = unchecked((char)(1759713741u ^ 1759713698u));
            value[20] = unchecked((char)(1705247377u ^ 1705247460u));
            value[21] = unchecked((char)(1239570847u ^ 1239570923u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1453164477u ^ 1453164428u));
            key[1] = unchecked((char)(1991347803u ^ 1991347816u));
            value = new char[16];
            scratch = value;
            value[0] = unchecked((char)(1689931023u ^ 1689931072u));
            value[1] = unchecked((char)(634360595u ^ 634360675u));
            value[2] = unchecked((char)(1431528647u ^ 1431528610u));
            value[3] = unchecked((char)(1451040155u ^ 1451040245u));
            value[4] = unchecked((char)(1763601141u ^ 1763601117u));
            value[5] = unchecked((char)(1191931767u ^ 1191931707u));
            value[6] = unchecked((char)(110225278u ^ 110225239u));
            value[7] = unchecked((char)(1257135018u ^ 1257134986u));
            value[8] = unchecked((char)(2103325901u ^ 2103325933u));
            value[9] = unchecked((char)(990634023u ^ 990633991u));
            value[10] = unchecked((char)(1719057835u ^ 1719057879u));
            value[11] = unchecked((char)(881530481u ^ 881530449u));
            value[12] = unchecked((char)(1346799051u ^ 1346799001u));
            value[13] = unchecked((char)(415209898u ^ 415209872u));
            value[14] = unchecked((char)(736336613u ^ 736336524u));
            value[15] = unchecked((char)(1662139865u ^ 1662139831u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(842300132u ^ 842300115u));
            key[1] = unchecked((char)(257737550u ^ 257737597u));
            value = new char[22];
            scratch = value;
            value[0] = unchecked((char)(1484048064u ^ 1484048015u));
            value[1] = unchecked((char)(1408387594u ^ 1408387706u));
            value[2] = unchecked((char)(1330862193u ^ 1330862100u));
            value[3] = unchecked((char)(973809838u ^ 973809856u));
            value[4] = unchecked((char)(2128007896u ^ 2128007920u));
            value[5] = unchecked((char)(503604393u ^ 503604453u));
            value[6] = unchecked((char)(242195240u ^ 242195201u));
            value[7] = unchecked((char)(2116562337u ^ 2116562305u));
            value[8] = unchecked((char)(2084570922u ^ 2084570890u));
            value[9] = unchecked((char)(532023811u ^ 532023843u));
            value[10] = unchecked((char)(1362189676u ^ 1362189584u));
            value[11] = unchecked((char)(107575098u ^ 107575066u));
            value[12] = unchecked((char)(1361218647u ^ 1361218580u));
            value[13] = unchecked((char)(1071555806u ^ 1071555775u));
            value[14] = unchecked((char)(1654479512u ^ 1654479595u));
            value[15] = unchecked((char)(724078338u ^ 724078439u));
            value[16] = unchecked((char)(1367975338u ^ 1367975312u));
            value[17] = unchecked((char)(924188023u ^ 924187941u));
            value[18] = unchecked((char)(410233979u ^ 410233947u));
            value[19] = unchecked((char)(1698407508u ^ 1698407483u));
            value[20] = unchecked((char)(234589338u ^ 234589423u));
            value[21] = unchecked((char)(2089336755u ^ 2089336775u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1170653551u ^ 1170653535u));
            key[1] = unchecked((char)(1110734102u ^ 1110734118u));
            value = new char[18];
            scratch = value;
            value[0] = unchecked((char)(1458796439u ^ 1458796500u));
            value[1] = unchecked((char)(2052088356u ^ 2052088392u));
            value[2] = unchecked((char)(189740430u ^ 189740513u));
            value[3] = unchecked((char)(229305301u ^ 229305254u));
            value[4] = unchecked((char)(1241359283u ^ 1241359318u));
            value[5] = unchecked((char)(876644827u ^ 876644851u));
            value[6] = unchecked((char)(1166779565u ^ 1166779617u));
            value[7] = unchecked((char)(1748295384u ^ 1748295409u));
            value[8] = unchecked((char)(917413609u ^ 917413577u));
            value[9] = unchecked((char)(1447509827u ^ 1447509859u));
            value[10] = unchecked((char)(1903006430u ^ 1903006370u));
            value[11] = unchecked((char)(44776883u ^ 44776851u));
            value[12] = unchecked((char)(660485610u ^ 660485560u));
            value[13] = unchecked((char)(716121185u ^ 716121179u));
            value[14] = unchecked((char)(653836346u ^ 653836314u));
            value[15] = unchecked((char)(927924254u ^ 927924337u));
            value[16] = unchecked((char)(1208844915u ^ 1208844806u));
            value[17] = unchecked((char)(1794522451u ^ 1794522407u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1254844492u ^ 1254844540u));
            key[1] = unchecked((char)(1725685114u ^ 1725685064u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(2042428989u ^ 2042429054u));
            value[1] = unchecked((char)(1995750803u ^ 1995750911u));
            value[2] = unchecked((char)(1776899023u ^ 1776898976u));
            value[3] = unchecked((char)(647502029u ^ 647502014u));
            value[4] = unchecked((char)(1374534616u ^ 1374534589u));
            value[5] = unchecked((char)(622720713u ^ 622720737u));
            value[6] = unchecked((char)(1194718207u ^ 1194718131u));
            value[7] = unchecked((char)(1959632237u ^ 1959632196u));
            value[8] = unchecked((char)(1251905886u ^ 1251905918u));
            value[9] = unchecked((char)(1291376271u ^ 1291376303u));
            value[10] = unchecked((char)(23148211u ^ 23148239u));
            value[11] = unchecked((char)(1542194956u ^ 1542194988u));
            value[12] = unchecked((char)(237734043u ^ 237734089u));
            value[13] = unchecked((char)(220128091u ^ 220128097u));
            value[14] = unchecked((char)(1662497046u ^ 1662497078u));
            value[15] = unchecked((char)(75919540u ^ 75919581u));
            value[16] = unchecked((char)(313863963u ^ 313864053u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(12889939u ^ 12889958u));
            key[1] = unchecked((char)(875203054u ^ 875203039u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(1207926095u ^ 1207926016u));
            value[1] = unchecked((char)(1512727893u ^ 1512727845u));
            value[2] = unchecked((char)(1761377939u ^ 1761378038u));
            value[3] = unchecked((char)(1337645136u ^ 1337645118u));
            value[4] = unchecked((char)(2061192467u ^ 2061192507u));
            value[5] = unchecked((char)(1316033023u ^ 1316032941u));
            value[6] = unchecked((char)(1609702629u ^ 1609702604u));
            value[7] = unchecked((char)(63592728u ^ 63592760u));
            value[8] = unchecked((char)(651854153u ^ 651854185u));
            value[9] = unchecked((char)(270351677u ^ 270351645u));
            value[10] = unchecked((char)(1629793372u ^ 1629793312u));
            value[11] = unchecked((char)(489562593u ^ 489562561u));
            value[12] = unchecked((char)(587550534u ^ 587550474u));
            value[13] = unchecked((char)(834492263u ^ 834492253u));
            value[14] = unchecked((char)(1592452084u ^ 1592451995u));
            value[15] = unchecked((char)(1215788760u ^ 1215788717u));
            value[16] = unchecked((char)(1610529283u ^ 1610529399u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(275189333u ^ 275189350u));
            key[1] = unchecked((char)(1689722048u ^ 1689722097u));
            value = new char[22];
            scratch = value;
            value[0] = unchecked((char)(1002254332u ^ 1002254259u));
            value[1] = unchecked((char)(618638570u ^ 618638490u));
            value[2] = unchecked((char)(1829410267u ^ 1829410238u));
            value[3] = unchecked((char)(1354630975u ^ 1354630993u));
            value[4] = unchecked((char)(496389498u ^ 496389458u));
            value[5] = unchecked((char)(1773520985u ^ 1773520907u));
            value[6] = unchecked((char)(1424361615u ^ 1424361638u));
            value[7] = unchecked((char)(360811474u ^ 360811506u));
            value[8] = unchecked((char)(1954526487u ^ 1954526519u));
            value[9] = unchecked((char)(440357519u ^ 440357551u));
            value[10] = unchecked((char)(1201107786u ^ 1201107766u));
            value[11] = unchecked((char)(577916806u ^ 577916838u));
            value[12] = unchecked((char)(614060291u ^ 614060352u));
            value[13] = unchecked((char)(1195954976u ^ 1195955009u));
            value[14] = unchecked((char)(919319397u ^ 919319318u));
            value[15] = unchecked((char)(46918397u ^ 46918296u));
            value[16] = unchecked((char)(212957221u ^ 212957215u));
            value[17] = unchecked((char)(281051050u ^ 281051110u));
            value[18] = unchecked((char)(658105667u ^ 658105699u));
            value[19] = unchecked((char)(1863190203u ^ 1863190228u));
            value[20] = unchecked((char)(1478952653u ^ 1478952632u));
            value[21] = unchecked((char)(1912315634u ^ 1912315526u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(559127985u ^ 559127940u));
            key[1] = unchecked((char)(542864054u ^ 542864005u));
            value = new char[16];
            scratch = value;
            value[0] = unchecked((char)(1689280560u ^ 1689280639u));
            value[1] = unchecked((char)(1769596161u ^ 1769596273u));
            value[2] = unchecked((char)(801813678u ^ 801813707u));
            value[3] = unchecked((char)(1583081325u ^ 1583081219u));
            value[4] = unchecked((char)(707702693u ^ 707702669u));
            value[5] = unchecked((char)(792765606u ^ 792765684u));
            value[6] = unchecked((char)(1151822978u ^ 1151823019u));
            value[7] = unchecked((char)(51967763u ^ 51967795u));
            value[8] = unchecked((char)(1948213854u ^ 1948213886u));
            value[9] = unchecked((char)(771625562u ^ 771625594u));
            value[10] = unchecked((char)(1158119254u ^ 1158119210u));
            value[11] = unchecked((char)(256564484u ^ 256564516u));
            value[12] = unchecked((char)(1525999475u ^ 1525999423u));
            value[13] = unchecked((char)(158096918u ^ 158096940u));
            value[14] = unchecked((char)(1264988441u ^ 1264988528u));
            value[15] = unchecked((char)(1711607798u ^ 1711607704u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(636830852u ^ 636830903u));
            key[1] = unchecked((char)(955221549u ^ 955221534u));
            value = new char[22];
            scratch = value;
            value[0] = unchecked((char)(1802659789u ^ 1802659714u));
            value[1] = unchecked((char)(1770718856u ^ 1770718968u));
            value[2] = unchecked((char)(1598230014u ^ 1598229915u));
            value[3] = unchecked((char)(1839918518u ^ 1839918552u));
            value[4] = unchecked((char)(1015733081u ^ 1015733105u));
            value[5] = unchecked((char)(1441091264u ^ 1441091218u));
            value[6] = unchecked((char)(1815714784u ^ 1815714761u));
            value[7] = unchecked((char)(787573866u ^ 787573834u));
            value[8] = unchecked((char)(1379494863u ^ 1379494895u));
            value[9] = unchecked((char)(934737710u ^ 934737678u));
            value[10] = unchecked((char)(952423616u ^ 952423612u));
            value[11] = unchecked((char)(559482777u ^ 559482809u));
            value[12] = unchecked((char)(210769395u ^ 210769328u));
            value[13] = unchecked((char)(1237422345u ^ 1237422440u));
            value[14] = unchecked((char)(59510585u ^ 59510602u));
            value[15] = unchecked((char)(1286546213u ^ 1286546240u));
            value[16] = unchecked((char)(1812834062u ^ 1812834100u));
            value[17] = unchecked((char)(874276984u ^ 874276916u));
            value[18] = unchecked((char)(971707307u ^ 971707275u));
            value[19] = unchecked((char)(1988763937u ^ 1988763982u));
            value[20] = unchecked((char)(1800592428u ^ 1800592473u));
            value[21] = unchecked((char)(1161760881u ^ 1161760773u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1436018188u ^ 1436018238u));
            key[1] = unchecked((char)(1149140023u ^ 1149139975u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(777186599u ^ 777186660u));
            value[1] = unchecked((char)(1989918376u ^ 1989918404u));
            value[2] = unchecked((char)(37835722u ^ 37835685u));
            value[3] = unchecked((char)(662754913u ^ 662754834u));
            value[4] = unchecked((char)(668402569u ^ 668402668u));
            value[5] = unchecked((char)(54860303u ^ 54860327u));
            value[6] = unchecked((char)(1163546256u ^ 1163546306u));
            value[7] = unchecked((char)(1093981516u ^ 1093981541u));
            value[8] = unchecked((char)(1226359351u ^ 1226359319u));
            value[9] = unchecked((char)(523731104u ^ 523731072u));
            value[10] = unchecked((char)(109655845u ^ 109655897u));
            value[11] = unchecked((char)(935892776u ^ 935892744u));
            value[12] = unchecked((char)(1092117687u ^ 1092117755u));
            value[13] = unchecked((char)(1996845689u ^ 1996845635u));
            value[14] = unchecked((char)(753863080u ^ 753863111u));
            value[15] = unchecked((char)(1508206061u ^ 1508205976u));
            value[16] = unchecked((char)(1914850188u ^ 1914850296u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(2067612474u ^ 2067612424u));
            key[1] = unchecked((char)(1560754390u ^ 1560754404u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(217085268u ^ 217085207u));
            value[1] = unchecked((char)(1247027794u ^ 1247027774u));
            value[2] = unchecked((char)(1388731077u ^ 1388731050u));
            value[3] = unchecked((char)(560856167u ^ 560856084u));
            value[4] = unchecked((char)(2068180556u ^ 2068180521u));
            value[5] = unchecked((char)(197053899u ^ 197053923u));
            value[6] = unchecked((char)(239453262u ^ 239453212u));
            value[7] = unchecked((char)(492746503u ^ 492746542u));
            value[8] = unchecked((char)(390711457u ^ 390711425u));
            value[9] = unchecked((char)(739900491u ^ 739900523u));
            value[10] = unchecked((char)(795550562u ^ 795550494u));
            value[11] = unchecked((char)(1302112768u ^ 1302112800u));
            value[12] = unchecked((char)(640898908u ^ 640898832u));
            value[13] = unchecked((char)(334700668u ^ 334700614u));
            value[14] = unchecked((char)(449089991u ^ 449090023u));
            value[15] = unchecked((char)(1062731919u ^ 1062732006u));
            value[16] = unchecked((char)(1173298352u ^ 1173298398u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1403255542u ^ 1403255494u));
            key[1] = unchecked((char)(1152959871u ^ 1152959818u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(119171297u ^ 119171252u));
            value[1] = unchecked((char)(1324634560u ^ 1324634542u));
            value[2] = unchecked((char)(1918675101u ^ 1918675190u));
            value[3] = unchecked((char)(2005925747u ^ 2005925661u));
            value[4] = unchecked((char)(1480607073u ^ 1480606990u));
            value[5] = unchecked((char)(1834521938u ^ 1834521893u));
            value[6] = unchecked((char)(1127766500u ^ 1127766410u));
            value[7] = unchecked((char)(1271101456u ^ 1271101488u));
            value[8] = unchecked((char)(194428526u ^ 194428494u));
            value[9] = unchecked((char)(1963472020u ^ 1963472052u));
            value[10] = unchecked((char)(120413903u ^ 120413875u));
            value[11] = unchecked((char)(1610984893u ^ 1610984861u));
            value[12] = unchecked((char)(73913749u ^ 73913799u));
            value[13] = unchecked((char)(1880463601u ^ 1880463563u));
            value[14] = unchecked((char)(1748490138u ^ 1748490229u));
            value[15] = unchecked((char)(1218932920u ^ 1218932941u));
            value[16] = unchecked((char)(2049595876u ^ 2049595792u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1535939169u ^ 1535939153u));
            key[1] = unchecked((char)(1429062209u ^ 1429062264u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(117138813u ^ 117138728u));
            value[1] = unchecked((char)(465701014u ^ 465701112u));
            value[2] = unchecked((char)(428949307u ^ 428949328u));
            value[3] = unchecked((char)(1709597447u ^ 1709597545u));
            value[4] = unchecked((char)(772834799u ^ 772834688u));
            value[5] = unchecked((char)(354081025u ^ 354081142u));
            value[6] = unchecked((char)(430808789u ^ 430808763u));
            value[7] = unchecked((char)(1369101983u ^ 1369102015u));
            value[8] = unchecked((char)(1616240584u ^ 1616240616u));
            value[9] = unchecked((char)(601192108u ^ 601192076u));
            value[10] = unchecked((char)(643027696u ^ 643027596u));
            value[11] = unchecked((char)(934113770u ^ 934113738u));
            value[12] = unchecked((char)(1728048375u ^ 1728048293u));
            value[13] = unchecked((char)(104950519u ^ 104950477u));
            value[14] = unchecked((char)(761890317u ^ 761890402u));
            value[15] = unchecked((char)(1948441177u ^ 1948441132u));
            value[16] = unchecked((char)(236119830u ^ 236119906u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(445893814u ^ 445893767u));
            key[1] = unchecked((char)(1388585694u ^ 1388585707u));
            value = new char[21];
            scratch = value;
            value[0] = unchecked((char)(2055607651u ^ 2055607606u));
            value[1] = unchecked((char)(873817876u ^ 873817978u));
            value[2] = unchecked((char)(940414056u ^ 940413955u));
            value[3] = unchecked((char)(1073436090u ^ 1073436116u));
            value[4] = unchecked((char)(45024736u ^ 45024655u));
            value[5] = unchecked((char)(676758130u ^ 676758021u));
            value[6] = unchecked((char)(270297553u ^ 270297535u));
            value[7] = unchecked((char)(1276399245u ^ 1276399277u));
            value[8] = unchecked((char)(721636813u ^ 721636845u));
            value[9] = unchecked((char)(1569132814u ^ 1569132846u));
            value[10] = unchecked((char)(1039892417u ^ 1039892413u));
            value[11] = unchecked((char)(1263251395u ^ 1263251427u));
            value[12] = unchecked((char)(546977762u ^ 546977712u));
            value[13] = unchecked((char)(1674276397u ^ 1674276375u));
            value[14] = unchecked((char)(1891719790u ^ 1891719687u));
            value[15] = unchecked((char)(1286116729u ^ 1286116631u));
            value[16] = unchecked((char)(687258857u ^ 687258825u));
            value[17] = unchecked((char)(1837705637u ^ 1837705670u));
            value[18] = unchecked((char)(1762520760u ^ 1762520793u));
            value[19] = unchecked((char)(1145840302u ^ 1145840349u));
            value[20] = unchecked((char)(1651844722u ^ 1651844631u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1049798284u ^ 1049798334u));
            key[1] = unchecked((char)(465419955u ^ 465419914u));
            value = new char[17];
            scratch = value;
            value[0] = unchecked((char)(1659009563u ^ 1659009614u));
            value[1] = unchecked((char)(669909348u ^ 669909258u));
            value[2] = unchecked((char)(1698884477u ^ 1698884374u));
            value[3] = unchecked((char)(1029358250u ^ 1029358276u));
            value[4] = unchecked((char)(539849176u ^ 539849143u));
            value[5] = unchecked((char)(1506034374u ^ 1506034353u));
            value[6] = unchecked((char)(1459507079u ^ 1459507177u));
            value[7] = unchecked((char)(2079506071u ^ 2079506103u));
            value[8] = unchecked((char)(1512370308u ^ 1512370340u));
            value[9] = unchecked((char)(773039106u ^ 773039138u));
            value[10] = unchecked((char)(661010182u ^ 661010298u));
            value[11] = unchecked((char)(1627815165u ^ 1627815133u));
            value[12] = unchecked((char)(555244333u ^ 555244385u));
            value[13] = unchecked((char)(1324208404u ^ 1324208430u));
            value[14] = unchecked((char)(1539748571u ^ 1539748532u));
            value[15] = unchecked((char)(383924571u ^ 383924526u));
            value[16] = unchecked((char)(1032839317u ^ 1032839393u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(502537246u ^ 502537259u));
            key[1] = unchecked((char)(1225165427u ^ 1225165379u));
            value = new char[21];
            scratch = value;
            value[0] = unchecked((char)(1856655623u ^ 1856655698u));
            value[1] = unchecked((char)(1947452816u ^ 1947452926u));
            value[2] = unchecked((char)(576348167u ^ 576348268u));
            value[3] = unchecked((char)(1485424360u ^ 1485424262u));
            value[4] = unchecked((char)(96049934u ^ 96050017u));
            value[5] = unchecked((char)(1407321020u ^ 1407321035u));
            value[6] = unchecked((char)(1983812232u ^ 1983812326u));
            value[7] = unchecked((char)(966317437u ^ 966317405u));
            value[8] = unchecked((char)(74631460u ^ 74631428u));
            value[9] = unchecked((char)(110735540u ^ 110735508u));
            value[10] = unchecked((char)(621082717u ^ 621082657u));
            value[11] = unchecked((char)(1447537159u ^ 1447537191u));
            value[12] = unchecked((char)(1884224619u ^ 1884224552u));
            value[13] = unchecked((char)(1005809367u ^ 1005809334u));
            value[14] = unchecked((char)(408397921u ^ 408397842u));
            value[15] = unchecked((char)(1428888140u ^ 1428888105u));
            value[16] = unchecked((char)(403526742u ^ 403526764u));
            value[17] = unchecked((char)(493623906u ^ 493623821u));
            value[18] = unchecked((char)(1794883527u ^ 1794883511u));
            value[19] = unchecked((char)(1877932024u ^ 1877931933u));
            value[20] = unchecked((char)(1917848518u ^ 1917848488u));
            states[new string(key)] = new string(value);
            key = new char[2];
            scratch = key;
            key[0] = unchecked((char)(1409613381u ^ 1409613426u));
            key[1] = unchecked((char)(1637110390u ^ 1637110342u));
            value = new char[21];
            scratch = value;
            value[0] = unchecked((char)(1675005756u ^ 1675005801u));
            value[1] = unchecked((char)(490212289u ^ 490212271u));
            value[2] = unchecked((char)(2033451227u ^ 2033451184u));
            value[3] = unchecked((char)(46461232u ^ 46461278u));
            value[4] = unchecked((char)(1336475457u ^ 1336475438u));
            value[5] = unchecked((char)(2109391972u ^ 2109391891u));
            value[6] = unchecked((char)(1294993933u ^ 1294994019u));
            value[7] = unchecked((char)(1453781066u ^ 1453781098u));
            value[8] = unchecked((char)(729681443u ^ 729681411u));
            value[9] = unchecked((char)(643303056u ^ 643303088u));
            value[10] = unchecked((char)(426679295u ^ 426679171u));
            value[11] = unchecked((char)(1340626308u ^ 1340626340u));
            value[12] = unchecked((char)(665450786u ^ 665450849u));
            value[13] = unchecked((char)(1082661396u ^ 1082661493u));
            value[14] = unchecked((char)(1331968635u ^ 1331968520u));
            value[15] = unchecked((char)(1602834543u ^ 1602834442u));
            value[16] = unchecked((char)(1769520877u ^ 1769520855u));
            value[17] = unchecked((char)(703520591u ^ 703520544u));
            value[18] = unchecked((char)(539716937u ^ 539716921u));
            value[19] = unchecked((char)(1384875619u ^ 1384875526u));
            value[20] = unchecked((char)(1968770531u ^ 1968770445u));
            states[new string(key)] = new string(value);
            // Assigned only once all twenty-six entries are in place.
            AirpodStates = states;

            // Fifteen assignments follow, with keys of six to fifteen characters, each mapped to a
            // value of exactly four characters.
            Dictionary<string, string> secondaryCodes = new Dictionary<string, string>();
            key = new char[8];
            scratch = key;
            key[0] = unchecked((char)(891287591u ^ 891287622u));
            key[1] = unchecked((char)(1472985594u ^ 1472985491u));
            key[2] = unchecked((char)(924269210u ^ 924269288u));
            key[3] = unchecked((char)(622005798u ^ 622005846u));
            key[4] = unchecked((char)(146846412u ^ 146846371u));
            key[5] = unchecked((char)(2042803911u ^ 2042803875u));
            key[6] = unchecked((char)(1136221829u ^ 1136221942u));
            key[7] = unchecked((char)(2037784312u ^ 2037784265u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(1385439437u ^ 1385439485u));
            value[1] = unchecked((char)(772088869u ^ 772088855u));
            value[2] = unchecked((char)(1454800556u ^ 1454800542u));
            value[3] = unchecked((char)(447042242u ^ 447042290u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[8];
            scratch = key;
            key[0] = unchecked((char)(310342426u ^ 310342523u));
            key[1] = unchecked((char)(1048826058u ^ 1048826019u));
            key[2] = unchecked((char)(995212071u ^ 995212117u));
            key[3] = unchecked((char)(210082354u ^ 210082370u));
            key[4] = unchecked((char)(1360859788u ^ 1360859875u));
            key[5] = unchecked((char)(647336775u ^ 647336739u));
            key[6] = unchecked((char)(1004409112u ^ 1004409195u));
            key[7] = unchecked((char)(927121174u ^ 927121188u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(804438121u ^ 804438105u));
            value[1] = unchecked((char)(2038884921u ^ 2038884959u));
            value[2] = unchecked((char)(804234103u ^ 804234053u));
            value[3] = unchecked((char)(1457545324u ^ 1457545308u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[8];
            scratch = key;
            key[0] = unchecked((char)(1812666706u ^ 1812666675u));
            key[1] = unchecked((char)(1890430782u ^ 1890430807u));
            key[2] = unchecked((char)(346226744u ^ 346226762u));
            key[3] = unchecked((char)(1219041754u ^ 1219041706u));
            key[4] = unchecked((char)(1038273010u ^ 1038272925u));
            key[5] = unchecked((char)(25362650u ^ 25362622u));
            key[6] = unchecked((char)(1174411433u ^ 1174411482u));
            key[7] = unchecked((char)(1378131581u ^ 1378131534u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(24737762u ^ 24737747u));
            value[1] = unchecked((char)(1815823506u ^ 1815823521u));
            value[2] = unchecked((char)(783718165u ^ 783718183u));
            value[3] = unchecked((char)(1164710342u ^ 1164710390u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[10];
            scratch = key;
            key[0] = unchecked((char)(1109182017u ^ 1109181984u));
            key[1] = unchecked((char)(1571939081u ^ 1571939168u));
            key[2] = unchecked((char)(1189629045u ^ 1189628935u));
            key[3] = unchecked((char)(66588061u ^ 66588141u));
            key[4] = unchecked((char)(158772104u ^ 158772199u));
            key[5] = unchecked((char)(1563480401u ^ 1563480373u));
            key[6] = unchecked((char)(1491725653u ^ 1491725606u));
            key[7] = unchecked((char)(2018697834u ^ 2018697754u));
            key[8] = unchecked((char)(1119362386u ^ 1119362336u));
            key[9] = unchecked((char)(893584066u ^ 893584045u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(355108360u ^ 355108408u));
            value[1] = unchecked((char)(33835338u ^ 33835311u));
            value[2] = unchecked((char)(336756564u ^ 336756582u));
            value[3] = unchecked((char)(1392752189u ^ 1392752141u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[11];
            scratch = key;
            key[0] = unchecked((char)(408661089u ^ 408660992u));
            key[1] = unchecked((char)(56183815u ^ 56183918u));
            key[2] = unchecked((char)(1682791472u ^ 1682791490u));
            key[3] = unchecked((char)(457754445u ^ 457754429u));
            key[4] = unchecked((char)(1164332410u ^ 1164332309u));
            key[5] = unchecked((char)(999886317u ^ 999886217u));
            key[6] = unchecked((char)(668751491u ^ 668751600u));
            key[7] = unchecked((char)(1614207533u ^ 1614207581u));
            key[8] = unchecked((char)(956822739u ^ 956822689u));
            key[9] = unchecked((char)(403899277u ^ 403899362u));
            key[10] = unchecked((char)(1696577167u ^ 1696577213u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(2064663722u ^ 2064663707u));
            value[1] = unchecked((char)(999511302u ^ 999511346u));
            value[2] = unchecked((char)(1360076787u ^ 1360076737u));
            value[3] = unchecked((char)(1745161083u ^ 1745161035u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[13];
            scratch = key;
            key[0] = unchecked((char)(76668975u ^ 76669023u));
            key[1] = unchecked((char)(422304480u ^ 422304399u));
            key[2] = unchecked((char)(642002567u ^ 642002672u));
            key[3] = unchecked((char)(265107893u ^ 265107920u));
            key[4] = unchecked((char)(1977985376u ^ 1977985298u));
            key[5] = unchecked((char)(1248383984u ^ 1248383890u));
            key[6] = unchecked((char)(1936404354u ^ 1936404455u));
            key[7] = unchecked((char)(1605191377u ^ 1605191344u));
            key[8] = unchecked((char)(937821051u ^ 937820943u));
            key[9] = unchecked((char)(768349070u ^ 768349181u));
            key[10] = unchecked((char)(1388441367u ^ 1388441447u));
            key[11] = unchecked((char)(547159268u ^ 547159190u));
            key[12] = unchecked((char)(933019916u ^ 933020003u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(338182938u ^ 338182954u));
            value[1] = unchecked((char)(919082640u ^ 919082738u));
            value[2] = unchecked((char)(1535322422u ^ 1535322372u));
            value[3] = unchecked((char)(312391406u ^ 312391390u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[10];
            scratch = key;
            key[0] = unchecked((char)(882285190u ^ 882285287u));
            key[1] = unchecked((char)(1793004468u ^ 1793004509u));
            key[2] = unchecked((char)(1764185208u ^ 1764185098u));
            key[3] = unchecked((char)(1118227617u ^ 1118227665u));
            key[4] = unchecked((char)(1842823756u ^ 1842823715u));
            key[5] = unchecked((char)(1714466964u ^ 1714467056u));
            key[6] = unchecked((char)(651491096u ^ 651491179u));
            key[7] = unchecked((char)(1931315495u ^ 1931315530u));
            key[8] = unchecked((char)(495958851u ^ 495958818u));
            key[9] = unchecked((char)(1642458131u ^ 1642458219u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(615116342u ^ 615116294u));
            value[1] = unchecked((char)(785729768u ^ 785729673u));
            value[2] = unchecked((char)(517494541u ^ 517494591u));
            value[3] = unchecked((char)(241592029u ^ 241592045u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[10];
            scratch = key;
            key[0] = unchecked((char)(563969099u ^ 563969065u));
            key[1] = unchecked((char)(131648866u ^ 131648775u));
            key[2] = unchecked((char)(273536751u ^ 273536654u));
            key[3] = unchecked((char)(1042693411u ^ 1042693463u));
            key[4] = unchecked((char)(471279586u ^ 471279505u));
            key[5] = unchecked((char)(1860589440u ^ 1860589523u));
            key[6] = unchecked((char)(1916211092u ^ 1916211195u));
            key[7] = unchecked((char)(506254835u ^ 506254751u));
            key[8] = unchecked((char)(144368205u ^ 144368162u));
            key[9] = unchecked((char)(619740382u ^ 619740397u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(598476086u ^ 598476038u));
            value[1] = unchecked((char)(744970421u ^ 744970371u));
            value[2] = unchecked((char)(1836889022u ^ 1836888972u));
            value[3] = unchecked((char)(1923374690u ^ 1923374674u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[12];
            scratch = key;
            key[0] = unchecked((char)(452727049u ^ 452727147u));
            key[1] = unchecked((char)(1883215222u ^ 1883215123u));
            key[2] = unchecked((char)(1276024595u ^ 1276024690u));
            key[3] = unchecked((char)(37740099u ^ 37740087u));
            key[4] = unchecked((char)(1016060502u ^ 1016060453u));
            key[5] = unchecked((char)(1384185761u ^ 1384185810u));
            key[6] = unchecked((char)(1182378532u ^ 1182378571u));
            key[7] = unchecked((char)(1353990481u ^ 1353990461u));
            key[8] = unchecked((char)(1743375226u ^ 1743375125u));
            key[9] = unchecked((char)(626933466u ^ 626933418u));
            key[10] = unchecked((char)(381328866u ^ 381328784u));
            key[11] = unchecked((char)(855321163u ^ 855321124u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(2137995118u ^ 2137995102u));
            value[1] = unchecked((char)(481276045u ^ 481276142u));
            value[2] = unchecked((char)(1482026525u ^ 1482026543u));
            value[3] = unchecked((char)(1753409500u ^ 1753409516u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[12];
            scratch = key;
            key[0] = unchecked((char)(1321288012u ^ 1321287982u));
            key[1] = unchecked((char)(819461609u ^ 819461516u));
            key[2] = unchecked((char)(420326510u ^ 420326415u));
            key[3] = unchecked((char)(526757041u ^ 526757061u));
            key[4] = unchecked((char)(824472268u ^ 824472255u));
            key[5] = unchecked((char)(415510402u ^ 415510513u));
            key[6] = unchecked((char)(659483165u ^ 659483241u));
            key[7] = unchecked((char)(1442973174u ^ 1442973059u));
            key[8] = unchecked((char)(447803054u ^ 447803082u));
            key[9] = unchecked((char)(1822216629u ^ 1822216668u));
            key[10] = unchecked((char)(543663961u ^ 543663926u));
            key[11] = unchecked((char)(376030355u ^ 376030368u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(1648636263u ^ 1648636247u));
            value[1] = unchecked((char)(1144444826u ^ 1144444835u));
            value[2] = unchecked((char)(519751531u ^ 519751513u));
            value[3] = unchecked((char)(1097853335u ^ 1097853351u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[6];
            scratch = key;
            key[0] = unchecked((char)(2025061589u ^ 2025061559u));
            key[1] = unchecked((char)(875600053u ^ 875600080u));
            key[2] = unchecked((char)(1478588446u ^ 1478588543u));
            key[3] = unchecked((char)(760227276u ^ 760227256u));
            key[4] = unchecked((char)(366433536u ^ 366433651u));
            key[5] = unchecked((char)(577376243u ^ 577376139u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(1917152913u ^ 1917152929u));
            value[1] = unchecked((char)(1280792427u ^ 1280792414u));
            value[2] = unchecked((char)(1206697144u ^ 1206697098u));
            value[3] = unchecked((char)(1357462265u ^ 1357462217u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[9];
            scratch = key;
            key[0] = unchecked((char)(535757287u ^ 535757189u));
            key[1] = unchecked((char)(1794086932u ^ 1794087025u));
            key[2] = unchecked((char)(661364545u ^ 661364512u));
            key[3] = unchecked((char)(1763442070u ^ 1763442146u));
            key[4] = unchecked((char)(1870077969u ^ 1870078050u));
            key[5] = unchecked((char)(1434935047u ^ 1434935137u));
            key[6] = unchecked((char)(1171711957u ^ 1171711929u));
            key[7] = unchecked((char)(538442352u ^ 538442261u));
            key[8] = unchecked((char)(1445936017u ^ 1445936105u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(1926498124u ^ 1926498173u));
            value[1] = unchecked((char)(324643911u ^ 324643959u));
            value[2] = unchecked((char)(1310131981u ^ 1310132031u));
            value[3] = unchecked((char)(1098902422u ^ 1098902438u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[11];
            scratch = key;
            key[0] = unchecked((char)(37216647u ^ 37216759u));
            key[1] = unchecked((char)(1223732057u ^ 1223732022u));
            key[2] = unchecked((char)(1980535068u ^ 1980535147u));
            key[3] = unchecked((char)(1737420692u ^ 1737420785u));
            key[4] = unchecked((char)(1341327520u ^ 1341327570u));
            key[5] = unchecked((char)(840521800u ^ 840521770u));
            key[6] = unchecked((char)(806348177u ^ 806348276u));
            key[7] = unchecked((char)(1852837865u ^ 1852837768u));
            key[8] = unchecked((char)(598930400u ^ 598930324u));
            key[9] = unchecked((char)(107181935u ^ 107181852u));
            key[10] = unchecked((char)(1430959178u ^ 1430959225u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(977743221u ^ 977743173u));
            value[1] = unchecked((char)(1262395065u ^ 1262395018u));
            value[2] = unchecked((char)(1150171246u ^ 1150171228u));
            value[3] = unchecked((char)(721799249u ^ 721799265u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[11];
            scratch = key;
            key[0] = unchecked((char)(1386975964u ^ 1386975934u));
            key[1] = unchecked((char)(743911769u ^ 743911740u));
            key[2] = unchecked((char)(1049792343u ^ 1049792310u));
            key[3] = unchecked((char)(1287017730u ^ 1287017846u));
            key[4] = unchecked((char)(1467543544u ^ 1467543435u));
            key[5] = unchecked((char)(1614493650u ^ 1614493620u));
            key[6] = unchecked((char)(2027236762u ^ 2027236851u));
            key[7] = unchecked((char)(1012879880u ^ 1012879996u));
            key[8] = unchecked((char)(781608629u ^ 781608645u));
            key[9] = unchecked((char)(831844631u ^ 831844709u));
            key[10] = unchecked((char)(2099622307u ^ 2099622348u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(1256212561u ^ 1256212576u));
            value[1] = unchecked((char)(1351802045u ^ 1351801999u));
            value[2] = unchecked((char)(1110193911u ^ 1110193861u));
            value[3] = unchecked((char)(1845992456u ^ 1845992504u));
            secondaryCodes[new string(key)] = new string(value);
            key = new char[15];
            scratch = key;
            key[0] = unchecked((char)(740737054u ^ 740737148u));
            key[1] = unchecked((char)(773209424u ^ 773209397u));
            key[2] = unchecked((char)(714929608u ^ 714929577u));
            key[3] = unchecked((char)(1924181278u ^ 1924181354u));
            key[4] = unchecked((char)(1441371799u ^ 1441371876u));
            key[5] = unchecked((char)(1683978866u ^ 1683978753u));
            key[6] = unchecked((char)(533382115u ^ 533382039u));
            key[7] = unchecked((char)(987439198u ^ 987439147u));
            key[8] = unchecked((char)(575825393u ^ 575825301u));
            key[9] = unchecked((char)(440270627u ^ 440270666u));
            key[10] = unchecked((char)(400348967u ^ 400349000u));
            key[11] = unchecked((char)(1652108047u ^ 1652108141u));
            key[12] = unchecked((char)(2084310534u ^ 2084310643u));
            key[13] = unchecked((char)(1686904997u ^ 1686905025u));
            key[14] = unchecked((char)(1377889014u ^ 1377888901u));
            value = new char[4];
            scratch = value;
            value[0] = unchecked((char)(785698849u ^ 785698832u));
            value[1] = unchecked((char)(607682904u ^ 607682921u));
            value[2] = unchecked((char)(284763801u ^ 284763819u));
            value[3] = unchecked((char)(449912708u ^ 449912756u));
            secondaryCodes[new string(key)] = new string(value);
            // Replaced in one assignment after all fifteen entries are set.
            SecondaryCodes = secondaryCodes;

            // Nine widths follow, in units of two characters: one name has width 2, one has width
            // 16 and the other seven have width 1. The segment steps cut data in the order the
            // enumerator yields these entries, so the place of each slice in the input follows
            // that order, not the names.
            Dictionary<string, int> segmentLengths = new Dictionary<string, int>();
            key = new char[4];
            scratch = key;
            key[0] = unchecked((char)(1298950035u ^ 1298950133u));
            key[1] = unchecked((char)(702024248u ^ 702024273u));
            key[2] = unchecked((char)(876705781u ^ 876705677u));
            key[3] = unchecked((char)(1185109828u ^ 1185109877u));
            segmentLengths[new string(key)] = 1;
            key = new char[5];
            scratch = key;
            key[0] = unchecked((char)(1990072084u ^ 1990072185u));
            key[1] = unchecked((char)(1631892419u ^ 1631892396u));
            key[2] = unchecked((char)(157463532u ^ 157463432u));
            key[3] = unchecked((char)(210852177u ^ 210852148u));
            key[4] = unchecked((char)(1198926439u ^ 1198926347u));
            segmentLengths[new string(key)] = 2;
            key = new char[3];
            scratch = key;
            key[0] = unchecked((char)(905576061u ^ 905575944u));
            key[1] = unchecked((char)(1389188860u ^ 1389188744u));
            key[2] = unchecked((char)(1731792886u ^ 1731792774u));
            segmentLengths[new string(key)] = 1;
            key = new char[8];
            scratch = key;
            key[0] = unchecked((char)(1602029779u ^ 1602029745u));
            key[1] = unchecked((char)(742643954u ^ 742643859u));
            key[2] = unchecked((char)(900421591u ^ 900421539u));
            key[3] = unchecked((char)(1513928528u ^ 1513928484u));
            key[4] = unchecked((char)(657749754u ^ 657749663u));
            key[5] = unchecked((char)(262813613u ^ 262813663u));
            key[6] = unchecked((char)(1485697434u ^ 1485697507u));
            key[7] = unchecked((char)(1856283094u ^ 1856283111u));
            segmentLengths[new string(key)] = 1;
            key = new char[8];
            scratch = key;
            key[0] = unchecked((char)(1185304030u ^ 1185303996u));
            key[1] = unchecked((char)(853593849u ^ 853593752u));
            key[2] = unchecked((char)(1903956218u ^ 1903956110u));
            key[3] = unchecked((char)(473966950u ^ 473966866u));
            key[4] = unchecked((char)(846747103u ^ 846747066u));
            key[5] = unchecked((char)(1067194577u ^ 1067194531u));
            key[6] = unchecked((char)(2109869250u ^ 2109869243u));
            key[7] = unchecked((char)(2090409875u ^ 2090409889u));
            segmentLengths[new string(key)] = 1;
            key = new char[10];
            scratch = key;
            key[0] = unchecked((char)(1473458530u ^ 1473458433u));
            key[1] = unchecked((char)(1551203262u ^ 1551203282u));
            key[2] = unchecked((char)(46145782u ^ 46145689u));
            key[3] = unchecked((char)(1491939403u ^ 1491939384u));
            key[4] = unchecked((char)(971448760u ^ 971448797u));
            key[5] = unchecked((char)(901889337u ^ 901889382u));
            key[6] = unchecked((char)(1958727523u ^ 1958727424u));
            key[7] = unchecked((char)(1143968208u ^ 1143968164u));
            key[8] = unchecked((char)(2011514920u ^ 2011514970u));
            key[9] = unchecked((char)(1735583243u ^ 1735583335u));
            segmentLengths[new string(key)] = 1;
            key = new char[5];
            scratch = key;
            key[0] = unchecked((char)(872341171u ^ 872341200u));
            key[1] = unchecked((char)(292288859u ^ 292288820u));
            key[2] = unchecked((char)(1283908267u ^ 1283908295u));
            key[3] = unchecked((char)(1473126689u ^ 1473126734u));
            key[4] = unchecked((char)(1481939323u ^ 1481939209u));
            segmentLengths[new string(key)] = 1;
            key = new char[8];
            scratch = key;
            key[0] = unchecked((char)(81863137u ^ 81863057u));
            key[1] = unchecked((char)(1334120180u ^ 1334120088u));
            key[2] = unchecked((char)(855961388u ^ 855961421u));
            key[3] = unchecked((char)(945802835u ^ 945802794u));
            key[4] = unchecked((char)(909464093u ^ 909464191u));
            key[5] = unchecked((char)(1183888943u ^ 1183888974u));
            key[6] = unchecked((char)(172976469u ^ 172976438u));
            key[7] = unchecked((char)(720139260u ^ 720139159u));
            segmentLengths[new string(key)] = 1;
            key = new char[9];
            scratch = key;
            key[0] = unchecked((char)(522885236u ^ 522885137u));
            key[1] = unchecked((char)(1269469117u ^ 1269469139u));
            key[2] = unchecked((char)(575964354u ^ 575964321u));
            key[3] = unchecked((char)(1412092325u ^ 1412092375u));
            key[4] = unchecked((char)(445356186u ^ 445356229u));
            key[5] = unchecked((char)(945551677u ^ 945551705u));
            key[6] = unchecked((char)(402738831u ^ 402738926u));
            key[7] = unchecked((char)(338362725u ^ 338362641u));
            key[8] = unchecked((char)(922877507u ^ 922877474u));
            // The widest segment: 16 units, or thirty-two characters of data at two characters per
            // unit.
            segmentLengths[new string(key)] = 16;
            // Replaced last of the five tables, so ParseSegments gets the full nine-entry table
            // only after this line.
            SegmentLengths = segmentLengths;
            // Mode is written only after all five fields have been assigned.
            mode = 0;
        }

        /// <summary>
        /// Appends one separator character, then raises index and applies the same loop test as
        /// AdvanceFormattedIndex: 1 while the formatted value has characters left, 5 once index
        /// reaches its length. The separator and the index increase happen in the same call, so the
        /// next character read is the one after the character that came before the separator.
        /// </summary>
        private static string AppendSeparator(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int index, ref char current, ref ulong value)
        {
            string text = result;
            char[] separator = new char[1];
            scratch = separator;
            // The separator comes after a character, so a finished string of even length ends with
            // an extra separator. FinishFormattedValue removes it.
            separator[0] = unchecked((char)(993319021u ^ 993318999u));
            result = string.Concat(text, new string(separator));
            index = index + 1;
            int position = index;
            char[] format = new char[1];
            scratch = format;
            format[0] = unchecked((char)(2144600353u ^ 2144600441u));
            // With a formatted length of 4: entering with index 2 leaves index 3, and 3 < 4 yields
            // 1; entering with index 3 leaves index 4, and 4 < 4 is false, which yields 5.
            state = (position < value.ToString(new string(format)).Length ? 1 : 0) * -4 + 5;
            return null;
        }

        /// <summary>
        /// Reads the length field that follows the code and turns it into a character count. The
        /// field is codeWidth hexadecimal digits, and its value is multiplied by codeWidth, so each
        /// unit stands for two characters: a field of 0A gives 10 * 2 = 20, and FF gives the
        /// largest possible length, 255 * 2 = 510.
        /// </summary>
        private static Dictionary<string, string> ReadRecordLength(ref int state, ref int mode, ref int handler, ref Dictionary<string, string> records, ref int codeWidth, ref int offset, ref string code, ref int length, ref int valueStart, string data)
        {
            // The field starts at offset + code.Length, which equals offset + codeWidth because
            // ReadRecordCode took exactly codeWidth characters. A non-hexadecimal field throws
            // FormatException, and a field cut short by the end of data throws
            // ArgumentOutOfRangeException from Substring.
            length = Convert.ToInt32(data.Substring(offset + code.Length, codeWidth), 16) * codeWidth;
            // Yields 16 when the length is zero, (0 * 1) + 16, and 17 otherwise, (1 * 1) + 16.
            // Nothing is stored here; ReadRecordValue is the only record step that adds to
            // records.
            state = (length == 0 ? 0 : 1) * 1 + 16;
            return null;
        }

        /// <summary>
        /// Drops the separator after the last character of the result, if there is one. This assumes
        /// at least one character was appended, because Remove on an empty string throws.
        /// </summary>
        private static string FinishFormattedValue(ref int state, ref int mode, ref int handler, ref object scratch, ref string result, ref int index, ref char current, ref ulong value)
        {
            // A separator follows the last character only when the formatted length is even.
            if (index % 2 == 0)
            {
                // Remove(result.Length - 1) keeps every character but the last, so a result of
                // length 5 becomes length 4.
                result = result.Remove(result.Length - 1);
            }
            string formatted = result;
            // Unlike the finishing steps that write 0, this one writes 6 into mode.
            mode = 6;
            return formatted;
        }

        /// <summary>
        /// Returns the dictionary StartSegments created, now holding one slice for each entry
        /// ReadSegment consumed, and writes 0 into mode. It does not dispose the enumerator;
        /// DisposeSegmentEnumerator does that.
        /// </summary>
        private static Dictionary<string, string> ReturnSegments(ref int state, ref int mode, ref int handler, Exception error, ref Dictionary<string, string> result, ref int offset, ref int width, ref Dictionary<string, int>.Enumerator enumerator, ref KeyValuePair<string, int> current, Dictionary<string, int> lengths, string data)
        {
            Dictionary<string, string> segments = result;
            mode = 0;
            return segments;
        }
    }
}
