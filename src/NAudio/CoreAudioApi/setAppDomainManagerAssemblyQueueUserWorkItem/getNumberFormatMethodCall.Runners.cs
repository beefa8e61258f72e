// Runners of the media controller. Slot i of the table is step i; numbers come from
// the steps: release/resume 0..7; take/pause 8..19 (player loop: try 13..17, finally 18); reset 20; start the
// release timer 21..23; stop it 24..27; pause one player by process name 28..38; HeadphonesChanged 39..51;
// DisableManualMediaPlayerControl get 52 / set 53; field defaults 54 (run by the static constructor).
using System;
using System.Collections.Generic;
using System.Timers;
using HeadphonesChangedArgs = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN;
using Headphone = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;

namespace NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem
{
    using unsafe StateStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, void>;
    using unsafe TakeStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref int?, void>;
    using unsafe PlayerStep = delegate*<ref int, ref int, ref int, string, void>;
    using unsafe DeviceStep = delegate*<ref int, ref int, ref int, ref Headphone, ref object, ref string, ref int?, object, void>;
    using unsafe FlagGet = delegate*<ref int, ref int, ref int, bool>;
    using unsafe FlagSet = delegate*<ref int, ref int, ref int, bool, void>;
    using unsafe FieldsStep = delegate*<ref int, ref int, ref int, ref object, void>;
    using unsafe PlainStep = delegate*<ref int, ref int, ref int, void>;

    unsafe static partial class getNumberFormatMethodCall
    {
        /// <summary>
        /// Builds the step table, then runs the chain from step 54 at once. The fields that step
        /// sets get their defaults before any public member's runner can run.
        /// </summary>
        static getNumberFormatMethodCall()
        {
            // Each slot is stored through the pointer type its runners cast it back to. A runner
            // must enter a slot with that same signature, because the cast from IntPtr is not
            // checked.
            stateHandlers = new IntPtr[]
            {
                (IntPtr)(StateStep)(&CheckMediaControlActive), (IntPtr)(StateStep)(&ReleaseMediaControl), (IntPtr)(StateStep)(&CheckManualControl),   // 0-2
                (IntPtr)(StateStep)(&CheckPlayerListed), (IntPtr)(StateStep)(&CheckPlayerNameEmpty), (IntPtr)(StateStep)(&ReleasePlayerAndLogState), // 3-5
                (IntPtr)(StateStep)(&ClearPlayerAndLogState), (IntPtr)(StateStep)(&ResetControlAndLogState),                                           // 6-7
                (IntPtr)(TakeStep)(&CheckMediaState), (IntPtr)(TakeStep)(&TakeMediaControl), (IntPtr)(TakeStep)(&WaitAfterPlayer),                    // 8-10
                (IntPtr)(TakeStep)(&CheckManualControlDisabled), (IntPtr)(TakeStep)(&BeginPlayerEnumeration), (IntPtr)(TakeStep)(&ContinuePlayerLoop), // 11-13
                (IntPtr)(TakeStep)(&HandleListedPlayer), (IntPtr)(TakeStep)(&ExitPlayerLoop), (IntPtr)(TakeStep)(&MoveToNextPlayer),                  // 14-16
                (IntPtr)(TakeStep)(&LeavePlayerLoop), (IntPtr)(TakeStep)(&DisposePlayerEnumerator), (IntPtr)(TakeStep)(&UpdateAndLogState),           // 17-19
                (IntPtr)(StateStep)(&ClearStateAndLog),                                                                                                 // 20
                (IntPtr)(StateStep)(&CheckTimerMissing), (IntPtr)(StateStep)(&CreateTimer), (IntPtr)(StateStep)(&StartTimer),                           // 21-23
                (IntPtr)(StateStep)(&CheckTimerExists), (IntPtr)(StateStep)(&CheckTimerEnabled), (IntPtr)(StateStep)(&StopTimer),                       // 24-26
                (IntPtr)(StateStep)(&LogTimerStopped),                                                                                                  // 27
                (IntPtr)(PlayerStep)(&IsFirstPlayer), (IntPtr)(PlayerStep)(&HandleFirstPlayer), (IntPtr)(PlayerStep)(&IsSecondPlayer),                  // 28-30
                (IntPtr)(PlayerStep)(&HandleSecondPlayer), (IntPtr)(PlayerStep)(&IsThirdPlayer), (IntPtr)(PlayerStep)(&HandleThirdPlayer),              // 31-33
                (IntPtr)(PlayerStep)(&IsFourthPlayer), (IntPtr)(PlayerStep)(&HandleFourthPlayer), (IntPtr)(PlayerStep)(&IsFifthPlayer),                 // 34-36
                (IntPtr)(PlayerStep)(&HandleFifthPlayer), (IntPtr)(PlayerStep)(&SkipPlayer),                                                            // 37-38
                (IntPtr)(DeviceStep)(&CastDevice), (IntPtr)(DeviceStep)(&CheckDeviceConnected), (IntPtr)(DeviceStep)(&CheckDeviceKnownOnConnect),      // 39-41
                (IntPtr)(DeviceStep)(&AddDevice), (IntPtr)(DeviceStep)(&LogDeviceNotice), (IntPtr)(DeviceStep)(&LogNamedDeviceNotice),                  // 42-44
                (IntPtr)(DeviceStep)(&CheckDeviceKnown), (IntPtr)(DeviceStep)(&RemoveDevice), (IntPtr)(DeviceStep)(&RefreshAndCheckDevice),             // 45-47
                (IntPtr)(DeviceStep)(&CheckDeviceNull), (IntPtr)(DeviceStep)(&LogDeviceWarning), (IntPtr)(DeviceStep)(&LogNamedDeviceWarning),          // 48-50
                (IntPtr)(DeviceStep)(&FinishDeviceEvent),                                                                                               // 51
                (IntPtr)(FlagGet)(&GetEnabled), (IntPtr)(FlagSet)(&SetEnabled), (IntPtr)(FieldsStep)(&InitializeFields),                                // 52-54
            };
            // Step 54 reads from the table, so it can only run after the array above is assigned.
            // buffer is the one scratch value its chain shares.
            int next = 54, action, target = 0; object buffer = null;
            do { action = -1; ((FieldsStep)stateHandlers[next])(ref next, ref action, ref target, ref buffer); } while (action == -1);
        }

