/*
 * Runs two hotkey operations on a manager, each on the WPF application's dispatcher through
 * Dispatcher.Invoke, which waits for the work to finish. Reset and Load each enter their own step
 * table at one slot, and the step there builds a closure that carries the manager into the
 * delegate given to Invoke. The ResetClosure delegate makes one call on the manager. The
 * LoadClosure delegate makes that same call and then walks the global settings' saved hotkey list,
 * passing the name, a text value and two numbers from each usable entry to the manager's Add.
 * Inside the closures each step writes the next step's index into state, and a loop stops once a
 * step writes exit.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using LdindROemPeriod = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.HotkeyContext;
using Windows.Foundation.Collections;
using Windows.Storage;

namespace NAudio.CoreAudioApi.Hotkeys
{
    internal static unsafe partial class HotkeyDispatch
    {
        /// <summary>
        /// Two step pointers: slot 0 serves Reset and slot 1 serves Load; each entry point starts
        /// its loop at its own slot, so the order here must match those starting values.
        /// </summary>
        private static IntPtr[] handlerTable;

        /// <summary>
        /// Fills a fresh closure with the manager and runs its destinationVTUINT on the dispatcher;
        /// writing 0 to exit ends the Reset loop after this single step, once Invoke has returned.
        /// </summary>
        private static void ScheduleReset(ref int state, ref int exit, ref int handler, ref ResetClosure closure, LdindROemPeriod manager)
        {
            ResetClosure created = new ResetClosure();
            closure = created;
            closure.Manager = manager;
            Application.Current.Dispatcher.Invoke(new Action(closure.destinationVTUINT));
            exit = 0;
        }

        /// <summary>
        /// Same as ScheduleReset but with a LoadClosure; because Invoke waits, Load does not return
        /// until every saved entry has been handled or the closure has thrown.
        /// </summary>
        private static void ScheduleLoad(ref int state, ref int exit, ref int handler, ref LoadClosure closure, LdindROemPeriod manager)
        {
            LoadClosure created = new LoadClosure();
            closure = created;
            closure.Manager = manager;
            Application.Current.Dispatcher.Invoke(new Action(closure.UseSpacesInMonthNamesInternalLow));
            exit = 1;
        }

        /// <summary>
        /// The type initializer fills handlerTable before Reset or Load can index it.
        /// </summary>
        static HotkeyDispatch() => GetParamDefPropsgetIsAllocated();

        // Runners: slot i = step i.
        private static void GetParamDefPropsgetIsAllocated() => handlerTable = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, ref ResetClosure, LdindROemPeriod, void>)(&ScheduleReset),   // 0
            (IntPtr)(delegate*<ref int, ref int, ref int, ref LoadClosure, LdindROemPeriod, void>)(&ScheduleLoad),     // 1
        };

        /// <summary>Drops every hotkey of the manager, on the UI thread.</summary>
        internal static void Reset(LdindROemPeriod manager)
        { int next = 0, action, target = 0; ResetClosure closure = null; do { action = -1; ((delegate*<ref int, ref int, ref int, ref ResetClosure, LdindROemPeriod, void>)handlerTable[next])(ref next, ref action, ref target, ref closure, manager); } while (action == -1); }

        /// <summary>Registers the hotkeys saved in the settings with the manager, on the UI thread.</summary>
        internal static void Load(LdindROemPeriod manager)
        { int next = 1, action, target = 0; LoadClosure closure = null; do { action = -1; ((delegate*<ref int, ref int, ref int, ref LoadClosure, LdindROemPeriod, void>)handlerTable[next])(ref next, ref action, ref target, ref closure, manager); } while (action == -1); }

        private sealed partial class LoadClosure
        {
            /// <summary>
            /// The manager the load acts on; set by ScheduleLoad before the delegate is handed to
            /// the dispatcher.
            /// </summary>
            public LdindROemPeriod Manager;

            /// <summary>
            /// Step pointers for the load walk; slot 0 stays empty because the walk starts at 1.
            /// </summary>
            private static IntPtr[] handlerTable;

            /// <summary>
            /// Makes the same manager call that Reset makes, before any entry is added, and then
            /// takes the list enumerator. Setting state to 2 hands control to the caller's try
            /// block, which owns the enumerator from then on and disposes it in its finally.
            /// </summary>
            private static void BeginLoad(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                closure.Manager.RealRemoveReference();
                List<ValueSet>.Enumerator enumerator = MagicPodsUI.GlobalSettings.GetHotkeysValueSetList().GetEnumerator();
                entries = enumerator;
                state = 2;
            }

            /// <summary>
            /// Runs only for entries whose composite holds at least one value. Reads a string and
            /// two ints under three fixed keys and hands them to Add with the entry's name. It then
            /// advances: a further entry goes to ReadCurrentEntry (1*-5+8 = 3), the end of the list
            /// to EnterFinally (0*-5+8 = 8).
            /// </summary>
            private static void RegisterEntry(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                ApplicationDataCompositeValue textValues = values;
                char[] textChars = new char[4];
                object array = textChars;
                buffer = array;
                ((char[])buffer)[0] = unchecked((char)(1009899840u ^ 1009899812u));
                ((char[])buffer)[1] = unchecked((char)(481182638u ^ 481182671u));
                ((char[])buffer)[2] = unchecked((char)(1814612873u ^ 1814612989u));
                ((char[])buffer)[3] = unchecked((char)(1237368783u ^ 1237368750u));
                string text = (string)((IDictionary<string, object>)textValues)[new string(textChars)];
                keyText = text;
                ApplicationDataCompositeValue firstValues = values;
                char[] firstChars = new char[9];
                array = firstChars;
                buffer = array;
                ((char[])buffer)[0] = unchecked((char)(1967469368u ^ 1967469397u));
                ((char[])buffer)[1] = unchecked((char)(204870934u ^ 204871033u));
                ((char[])buffer)[2] = unchecked((char)(1310201026u ^ 1310200998u));
                ((char[])buffer)[3] = unchecked((char)(2004279256u ^ 2004279217u));
                ((char[])buffer)[4] = unchecked((char)(1950995659u ^ 1950995629u));
                ((char[])buffer)[5] = unchecked((char)(606989349u ^ 606989388u));
                ((char[])buffer)[6] = unchecked((char)(393034933u ^ 393034960u));
                ((char[])buffer)[7] = unchecked((char)(79432203u ^ 79432313u));
                ((char[])buffer)[8] = unchecked((char)(1988645800u ^ 1988645851u));
                // The (int) unboxing cast requires the stored value to be a boxed int; any other
                // type throws, which leaves the try block and still runs DisposeEntries.
                int first = (int)((IDictionary<string, object>)firstValues)[new string(firstChars)];
                firstNumber = first;
                ApplicationDataCompositeValue secondValues = values;
                char[] secondChars = new char[3];
                array = secondChars;
                buffer = array;
                ((char[])buffer)[0] = unchecked((char)(1570761310u ^ 1570761269u));
                ((char[])buffer)[1] = unchecked((char)(2039713305u ^ 2039713404u));
                ((char[])buffer)[2] = unchecked((char)(1562858099u ^ 1562857994u));
                int second = (int)((IDictionary<string, object>)secondValues)[new string(secondChars)];
                secondNumber = second;
                closure.Manager.Add(name, keyText, firstNumber, secondNumber);
                int nextState = (entries.MoveNext() ? 1 : 0) * -5 + 8;
                state = nextState;
            }

            /// <summary>
            /// First step inside the try block; it only jumps to AdvanceEntries (7), so the first
            /// MoveNext call happens inside the try, with the enumerator positioned before its
            /// first element.
            /// </summary>
            private static void SkipEntry(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                state = 7;
            }

            /// <summary>
            /// Reached when MoveNext returns false; writing exit ends the try loop, and handler
            /// (10, Finish) becomes target, where the caller resumes after the finally steps.
            /// </summary>
            private static void EnterFinally(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                exit = 14;
                handler = 10;
            }

            /// <summary>
            /// Advance shared by skipped entries: MoveNext true gives 1*-5+8 = 3
            /// (ReadCurrentEntry), false gives 8 (EnterFinally). entries is passed by ref because
            /// List&lt;T&gt;.Enumerator is a struct; a copy would advance without moving the
            /// caller's position.
            /// </summary>
            private static void AdvanceEntries(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                int nextState = (entries.MoveNext() ? 1 : 0) * -5 + 8;
                state = nextState;
            }

            /// <summary>
            /// Takes the entry's first key as the hotkey name, so only one key per ValueSet is
            /// read. An entry with no keys gives null, which skips it (1*3+4 = 7), while any name
            /// goes to ReadEntryValues (0*3+4 = 4).
            /// </summary>
            private static void ReadCurrentEntry(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                ValueSet entry = entries.Current;
                current = entry;
                string firstKey = System.Linq.Enumerable.FirstOrDefault<string>(((IDictionary<string, object>)current).Keys);
                name = firstKey;
                int isMissing = name == null ? 1 : 0;
                int nextState = isMissing * 3 + 4;
                state = nextState;
            }

            /// <summary>
            /// The value under the name is cast to ApplicationDataCompositeValue, and a value of
            /// another type makes the cast throw; null skips the entry (1*2+5 = 7), otherwise
            /// CheckEntryCount (5) runs.
            /// </summary>
            private static void ReadEntryValues(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                ApplicationDataCompositeValue composite = (ApplicationDataCompositeValue)((IDictionary<string, object>)current)[name];
                values = composite;
                int isMissing = values == null ? 1 : 0;
                int nextState = isMissing * 2 + 5;
                state = nextState;
            }

            /// <summary>
            /// Runs in the finally block whether the try loop ended normally or by an exception;
            /// writing exit ends that inner loop.
            /// </summary>
            private static void DisposeEntries(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                entries.Dispose();
                exit = 12;
            }

            /// <summary>
            /// Last step, reached through target after the finally block; writing exit makes the
            /// caller return.
            /// </summary>
            private static void Finish(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                exit = 0;
            }

            /// <summary>
            /// Skips empty composites: Count 3 gives (1-1)*-1+6 = 6 (RegisterEntry), Count 0 gives
            /// (0-1)*-1+6 = 7 (AdvanceEntries).
            /// </summary>
            private static void CheckEntryCount(ref int state, ref int exit, ref int handler, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber, LoadClosure closure)
            {
                int nextState = ((((ICollection<KeyValuePair<string, object>>)values).Count > 0 ? 1 : 0) + -1) * -1 * 1 + 6;
                state = nextState;
            }

            /// <summary>
            /// The type initializer fills handlerTable before the first Step call.
            /// </summary>
            static LoadClosure() => NodeIncreaseBasePriority();

            // Runners: slot i = step i (the entry is 1; slot 0 holds no step).
            private static void NodeIncreaseBasePriority() => handlerTable = new IntPtr[]
            {
                IntPtr.Zero,  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&BeginLoad),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&SkipEntry),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&ReadCurrentEntry),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&ReadEntryValues),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&CheckEntryCount),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&RegisterEntry),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&AdvanceEntries),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&EnterFinally),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&DisposeEntries),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)(&Finish),  // 10
            };

            /// <summary>
            /// Calls the step stored at next, passing this closure last so the step can reach
            /// Manager.
            /// </summary>
            private void Step(ref int next, ref int action, ref int target, Exception error, ref List<ValueSet>.Enumerator entries, ref ValueSet current, ref string name, ref ApplicationDataCompositeValue values, ref object buffer, ref string keyText, ref int firstNumber, ref int secondNumber)
                => ((delegate*<ref int, ref int, ref int, Exception, ref List<ValueSet>.Enumerator, ref ValueSet, ref string, ref ApplicationDataCompositeValue, ref object, ref string, ref int, ref int, LoadClosure, void>)handlerTable[next])(ref next, ref action, ref target, error, ref entries, ref current, ref name, ref values, ref buffer, ref keyText, ref firstNumber, ref secondNumber, this);

            // foreach over the saved hotkeys: try { 2..8 } finally { 9 }, then 10.
            public void UseSpacesInMonthNamesInternalLow()
            {
                // All state of the walk lives in these locals, passed by ref to every step, so the
                // enumerator, the current entry and the values read from it persist from one step
                // to the next.
                int next = 1, action, target = 0;
                List<ValueSet>.Enumerator entries = default; ValueSet current = null; string name = null, keyText = null;
                ApplicationDataCompositeValue values = null; object buffer = null; int firstNumber = 0, secondNumber = 0;
                for (;;)
                {
                    // State 2 is the try region. Steps run until one writes action (EnterFinally)
                    // or an exception escapes. The finally always runs DisposeEntries from state
                    // 9, and a normal exit resumes at the step EnterFinally stored in target.
                    if (next == 2)
                    {
                        try { do { action = -1; Step(ref next, ref action, ref target, null, ref entries, ref current, ref name, ref values, ref buffer, ref keyText, ref firstNumber, ref secondNumber); } while (action == -1); }
                        finally { next = 9; do { action = -1; Step(ref next, ref action, ref target, null, ref entries, ref current, ref name, ref values, ref buffer, ref keyText, ref firstNumber, ref secondNumber); } while (action == -1); }
                        next = target; continue;
                    }
                    // Outside the try region each iteration runs one step; BeginLoad leaves action
                    // at -1 and moves to state 2, while Finish writes exit and ends the method.
                    action = -1; Step(ref next, ref action, ref target, null, ref entries, ref current, ref name, ref values, ref buffer, ref keyText, ref firstNumber, ref secondNumber);
                    if (action != -1) return;
                }
            }
        }

        private sealed partial class ResetClosure
        {
            /// <summary>
            /// The manager for the reset; set by ScheduleReset before the delegate is handed to the
            /// dispatcher.
            /// </summary>
            public LdindROemPeriod Manager;

            private static IntPtr[] handlerTable;

            /// <summary>
            /// The single reset step: one call on the manager, then exit 0 stops the loop in
            /// destinationVTUINT.
            /// </summary>
            private static void Reset(ref int state, ref int exit, ref int handler, ResetClosure closure)
            {
                closure.Manager.RealRemoveReference();
                exit = 0;
            }

            /// <summary>
            /// The type initializer fills handlerTable before destinationVTUINT can index it.
            /// </summary>
            static ResetClosure() => IsSystemAclCanonicalResolveTypeHandle();

            private static void IsSystemAclCanonicalResolveTypeHandle() => handlerTable = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, ResetClosure, void>)(&Reset),   // 0
            };

            /// <summary>
            /// Starts at slot 0, and since Reset writes exit, the loop runs exactly one step.
            /// </summary>
            public void destinationVTUINT()
            { int next = 0, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ResetClosure, void>)handlerTable[next])(ref next, ref action, ref target, this); } while (action == -1); }
        }
    }
}
