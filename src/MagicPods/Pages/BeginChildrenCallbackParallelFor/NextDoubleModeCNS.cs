/*
 * Keeps global keyboard hotkeys for a native window. Ids are registered through user32
 * RegisterHotKey and tracked in a list. When a matching message arrives, a multicast callback is
 * invoked with that message's WParam, and listed ids are unregistered by loops over the list. The
 * work is split into small static steps: each receives the window plus shared ref locals and
 * writes either the number of the next step into nextState or an exit code into exitKind,
 * sometimes with a resume step in pendingState. Steps that read the enumerator rely on an earlier
 * step having set it from the id list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MagicPods.Pages.BeginChildrenCallbackParallelFor
{
    partial class NextDoubleModeCNS : NativeWindow
    {
        /// <summary>
        /// Message id that the message path compares against: a match leads to step 23, where the
        /// callback may run, and any other id to step 30.
        /// </summary>
        private const int GenericsGetRuntimeMethod = 786;
        private const int NewarrGetNextSelector = 2;
        private List<int> PulseAllFindSystemTimeZoneById;
        /// <summary>
        /// Ids recorded after registration. The unregister step removes from it, and both
        /// enumeration loops walk it, calling UnregisterHotKey for each id.
        /// </summary>
        private GetCurFileProxySid ArraySinglePrimitiveBadSignature;
        private static IntPtr[] getBlockLongPathsSortableDateTimePattern;
        /// <summary>
        /// Callback shape, invoked with the WParam of a matching message converted to int.
        /// </summary>
        public delegate void GetCurFileProxySid(int ID);

        static NextDoubleModeCNS()
        {
            TaskWaitContinuationCompleteIsConstructedGenericType();
        }

        /// <summary>
        /// Bound to user32 UnregisterHotKey; every call in this file ignores its bool result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
        public static extern bool BlockSizeValuePropertyInfo(IntPtr hWnd, int id);

        /// <summary>
        /// Bound to user32 RegisterHotKey; the modifiers and key are passed as their enum integer
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        public static extern bool THAIPrefixref(IntPtr hWnd, int id, int fsModifiers, int vlc);

        /// <summary>
        /// Empties the id list in one call and exits with code 0, so ids unregistered by the loop
        /// are not kept.
        /// </summary>
        static void VTBOOLStopListening(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<int>.Enumerator enumerator, ref int hotkeyId, NextDoubleModeCNS window)
        {
            window.PulseAllFindSystemTimeZoneById.Clear();
            exitKind = 0;
        }
        /// <summary>
        /// Reached when the id is present. List.Remove drops only the first occurrence, so a
        /// duplicated id would stay listed once more.
        /// </summary>
        static void UtcNowgetDigestValue(ref int nextState, ref int exitKind, ref int pendingState, NextDoubleModeCNS window, int hotkeyId)
        {
            BlockSizeValuePropertyInfo(window.Handle, hotkeyId);
            window.PulseAllFindSystemTimeZoneById.Remove(hotkeyId);
            exitKind = 0;
        }
        /// <summary>
        /// Takes a fresh enumerator over the id list for the message-path loop and moves to step
        /// 25.
        /// </summary>
        static void GetCurrentIndexremoveTypeResolve(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            List<int>.Enumerator registered = window.PulseAllFindSystemTimeZoneById.GetEnumerator();
            enumerator = registered;
            nextState = 25;
        }
        /// <summary>
        /// Records the id so the enumeration loops can unregister it later, then exits with code 0.
        /// </summary>
        static void DisposeSerializationMonkey(ref int nextState, ref int exitKind, ref int pendingState, NextDoubleModeCNS window, int hotkeyId, Hotkey.Modifiers modifiers, Keys key)
        {
            window.PulseAllFindSystemTimeZoneById.Add(hotkeyId);
            exitKind = 0;
        }
        static void LeaseLifeTimeServicePropertyDefineGenericParameters(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            nextState = 27;
        }
        /// <summary>
        /// Retry of the atomic callback removal. It rebuilds the delegate without handler from the
        /// value last returned by CompareExchange rather than rereading the field.
        /// </summary>
        static void FullTrustComSourceInterfacesAttribute(ref int nextState, ref int exitKind, ref int pendingState, ref GetCurFileProxySid current, ref GetCurFileProxySid expected, ref GetCurFileProxySid updated, NextDoubleModeCNS window, GetCurFileProxySid handler)
        {
            GetCurFileProxySid snapshot = current;
            expected = snapshot;
            // Delegate.Remove drops the last occurrence of handler's invocation list; if handler
            // is absent the value is unchanged, and removing the only entry yields null.
            GetCurFileProxySid removed = (GetCurFileProxySid)Delegate.Remove(expected, handler);
            updated = removed;
            // Swaps only if the field still holds expected, and returns what the field held
            // beforehand.
            GetCurFileProxySid observed = System.Threading.Interlocked.CompareExchange(ref window.ArraySinglePrimitiveBadSignature, updated, expected);
            current = observed;
            // Reduces to 5 plus the match flag. Another thread changing the field first gives 5; a
            // successful swap gives 6.
            nextState = ((((object)current == (object)expected ? 1 : 0) + -1) * -1) * -1 + 5;
        }
        /// <summary>
        /// Enumeration-loop head: MoveNext true gives 15 (1 × -2 + 17), false gives 17.
        /// </summary>
        static void LdtokenNamespaceResolveEventArgs(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<int>.Enumerator enumerator, ref int hotkeyId, NextDoubleModeCNS window)
        {
            bool hasNext = enumerator.MoveNext();
            nextState = (hasNext ? 1 : 0) * -2 + 17;
        }
        /// <summary>
        /// Unregisters the current id and advances with the same 15/17 mapping. The list is not
        /// modified inside the loop, which List enumeration requires; a change would make MoveNext
        /// throw InvalidOperationException.
        /// </summary>
        static void IsValueCreatedTypeIdentifierAttribute(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<int>.Enumerator enumerator, ref int hotkeyId, NextDoubleModeCNS window)
        {
            int id = enumerator.Current;
            hotkeyId = id;
            BlockSizeValuePropertyInfo(window.Handle, hotkeyId);
            bool hasNext = enumerator.MoveNext();
            nextState = (hasNext ? 1 : 0) * -2 + 17;
        }
        /// <summary>
        /// Exits with code 0 without touching the id list, so an id whose path ends here is not
        /// tracked for later unregistering.
        /// </summary>
        static void ContextAttributeEntryOr(ref int nextState, ref int exitKind, ref int pendingState, NextDoubleModeCNS window, int hotkeyId, Hotkey.Modifiers modifiers, Keys key)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Releases the native window handle and exits with code 0.
        /// </summary>
        static void AsyncgetNegativeSign(ref int nextState, ref int exitKind, ref int pendingState, NextDoubleModeCNS window)
        {
            window.DestroyHandle();
            exitKind = 0;
        }
        /// <summary>
        /// Disposes the message-path enumerator and reports exit code 2.
        /// </summary>
        static void nextKeysOrderedInEachPartition(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            enumerator.Dispose();
            exitKind = 2;
        }
        /// <summary>
        /// First attempt at atomic subscription: reads the field once, combines handler onto it,
        /// and swaps only if no other thread changed the field meanwhile.
        /// </summary>
        static void SystemTypeMarshalerOptionalCalendars(ref int nextState, ref int exitKind, ref int pendingState, ref GetCurFileProxySid current, ref GetCurFileProxySid expected, ref GetCurFileProxySid updated, NextDoubleModeCNS window, GetCurFileProxySid handler)
        {
            GetCurFileProxySid snapshot = window.ArraySinglePrimitiveBadSignature;
            current = snapshot;
            GetCurFileProxySid copy = current;
            expected = copy;
            GetCurFileProxySid combined = (GetCurFileProxySid)Delegate.Combine(expected, handler);
            updated = combined;
            snapshot = System.Threading.Interlocked.CompareExchange(ref window.ArraySinglePrimitiveBadSignature, updated, expected);
            current = snapshot;
            // Reduces to 2 plus the match flag: a successful swap gives 3, a lost race gives 2.
            nextState = ((((object)current == (object)expected ? 1 : 0) + -1) * -1) * -1 + 2;
        }
        /// <summary>
        /// Checks membership before unregistering: a listed id gives 11, an id never recorded gives
        /// 12.
        /// </summary>
        static void StelemRefFUNCPUREVIRTUAL(ref int nextState, ref int exitKind, ref int pendingState, NextDoubleModeCNS window, int hotkeyId)
        {
            bool notRegistered;
            if (window.PulseAllFindSystemTimeZoneById.Contains(hotkeyId)) notRegistered = false; else notRegistered = true;
            nextState = (notRegistered ? 1 : 0) * 1 + 11;
        }
        /// <summary>
        /// Ends the callback add or remove with exit code 0.
        /// </summary>
        static void headId(ref int nextState, ref int exitKind, ref int pendingState, ref GetCurFileProxySid current, ref GetCurFileProxySid expected, ref GetCurFileProxySid updated, NextDoubleModeCNS window, GetCurFileProxySid handler)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Hands the message to WndProc and exits with code 0.
        /// </summary>
        static void FileLoadFromIsContextful(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            window.WndProc(ref message);
            exitKind = 0;
        }
        static void GetPackagePropertyFlagsParameterToken(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            bool isHotkeyMessage = messageId == GenericsGetRuntimeMethod;
            // Match gives ((1 - 1) × -1) × 7 + 23 = 23; any other id gives ((0 - 1) × -1) × 7 + 23
            // = 30.
            nextState = ((isHotkeyMessage ? 1 : 0) + -1) * -1 * 7 + 23;
        }
        /// <summary>
        /// Unconditional jump to step 16.
        /// </summary>
        static void NewobjTypeFormat(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<int>.Enumerator enumerator, ref int hotkeyId, NextDoubleModeCNS window)
        {
            nextState = 16;
        }
        /// <summary>
        /// Retry of subscription, reusing the value CompareExchange last returned; same 2/3 outcome
        /// as the first attempt.
        /// </summary>
        static void WdiContextMajorRevision(ref int nextState, ref int exitKind, ref int pendingState, ref GetCurFileProxySid current, ref GetCurFileProxySid expected, ref GetCurFileProxySid updated, NextDoubleModeCNS window, GetCurFileProxySid handler)
        {
            GetCurFileProxySid snapshot = current;
            expected = snapshot;
            GetCurFileProxySid combined = (GetCurFileProxySid)Delegate.Combine(expected, handler);
            updated = combined;
            GetCurFileProxySid observed = System.Threading.Interlocked.CompareExchange(ref window.ArraySinglePrimitiveBadSignature, updated, expected);
            current = observed;
            nextState = ((((object)current == (object)expected ? 1 : 0) + -1) * -1) * -1 + 2;
        }
        /// <summary>
        /// Message-path loop body: unregisters the current id, then MoveNext true gives 26 and
        /// false gives 28.
        /// </summary>
        static void getCurrentDirectoryGetProxiedType(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            int id = enumerator.Current;
            hotkeyId = id;
            BlockSizeValuePropertyInfo(window.Handle, hotkeyId);
            bool hasNext = enumerator.MoveNext();
            nextState = (hasNext ? 1 : 0) * -2 + 28;
        }
        /// <summary>
        /// First attempt at atomic removal: reads the field once and yields 5 on a lost race, 6 on
        /// success.
        /// </summary>
        static void PredicateEnumFields(ref int nextState, ref int exitKind, ref int pendingState, ref GetCurFileProxySid current, ref GetCurFileProxySid expected, ref GetCurFileProxySid updated, NextDoubleModeCNS window, GetCurFileProxySid handler)
        {
            GetCurFileProxySid snapshot = window.ArraySinglePrimitiveBadSignature;
            current = snapshot;
            GetCurFileProxySid copy = current;
            expected = copy;
            GetCurFileProxySid removed = (GetCurFileProxySid)Delegate.Remove(expected, handler);
            updated = removed;
            snapshot = System.Threading.Interlocked.CompareExchange(ref window.ArraySinglePrimitiveBadSignature, updated, expected);
            current = snapshot;
            nextState = ((((object)current == (object)expected ? 1 : 0) + -1) * -1) * -1 + 5;
        }
        /// <summary>
        /// Exits with code 0, leaving the list and registrations untouched.
        /// </summary>
        static void SetShadowCopyFilesGetNestedType(ref int nextState, ref int exitKind, ref int pendingState, NextDoubleModeCNS window, int hotkeyId)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Exit code 4 with step 30 stored as the step to resume at.
        /// </summary>
        static void GetMemberssetPercentPositivePattern(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            exitKind = 4;
            pendingState = 30;
        }
        /// <summary>
        /// A failed RegisterHotKey gives 9 (1 × 1 + 8) and a successful one gives 8.
        /// </summary>
        static void IsStateAvailableRunningContinuation(ref int nextState, ref int exitKind, ref int pendingState, NextDoubleModeCNS window, int hotkeyId, Hotkey.Modifiers modifiers, Keys key)
        {
            bool failed;
            if (THAIPrefixref(window.Handle, hotkeyId, (int)modifiers, (int)key)) failed = false; else failed = true;
            nextState = (failed ? 1 : 0) * 1 + 8;
        }
        /// <summary>
        /// Message-path loop head: MoveNext true gives 26, false gives 28.
        /// </summary>
        static void EnableCountDesignerNamespaceResolveEventArgs(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            bool hasNext = enumerator.MoveNext();
            nextState = (hasNext ? 1 : 0) * -2 + 28;
        }
        /// <summary>
        /// The field is read once into a local, so a concurrent removal that sets it to null after
        /// the check cannot make the call fail.
        /// </summary>
        static void setAsDateILGenerator(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            GetCurFileProxySid handler = window.ArraySinglePrimitiveBadSignature;
            if ((object)handler == null)
            {
                nextState = 30;
                return;
            }
            IntPtr param = message.WParam;
            wParam = param;
            // On a 64-bit process ToInt32 throws OverflowException if the WParam value lies
            // outside the int range.
            handler(wParam.ToInt32());
            nextState = 30;
        }
        static void getSynchronizationContextMonitoringTotalProcessorTime(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int messageId, ref IntPtr wParam, ref List<int>.Enumerator enumerator, ref int hotkeyId, ref Message message, NextDoubleModeCNS window)
        {
            int msg = message.Msg;
            messageId = msg;
            // Stores the message id for later steps; an id of 2 gives 24 (1 × 2 + 22), any other
            // gives 22.
            nextState = (messageId == 2 ? 1 : 0) * 2 + 22;
        }
        static void setMinimumLeveladdAssemblyLoad(ref int nextState, ref int exitKind, ref int pendingState, ref GetCurFileProxySid current, ref GetCurFileProxySid expected, ref GetCurFileProxySid updated, NextDoubleModeCNS window, GetCurFileProxySid handler)
        {
            // Exit code 4 without setting a resume step.
            exitKind = 4;
        }
        /// <summary>
        /// Takes a fresh enumerator over the id list for the enumeration loop and moves to step 14.
        /// </summary>
        static void MutexSecurityPEFileKinds(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<int>.Enumerator enumerator, ref int hotkeyId, NextDoubleModeCNS window)
        {
            List<int>.Enumerator registered = window.PulseAllFindSystemTimeZoneById.GetEnumerator();
            enumerator = registered;
            nextState = 14;
        }
        static void IsAllocatedgetOSArchitecture(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<int>.Enumerator enumerator, ref int hotkeyId, NextDoubleModeCNS window)
        {
            // Disposes the enumeration-loop enumerator and reports exit code 2.
            enumerator.Dispose();
            exitKind = 2;
        }
        static void BaseConfigHandlerBlue(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<int>.Enumerator enumerator, ref int hotkeyId, NextDoubleModeCNS window)
        {
            // Exit code 5 with step 19 stored as the step to resume at.
            exitKind = 5;
            pendingState = 19;
        }
    }
}
