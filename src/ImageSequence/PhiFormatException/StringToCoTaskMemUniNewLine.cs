/*
 * Splits two event-driven routines into state-machine steps. One reacts to Windows session lock
 * and unlock; the other reloads hotkeys from stored settings and registers each one with the
 * _hotkeys object. Each step is static, receives the machine's variables by reference along with
 * the instance, and reports through state, exitCode and pending. The hotkey routine first calls
 * ApplicationSecurityManagerCalendricalCalculationsHelper, walks the settings list one entry at a
 * time, choosing state 19 for entries that lack a key, a composite value or any fields, and
 * disposes the enumerator at the end. Small wrappers forward handler subscription, hotkey lookup
 * and two UI-thread actions.
 */
using System;
using Microsoft.Win32;

namespace ImageSequence.PhiFormatException
{
    internal partial class StringToCoTaskMemUniNewLine
    {
        /// <summary>
        /// Source tag for the debug line in Stop; the lock and unlock log calls pass null instead.
        /// </summary>
        private readonly string _source;
        /// <summary>
        /// Receives the registrations, lookups and handler subscriptions, plus the call made both
        /// before reloading and in UnregisterHotkeys.
        /// </summary>
        private global::ImageSequence.SafeCspHashHandleRuntimeVersion.SecurityContextDisableFlowappendNewLine _hotkeys;

        /// <summary>
        /// Final step of the session-switch path; it only sets exitCode 0.
        /// </summary>
        private static void SessionSwitchDone(ref int state, ref int exitCode, ref int pending, ref Microsoft.Win32.SessionSwitchReason reason, ref object buffer, ref System.Nullable<int> logId, Microsoft.Win32.SessionSwitchEventArgs args, StringToCoTaskMemUniNewLine self)
        {
            {
            exitCode = 0;
            }
        }

        /// <summary>
        /// Runs on the path where the reason was not a lock. SessionUnlock gives 1*2+5 = 7, and any
        /// other reason (for example a remote connect) gives 0*2+5 = 5.
        /// </summary>
        private static void SessionSwitchCheckUnlock(ref int state, ref int exitCode, ref int pending, ref Microsoft.Win32.SessionSwitchReason reason, ref object buffer, ref System.Nullable<int> logId, Microsoft.Win32.SessionSwitchEventArgs args, StringToCoTaskMemUniNewLine self)
        {
            int next = (int)(state = (reason == SessionSwitchReason.SessionUnlock ? 1 : 0)) * 2 + 5;
            state = next;
        }

        /// <summary>
        /// Releases the list enumerator and ends with exitCode 4. List&lt;T&gt;.Enumerator is a
        /// struct held here by reference, so Dispose acts on the caller's enumerator rather than on
        /// a copy.
        /// </summary>
        private static void HotkeysDisposeEnumerator(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            {
            entries.Dispose();
            }

            {
            exitCode = 4;
            }
        }

        /// <summary>
        /// Sets exitCode 2 and pending to 22 (19 plus 3). pending is written in two steps, but only
        /// the sum remains.
        /// </summary>
        private static void HotkeysFinally(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            {
            exitCode = 2;
            }
            {
            pending = 19;
            pending += 3;
            }
        }

