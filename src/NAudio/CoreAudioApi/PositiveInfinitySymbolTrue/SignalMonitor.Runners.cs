/*
 * Averages Bluetooth LE signal strength over a short window so it can pick the strongest device
 * and tell whether later advertisements come from it. Each advertisement adds its RSSI to a
 * per-key sample list, and the first sample starts a one-shot timer. When that timer fires, steps
 * 1-3 run and the strongest device is picked from the gathered samples. Every entry starts at a
 * fixed slot of ToBaseStringWhitespace and runs steps until one leaves action other than -1. The
 * pick wraps two step ranges in try/finally inside the runner. All entries share the sample
 * dictionary, the timer and the static table.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Advertisement = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;

namespace NAudio.CoreAudioApi.PositiveInfinitySymbolTrue
{
    using unsafe ResetStep = delegate*<ref int, ref int, ref int, ref object, SignalMonitor, void>;
    using unsafe TickStep = delegate*<ref int, ref int, ref int, SignalMonitor, void>;
    using unsafe RangeStep = delegate*<ref int, ref int, ref int, ref object, int, bool>;
    using unsafe OursStep = delegate*<ref int, ref int, ref int, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, SignalMonitor, bool>;
    using unsafe SampleStep = delegate*<ref int, ref int, ref int, ref List<int>, SignalMonitor, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>;
    using unsafe PickStep = delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, int>, ref int, ref object, ref string, ref Dictionary<string, List<int>>.KeyCollection.Enumerator, ref string, ref Dictionary<string, int>.KeyCollection.Enumerator, ref string, Dictionary<string, List<int>>, SignalMonitor, void>;
    using unsafe StatsStep = delegate*<ref int, ref int, ref int, ref object, ref int, ref int, ref int, ref int?, int, void>;

    // Runners for SignalMonitor.cs, the RSSI averaging.
    // Slot i = step i: 0 reset, 1-3 window timer, 4 range check, 5-9 IsOurAirPods, 10-16 add a sample,
    // 17-35 pick the strongest (try 18-21 finally 22, try 24-28 finally 29), 37-39 RSSI statistics.
    // Slot 36 is held by no surviving step.
    internal unsafe partial class SignalMonitor
    {
        /// <summary>
        /// Each runner casts its slot back to the same alias used here, so a step may only sit in a
        /// slot reached by a runner with its pointer type. The array must be filled before the
        /// constructor's BaseReset indexes slot 0.
        /// </summary>
        private static void OngetThreadHandle() => ToBaseStringWhitespace = new IntPtr[]
        {
            (IntPtr)(ResetStep)(&LayoutMaskUmAlQuraCalendar),                                                                      // 0
            (IntPtr)(TickStep)(&OnlyOnRanToCompletionClaim), (IntPtr)(TickStep)(&LegacyEvidenceListsetBootstrapContext),            // 1-2
            (IntPtr)(TickStep)(&setHostCanGenerateTemporary), (IntPtr)(RangeStep)(&ConcreteFormattableStringActivationType),        // 3-4
            (IntPtr)(OursStep)(&DeclaredFieldsVARDESC), (IntPtr)(OursStep)(&cbSizeInstancegetOrdinal), (IntPtr)(OursStep)(&PARAMFLAGFINgetCompany), // 5-7
            (IntPtr)(OursStep)(&UnknownTokengetAppDomainInitializer), (IntPtr)(OursStep)(&LoggingLevelsComVisibleAttribute),         // 8-9
            (IntPtr)(SampleStep)(&getPropertyNameCLRSurrogateEntryFieldId), (IntPtr)(SampleStep)(&SecurityUnmngdCodeAccessIPrincipal), // 10-11
            (IntPtr)(SampleStep)(&setPercentPositivePatternDecoder), (IntPtr)(SampleStep)(&ResolveEventArgsReadAllText),             // 12-13
            (IntPtr)(SampleStep)(&getOrderOem), (IntPtr)(SampleStep)(&TreatAsSafegetShortestDayNames), (IntPtr)(SampleStep)(&NtlmAuthenticationSidMarshalNativeToManaged), // 14-16
            (IntPtr)(PickStep)(&getHandlerOffsetgetProcessArchitecture), (IntPtr)(PickStep)(&getAsyncStateorderablePartitionerSource), // 17-18
            (IntPtr)(PickStep)(&GetRealObjectObjRefSurrogate), (IntPtr)(PickStep)(&GetGenericParameterConstraintsCompletionActionInvoker), // 19-20
            (IntPtr)(PickStep)(&CdfIdentityISymbolReader), (IntPtr)(PickStep)(&EnumConnectionPointsCData),                          // 21-22
            (IntPtr)(PickStep)(&EncoderReplacementFallbackBufferDefaultContext), (IntPtr)(PickStep)(&EnumEqualityComparergetDynamicBase), // 23-24
            (IntPtr)(PickStep)(&LoaderAllocatorScoutFormKD), (IntPtr)(PickStep)(&ASSEMBLYFLAGSTOKENMASKRegisterTrackingHandler),     // 25-26
            (IntPtr)(PickStep)(&SourceFilePathsetMinimumLevel), (IntPtr)(PickStep)(&getAsDateIterator),                             // 27-28
            (IntPtr)(PickStep)(&SIDANDATTRIBUTESResourceManagerNotCreatingResourceSet), (IntPtr)(PickStep)(&SafeCspHashHandleFromDays), // 29-30
            (IntPtr)(PickStep)(&FailureKindEqualityComparer), (IntPtr)(PickStep)(&InterfaceIsIUnknowngetContextProperties),          // 31-32
            (IntPtr)(PickStep)(&LookForMeDefineEnum), (IntPtr)(PickStep)(&CreateSecurityElementConcreteFormattableString),          // 33-34
            (IntPtr)(PickStep)(&setPercentDecimalDigitsUnmanagedMemoryAccessor),                                                    // 35
            IntPtr.Zero,                                                                                                            // 36
            (IntPtr)(StatsStep)(&ReadOnlyDictionarySpn), (IntPtr)(StatsStep)(&PidSetThrowOnRelative),                               // 37-38
            (IntPtr)(StatsStep)(&SilverlightAssemblyReferenceDependentAssemblySupportUrl),                                          // 39
        };

        // One averaging window: the first sample starts the timer, its end picks the strongest device. The window's
        // length and one-shot mode stood in the lost constructor (no step sets them); 1 s, one-shot, is a choice.
        protected SignalMonitor()
        {
            // The dictionary maps a string key to a list of int samples. UndockNullAuthority takes
            // a dictionary of exactly this shape.
            CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ = new Dictionary<string, List<int>>();
            IContextPropertyActivatoraddEventCommandExecuted = new Timer(1000) { AutoReset = false };
            // The handler is hooked through the virtual DetectionTimer_Elapsed, so a subclass
            // override also runs when the window ends.
            IContextPropertyActivatoraddEventCommandExecuted.Elapsed += DetectionTimer_Elapsed;
            // BaseReset runs after the timer exists because the reset also stops the window.
            BaseReset();
        }

        /// <summary>Forgets the selected device and the samples, and stops the window.</summary>
        public virtual void Reset() => BaseReset();

        protected void BaseReset()
        {
            int next = 0, action, target = 0; object buffer = null;
            do { action = -1; ((ResetStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, ref buffer, this); } while (action == -1);
        }

        /// <summary>
        /// An override can run its own work and still reach the shared steps 1-3 through
        /// BaseDetectionTimerElapsed.
        /// </summary>
        protected virtual void DetectionTimer_Elapsed(object sender, ElapsedEventArgs e) => BaseDetectionTimerElapsed(sender, e);

        protected void BaseDetectionTimerElapsed(object sender, ElapsedEventArgs e)
        {
            int next = 1, action, target = 0;
            // Steps 1-3 get only the instance, so every value they need must be kept in its
            // fields.
            do { action = -1; ((TickStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        // RSSI inside the two stored bounds (step 4).
        protected bool FieldAccessExceptionIsBoxed(int rssi)
        {
            // The result of every call is stored in r, but only the last step's value is returned.
            // A run that ends at step 4 returns step 4's answer.
            int next = 4, action, target = 0; object buffer = null; bool r;
            do { action = -1; r = ((RangeStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, ref buffer, rssi); } while (action == -1);
            return r;
        }

        /// <summary>Adds the advertisement's RSSI to its window and tells whether it comes from the selected device.</summary>
        public virtual bool IsOurAirPods(Advertisement advertisement) => BaseIsOurAirPods(advertisement);

        /// <summary>
        /// Kept separate from the virtual IsOurAirPods, so an override can still reach steps 5-9.
        /// </summary>
        protected bool BaseIsOurAirPods(Advertisement advertisement)
        {
            int next = 5, action, target = 0; bool r;
            do { action = -1; r = ((OursStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, advertisement, this); } while (action == -1);
            return r;
        }

        private void setPositiveSignCurrencyDecimalSeparator(Advertisement device)
        {
            // counters starts null and is passed by ref across steps 10-16, so a list one step
            // looks up or creates is the one the later steps see.
            int next = 10, action, target = 0; List<int> counters = null;
            do { action = -1; ((SampleStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, ref counters, this, device); } while (action == -1);
        }

        private void UndockNullAuthority(Dictionary<string, List<int>> samples)
        {
            // bestRssi starts at 0 and bestMac starts null. The two enumerator locals are structs
            // passed by ref, so each step advances the same enumerator.
            int next = 17, action, target = 0, bestRssi = 0; Dictionary<string, int> averages = null; object buffer = null; string bestMac = null, sampleMac = null, averageMac = null;
            Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys = default; Dictionary<string, int>.KeyCollection.Enumerator averageKeys = default;
            for (;;)
            {
                // Steps 18-21 run under a finally at 22, and steps 24-28 run under a finally at
                // 29.
                if (next == 18 || next == 24)
                {
                    // The handler slot is chosen before the try because the steps overwrite next.
                    // For example, entering at 24 gives 29, whatever next holds when the range
                    // ends.
                    int handlerStep = next == 18 ? 22 : 29;
                    // A step inside the range that leaves action other than -1 ends only the
                    // range. The finally steps then run even if a step throws.
                    try { do { action = -1; ((PickStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, null, ref averages, ref bestRssi, ref buffer, ref bestMac, ref sampleKeys, ref sampleMac, ref averageKeys, ref averageMac, samples, this); } while (action == -1); }
                    finally { next = handlerStep; do { action = -1; ((PickStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, null, ref averages, ref bestRssi, ref buffer, ref bestMac, ref sampleKeys, ref sampleMac, ref averageKeys, ref averageMac, samples, this); } while (action == -1); }
                    // After the finally, execution continues at the slot the steps left in target.
                    next = target; continue;
                }
                action = -1; ((PickStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, null, ref averages, ref bestRssi, ref buffer, ref bestMac, ref sampleKeys, ref sampleMac, ref averageKeys, ref averageMac, samples, this);
                // A step outside both ranges that leaves action other than -1 ends the pick.
                if (action != -1) return;
            }
        }

        // Running count and sum of the selected device's RSSI in the settings (steps 37-39).
        private void getHashValueChangeNotify(int rssi)
        {
            // count, total and average start at zero on every call. Any running figures therefore
            // have to come from whatever the steps read and write elsewhere, not from these
            // locals.
            int next = 37, action, target = 0, count = 0, total = 0, average = 0; object buffer = null; int? noValue = null;
            do { action = -1; ((StatsStep)ToBaseStringWhitespace[next])(ref next, ref action, ref target, ref buffer, ref count, ref total, ref average, ref noValue, rssi); } while (action == -1);
        }
    }
}
