/*
 * Runs the table-driven steps of AirpodsTables. Each public conversion is a loop that starts next
 * at the first slot of its group and keeps its working values in locals, which every step gets by
 * ref. The loop repeats while the step leaves action at -1 and returns the result of the step that
 * sets it. The static constructor assigns the handles table first and only then runs step 34, so
 * every later runner can index handles. The segment splitter wraps slots 21..24 in a try so that
 * step 25 still runs if a step throws.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace NAudio.CoreAudioApi.AddResourcePushi
{
    using unsafe MacStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int, ref char, ref ulong, string>;
    using unsafe HexStep = delegate*<ref int, ref int, ref int, ref StringBuilder, ref byte[], ref int, ref byte, ref object, byte[], string>;
    using unsafe BitStep = delegate*<ref int, ref int, ref int, ref object, string, bool>;
    using unsafe StatusStep = delegate*<ref int, ref int, ref int, ref int, ref int, ref int, ref bool, ref bool, ref bool, ref object, bool, string, string, Dictionary<string, int>>;
    using unsafe RecordStep = delegate*<ref int, ref int, ref int, ref Dictionary<string, string>, ref int, ref int, ref string, ref int, ref int, string, Dictionary<string, string>>;
    using unsafe SegmentStep = delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref int, ref int, ref Dictionary<string, int>.Enumerator, ref KeyValuePair<string, int>, Dictionary<string, int>, string, Dictionary<string, string>>;
    using unsafe ParseStep = delegate*<ref int, ref int, ref int, string, Dictionary<string, string>>;
    using unsafe ReverseStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int, ref int, ref string, string>;
    using unsafe TablesStep = delegate*<ref int, ref int, ref int, ref object, void>;

    // Runners for AirpodsTables.cs. Slot i = step i; 10, 11, 27 and 34 are the
    // one-step members. Public names are the ones the callers use.
    internal unsafe partial class AirpodsTables
    {
        // The flattened static constructor: the step table, then InitializeTables (step 34).
        static AirpodsTables()
        {
            // This has to come first, because the loop just below and every runner after it read
            // handles. Without this assignment they would index a table that was never built.
            InitializeHandles();
            // Step 34 is the only step run while the type loads. scratch is the only state it
            // shares, and the loop stops as soon as the step sets action.
            int next = 34, action, target = 0; object scratch = null;
            do { action = -1; ((TablesStep)handles[next])(ref next, ref action, ref target, ref scratch); } while (action == -1);
        }

        /// <summary>
        /// Each entry casts a method group to its group's exact pointer type, which picks the
        /// overload with that signature, and stores the address as nint. A runner casts the slot
        /// back to the same pointer type, so the cast here and the runner's cast for a slot must
        /// name the same delegate* type.
        /// </summary>
        private static void InitializeHandles() => handles = new nint[]
        {
            (nint)(MacStep)(&StartFormattedValue), (nint)(MacStep)(&AppendFormattedChar), (nint)(MacStep)(&AppendSeparator),          // 0-2
            (nint)(MacStep)(&AdvanceFormattedIndex), (nint)(MacStep)(&CheckFormattedIndex), (nint)(MacStep)(&FinishFormattedValue),   // 3-5
            (nint)(HexStep)(&StartHexString), (nint)(HexStep)(&AppendHexByte), (nint)(HexStep)(&CheckHexIndex), (nint)(HexStep)(&FinishHexString), // 6-9
            (nint)(BitStep)(&IsSecondBitClear), (nint)(StatusStep)(&ReadStatusValues),                                                // 10-11
            (nint)(RecordStep)(&StartRecords), (nint)(RecordStep)(&ReadRecordCode), (nint)(RecordStep)(&ReturnRecords),                // 12-14
            (nint)(RecordStep)(&ReadRecordLength), (nint)(RecordStep)(&ReturnRecordsOnEmpty), (nint)(RecordStep)(&ReadRecordValue),    // 15-17
            (nint)(RecordStep)(&CheckRecordOffset), (nint)(RecordStep)(&ReturnRecordsAtEnd),                                          // 18-19
            (nint)(SegmentStep)(&StartSegments), (nint)(SegmentStep)(&SkipSegments), (nint)(SegmentStep)(&ReadSegment),                // 20-22
            (nint)(SegmentStep)(&MoveToNextSegment), (nint)(SegmentStep)(&EnterSegmentLoop), (nint)(SegmentStep)(&DisposeSegmentEnumerator), // 23-25
            (nint)(SegmentStep)(&ReturnSegments), (nint)(ParseStep)(&ParseSegments),                                                 // 26-27
            (nint)(ReverseStep)(&CheckEvenLength), (nint)(ReverseStep)(&StartPaddedReverseHex), (nint)(ReverseStep)(&StartReverseHex), // 28-30
            (nint)(ReverseStep)(&AppendReversedPair), (nint)(ReverseStep)(&CheckReverseIndex), (nint)(ReverseStep)(&FinishReverseHex), // 31-33
            (nint)(TablesStep)(&InitializeTables),                                                                                    // 34
        };

        /// <summary>
        /// Returns the SecondaryCodes dictionary itself, not a copy. Dictionary is a reference
        /// type, so a caller that edits it changes what every other reader sees.
        /// </summary>
        public static Dictionary<string, string> IsObjectOutOfContextgetMajor => SecondaryCodes;

        /// <summary>
        /// Like the property above, this hands out the ModelCodes instance itself, so callers share
        /// one table.
        /// </summary>
        public static Dictionary<string, string> ServerSecurityAddResourceFile => ModelCodes;

        public static string GetMethodBaseFromMethodMessageCursorSize => Marker;

        // ulong address -> "XX:XX:..." text (steps 0-5).
        public static string rangeManagerLocalApplicationData(ulong address)
        {
            // address comes in by value, and the steps get it by ref. They can change this copy
            // while formatting without touching the caller's value. result, index and current hold
            // the state of steps 0-5 from one step to the next.
            int next = 0, action, target = 0; object scratch = null; string result = null; int index = 0; char current = default; string r;
            do { action = -1; r = ((MacStep)handles[next])(ref next, ref action, ref target, ref scratch, ref result, ref index, ref current, ref address); } while (action == -1);
            return r;
        }

        // bytes -> hex text (steps 6-9).
        public static string getApplicationIdSendTo(byte[] input)
        {
            // input goes to every step unchanged, while bytes is a separate local that the steps
            // can assign. builder is the StringBuilder the steps share.
            int next = 6, action, target = 0; StringBuilder builder = null; byte[] bytes = null; int index = 0; byte current = 0; object scratch = null; string r;
            do { action = -1; r = ((HexStep)handles[next])(ref next, ref action, ref target, ref builder, ref bytes, ref index, ref current, ref scratch, input); } while (action == -1);
            return r;
        }

        /// <summary>
        /// The &amp;IsSecondBitClear in slot 10 does not point at this method. This one-argument
        /// overload does not match BitStep, so the cast picks the overload with BitStep's
        /// signature, and this wrapper runs that one step.
        /// </summary>
        public static bool IsSecondBitClear(string text)
        {
            int next = 10, action, target = 0; object scratch = null; bool r;
            do { action = -1; r = ((BitStep)handles[next])(ref next, ref action, ref target, ref scratch, text); } while (action == -1);
            return r;
        }

        // Battery nibbles and charging bits (step 11).
        public static Dictionary<string, int> setRoleNoWindows(bool flipped, string values, string flags)
        {
            // first, second, third and the three flags start at zero or false. They are scratch
            // that step 11 can fill before it returns the dictionary.
            int next = 11, action, target = 0, first = 0, second = 0, third = 0; bool firstFlag = false, secondFlag = false, thirdFlag = false; object scratch = null; Dictionary<string, int> r;
            do { action = -1; r = ((StatusStep)handles[next])(ref next, ref action, ref target, ref first, ref second, ref third, ref firstFlag, ref secondFlag, ref thirdFlag, ref scratch, flipped, values, flags); } while (action == -1);
            return r;
        }

        // Code/length/value records of the manufacturer data (steps 12-19).
        public static Dictionary<string, string> IsPositiveInfinitySByteEnumEqualityComparer(string data)
        {
            // codeWidth, offset, length and valueStart carry the read position across steps 12-19.
            // Whichever step sets action ends the loop, and its returned dictionary becomes the
            // result.
            int next = 12, action, target = 0, codeWidth = 0, offset = 0, length = 0, valueStart = 0; Dictionary<string, string> records = null; string code = null;
            Dictionary<string, string> result;
            do { action = -1; result = ((RecordStep)handles[next])(ref next, ref action, ref target, ref records, ref codeWidth, ref offset, ref code, ref length, ref valueStart, data); } while (action == -1);
            return result;
        }

        // Splits data by the given segment lengths (steps 20-26): try {21..24} finally {25}.
        private static Dictionary<string, string> BinderBreak(Dictionary<string, int> lengths, string data)
        {
            // offset and width carry the position in data between steps. enumerator is a struct,
            // so it travels by ref: every step moves the same instance, and a copy would lose its
            // place.
            int next = 20, action, target = 0, offset = 0, width = 0; Dictionary<string, string> result = null, r;
            Dictionary<string, int>.Enumerator enumerator = default; KeyValuePair<string, int> current = default;
            for (;;)
            {
                if (next == 21)
                {
                    // Steps 21-24 run inside the try until one of them sets action. The finally
                    // then overwrites next with 25 and runs the disposal step even if a step
                    // threw.
                    try { do { action = -1; ((SegmentStep)handles[next])(ref next, ref action, ref target, null, ref result, ref offset, ref width, ref enumerator, ref current, lengths, data); } while (action == -1); }
                    finally { next = 25; do { action = -1; ((SegmentStep)handles[next])(ref next, ref action, ref target, null, ref result, ref offset, ref width, ref enumerator, ref current, lengths, data); } while (action == -1); }
                    // After disposal the loop resumes at target, the destination the leaving step
                    // set, back outside the protected region.
                    next = target; continue;
                }
                // Slots outside the region, such as 20 and 26, run one step per pass. Only a step
                // at this level ends the method and returns its dictionary.
                action = -1; r = ((SegmentStep)handles[next])(ref next, ref action, ref target, null, ref result, ref offset, ref width, ref enumerator, ref current, lengths, data);
                if (action != -1) return r;
            }
        }

        // Named segments of one record value (step 27).
        public static Dictionary<string, string> getIssuerICOMServerEntry(string data)
        {
            int next = 27, action, target = 0; Dictionary<string, string> r;
            do { action = -1; r = ((ParseStep)handles[next])(ref next, ref action, ref target, data); } while (action == -1);
            return r;
        }

        // Byte-order reversal of hex text, padded to an even length (steps 28-33).
        public static string MaxOpaqueLengthgetIsSingleByte(string text)
        {
            // text goes by ref to the steps, so they can replace the method's own copy, for
            // example with a padded form, without changing the caller's string.
            int next = 28, action, target = 0, step = 0, position = 0; object scratch = null; string result = null, r;
            do { action = -1; r = ((ReverseStep)handles[next])(ref next, ref action, ref target, ref scratch, ref result, ref step, ref position, ref text); } while (action == -1);
            return r;
        }
    }
}
