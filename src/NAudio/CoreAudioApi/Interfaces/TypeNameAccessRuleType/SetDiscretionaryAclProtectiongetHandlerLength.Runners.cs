/*
 * Raises OnTaskBarThemeChanged when the taskbar switches between light and dark. It polls once a
 * second and also reacts to session lock and unlock. Every entry point runs the same way: it
 * starts at a fixed slot of handleTable and calls the step stored there with its own locals passed
 * by ref. It keeps calling while the step leaves action at -1, and each step picks the next slot
 * through next. The event accessors, the poll tick, the session handler and the three RunPlain
 * entries share only the instance and the static table.
 */
using System;
using System.Timers;
using Microsoft.Win32;

namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType
{
    using unsafe EvStep = delegate*<ref int, ref int, ref int, ref EventHandler, ref EventHandler, ref EventHandler, SetDiscretionaryAclProtectiongetHandlerLength, EventHandler, void>;
    using unsafe PlainStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, SetDiscretionaryAclProtectiongetHandlerLength, void>;
    using unsafe PollStep = delegate*<ref int, ref int, ref int, ref bool, ref object, ref string, ref int?, SetDiscretionaryAclProtectiongetHandlerLength, void>;
    using unsafe SessionStep = delegate*<ref int, ref int, ref int, ref SessionSwitchReason, ref object, ref string, ref int?, SessionSwitchEventArgs, SetDiscretionaryAclProtectiongetHandlerLength, void>;

    // Runners for the taskbar theme watcher. Slots = step numbers:
    // add 0-2, remove 3-5, shutdown 6, poll 7-10, session switch 11-15, start timer 16-20, stop timer 21-24.
    internal unsafe partial class SetDiscretionaryAclProtectiongetHandlerLength
    {
        /// <summary>
        /// Each entry is cast to the pointer type its step was declared with, and every runner
        /// casts it back to that same type before calling. A step can therefore only sit in a slot
        /// whose runner uses its pointer type, as the range comments show. handleTable must hold
        /// this array before any runner indexes it, and that includes the constructor's
        /// RunPlain(16).
        /// </summary>
        private static void bstrHelpFileSortVersion() => handleTable = new IntPtr[]
        {
            (IntPtr)(EvStep)(&BeginAddHandlerStep), (IntPtr)(EvStep)(&AddHandlerStep), (IntPtr)(EvStep)(&FinishHandlerUpdateStep),          // 0-2
            (IntPtr)(EvStep)(&BeginRemoveHandlerStep), (IntPtr)(EvStep)(&RemoveHandlerStep), (IntPtr)(EvStep)(&RetryHandlerUpdateStep),     // 3-5
            (IntPtr)(PlainStep)(&ShutdownStep),                                                                                          // 6
            (IntPtr)(PollStep)(&CompareStateStep), (IntPtr)(PollStep)(&UpdateStateStep), (IntPtr)(PollStep)(&LogStateChangedStep),         // 7-9
            (IntPtr)(PollStep)(&FinishStateStep),                                                                                        // 10
            (IntPtr)(SessionStep)(&ReadSessionReasonStep), (IntPtr)(SessionStep)(&CheckSessionUnlockStep), (IntPtr)(SessionStep)(&FinishSessionStep), // 11-13
            (IntPtr)(SessionStep)(&SessionLockedStep), (IntPtr)(SessionStep)(&SessionUnlockedStep),                                      // 14-15
            (IntPtr)(PlainStep)(&CheckSettingStep), (IntPtr)(PlainStep)(&CheckTimerRunningBeforeStartStep), (IntPtr)(PlainStep)(&StartTimerStep), // 16-18
            (IntPtr)(PlainStep)(&CheckTimerBeforeStartStep), (IntPtr)(PlainStep)(&FinishTimerStep),                                       // 19-20
            (IntPtr)(PlainStep)(&CheckTimerBeforeStopStep), (IntPtr)(PlainStep)(&CheckTimerRunningBeforeStopStep), (IntPtr)(PlainStep)(&StopTimerStep), // 21-23
            (IntPtr)(PlainStep)(&FinishStep),                                                                                            // 24
        };

        // The constructor's steps are not in the file: it names the log source, makes the poll timer,
        // watches lock/unlock (the handler the shutdown step removes) and starts polling.
        public SetDiscretionaryAclProtectiongetHandlerLength()
        {
            // GetType returns the runtime type, so a subclass logs under its own name.
            logSource = GetType().Name;
            // This is a System.Timers.Timer with a 1000 ms interval. AutoReset keeps its default
            // of true, so once started, Elapsed repeats every second on a thread-pool thread.
            pollTimer = new Timer(1000);
            pollTimer.Elapsed += OnPollTimerElapsed;
            // SystemEvents.SessionSwitch is a static event, so it keeps this instance reachable
            // until stringBuilderIOException removes the handler.
            SystemEvents.SessionSwitch += getIsBitOperatingSystemYearSpace;
            // Steps 16-20 run last, after both handlers are hooked, so the first tick already has
            // a handler to reach.
            DynamicDaylightTimeDisabledStoreOperationScavenge();
        }

        /// <summary>Raised when the taskbar switches between light and dark.</summary>
        public event EventHandler OnTaskBarThemeChanged
        {
            // Steps 0-2 receive value and the three delegate locals by ref, so whatever one step
            // leaves in current, expected or updated is what the next step sees. Remove works on
            // the same kind of locals, starting from slot 3.
            add { int next = 0, action, target = 0; EventHandler current = null, expected = null, updated = null; do { action = -1; ((EvStep)handleTable[next])(ref next, ref action, ref target, ref current, ref expected, ref updated, this, value); } while (action == -1); }
            remove { int next = 3, action, target = 0; EventHandler current = null, expected = null, updated = null; do { action = -1; ((EvStep)handleTable[next])(ref next, ref action, ref target, ref current, ref expected, ref updated, this, value); } while (action == -1); }
        }

        /// <summary>
        /// The shutdown, start and stop entries all share this runner. Each call gets fresh buffer,
        /// source and code locals, so nothing carries over from one run to the next.
        /// </summary>
        private void RunPlain(int next)
        {
            int action, target = 0; object buffer = null; string source = null; int? code = null;
            do { action = -1; ((PlainStep)handleTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        /// <summary>Stops watching: unhooks lock/unlock and stops the poll timer.</summary>
        public void stringBuilderIOException() => RunPlain(6);

        private void DynamicDaylightTimeDisabledStoreOperationScavenge() => RunPlain(16);

        private void SafeHandleMinusOneIsInvalidopIncrement() => RunPlain(21);

        private void OnPollTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // current starts false on every tick, and steps 7-10 pass it along by ref.
            int next = 7, action, target = 0; bool current = false; object buffer = null; string source = null; int? code = null;
            do { action = -1; ((PollStep)handleTable[next])(ref next, ref action, ref target, ref current, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        private void getIsBitOperatingSystemYearSpace(object sender, SessionSwitchEventArgs e)
        {
            // reason starts at default and is filled in by the steps from 11 onward. e is passed
            // by value to every step.
            int next = 11, action, target = 0; SessionSwitchReason reason = default; object buffer = null; string source = null; int? code = null;
            do { action = -1; ((SessionStep)handleTable[next])(ref next, ref action, ref target, ref reason, ref buffer, ref source, ref code, e, this); } while (action == -1);
        }
    }
}