        /// <summary>
        /// Shared runner for entries 0, 20, 21 and 24. It calls step after step, following next,
        /// until one sets action, and that ends the operation.
        /// </summary>
        private static void RunState(int entry)
        {
            // buffer, source and code start empty on each call and go by reference. Steps of one
            // run share them, but separate runs never do.
            int next = entry, action, target = 0; object buffer = null; string source = null; int? code = null;
            do { action = -1; ((StateStep)stateHandlers[next])(ref next, ref action, ref target, ref buffer, ref source, ref code); } while (action == -1);
        }

        // Give media control back: resume the system session (or the player paused by name) unless it plays already.
        public static void NumberDecimalDigitsFileIOAccess() => RunState(0);

        // Take media control: pause the system session if it plays; else, unless manual player control is off,
        // pause each app playing audio that is a known player. Then start the release timer.
        public static void StrongNameSignatureGenerationExEventSourceSettings()
        {
            // Starts at step 8. List<string>.Enumerator is a struct kept in this frame and passed
            // by reference, so the step that starts the enumeration and the loop steps that
            // advance it all work on one instance.
            int next = 8, action, target = 0; object buffer = null; List<string>.Enumerator players = default; string source = null; int? code = null;
            for (;;)
            {
                // Reaching step 13 enters the protected player loop; any other slot takes the
                // plain path below.
                if (next == 13)
                {
                    // The chain from 13 runs inside try, and the chain from 18 runs in finally.
                    // The chain from 18 therefore runs whether the loop steps end by setting
                    // action or by throwing. After a throw, the exception still leaves the method
                    // once the finally chain is done.
                    try { do { action = -1; ((TakeStep)stateHandlers[next])(ref next, ref action, ref target, null, ref buffer, ref players, ref source, ref code); } while (action == -1); }
                    finally { next = 18; do { action = -1; ((TakeStep)stateHandlers[next])(ref next, ref action, ref target, null, ref buffer, ref players, ref source, ref code); } while (action == -1); }
                    // Resumes at target as last written, by the loop chain or by the finally
                    // chain, since both get target by reference.
                    next = target; continue;
                }
                action = -1; ((TakeStep)stateHandlers[next])(ref next, ref action, ref target, null, ref buffer, ref players, ref source, ref code);
                // Outside the loop, a step that sets action ends the run. There is no try on this
                // path, so an exception from these steps leaves the method directly.
                if (action != -1) return;
            }
        }

