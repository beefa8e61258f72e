/*
 * Defines the record that the Bluetooth device calls read and fill, laid out in order with Unicode
 * text: a size field, the device address, a class value, three flags marshalled as 4-byte BOOLs,
 * two time stamps and a 248-character name. The static constructor fills a table of five step
 * routines. Each member runs one of them through the same loop: it starts at a fixed index, calls
 * the routine with action -1, and repeats while the routine leaves action at -1. Index 0 makes a
 * zeroed record, indexes 1 and 2 build one for an address, and indexes 3 and 4 turn a time stamp
 * into a DateTime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;
using setPercentGroupSeparatorEnableEvents = NAudio.CoreAudioApi.Interop.SystemTime;

namespace NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata {
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    unsafe partial struct getOriginalIssuergetGenerated {
        /// <summary>
        /// Size field: index 0 sets it from Marshal.SizeOf and indexes 1 and 2 set a fixed 560, so
        /// any change to the field layout must keep the two in step.
        /// </summary>
        internal int opEqualitygetFile;
        /// <summary>
        /// Device address; the long constructor's cast keeps the bits, so -1 is stored as
        /// 18446744073709551615.
        /// </summary>
        internal ulong getArgumentCountScheduler;
        internal UInt32 EncoderExceptionFallbackGetValueDirect;
        [MarshalAs(UnmanagedType.Bool)]
        internal bool GetStringAndReleaseEndDTD;
        [MarshalAs(UnmanagedType.Bool)]
        internal bool DirectorySeparatorChargetRemovable;
        [MarshalAs(UnmanagedType.Bool)]
        internal bool IUnionSemanticCodeGroupCSharp;
        internal setPercentGroupSeparatorEnableEvents GetOrAddgetStateMachineType;
        internal setPercentGroupSeparatorEnableEvents IsGuestorderedSource;
        /// <summary>
        /// ByValTStr with Unicode marshals 248 UTF-16 units inline, and the terminator takes the
        /// last one, so at most 247 characters come back.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 248)]
        internal string LongTimePatterngetSkipVerification;
        static nint[] GetOrderableDynamicPartitionsgetTotalMilliseconds;
        /// <summary>
        /// Index 0: clears the record and stamps its size, then sets action 2, which stops the loop
        /// after one call; the returned copy becomes the caller's result.
        /// </summary>
        static getOriginalIssuergetGenerated ToByteArraygetIsRetval(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e) {
            e = default(getOriginalIssuergetGenerated);
            e.opEqualitygetFile = Marshal.SizeOf < getOriginalIssuergetGenerated > (e);
            getOriginalIssuergetGenerated f = e;
            c = 2;
            return f;
        }
        /// <summary>
        /// Index 4: converts the second time stamp through NumTimesuffSByte with Utc kind and ends
        /// with action 0.
        /// </summary>
        static DateTime IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYLookForMyCallersCaller(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e) {
            DateTime f = e.IsGuestorderedSource.NumTimesuffSByte(DateTimeKind.Utc);
            c = 0;
            return f;
        }
        /// <summary>
        /// Index 1: resets every field for address g, with all flags false, both time stamps
        /// default and an empty name, then ends with action 0; the empty char array is also handed
        /// out through e.
        /// </summary>
        static void BeginInvokeGenericAcl(ref int b, ref int c, ref int d, ref object e, ref getOriginalIssuergetGenerated f, ulong g) {
            f.opEqualitygetFile = 560;
            f.getArgumentCountScheduler = g;
            f.EncoderExceptionFallbackGetValueDirect = 0;
            f.GetStringAndReleaseEndDTD = false;
            f.DirectorySeparatorChargetRemovable = false;
            f.IUnionSemanticCodeGroupCSharp = false;
            f.GetOrAddgetStateMachineType = default(setPercentGroupSeparatorEnableEvents);
            f.IsGuestorderedSource = default(setPercentGroupSeparatorEnableEvents);
            ref getOriginalIssuergetGenerated i = ref f;
            char[] j = new char[0];
            object h = j;
        e = h;
        i.LongTimePatterngetSkipVerification = new string(j);
            c = 0;
        }
        /// <summary>
        /// Index 3: converts the first time stamp through NumTimesuffSByte with Utc kind and ends
        /// with action 0.
        /// </summary>
        static DateTime putSubscriptionIdasyncResult(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e) {
            DateTime f = e.GetOrAddgetStateMachineType.NumTimesuffSByte(DateTimeKind.Utc);
            c = 0;
            return f;
        }
        /// <summary>
        /// Index 2: same as index 1, but takes a signed address and casts it to ulong.
        /// </summary>
        static void WindowsUserClaimReturnValueInline(ref int b, ref int c, ref int d, ref object e, ref getOriginalIssuergetGenerated f, long g) {
            f.opEqualitygetFile = 560;
            f.getArgumentCountScheduler = (ulong)g;
            f.EncoderExceptionFallbackGetValueDirect = 0;
            f.GetStringAndReleaseEndDTD = false;
            f.DirectorySeparatorChargetRemovable = false;
            f.IUnionSemanticCodeGroupCSharp = false;
            f.GetOrAddgetStateMachineType = default(setPercentGroupSeparatorEnableEvents);
            f.IsGuestorderedSource = default(setPercentGroupSeparatorEnableEvents);
            ref getOriginalIssuergetGenerated i = ref f;
            char[] j = new char[0];
            object h = j;
        e = h;
        i.LongTimePatterngetSkipVerification = new string(j);
            c = 0;
        }
        static getOriginalIssuergetGenerated() => IsContainerChineseLunisolarCalendar();

        /// <summary>
        /// Runs once before first use, so the table is in place before any member indexes into it;
        /// the order of entries fixes the start indexes 0 to 4 that the members use.
        /// </summary>
        static void IsContainerChineseLunisolarCalendar() => GetOrderableDynamicPartitionsgetTotalMilliseconds = new nint[] {
            (nint)(delegate*<ref int, ref int, ref int, ref getOriginalIssuergetGenerated, getOriginalIssuergetGenerated>)(&ToByteArraygetIsRetval),
            (nint)(delegate*<ref int, ref int, ref int, ref object, ref getOriginalIssuergetGenerated, ulong, void>)(&BeginInvokeGenericAcl),
            (nint)(delegate*<ref int, ref int, ref int, ref object, ref getOriginalIssuergetGenerated, long, void>)(&WindowsUserClaimReturnValueInline),
            (nint)(delegate*<ref int, ref int, ref int, ref getOriginalIssuergetGenerated, DateTime>)(&putSubscriptionIdasyncResult),
            (nint)(delegate*<ref int, ref int, ref int, ref getOriginalIssuergetGenerated, DateTime>)(&IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYLookForMyCallersCaller),
        };

        // A zeroed struct with its size field set, as the device-info calls need it.
        internal static getOriginalIssuergetGenerated DataMisalignedExceptionApplicationUrl() {
            int next = 0, action, target = 0; getOriginalIssuergetGenerated info = default, r;
            // info starts at default, but step 0 clears it again; the value returned is r, not
            // info.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref getOriginalIssuergetGenerated, getOriginalIssuergetGenerated>)GetOrderableDynamicPartitionsgetTotalMilliseconds[next])(ref next, ref action, ref target, ref info); } while (action == -1);
            return r;
        }

        internal getOriginalIssuergetGenerated(ulong address) {
            // The struct must be fully assigned before this can be passed by ref to the step
            // routine.
            this = default;
            int next = 1, action, target = 0; object buffer = null;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref getOriginalIssuergetGenerated, ulong, void>)GetOrderableDynamicPartitionsgetTotalMilliseconds[next])(ref next, ref action, ref target, ref buffer, ref this, address); } while (action == -1);
        }

        internal getOriginalIssuergetGenerated(long address) {
            this = default;
            int next = 2, action, target = 0; object buffer = null;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref getOriginalIssuergetGenerated, long, void>)GetOrderableDynamicPartitionsgetTotalMilliseconds[next])(ref next, ref action, ref target, ref buffer, ref this, address); } while (action == -1);
        }

        /// <summary>
        /// Gives the first stored time stamp as a UTC-kind DateTime through step 3.
        /// </summary>
        internal DateTime LastSeen {
            get { int next = 3, action, target = 0; DateTime r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref getOriginalIssuergetGenerated, DateTime>)GetOrderableDynamicPartitionsgetTotalMilliseconds[next])(ref next, ref action, ref target, ref this); } while (action == -1); return r; }
        }

        /// <summary>
        /// Gives the second stored time stamp as a UTC-kind DateTime through step 4.
        /// </summary>
        internal DateTime LastUsed {
            get { int next = 4, action, target = 0; DateTime r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref getOriginalIssuergetGenerated, DateTime>)GetOrderableDynamicPartitionsgetTotalMilliseconds[next])(ref next, ref action, ref target, ref this); } while (action == -1); return r; }
        }
    }
}