        /// <summary>
        /// Calls TokenPrivilegesSegmentState, the same call Resume makes, then logs an 18-character
        /// text at info level with a null source and null log id, and sets exitCode 0. The call
        /// runs first, so if it throws, no log line is written.
        /// </summary>
        private static void SessionSwitchOnUnlock(ref int state, ref int exitCode, ref int pending, ref Microsoft.Win32.SessionSwitchReason reason, ref object buffer, ref System.Nullable<int> logId, Microsoft.Win32.SessionSwitchEventArgs args, StringToCoTaskMemUniNewLine self)
        {
            {
            self.TokenPrivilegesSegmentState();
            }
            {
            char[] chars = new char[18];
            object array;
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(49266468u^49266545u);
            ((char[])buffer)[1] = (char)(1956464866u^1956464785u);
            ((char[])buffer)[2] = (char)(1503462686u^1503462779u);
            ((char[])buffer)[3] = (char)(864758301u^864758383u);
            ((char[])buffer)[4] = (char)(1063901579u^1063901611u);
            ((char[])buffer)[5] = (char)(297341714u^297341799u);
            ((char[])buffer)[6] = (char)(1633759837u^1633759795u);
            ((char[])buffer)[7] = (char)(1655871737u^1655871637u);
            ((char[])buffer)[8] = (char)(2131847546u^2131847445u);
            ((char[])buffer)[9] = (char)(150204112u^150204083u);
            ((char[])buffer)[10] = (char)(1650912769u^1650912874u);
            ((char[])buffer)[11] = (char)(1620694883u^1620694851u);
            ((char[])buffer)[12] = (char)(771050154u^771050201u);
            ((char[])buffer)[13] = (char)(720993457u^720993490u);
            ((char[])buffer)[14] = (char)(1397930716u^1397930670u);
            ((char[])buffer)[15] = (char)(1471372526u^1471372427u);
            ((char[])buffer)[16] = (char)(1017883695u^1017883722u);
            ((char[])buffer)[17] = (char)(298650302u^298650320u);
            string message = new string(chars);
            logId = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logId, null);
            exitCode = 0;
            }
        }

        /// <summary>
        /// Calls ApplicationSecurityManagerCalendricalCalculationsHelper on _hotkeys (the call
        /// UnregisterHotkeys also makes) before reading settings, so every registration from the
        /// list comes after it. It then takes a fresh enumerator and moves to state 14. MoveNext
        /// has not run yet, so Current is not valid until a later step advances the enumerator.
        /// </summary>
        private static void HotkeysBegin(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            {
            self._hotkeys.ApplicationSecurityManagerCalendricalCalculationsHelper();
            }
            {
            // List<T>.GetEnumerator returns a struct, and storing it in the ref variable gives all
            // later steps one shared position. If the list is changed while it is being walked,
            // MoveNext throws InvalidOperationException.
            entries = MagicPodsUI.GlobalSettings.GetHotkeysValueSetList().GetEnumerator();
            state = 14;
            }
        }

