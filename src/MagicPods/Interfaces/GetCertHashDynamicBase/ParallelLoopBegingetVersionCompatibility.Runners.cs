// Runners of ParallelLoopBegingetVersionCompatibility (the audio-output switcher: on an ear/playback/key
// change it switches the default output to the headphone or to the stored device, waits 250 ms and
// refreshes the listener): step tables (slot i = step i; slot 1 holds no step), the kick-off, the
// switch itself (IsValueCreatedCommonDesktopDirectory), and the machine's MoveNext/SetStateMachine.
using System;
using System.Runtime.CompilerServices;
using NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;

namespace MagicPods.Interfaces.GetCertHashDynamicBase
{
    unsafe partial class ParallelLoopBegingetVersionCompatibility
    {
        /// <summary>
        /// SEPDateOrOffsetClaimsPrincipal builds the step table that both runners of this class
        /// index. Each slot is called through a cast back to the exact function-pointer type stored
        /// in it, so a step's signature and its slot must stay paired. The runners read the table
        /// without a check, so it has to be built before either runner is called, or they throw on
        /// the null array.
        /// </summary>
        private static void SEPDateOrOffsetClaimsPrincipal()
        {
            // Length 5 makes index 4, the highest step, valid. Each call replaces the whole array,
            // so any table built earlier is dropped.
            IIteratorbody = new IntPtr[5];
            // Slot 0 is the only step with the kick-off signature: it takes the state-machine
            // struct by ref together with this switcher and the mode.
            IIteratorbody[0] = (IntPtr)(delegate*<ref int, ref int, ref int, ref AddFullTrustAssemblyILegacyEvidenceAdapter, ParallelLoopBegingetVersionCompatibility, StartedgetWindowsCodePage, void>)(&getEnabledIsTransparentProxy);
            // Slots 2 to 4 share one signature. Any of them can hand control to another by writing
            // its index into next while leaving action at -1.
            IIteratorbody[2] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, string, string, ParallelLoopBegingetVersionCompatibility, StartedgetWindowsCodePage, void>)(&CheckedOneWayElementType);
            IIteratorbody[3] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, string, string, ParallelLoopBegingetVersionCompatibility, StartedgetWindowsCodePage, void>)(&AccountKrbtgtSidsetConfigurationFile);
            IIteratorbody[4] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, string, string, ParallelLoopBegingetVersionCompatibility, StartedgetWindowsCodePage, void>)(&BindableVectorToListAdapterinternalOptionsForReplicas);
        }

        // One switcher per headphone (the headset whose outputs it switches); the headphone's autoplay
        // listener is the one refreshed after a switch.
        public ParallelLoopBegingetVersionCompatibility(NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader headset,
            MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.EvidenceDns listener)
        {
            // The headset and listener are stored as given, with no null check here. A null value
            // only shows up once a step reads the field.
            BeginGetResponseXmlNsForClrTypeWithNs = headset;
            ResourceManagerNeutralResourceAttributeMissingCreationTimeUtc = listener;
        }

        /// <summary>
        /// ProgressNotificationExceptionHandlingClause starts the switch. It creates a fresh
        /// machine struct and runs table steps from slot 0 until a step ends the run. Before each
        /// call the loop resets action to -1. A step continues the run by writing next, and stops
        /// it by setting action to any other value.
        /// </summary>
        public void ProgressNotificationExceptionHandlingClause(StartedgetWindowsCodePage mode)
        {
            int next = 0, action, target = 0;
            // The machine lives in this method's frame and is passed by ref, so every change a
            // step makes to it lands in this local rather than in a copy.
            AddFullTrustAssemblyILegacyEvidenceAdapter machine = default;
            // For example, if step 0 writes next = 2 and leaves action at -1, the loop calls slot
            // 2 next. If step 0 sets action to 0, the loop exits after that one call.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref AddFullTrustAssemblyILegacyEvidenceAdapter, ParallelLoopBegingetVersionCompatibility, StartedgetWindowsCodePage, void>)IIteratorbody[next])(ref next, ref action, ref target, ref machine, this, mode); } while (action == -1);
        }

        /// <summary>
        /// IsValueCreatedCommonDesktopDirectory runs the output switch from the current device id
        /// toward the target device id in the given mode. buffer and firstKey start empty and are
        /// handed by ref to each step, so values one step leaves in them are seen by the steps that
        /// follow.
        /// </summary>
        private void IsValueCreatedCommonDesktopDirectory(string currentDeviceId, string deviceId, StartedgetWindowsCodePage mode)
        {
            // The switch enters at slot 2, not 0, because slot 0 has the kick-off signature.
            // Calling it through this cast would pass it the wrong arguments.
            int next = 2, action, target = 0;
            object buffer = default;
            int? firstKey = default;
            // This is the same dispatch rule as the kick-off. target is passed along to the steps,
            // but this loop never reads it back.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref int?, string, string, ParallelLoopBegingetVersionCompatibility, StartedgetWindowsCodePage, void>)IIteratorbody[next])(ref next, ref action, ref target, ref buffer, ref firstKey, currentDeviceId, deviceId, this, mode); } while (action == -1);
        }

        partial struct AddFullTrustAssemblyILegacyEvidenceAdapter
        {
            /// <summary>
            /// NotAPortableExecutableImageTrustedComputingBase builds the machine's table. Slots 0
            /// to 24 share one signature that carries every MoveNext local by ref, plus an
            /// exception argument and the struct itself. Slot 25 uses the short signature that
            /// SetStateMachine needs.
            /// </summary>
            private static void NotAPortableExecutableImageTrustedComputingBase()
            {
                // Twenty-six slots cover indices 0 through 25, so slot 25 is the last valid entry.
                DayOfWeekIDictionary = new IntPtr[26];
                // Every MoveNext call begins at slot 0 with its locals back at their defaults.
                // Anything that must outlast one call therefore has to be kept in the struct,
                // which the steps get as ref this.
                DayOfWeekIDictionary[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&SetSecurityDescriptorSddlFormgetResolvedAssemblies);
                // Slot 1 is the start of the guarded region: MoveNext runs it and every step it
                // hands to inside a try block.
                DayOfWeekIDictionary[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&GetUtcOffsetEncoderExceptionFallback);
                DayOfWeekIDictionary[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&BinaryObjectCrossAppDomainString);
                DayOfWeekIDictionary[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&TripleDESCryptoServiceProviderToStringArray);
                DayOfWeekIDictionary[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&getIsAuthenticatedByteTokens);
                DayOfWeekIDictionary[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&DBNullIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION);
                DayOfWeekIDictionary[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&LookForMyCallersCallerCreateReference);
                DayOfWeekIDictionary[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&AllowHexSpecifierputSubscriptionId);
                DayOfWeekIDictionary[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&PopipopWindowsDeviceClaim);
                DayOfWeekIDictionary[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&ReturnTypeCustomAttributesAsyncFlowControl);
                DayOfWeekIDictionary[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&DefaultLevelReleaseFuncDesc);
                DayOfWeekIDictionary[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&AllLocalFilesChoice);
                DayOfWeekIDictionary[12] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&ISCIIEncodingFUNCFLAGFBINDABLE);
                DayOfWeekIDictionary[13] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&getMillisecondsTickCount);
                DayOfWeekIDictionary[14] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&BeqSgetObjectUri);
                DayOfWeekIDictionary[15] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&HaveSecondoutStringBuilder);
                DayOfWeekIDictionary[16] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&IADiscretionaryAclPresent);
                DayOfWeekIDictionary[17] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&getIsBrowserDisplaygetPadding);
                DayOfWeekIDictionary[18] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&PrimaryIdentitySelectorgetContainerID);
                DayOfWeekIDictionary[19] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&LeftToRightOverrideputCodebase);
                DayOfWeekIDictionary[20] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&IEnumSTOREASSEMBLYEvidenceObject);
                DayOfWeekIDictionary[21] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&CommonOemLinksLeaseTime);
                // Slot 22 is the handler for the guarded region. It is the only step called with a
                // non-null exception, the one caught from slots reached from slot 1.
                DayOfWeekIDictionary[22] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&ProcessorArchitectureAMDgetAccessMask);
                DayOfWeekIDictionary[23] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&MagicgetGlobalResourceContextBestFitCultureInfo);
                DayOfWeekIDictionary[24] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)(&setBootstrapContextExchangeAuthority);
                // Slot 25 takes only the struct and the IAsyncStateMachine passed to
                // SetStateMachine, so it must never be reached through the long cast that MoveNext
                // uses.
                DayOfWeekIDictionary[25] = (IntPtr)(delegate*<ref int, ref int, ref int, ref AddFullTrustAssemblyILegacyEvidenceAdapter, IAsyncStateMachine, void>)(&FinalBeep);
            }

            /// <summary>
            /// MoveNext walks the table one step at a time. Reaching slot 1 switches it into the
            /// guarded loop; after that region it resumes at target. Outside the region, the first
            /// step that sets action ends the call.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                ParallelLoopBegingetVersionCompatibility owner = default;
                string settingText = default;
                object buffer = default;
                object setting = default;
                string deviceId = default;
                int? firstKey = default;
                StartedgetWindowsCodePage mode = default;
                TaskAwaiter awaiter = default;
                Exception caught = default;
                for (;;)
                {
                    // Here is a trace: step 0 writes next = 1 and leaves action at -1. The next
                    // pass of the for loop enters this branch and runs slot 1 and its successors
                    // under try.
                    if (next == 1)
                    {
                        // Within the region steps chain as in the other runners. The step that
                        // sets action to leave must also write target, because target decides
                        // where MoveNext resumes.
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)DayOfWeekIDictionary[next])(ref next, ref action, ref target, null, ref state, ref owner, ref settingText, ref buffer, ref setting, ref deviceId, ref firstKey, ref mode, ref awaiter, ref caught, ref this); } while (action == -1); }
                        catch (Exception e) { next = 22; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)DayOfWeekIDictionary[next])(ref next, ref action, ref target, e, ref state, ref owner, ref settingText, ref buffer, ref setting, ref deviceId, ref firstKey, ref mode, ref awaiter, ref caught, ref this); } while (action == -1); }
                        // If the last step of the region, or of the handler, wrote target = 23,
                        // the outer loop continues at slot 23 outside any try.
                        next = target; continue;
                    }
                    // Outside the region only one step runs per pass. If the step leaves action at
                    // -1, the pass repeats with whatever next it wrote.
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref ParallelLoopBegingetVersionCompatibility, ref string, ref object, ref object, ref string, ref int?, ref StartedgetWindowsCodePage, ref TaskAwaiter, ref Exception, ref AddFullTrustAssemblyILegacyEvidenceAdapter, void>)DayOfWeekIDictionary[next])(ref next, ref action, ref target, null, ref state, ref owner, ref settingText, ref buffer, ref setting, ref deviceId, ref firstKey, ref mode, ref awaiter, ref caught, ref this);
                    // Any action value other than -1 ends this MoveNext call. MoveNext returns to
                    // its caller without running another step.
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// SetStateMachine skips the step chain and goes straight to slot 25, passing the
            /// struct by ref and the machine it was given.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Starting at 25 is required because only that slot has the two-argument signature
                // used in the call below.
                int next = 25, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref AddFullTrustAssemblyILegacyEvidenceAdapter, IAsyncStateMachine, void>)DayOfWeekIDictionary[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }
    }
}
