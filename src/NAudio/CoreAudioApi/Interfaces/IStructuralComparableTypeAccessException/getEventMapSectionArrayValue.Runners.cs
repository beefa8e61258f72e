/*
 * Filters Bluetooth advertisements for one headphone by running small static steps from one shared
 * table of function pointers. Each member seeds a start slot, calls the step stored there, and
 * keeps calling whatever slot that step wrote into next until a step sets action. The expiry scan
 * and the device listing walk a key enumerator held in the runner's own frame, inside a try whose
 * finally step disposes it. The table is static and shared by all instances, and each step
 * receives the instance as an argument, so per-device state lives on the instance, not in the
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Advertisement = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;

namespace NAudio.CoreAudioApi.Interfaces.IStructuralComparableTypeAccessException
{
    using unsafe ResetStep = delegate*<ref int, ref int, ref int, getEventMapSectionArrayValue, void>;
    using unsafe SettingStep = delegate*<ref int, ref int, ref int, ref object, ref object, getEventMapSectionArrayValue, bool>;
    using unsafe ScanStep = delegate*<ref int, ref int, ref int, Exception, ref List<string>.Enumerator, ref string, ref DateTime, ref TimeSpan, ref object, ref string, ref int?, getEventMapSectionArrayValue, int, void>;
    using unsafe ListStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref int?, ref List<string>.Enumerator, ref string, ref TimeSpan, ref string, getEventMapSectionArrayValue, void>;
    using unsafe TimerStep = delegate*<ref int, ref int, ref int, getEventMapSectionArrayValue, object, ElapsedEventArgs, void>;
    using unsafe CheckStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, getEventMapSectionArrayValue, bool>;

    // Runners for getEventMapSectionArrayValue.cs, the advertisement filter.
    // Slot i = step i: 0 reset, 1-6 FastSearch setting, 7-15 expiry scan (try 8-13, finally 14), 16-23 list of
    // seen devices (try 17-21, finally 22), 24 window end, 25-38 IsOurAirPods.
    internal unsafe partial class getEventMapSectionArrayValue
    {
        /// <summary>
        /// Each step is stored as a raw address cast through its own pointer type, so a runner must
        /// cast a slot back to that same type: 0 ResetStep, 1-6 SettingStep, 7-15 ScanStep, 16-23
        /// ListStep, 24 TimerStep, 25-38 CheckStep. Calling a slot through a different signature is
        /// undefined. Every runner indexes runtimeHandles, so this array must be filled before the
        /// first call.
        /// </summary>
        private static void SuppressMessageAttributeUnpack() => runtimeHandles = new nint[]
        {
            (nint)(ResetStep)(&ResetDetection),                                                                                   // 0
            (nint)(SettingStep)(&CheckHeadphone), (nint)(SettingStep)(&CheckFastSearchFeature), (nint)(SettingStep)(&LoadHeadphoneSettingStep), // 1-3
            (nint)(SettingStep)(&CheckSettingValue), (nint)(SettingStep)(&ExitSettingEnabled), (nint)(SettingStep)(&ExitSettingDisabled),       // 4-6
            (nint)(ScanStep)(&BeginScan), (nint)(ScanStep)(&SkipScanKey), (nint)(ScanStep)(&ReadScanKey), (nint)(ScanStep)(&CheckExpired),       // 7-10
            (nint)(ScanStep)(&RemoveExpiredDevice), (nint)(ScanStep)(&MoveNextScanKey), (nint)(ScanStep)(&LeaveScanLoop),                       // 11-13
            (nint)(ScanStep)(&DisposeScanEnumerator), (nint)(ScanStep)(&ExitScan),                                                              // 14-15
            (nint)(ListStep)(&BeginListing), (nint)(ListStep)(&SkipListedKey), (nint)(ListStep)(&ReadListedKey), (nint)(ListStep)(&LogListedDevice), // 16-19
            (nint)(ListStep)(&MoveNextListedKey), (nint)(ListStep)(&LeaveListingLoop), (nint)(ListStep)(&DisposeListingEnumerator),              // 20-22
            (nint)(ListStep)(&ExitListing), (nint)(TimerStep)(&HandleDetectionTimerElapsed),                                                    // 23-24
            (nint)(CheckStep)(&CheckAdvertisement), (nint)(CheckStep)(&HandledExitA), (nint)(CheckStep)(&CheckOwnHeadphones),                    // 25-27
            (nint)(CheckStep)(&HandledExitB), (nint)(CheckStep)(&CheckSearchActive), (nint)(CheckStep)(&CheckSignalStrength),                   // 28-30
            (nint)(CheckStep)(&CheckKnownDevice), (nint)(CheckStep)(&IgnoredExitA), (nint)(CheckStep)(&CheckSameAdvertisement),                 // 31-33
            (nint)(CheckStep)(&CheckAlreadySeen), (nint)(CheckStep)(&HandledExitC), (nint)(CheckStep)(&RecordDevice),                           // 34-36
            (nint)(CheckStep)(&HandledExitD), (nint)(CheckStep)(&IgnoredExitB),                                                                 // 37-38
        };

        public getEventMapSectionArrayValue(getCharSetModuleRef.setFeatureCodePageHeader headphone)
        {
            // The headphone is kept on the instance, and the steps reach it through the instance
            // they are handed.
            this.headphone = headphone;
        }

        /// <summary>Forgets the selected device and every device seen.</summary>
        public override void Reset()
        {
            // action is set to -1 before each step. A step that leaves it at -1 has moved the run
            // to the slot it wrote into next, and a step that sets it ends the run. target is
            // passed along so steps can record a slot to resume at.
            int next = 0, action, target = 0;
            do { action = -1; ((ResetStep)runtimeHandles[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        // FastSearch is on for this headphone (feature and stored setting).
        private bool TriggerFailureUseDllDirectoryForDependencies()
        {
            int next = 1, action, target = 0; object buffer = null, setting = null; bool r;
            // r is overwritten by every step, so the method returns the bool of the step that set
            // action; the returns of earlier steps in the chain are discarded.
            do { action = -1; r = ((SettingStep)runtimeHandles[next])(ref next, ref action, ref target, ref buffer, ref setting, this); } while (action == -1);
            return r;
        }

        // Drops the devices not seen for timeoutSeconds (steps 7-15).
        private void CreateObjRefgetSourceName(int timeoutSeconds)
        {
            // These locals are the loop state the scan steps share by ref: the key enumerator, the
            // current mac and category, the last-seen time and the elapsed span. They live in this
            // frame so they survive from step to step and are still there for the finally step.
            int next = 7, action, target = 0; List<string>.Enumerator keys = default; string mac = null, category = null; DateTime seenAt = default; TimeSpan elapsed = default; object buffer = null; int? code = null;
            for (;;)
            {
                // Slot 8 starts the part that may throw. Its chain runs inside try, and the
                // finally always runs slot 14, which disposes the enumerator, even when a step
                // throws. The exception then still leaves the method.
                if (next == 8)
                {
                    try { do { action = -1; ((ScanStep)runtimeHandles[next])(ref next, ref action, ref target, null, ref keys, ref mac, ref seenAt, ref elapsed, ref buffer, ref category, ref code, this, timeoutSeconds); } while (action == -1); }
                    finally { next = 14; do { action = -1; ((ScanStep)runtimeHandles[next])(ref next, ref action, ref target, null, ref keys, ref mac, ref seenAt, ref elapsed, ref buffer, ref category, ref code, this, timeoutSeconds); } while (action == -1); }
                    // next now points at the finally slot, so the outer loop resumes at the slot a
                    // try step stored in target.
                    next = target; continue;
                }
                // Outside the try region, one step runs per pass. If it set action, the scan is
                // over; otherwise the loop reads next again and re-checks for slot 8. Example: if
                // slot 7 writes next = 8 and leaves action at -1, the next pass enters the try
                // branch.
                action = -1; ((ScanStep)runtimeHandles[next])(ref next, ref action, ref target, null, ref keys, ref mac, ref seenAt, ref elapsed, ref buffer, ref category, ref code, this, timeoutSeconds);
                if (action != -1) return;
            }
        }

        // Logs the devices seen and their age (steps 16-23).
        private void FlowActivityIfNeededDateTimeTypeInfo()
        {
            // The listing has the same shape as the scan, with its own locals: slot 16 enters,
            // 17-21 run in try, 22 in finally, and the walk then goes on at target.
            int next = 16, action, target = 0; object buffer = null; int? code = null; List<string>.Enumerator keys = default; string mac = null, category = null; TimeSpan elapsed = default;
            for (;;)
            {
                if (next == 17)
                {
                    // The finally forces slot 22 so the listing's enumerator is released whether
                    // the logging steps finish or throw.
                    try { do { action = -1; ((ListStep)runtimeHandles[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref keys, ref mac, ref elapsed, ref category, this); } while (action == -1); }
                    finally { next = 22; do { action = -1; ((ListStep)runtimeHandles[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref keys, ref mac, ref elapsed, ref category, this); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; ((ListStep)runtimeHandles[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref keys, ref mac, ref elapsed, ref category, this);
                if (action != -1) return;
            }
        }

        /// <summary>
        /// The timer handler is entered at slot 24, with the timer's sender and event args passed
        /// through unchanged.
        /// </summary>
        protected override void DetectionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            int next = 24, action, target = 0;
            do { action = -1; ((TimerStep)runtimeHandles[next])(ref next, ref action, ref target, this, sender, e); } while (action == -1);
        }

        /// <summary>
        /// Whether an advertisement is taken as this headphone's: the selected device, or with FastSearch a
        /// device in the RSSI range that is new (recorded) or the current one.
        /// </summary>
        public override bool IsOurAirPods(Advertisement advertisement)
        {
            int next = 25, action, target = 0; object buffer = null; string category = null; int? code = null; bool r;
            // category and code are scratch values the check steps hand each other by ref. The
            // result is whatever the step that set action returned.
            do { action = -1; r = ((CheckStep)runtimeHandles[next])(ref next, ref action, ref target, ref buffer, ref category, ref code, advertisement, this); } while (action == -1);
            return r;
        }
    }
}