        /// <summary>
        /// Detaches PreserveEventListnerObjectIdentityObjectString from SystemEvents.SessionSwitch,
        /// calls GetScopePropsPss as the lock step does, then logs an 8-character debug text under
        /// _source and sets exitCode 0.
        /// </summary>
        private static void Stop(ref int state, ref int exitCode, ref int pending, ref object buffer, ref string source, ref System.Nullable<int> logId, StringToCoTaskMemUniNewLine self)
        {
            // The new delegate wraps the same instance method, and delegate equality compares
            // target and method, so a handler added earlier for this instance is the one removed.
            Microsoft.Win32.SystemEvents.SessionSwitch -= new Microsoft.Win32.SessionSwitchEventHandler(self.PreserveEventListnerObjectIdentityObjectString);
            {
            self.GetScopePropsPss();
            }
            {
            char[] chars = new char[8];
            object array;
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(497699511u^497699571u);
            ((char[])buffer)[1] = (char)(1029405438u^1029405335u);
            ((char[])buffer)[2] = (char)(2010191758u^2010191869u);
            ((char[])buffer)[3] = (char)(359211933u^359212013u);
            ((char[])buffer)[4] = (char)(1239261825u^1239261934u);
            ((char[])buffer)[5] = (char)(1024714315u^1024714296u);
            ((char[])buffer)[6] = (char)(867232721u^867232692u);
            ((char[])buffer)[7] = (char)(97485919u^97485883u);
            string message = new string(chars);
            string current = source = self._source;
            logId = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logId, source);
            exitCode = 0;
            }
        }

        /// <summary>
        /// Returns whatever PopulateObjectMembersVTARRAY gives for the two strings, passed in the
        /// order received, and sets exitCode 0.
        /// </summary>
        private static MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.ParseDefaultConfigurationProcessorArchitectureARM GetHotkey(ref int state, ref int exitCode, ref int pending, StringToCoTaskMemUniNewLine self, string first, string second)
        {
            MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.ParseDefaultConfigurationProcessorArchitectureARM hotkey = (self._hotkeys.PopulateObjectMembersVTARRAY(first, second));
            exitCode = 0;
            return hotkey;
        }


        /// <summary>
        /// Removes handler from HotkeyPressed and sets exitCode 0, while SubscribeHotkeyPressed
        /// ends with 2.
        /// </summary>
        private static void UnsubscribeHotkeyPressed(ref int state, ref int exitCode, ref int pending, StringToCoTaskMemUniNewLine self, System.EventHandler<global::ImageSequence.CommitFileIOAccess.RemotingSurrogateSelectorNativeException> handler)
        {
            {
            self._hotkeys.HotkeyPressed -= handler;
            }
            {
            exitCode = 0;
            }
        }

        /// <summary>
        /// Runs FileLoadExceptionTokenAccessInformation on the WPF application's dispatcher thread
        /// and blocks until it returns; an exception thrown there surfaces through Invoke. When no
        /// WPF Application exists, Application.Current is null and this line throws
        /// NullReferenceException.
        /// </summary>
        private static void DispatchFirstAction(ref int state, ref int exitCode, ref int pending, StringToCoTaskMemUniNewLine self)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(self.FileLoadExceptionTokenAccessInformation));
            exitCode = 0;
        }

        /// <summary>
        /// Handles an entry whose composite has fields. It reads three values by fixed keys of 4, 9
        /// and 3 characters, registers them with HMACSHAExp under the entry's name, and then
        /// advances the enumerator itself. Like HotkeysMoveNext, it picks 1*-5+20 = 15 when another
        /// entry exists and 0*-5+20 = 20 at the end of the list.
        /// </summary>
        private static void HotkeysRegisterEntry(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            {
            Windows.Storage.ApplicationDataCompositeValue composite = values;
            char[] chars = new char[4];
            object array;
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(497699511u^497699539u);
            ((char[])buffer)[1] = (char)(1029405438u^1029405343u);
            ((char[])buffer)[2] = (char)(2010191758u^2010191866u);
            ((char[])buffer)[3] = (char)(359211933u^359212028u);
            // The cast to string accepts null, but a value of any other type throws
            // InvalidCastException.
            string text = keyName = (string)((System.Collections.Generic.IDictionary<string, object>)composite)[new string(chars)];
            }
            {
            Windows.Storage.ApplicationDataCompositeValue composite = values;
            char[] chars = new char[9];
            object array;
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(1239261825u^1239261932u);
            ((char[])buffer)[1] = (char)(1024714315u^1024714276u);
            ((char[])buffer)[2] = (char)(867232721u^867232693u);
            ((char[])buffer)[3] = (char)(97485919u^97485878u);
            ((char[])buffer)[4] = (char)(88367256u^88367358u);
            ((char[])buffer)[5] = (char)(1734824380u^1734824405u);
            ((char[])buffer)[6] = (char)(1910855750u^1910855715u);
            ((char[])buffer)[7] = (char)(279524977u^279524867u);
            ((char[])buffer)[8] = (char)(1269744699u^1269744712u);
            // Unboxing to int needs a boxed Int32. A null value throws NullReferenceException, and
            // any other type, even a long, throws InvalidCastException.
            int code = keyCode = (int)((System.Collections.Generic.IDictionary<string, object>)composite)[new string(chars)];
            }
            {
            Windows.Storage.ApplicationDataCompositeValue composite = values;
            char[] chars = new char[3];
            object array;
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(159348350u^159348245u);
            ((char[])buffer)[1] = (char)(1887325678u^1887325579u);
            ((char[])buffer)[2] = (char)(969300928u^969300921u);
            // The same unboxing rule as for the key code applies to the modifier flags.
            int flags = modifiers = (int)((System.Collections.Generic.IDictionary<string, object>)composite)[new string(chars)];
            }
            {
            // The name is the entry's first key; the three values follow in the order they were
            // read.
            self._hotkeys.HMACSHAExp(name, keyName, keyCode, modifiers);
            int next = (int)(state = (entries.MoveNext() ? 1 : 0)) * -5 + 20;
            state = next;
            }
        }

        /// <summary>
        /// Looks up the entry's value under name, casts it to a composite and writes it to values.
        /// A null result gives 1*2+17 = 19, the number the other checks choose for skipped entries;
        /// otherwise the state is 0*2+17 = 17. A non-null value of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        private static void HotkeysReadComposite(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            {
            Windows.Storage.ApplicationDataCompositeValue composite = values = (Windows.Storage.ApplicationDataCompositeValue)((System.Collections.Generic.IDictionary<string, object>)entry)[name];
            int missing = (int)(state = (state = composite != null ? 0 : 1));
            int next = state = missing * 2 + 17;
            state = next;
            }
        }

        /// <summary>
        /// Only sets exitCode 0.
        /// </summary>
        private static void HotkeysDone(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            {
            exitCode = 0;
            }
        }

        /// <summary>
        /// Calls ApplicationSecurityManagerCalendricalCalculationsHelper on _hotkeys, the same
        /// first call HotkeysBegin makes, and sets exitCode 0.
        /// </summary>
        private static void UnregisterHotkeys(ref int state, ref int exitCode, ref int pending, StringToCoTaskMemUniNewLine self)
        {
            {
            self._hotkeys.ApplicationSecurityManagerCalendricalCalculationsHelper();
            }
            {
            exitCode = 0;
            }
        }

        /// <summary>
        /// Adds handler to HotkeyPressed and sets exitCode 2.
        /// </summary>
        private static void SubscribeHotkeyPressed(ref int state, ref int exitCode, ref int pending, StringToCoTaskMemUniNewLine self, System.EventHandler<global::ImageSequence.CommitFileIOAccess.RemotingSurrogateSelectorNativeException> handler)
        {
            {
            self._hotkeys.HotkeyPressed += handler;
            }
            {
            exitCode = 2;
            }
        }

        /// <summary>
        /// Same as DispatchFirstAction, but it runs ProbeForSufficientStackFDefaultBind on the
        /// dispatcher thread.
        /// </summary>
        private static void DispatchSecondAction(ref int state, ref int exitCode, ref int pending, StringToCoTaskMemUniNewLine self)
        {
            {
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(self.ProbeForSufficientStackFDefaultBind));
            }
            {
            exitCode = 0;
            }
        }

        /// <summary>
        /// Calls GetScopePropsPss, as Stop does, then logs a 16-character info text with a null
        /// source and null log id, and sets exitCode 0.
        /// </summary>
        private static void SessionSwitchOnLock(ref int state, ref int exitCode, ref int pending, ref Microsoft.Win32.SessionSwitchReason reason, ref object buffer, ref System.Nullable<int> logId, Microsoft.Win32.SessionSwitchEventArgs args, StringToCoTaskMemUniNewLine self)
        {
            {
            self.GetScopePropsPss();
            }
            {
            char[] chars = new char[16];
            object array;
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(1874655230u^1874655147u);
            ((char[])buffer)[1] = (char)(1685036745u^1685036730u);
            ((char[])buffer)[2] = (char)(1615467405u^1615467496u);
            ((char[])buffer)[3] = (char)(1615303273u^1615303195u);
            ((char[])buffer)[4] = (char)(758715466u^758715498u);
            ((char[])buffer)[5] = (char)(1062585389u^1062585409u);
            ((char[])buffer)[6] = (char)(504507354u^504507317u);
            ((char[])buffer)[7] = (char)(39610279u^39610308u);
            ((char[])buffer)[8] = (char)(132461094u^132461133u);
            ((char[])buffer)[9] = (char)(1949535032u^1949535000u);
            ((char[])buffer)[10] = (char)(219307691u^219307736u);
            ((char[])buffer)[11] = (char)(1371668324u^1371668231u);
            ((char[])buffer)[12] = (char)(1271426306u^1271426416u);
            ((char[])buffer)[13] = (char)(1610866245u^1610866208u);
            ((char[])buffer)[14] = (char)(1458795635u^1458795542u);
            ((char[])buffer)[15] = (char)(985762806u^985762712u);
            string message = new string(chars);
            logId = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logId, null);
            exitCode = 0;
            }
        }

        /// <summary>
        /// Always sets state 19, the value that the key, composite and count checks pick when an
        /// entry cannot be registered.
        /// </summary>
        private static void HotkeysSkipEntry(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            {
            state = 19;
            }
        }

        /// <summary>
        /// Maps the composite's field count to the next state. Count &gt; 0 gives (1 - 1) * -1 + 18
        /// = 18, and an empty composite gives (0 - 1) * -1 + 18 = 19, so only non-empty composites
        /// get 18.
        /// </summary>
        private static void HotkeysCheckCompositeCount(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            int next = ((((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, object>>)values).Count > 0 ? 1 : 0) + -1) * -1 * 1 + 18;
            state = next;
        }

        /// <summary>
        /// Calls TokenPrivilegesSegmentState, as the unlock step does, and sets exitCode 0.
        /// </summary>
        private static void Resume(ref int state, ref int exitCode, ref int pending, StringToCoTaskMemUniNewLine self)
        {
            {
            self.TokenPrivilegesSegmentState();
            }
            {
            exitCode = 0;
            }
        }

        /// <summary>
        /// Advances the shared enumerator: another entry gives 1*-5+20 = 15, and the end of the
        /// list gives 20. An empty list therefore yields 20 on the first call.
        /// </summary>
        private static void HotkeysMoveNext(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            int next = (int)(state = (entries.MoveNext() ? 1 : 0)) * -5 + 20;
            state = next;
        }

        /// <summary>
        /// Loads the current entry and takes its first key as name. For a ValueSet with no keys,
        /// FirstOrDefault returns null, giving 1*3+16 = 19; a found key gives 16. Only the first
        /// key is used, so any further keys in the same entry are not read.
        /// </summary>
        private static void HotkeysReadKey(ref int state, ref int exitCode, ref int pending, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator entries, ref Windows.Foundation.Collections.ValueSet entry, ref string name, ref Windows.Storage.ApplicationDataCompositeValue values, ref object buffer, ref string keyName, ref int keyCode, ref int modifiers, StringToCoTaskMemUniNewLine self)
        {
            {
            Windows.Foundation.Collections.ValueSet current = entry = entries.Current;
            }
            {
            string first = name = System.Linq.Enumerable.FirstOrDefault<string>((System.Collections.Generic.IEnumerable<string>)((System.Collections.Generic.IDictionary<string, object>)entry).Keys);
            int missing = (int)(state = (state = first != null ? 0 : 1));
            int next = state = missing * 3 + 16;
            state = next;
            }
        }

        /// <summary>
        /// Copies args.Reason into reason and picks the next state: SessionLock gives 1*2+4 = 6,
        /// and any other reason gives 0*2+4 = 4.
        /// </summary>
        private static void SessionSwitchReadReason(ref int state, ref int exitCode, ref int pending, ref Microsoft.Win32.SessionSwitchReason reason, ref object buffer, ref System.Nullable<int> logId, Microsoft.Win32.SessionSwitchEventArgs args, StringToCoTaskMemUniNewLine self)
        {
            {
            Microsoft.Win32.SessionSwitchReason current = reason = args.Reason;
            }
            {
            int next = (int)(state = (state = reason == SessionSwitchReason.SessionLock ? 1 : 0)) * 2 + 4;
            state = next;
            }
        }

        /// <summary>
        /// Runs StackGuardExecutionContext once, before the first instance is created or any static
        /// member is first used.
        /// </summary>
        static StringToCoTaskMemUniNewLine()
        {
            StackGuardExecutionContext();
        }

        private static nint[] s_pointers;
    }
}