        // Forget media control (no device left, or the release timer ran out).
        public static void VARFLAGFSOURCEgetCapacity() => RunState(20);

        // Start (or create) the 60 s release timer.
        public static void HashElementDigestValueSAKA() => RunState(21);

        // Stop the release timer.
        public static void LPTStrInterfaceIsIDispatch() => RunState(24);

        // Play/pause the known player with this process name, and remember it as the active player.
        public static void getConsumptionScopegetModuleHandle(string processName)
        { int next = 28, action, target = 0; do { action = -1; ((PlayerStep)stateHandlers[next])(ref next, ref action, ref target, processName); } while (action == -1); }

        // HeadphonesChanged: keeps the list of connected headphones; the last one leaving forgets media control.
        public static void FromHandlegetMillisecond(object sender, HeadphonesChangedArgs e)
        {
            // device starts null and goes by reference, so one step can set it for the later ones.
            // sender goes to every step of the chain from 39.
            int next = 39, action, target = 0; Headphone device = null; object buffer = null; string source = null; int? code = null;
            do { action = -1; ((DeviceStep)stateHandlers[next])(ref next, ref action, ref target, ref device, ref buffer, ref source, ref code, sender); } while (action == -1);
        }

        /// <summary>
        /// The getter and the setter each run their own chain, from 52 and from 53, with fresh
        /// next, action and target on every access.
        /// </summary>
        public static bool DisableManualMediaPlayerControl
        {
            // r holds only the value returned by the last call, the one that set action; values
            // from earlier calls in the chain are overwritten.
            get { int next = 52, action, target = 0; bool r; do { action = -1; r = ((FlagGet)stateHandlers[next])(ref next, ref action, ref target); } while (action == -1); return r; }
            // The assigned value goes unchanged to each step of the chain from 53.
            set { int next = 53, action, target = 0; do { action = -1; ((FlagSet)stateHandlers[next])(ref next, ref action, ref target, value); } while (action == -1); }
        }

        private sealed unsafe partial class setAsUiPurgeAuditRules
        {
            // Slot 0: the flattened static constructor body (the instance); slot 1: the timer's Elapsed handler.
            static setAsUiPurgeAuditRules()
            {
                // This two-slot table is indexed from 0. Slot 0 runs once below, when the class is
                // first initialized; slot 1 is entered from the handler on each call.
                stateHandlers = new IntPtr[] { (IntPtr)(PlainStep)(&CreateInstance), (IntPtr)(PlainStep)(&RefreshDevices) };
                int next = 0, action, target = 0;
                // Same loop as the outer runners: steps follow next until one sets action.
                do { action = -1; ((PlainStep)stateHandlers[next])(ref next, ref action, ref target); } while (action == -1);
            }

            /// <summary>
            /// Has the System.Timers Elapsed handler signature; every call runs the chain from slot
            /// 1 with fresh next, action and target.
            /// </summary>
            internal void GetActiveObjectgetRole(object sender, ElapsedEventArgs e)
            { int next = 1, action, target = 0; do { action = -1; ((PlainStep)stateHandlers[next])(ref next, ref action, ref target); } while (action == -1); }
        }
    }
}
