/*
 * Tracks the Windows session and a boolean state, with the work split into static step methods.
 * Each step takes the owning instance and the shared locals by reference. A step either stores a
 * code in next to choose what runs after it or sets exit to stop; exit is 0 in most steps and 3 in
 * RetryHandlerUpdateStep. Session lock and unlock each call an owner method and write a log entry,
 * a comparison step raises stateChanged when the read value differs from lastState, and the timer
 * is started or stopped only after a null check and an Enabled check. Subscribers are added and
 * removed with compare-exchange loops on stateChanged.
 */
using System;
using System.Timers;
using Microsoft.Win32;

namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType
{
    internal partial class SetDiscretionaryAclProtectiongetHandlerLength
    {
        /// <summary>
        /// Passed as the source argument of every log call in this class, so all entries written
        /// here share one source.
        /// </summary>
        private readonly string logSource;
        /// <summary>
        /// Can be null: both the start path and the stop path test it for null before reading
        /// Enabled.
        /// </summary>
        private Timer pollTimer;
        /// <summary>
        /// The last value stored by UpdateStateStep; CompareStateStep compares fresh reads against
        /// it to decide whether anything changed.
        /// </summary>
        private bool lastState;
        /// <summary>
        /// Subscriber list, changed only through Interlocked.CompareExchange so that concurrent add
        /// and remove calls cannot overwrite each other's result.
        /// </summary>
        private EventHandler stateChanged;
        private static IntPtr[] handleTable;

        static SetDiscretionaryAclProtectiongetHandlerLength() => bstrHelpFileSortVersion();

        /// <summary>
        /// Reads the current value into current so that later steps can store it and log it.
        /// </summary>
        private static void CompareStateStep(ref int next, ref int exit, ref int spare, ref bool current, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            current = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase();
            // Chooses 10 when nothing changed and 8 otherwise; for example, lastState true and a
            // fresh read of true gives 10, while a fresh read of false gives 8.
            next = owner.lastState == current ? 10 : 8;
        }

        /// <summary>
        /// Teardown path: detaches from session events, calls the same owner method as the lock
        /// path, then logs at debug level.
        /// </summary>
        private static void ShutdownStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            // SystemEvents.SessionSwitch is static and keeps the owner reachable while subscribed;
            // removing a new delegate with the same target and method detaches the one added
            // earlier.
            SystemEvents.SessionSwitch -= new SessionSwitchEventHandler(owner.getIsBitOperatingSystemYearSpace);
            owner.SafeHandleMinusOneIsInvalidopIncrement();
            char[] chars = unchecked(new[]
            {
                (char)(497167195u ^ 497167135u),
                (char)(2129640528u ^ 2129640505u),
                (char)(754166407u ^ 754166516u),
                (char)(1179908881u ^ 1179908961u),
                (char)(938522512u ^ 938522623u),
                (char)(187388531u ^ 187388416u),
                (char)(1658574354u ^ 1658574455u),
                (char)(875029222u ^ 875029122u)
            });
            // The character array is also kept in the by-ref buffer, so the caller's local holds
            // it after the step returns.
            buffer = chars;
            string message = new string(chars);
            source = owner.logSource;
            code = null;
            // The code argument is always null here; the source is the owner's logSource.
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Ends the add or remove handler sequence with exit code 0.
        /// </summary>
        private static void FinishHandlerUpdateStep(ref int next, ref int exit, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, SetDiscretionaryAclProtectiongetHandlerLength owner, EventHandler handler)
        {
            exit = 0;
        }

        /// <summary>
        /// Reached only after the null, Enabled and setting checks have chosen to start; it starts
        /// the timer and then writes a debug entry.
        /// </summary>
        private static void StartTimerStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            owner.pollTimer.Start();
            char[] chars = unchecked(new[]
            {
                (char)(985774431u ^ 985774347u),
                (char)(1296994826u ^ 1296994914u),
                (char)(473552163u ^ 473552198u),
                (char)(483992783u ^ 483992738u),
                (char)(1529368559u ^ 1529368458u),
                (char)(354792085u ^ 354792117u),
                (char)(257009190u ^ 257009233u),
                (char)(1904632381u ^ 1904632412u),
                (char)(1072817061u ^ 1072817105u),
                (char)(858213117u ^ 858213022u),
                (char)(1722403466u ^ 1722403554u),
                (char)(1521055119u ^ 1521055210u),
                (char)(642243824u ^ 642243714u),
                (char)(1199202048u ^ 1199202080u),
                (char)(1144947396u ^ 1144947383u),
                (char)(1706977548u ^ 1706977656u),
                (char)(95424839u ^ 95424806u),
                (char)(1074068506u ^ 1074068584u),
                (char)(1360066414u ^ 1360066330u),
                (char)(1913069462u ^ 1913069555u),
                (char)(1527671515u ^ 1527671487u)
            });
            buffer = chars;
            string message = new string(chars);
            source = owner.logSource;
            code = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Stops the timer and logs. It is reached after CheckTimerBeforeStopStep has ruled out a
        /// null timer and CheckTimerRunningBeforeStopStep has found it enabled.
        /// </summary>
        private static void StopTimerStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            owner.pollTimer.Stop();
            char[] chars = unchecked(new[]
            {
                (char)(78011158u ^ 78011202u),
                (char)(1923531178u ^ 1923531202u),
                (char)(1465782992u ^ 1465782965u),
                (char)(2002973117u ^ 2002973136u),
                (char)(946988037u ^ 946988128u),
                (char)(2139811928u ^ 2139811960u),
                (char)(1895318051u ^ 1895318100u),
                (char)(1836636993u ^ 1836636960u),
                (char)(1785522397u ^ 1785522345u),
                (char)(1683293361u ^ 1683293394u),
                (char)(2045974509u ^ 2045974405u),
                (char)(132373609u ^ 132373516u),
                (char)(1141742853u ^ 1141742967u),
                (char)(1250745117u ^ 1250745149u),
                (char)(985774431u ^ 985774380u),
                (char)(1296994826u ^ 1296994942u),
                (char)(473552163u ^ 473552204u),
                (char)(483992783u ^ 483992767u),
                (char)(1529368559u ^ 1529368479u),
                (char)(354792085u ^ 354792176u),
                (char)(257009190u ^ 257009218u)
            });
            buffer = chars;
            string message = new string(chars);
            source = owner.logSource;
            code = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Retry body of the remove loop. It reuses current, the value that the failed
        /// CompareExchange returned, instead of reading the field again.
        /// </summary>
        private static void RemoveHandlerStep(ref int next, ref int exit, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, SetDiscretionaryAclProtectiongetHandlerLength owner, EventHandler handler)
        {
            expected = current;
            // Delegate.Remove returns the list unchanged when handler is not in it, so removing an
            // absent handler still completes the loop.
            updated = (EventHandler)Delegate.Remove(expected, handler);
            // CompareExchange writes updated only if the field still holds expected, and it always
            // returns the value it found there.
            current = System.Threading.Interlocked.CompareExchange(ref owner.stateChanged, updated, expected);
            // The reference comparison detects whether the swap succeeded: 5 ends the loop, and 4
            // retries because another thread changed the list in between.
            next = (object)current == (object)expected ? 5 : 4;
        }

        private static void CheckTimerRunningBeforeStopStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            // Running timer gives 23 (stop it); a timer that is already stopped gives 24, the same
            // code CheckTimerBeforeStopStep uses for a null timer.
            next = owner.pollTimer.Enabled ? 23 : 24;
        }

        /// <summary>
        /// First pass of the remove loop: it must load the field itself, because current has no
        /// value yet.
        /// </summary>
        private static void BeginRemoveHandlerStep(ref int next, ref int exit, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, SetDiscretionaryAclProtectiongetHandlerLength owner, EventHandler handler)
        {
            current = owner.stateChanged;
            expected = current;
            updated = (EventHandler)Delegate.Remove(expected, handler);
            current = System.Threading.Interlocked.CompareExchange(ref owner.stateChanged, updated, expected);
            next = (object)current == (object)expected ? 5 : 4;
        }

        private static void FinishStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Retry body of the add loop, using the value returned by the previous failed
        /// CompareExchange as the new snapshot.
        /// </summary>
        private static void AddHandlerStep(ref int next, ref int exit, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, SetDiscretionaryAclProtectiongetHandlerLength owner, EventHandler handler)
        {
            expected = current;
            // Delegate.Combine with a null expected returns handler itself; for example, the first
            // subscriber turns a null field into that single delegate.
            updated = (EventHandler)Delegate.Combine(expected, handler);
            current = System.Threading.Interlocked.CompareExchange(ref owner.stateChanged, updated, expected);
            // Same success test as the remove loop, but the codes are 2 for done and 1 for retry.
            next = (object)current == (object)expected ? 2 : 1;
        }

        /// <summary>
        /// Gates timer start on a stored application setting whose name is built from the character
        /// array.
        /// </summary>
        private static void CheckSettingStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            char[] chars = unchecked(new[]
            {
                (char)(78011158u ^ 78011262u),
                (char)(1923531178u ^ 1923531203u),
                (char)(1465782992u ^ 1465782964u),
                (char)(2002973117u ^ 2002973144u),
                (char)(946988037u ^ 946988122u),
                (char)(2139811928u ^ 2139811884u),
                (char)(1895318051u ^ 1895318097u),
                (char)(1836636993u ^ 1836636960u),
                (char)(1785522397u ^ 1785522340u),
                (char)(1683293361u ^ 1683293422u),
                (char)(2045974509u ^ 2045974404u),
                (char)(132373609u ^ 132373514u),
                (char)(1141742853u ^ 1141742954u),
                (char)(1250745117u ^ 1250745203u)
            });
            buffer = chars;
            // The cast unboxes, so the setting must come back as a boxed bool. true gives 20, the
            // code also used for a null or already running timer, and false gives 19.
            next = (bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(chars)) ? 20 : 19;
        }

        /// <summary>
        /// Second branch of the session handling, reached when the reason was not SessionLock.
        /// </summary>
        private static void CheckSessionUnlockStep(ref int next, ref int exit, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, SessionSwitchEventArgs args, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            // An unlock gives 15; any other reason, such as a remote connect or a logoff, gives
            // 13.
            next = reason == SessionSwitchReason.SessionUnlock ? 15 : 13;
        }

        /// <summary>
        /// Lock path: calls the same owner method as ShutdownStep, then writes an info-level entry.
        /// </summary>
        private static void SessionLockedStep(ref int next, ref int exit, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, SessionSwitchEventArgs args, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            owner.SafeHandleMinusOneIsInvalidopIncrement();
            char[] chars = unchecked(new[]
            {
                (char)(78011158u ^ 78011203u),
                (char)(1923531178u ^ 1923531225u),
                (char)(1465782992u ^ 1465782965u),
                (char)(2002973117u ^ 2002973135u),
                (char)(946988037u ^ 946988069u),
                (char)(2139811928u ^ 2139811892u),
                (char)(1895318051u ^ 1895318092u),
                (char)(1836636993u ^ 1836636962u),
                (char)(1785522397u ^ 1785522358u),
                (char)(1683293361u ^ 1683293329u),
                (char)(2045974509u ^ 2045974430u),
                (char)(132373609u ^ 132373514u),
                (char)(1141742853u ^ 1141742967u),
                (char)(1250745117u ^ 1250745208u),
                (char)(985774431u ^ 985774394u),
                (char)(1296994826u ^ 1296994916u)
            });
            buffer = chars;
            string message = new string(chars);
            source = owner.logSource;
            code = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Stores the new value before notifying subscribers, so that lastState already matches
        /// what was reported.
        /// </summary>
        private static void UpdateStateStep(ref int next, ref int exit, ref int spare, ref bool current, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            owner.lastState = current;
            // Copying the delegate to a local means a concurrent unsubscribe between the null test
            // and the call cannot leave a null to invoke.
            EventHandler handler = owner.stateChanged;
            if ((object)handler == null)
            {
                // With no subscribers this step sets next to 9 and returns without logging or
                // setting exit.
                next = 9;
                return;
            }
            // Subscribers run synchronously on this thread with the owner as sender; an exception
            // from one of them leaves this step before the log entry is written.
            handler.Invoke(owner, new EventArgs());
            char[] chars = unchecked(new[]
            {
                (char)(1454966877u ^ 1454966793u),
                (char)(431678838u ^ 431678743u),
                (char)(1071058645u ^ 1071058598u),
                (char)(1111580810u ^ 1111580897u),
                (char)(466441678u ^ 466441644u),
                (char)(30199355u ^ 30199386u),
                (char)(1532592684u ^ 1532592734u),
                (char)(1778761353u ^ 1778761385u),
                (char)(1829616235u ^ 1829616159u),
                (char)(1898004011u ^ 1898004035u),
                (char)(354426450u ^ 354426423u),
                (char)(1224516956u ^ 1224516913u),
                (char)(1143424458u ^ 1143424431u),
                (char)(554779365u ^ 554779333u),
                (char)(557244388u ^ 557244307u),
                (char)(1313456704u ^ 1313456673u),
                (char)(1062510028u ^ 1062510015u),
                (char)(655814597u ^ 655814629u),
                (char)(599237167u ^ 599237196u),
                (char)(2082919166u ^ 2082919062u),
                (char)(2134063203u ^ 2134063106u),
                (char)(2064862233u ^ 2064862327u),
                (char)(1708300066u ^ 1708300101u),
                (char)(1739681991u ^ 1739681954u),
                (char)(502436441u ^ 502436413u)
            });
            buffer = chars;
            string message = new string(chars);
            source = owner.logSource;
            code = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Sets exit to 3, the only non-zero exit code in this class.
        /// </summary>
        private static void RetryHandlerUpdateStep(ref int next, ref int exit, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, SetDiscretionaryAclProtectiongetHandlerLength owner, EventHandler handler)
        {
            exit = 3;
        }

        private static void CheckTimerRunningBeforeStartStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            // An already running timer gives 20, so it is not started twice; a stopped timer gives
            // 18.
            next = owner.pollTimer.Enabled ? 20 : 18;
        }

        private static void CheckTimerBeforeStartStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            // The null test must come before CheckTimerRunningBeforeStartStep reads Enabled: a
            // non-null timer gives 17, and a null timer gives 20.
            next = owner.pollTimer != null ? 17 : 20;
        }

        /// <summary>
        /// Builds the same character array as the logging in UpdateStateStep and writes it at debug
        /// level, then sets exit to 0.
        /// </summary>
        private static void LogStateChangedStep(ref int next, ref int exit, ref int spare, ref bool current, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            char[] chars = unchecked(new[]
            {
                (char)(1454966877u ^ 1454966793u),
                (char)(431678838u ^ 431678743u),
                (char)(1071058645u ^ 1071058598u),
                (char)(1111580810u ^ 1111580897u),
                (char)(466441678u ^ 466441644u),
                (char)(30199355u ^ 30199386u),
                (char)(1532592684u ^ 1532592734u),
                (char)(1778761353u ^ 1778761385u),
                (char)(1829616235u ^ 1829616159u),
                (char)(1898004011u ^ 1898004035u),
                (char)(354426450u ^ 354426423u),
                (char)(1224516956u ^ 1224516913u),
                (char)(1143424458u ^ 1143424431u),
                (char)(554779365u ^ 554779333u),
                (char)(557244388u ^ 557244307u),
                (char)(1313456704u ^ 1313456673u),
                (char)(1062510028u ^ 1062510015u),
                (char)(655814597u ^ 655814629u),
                (char)(599237167u ^ 599237196u),
                (char)(2082919166u ^ 2082919062u),
                (char)(2134063203u ^ 2134063106u),
                (char)(2064862233u ^ 2064862327u),
                (char)(1708300066u ^ 1708300101u),
                (char)(1739681991u ^ 1739681954u),
                (char)(502436441u ^ 502436413u)
            });
            buffer = chars;
            string message = new string(chars);
            source = owner.logSource;
            code = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Unlock path: calls a different owner method from the lock path, then writes an
        /// info-level entry.
        /// </summary>
        private static void SessionUnlockedStep(ref int next, ref int exit, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, SessionSwitchEventArgs args, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            owner.DynamicDaylightTimeDisabledStoreOperationScavenge();
            char[] chars = unchecked(new[]
            {
                (char)(473552163u ^ 473552246u),
                (char)(483992783u ^ 483992764u),
                (char)(1529368559u ^ 1529368458u),
                (char)(354792085u ^ 354792167u),
                (char)(257009190u ^ 257009158u),
                (char)(1904632381u ^ 1904632392u),
                (char)(1072817061u ^ 1072817099u),
                (char)(858213117u ^ 858213009u),
                (char)(1722403466u ^ 1722403557u),
                (char)(1521055119u ^ 1521055212u),
                (char)(642243824u ^ 642243739u),
                (char)(1199202048u ^ 1199202080u),
                (char)(1144947396u ^ 1144947383u),
                (char)(1706977548u ^ 1706977647u),
                (char)(95424839u ^ 95424821u),
                (char)(1074068506u ^ 1074068607u),
                (char)(1360066414u ^ 1360066315u),
                (char)(1913069462u ^ 1913069560u)
            });
            buffer = chars;
            string message = new string(chars);
            source = owner.logSource;
            code = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, source);
            exit = 0;
        }

        private static void CheckTimerBeforeStopStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            // A non-null timer gives 22, which goes on to the Enabled check; a null timer gives 24
            // so that Enabled is never read on null.
            next = owner.pollTimer != null ? 22 : 24;
        }

        /// <summary>
        /// Copies args.Reason into the by-ref reason so that CheckSessionUnlockStep can test it
        /// without reading args again.
        /// </summary>
        private static void ReadSessionReasonStep(ref int next, ref int exit, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, SessionSwitchEventArgs args, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            reason = args.Reason;
            // SessionLock gives 14; every other reason gives 12 and is tested for unlock next.
            next = reason == SessionSwitchReason.SessionLock ? 14 : 12;
        }

        /// <summary>
        /// Ends the state comparison sequence with exit code 0.
        /// </summary>
        private static void FinishStateStep(ref int next, ref int exit, ref int spare, ref bool current, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            exit = 0;
        }

        /// <summary>
        /// First pass of the add loop: it loads the field, and the swap fails only if another
        /// thread replaced the list after that read.
        /// </summary>
        private static void BeginAddHandlerStep(ref int next, ref int exit, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, SetDiscretionaryAclProtectiongetHandlerLength owner, EventHandler handler)
        {
            current = owner.stateChanged;
            expected = current;
            updated = (EventHandler)Delegate.Combine(expected, handler);
            current = System.Threading.Interlocked.CompareExchange(ref owner.stateChanged, updated, expected);
            next = (object)current == (object)expected ? 2 : 1;
        }

        /// <summary>
        /// Ends the timer start and stop sequences with exit code 0.
        /// </summary>
        private static void FinishTimerStep(ref int next, ref int exit, ref int spare, ref object buffer, ref string source, ref int? code, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Ends session switch handling with exit code 0; session reasons other than lock and
        /// unlock only change next before this point.
        /// </summary>
        private static void FinishSessionStep(ref int next, ref int exit, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, SessionSwitchEventArgs args, SetDiscretionaryAclProtectiongetHandlerLength owner)
        {
            exit = 0;
        }
    }
}
