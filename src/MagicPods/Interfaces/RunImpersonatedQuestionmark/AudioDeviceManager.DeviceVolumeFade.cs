/*
 * Fades the master volume of a render audio endpoint toward a requested level, as an async void
 * state machine whose steps are split into static handlers. Each handler gets the machine and the
 * method's locals by reference. It picks the following step by writing a number into next, or ends
 * a pass by writing exit and, for some, target. The device is looked up by the stored identifier
 * or taken as the default render device, an AudioEndpointVolume is opened on it, and the gap to
 * the target level is split into ten equal increments applied 50 ms apart. Exceptions are routed
 * on their HRESULT, and the volume control and device are released on the way out unless the
 * machine is suspended at the await.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CSCore.CoreAudioAPI;

namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    internal static partial class AudioDeviceManager
    {
        [StructLayout(LayoutKind.Auto)]
        private partial struct getServicePackMajorCollectionCount : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 while running, 0 while suspended on the delay awaiter, -2 once a
            /// result or exception has been handed to the builder. Handlers copy it into the local
            /// state before branching on it.
            /// </summary>
            public int DefineLabelCallElement;
            /// <summary>
            /// Builder for an async void method. SetResult, SetException, the await registration
            /// and SetStateMachine all go through it, so completion is reported here rather than
            /// through a returned task.
            /// </summary>
            public AsyncVoidMethodBuilder setKeywordsgetXmlNamespace;
            /// <summary>
            /// Device kept on the machine so the cleanup steps can dispose of it. It is assigned
            /// once a lookup succeeds and nulled after disposal.
            /// </summary>
            MMDevice ToUniversalTimemessage;
            /// <summary>
            /// Identifier used for the named device lookup. When it equals the string built in the
            /// comparison step, the default render device is taken instead.
            /// </summary>
            public string DoNotDisposeMuiResourceIdLookupMapEntry;
            /// <summary>
            /// Volume control opened on the device. Every level read and write goes through it, and
            /// the cleanup steps dispose of it and null it.
            /// </summary>
            AudioEndpointVolume CallTypeHasValue;
            /// <summary>
            /// Number of fade steps, set to 10 during setup; it is both the loop bound and the
            /// divisor for the increment.
            /// </summary>
            int grfLocksSupportedDebugger;
            /// <summary>
            /// Pause between steps in milliseconds, set to 50 during setup and passed to
            /// Task.Delay.
            /// </summary>
            int setVersionAddedExclusive;
            /// <summary>
            /// Per-step change in level, equal to (target − starting level) / step count, so it is
            /// negative when fading down.
            /// </summary>
            float SameDomainBaseOctet;
            /// <summary>
            /// Target scalar level for the fade; it is compared against the endpoint's scalar
            /// volume, whose range is 0 to 1.
            /// </summary>
            public float CustomErrorsModesSourceLength;
            /// <summary>
            /// Loop counter. It starts at 0 and is incremented after each delay completes, on both
            /// the synchronous and the resumed path.
            /// </summary>
            int GetFileNamesIsDirty;
            /// <summary>
            /// Delay awaiter held across a suspension so the resume step can fetch it. It is reset
            /// to default once read.
            /// </summary>
            TaskAwaiter getIsReadOnlygetNegativeInfinitySymbol;
            static nint[] ModeHZReturnXmlElementName;

            /// <summary>
            /// Static constructor that runs SortVersionsetPrivateBinPath once, before any static
            /// member of the struct is first used.
            /// </summary>
            static getServicePackMajorCollectionCount() => SortVersionsetPrivateBinPath();

            /// <summary>
            /// Normal completion: marks the machine finished (-2) and completes the builder, then
            /// ends the pass with exit 41.
            /// </summary>
            static void BlockSizeValueval(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                machine.DefineLabelCallElement = -2;
                machine.setKeywordsgetXmlNamespace.SetResult();
                exit = 41;
            }
            static void getDeclaredPropertiesgetChannelName(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Disposes of the volume control. The cleanup check that picks 29 or 30 only leads
                // here when the control exists.
                machine.CallTypeHasValue.Dispose();
                exit = 43;
            }
            static void VisualizerTypeNamePersianCalendar(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Named lookup among render endpoints. A null result gives 0*1+5 = 5, a found
                // device gives 6; for example, an unknown identifier yields null and step 5.
                MMDevice found = AudioDeviceManager.getSignatureEncoderFallback(machine.DoNotDisposeMuiResourceIdLookupMapEntry, DataFlow.Render);
                device = found;
                next = (device == null ? 0 : 1) * 1 + 5;
            }
            static void MuiResourceIdLookupMapEntryArgumentOutOfRangeInvalidThreshold(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                next = 8;
            }
            static void NumberLockResourceManagerStreamFound(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Applies one increment to the level read in this iteration, for example 0.40 +
                // 0.03 = 0.43, then goes to step 17.
                float raised = volume + machine.SameDomainBaseOctet;
                volume = raised;
                next = 17;
            }
            static void AllocateBufferFromNotGenEnd(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Failure path: keeps the caught exception, marks the machine finished and passes
                // the exception to the builder. Because the method is async void, the exception is
                // reported there and not to any awaiting caller.
                Exception caught = exception;
                error = caught;
                machine.DefineLabelCallElement = -2;
                machine.setKeywordsgetXmlNamespace.SetException(error);
                exit = 44; target = 39;
            }
            static void getUrlValueFileIOAccess(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Resume after suspension: takes the awaiter back and clears the field so the
                // struct no longer holds it. It then returns to state -1 before GetResult, which
                // rethrows if the delay faulted.
                TaskAwaiter stored = machine.getIsReadOnlygetNegativeInfinitySymbol;
                awaiter = stored;
                machine.getIsReadOnlygetNegativeInfinitySymbol = default;
                machine.DefineLabelCallElement = state = -1;
                awaiter.GetResult();
                int current = machine.GetFileNamesIsDirty;
                step = current;
                machine.GetFileNamesIsDirty = step + 1;
                // Loop test after the counter update. While the counter is below the step count it
                // gives 1*-13+26 = 13 (next iteration); once it reaches 10 it gives 26, leaving
                // the loop.
                next = (machine.GetFileNamesIsDirty < machine.grfLocksSupportedDebugger ? 1 : 0) * -13 + 26;
            }
            static void getAsyncStateCMSSECTIONIDASSEMBLYREFERENCESECTION(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                exit = 44; target = 21;
            }
            static void RuntimePropertyInfoRemoveAuditRuleAll(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                exit = 44; target = 31;
            }
            static void CodeConnectAccessGetSddlForm(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Builds a log message character by character from a table of XOR pairs. It passes
                // the message to LogWriter.LogError with a null int? argument, then leaves through
                // exit 44 with target 38, like the other handlers that finish the lookup stage.
                char[] chars = new char[34];
                boxed = chars;
                chars[0] = (char)(1087178076 ^ 1087178008);
                chars[1] = (char)(157028503 ^ 157028594);
                chars[2] = (char)(695576930 ^ 695576852);
                chars[3] = (char)(1818184666 ^ 1818184627);
                chars[4] = (char)(135709973 ^ 135710070);
                chars[5] = (char)(264467198 ^ 264467099);
                chars[6] = (char)(976236484 ^ 976236516);
                chars[7] = (char)(985607806 ^ 985607689);
                chars[8] = (char)(1999007868 ^ 1999007773);
                chars[9] = (char)(737617055 ^ 737617132);
                chars[10] = (char)(184797833 ^ 184797865);
                chars[11] = (char)(852420755 ^ 852420833);
                chars[12] = (char)(610748301 ^ 610748392);
                chars[13] = (char)(1537965113 ^ 1537965140);
                chars[14] = (char)(1143465150 ^ 1143465169);
                chars[15] = (char)(1297984116 ^ 1297984002);
                chars[16] = (char)(178975232 ^ 178975333);
                chars[17] = (char)(58267869 ^ 58267833);
                chars[18] = (char)(125540529 ^ 125540497);
                chars[19] = (char)(1203599872 ^ 1203599983);
                chars[20] = (char)(703460819 ^ 703460769);
                chars[21] = (char)(1198581401 ^ 1198581433);
                chars[22] = (char)(851460828 ^ 851460792);
                chars[23] = (char)(1303289751 ^ 1303289854);
                chars[24] = (char)(15342581 ^ 15342470);
                chars[25] = (char)(1372615 ^ 1372580);
                chars[26] = (char)(671115692 ^ 671115715);
                chars[27] = (char)(819581037 ^ 819580931);
                chars[28] = (char)(1325508763 ^ 1325508853);
                chars[29] = (char)(1731605432 ^ 1731605469);
                chars[30] = (char)(1053405117 ^ 1053405150);
                chars[31] = (char)(17923765 ^ 17923777);
                chars[32] = (char)(192796497 ^ 192796468);
                chars[33] = (char)(980358577 ^ 980358613);
                string text = new string(chars);
                pending = default;
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, pending, null);
                exit = 44; target = 38;
            }
            static void mdataRightToLeftArabic(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                exit = 44; target = 38;
            }
            static void CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDReadAndExecute(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Path for a delay that had already completed. It does the same counter update and
                // loop test as the resume step, but leaves the state and the stored awaiter
                // untouched because the machine never suspended.
                awaiter.GetResult();
                int current = machine.GetFileNamesIsDirty;
                step = current;
                machine.GetFileNamesIsDirty = step + 1;
                next = (machine.GetFileNamesIsDirty < machine.grfLocksSupportedDebugger ? 1 : 0) * -13 + 26;
            }
            static void EvidenceGetRandomizedEqualityComparer(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Stores the found device on the machine before going on, so cleanup can dispose
                // of it even if opening the volume control throws.
                machine.ToUniversalTimemessage = device;
                next = 8;
            }
            static void FindLastIndexsetCalendarWeekRule(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Entry step: copies the stored state into the local so the dispatch steps can
                // tell a fresh start (-1) from a resume after the delay (0).
                int current = machine.DefineLabelCallElement;
                state = current;
                next = 1;
            }
            static void HostProtectionPermissionAssemblyCultureAttribute(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Nulls the volume control after disposal, then leaves with target 36.
                machine.CallTypeHasValue = null;
                exit = 44; target = 36;
            }
            static void getUniqueKeyContainerNameGetInspectable(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Lower-bound check, since scalar volume cannot go below 0. For example, 0.02 +
                // (−0.03) = −0.01 gives 0+15 = 15 instead of 16.
                next = (volume + machine.SameDomainBaseOctet >= 0f ? 1 : 0) + 15;
            }
            static void IClrStrongNameUsingIntPtrCrossAppDomainSerializer(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Starts the 50 ms pause between steps. An already completed awaiter gives 1*2+22
                // = 24 and continues without suspending; otherwise 22 leads to suspension.
                TaskAwaiter delayAwaiter = Task.Delay(machine.setVersionAddedExclusive).GetAwaiter();
                awaiter = delayAwaiter;
                next = (awaiter.IsCompleted ? 1 : 0) * 2 + 22;
            }
            static void FailedAssemblyInfoPOLICYCREATEACCOUNT(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                exit = 41;
            }
            static void CategoryMembershipDataEntryMayLeakOnAbort(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Resume dispatch: state 0 means the machine is returning from the delay and picks
                // 10 rather than 9, so the lookup and setup steps are not repeated.
                next = (state == 0 ? 1 : 0) * 1 + 9;
            }
            static void SetActorAsReferenceWhenCopyingClaimsIdentityEnsureCurrentThreadHasQueue(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Device cleanup guard: state below 0 (running or finished) gives 33, while state
                // 0 (suspended) gives 35, so the device is not released while a resumption is
                // pending.
                next = (state < 0 ? 0 : 1) * 2 + 33;
            }
            static void BinaryArrayBinaryParser(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Resume dispatch one level further in: state 0 picks 23 directly, any other state
                // picks 12.
                next = (state == 0 ? 1 : 0) * 11 + 12;
            }
            static void DomainSpecificRemotingDataInheritanceDemand(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                next = 11;
            }
            static void SaveEvent(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                exit = 43;
            }
            static void TraceSynchronousWorkGetMethodSigHelper(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Opens the volume control on the resolved device. This must happen before setup
                // reads the starting level from it.
                machine.CallTypeHasValue = AudioEndpointVolume.FromDevice(device);
                next = 11;
            }
            static void GetFuncIndexOfMemIdPoprefpopipopr(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Loop test without an increment, used on entry to the loop: with the counter at 0
                // and 10 steps it gives 13.
                next = (machine.GetFileNamesIsDirty < machine.grfLocksSupportedDebugger ? 1 : 0) * -13 + 26;
            }
            static void setAsyncResultProxySid(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Suspension: state 0 and the awaiter are stored before AwaitUnsafeOnCompleted,
                // because the continuation may run on another thread as soon as it is registered
                // and must find both in place. The machine is passed by ref so the builder can box
                // it.
                machine.DefineLabelCallElement = state = 0;
                machine.getIsReadOnlygetNegativeInfinitySymbol = awaiter;
                machine.setKeywordsgetXmlNamespace.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44; target = 39;
            }
            static void EnsureCapacityMemberAccessMask(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Default path: takes the default render endpoint and branches on null the same
                // way as the named lookup (5 if none, 6 otherwise).
                MMDevice found = AudioDeviceManager.setPersistKeyInCspDisposition(DataFlow.Render);
                device = found;
                next = (device == null ? 0 : 1) * 1 + 5;
            }
            static void getAlgorithmIdAbortRequested(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Writes the new scalar level; Guid.Empty passes no event-context id. It then
                // leaves through exit 44 with target 21.
                machine.CallTypeHasValue.SetMasterVolumeLevelScalar(volume, Guid.Empty);
                exit = 44; target = 21;
            }
            static void CMSASSEMBLYREFERENCEFLAGFOLLOWDynData(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Cleanup check for the volume control: non-null gives 29 (dispose), null gives
                // 30, which covers failures that happened before FromDevice ran.
                next = (machine.CallTypeHasValue != null ? 0 : 1) * 1 + 29;
            }
            static void SyncStreamRaiseDeserializationEvent(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Drops the device reference after cleanup so a later pass does not dispose of it
                // again.
                machine.ToUniversalTimemessage = null;
                exit = 44; target = 38;
            }
            static void ICompatibleFrameworksMetadataEntryCreateSubdirectory(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Setup: 10 steps 50 ms apart, so the fade lasts at least about 500 ms. The
                // increment is (target − current) / 10: fading from 0.3 to 0.8 gives a delta of
                // 0.5 and a step of 0.05, while fading from 0.6 to 0.2 gives −0.04.
                machine.grfLocksSupportedDebugger = 10;
                machine.setVersionAddedExclusive = 50;
                float remaining = machine.CustomErrorsModesSourceLength - machine.CallTypeHasValue.GetMasterVolumeLevelScalar();
                delta = remaining;
                machine.SameDomainBaseOctet = delta / machine.grfLocksSupportedDebugger;
                machine.GetFileNamesIsDirty = 0;
                next = 25;
            }
            static void SeedDynamicAssemblyFlags(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Device cleanup check: a stored device gives 34, a null one gives 35.
                next = (machine.ToUniversalTimemessage != null ? 0 : 1) * 1 + 34;
            }
            static void setCurrencyPositivePatternInsufficientMemoryException(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Splits caught exceptions on one specific HRESULT value: a match gives 0+19 = 19,
                // anything else gives 20.
                next = (exception.HResult == -2147023279 ? 0 : 1) + 19;
            }
            static void DelegateSerializationHolderBase(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Guard for volume-control cleanup with the same rule as the device: not suspended
                // gives 28, suspended gives 30.
                next = (state < 0 ? 0 : 1) * 2 + 28;
            }
            static void IClientChannelSinkVTSTREAMEDOBJECT(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Reads the current level again on each iteration instead of accumulating, so
                // changes made elsewhere during the fade are picked up. The upper-bound check
                // follows: 0.98 + 0.05 = 1.03 exceeds 1 and picks 15, otherwise 14 goes on to the
                // lower-bound check.
                float current = machine.CallTypeHasValue.GetMasterVolumeLevelScalar();
                volume = current;
                next = (volume + machine.SameDomainBaseOctet > 1f ? 1 : 0) * 1 + 14;
            }
            static void SyncIListsetApplicationTrust(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Compares the identifier with a string built from an empty char array. Unequal
                // gives 1*1+3 = 4 (named lookup), equal gives 3 (default device).
                string name = machine.DoNotDisposeMuiResourceIdLookupMapEntry;
                char[] empty = new char[0];
                boxed = empty;
                next = (name != new string(empty) ? 1 : 0) * 1 + 3;
            }
            static void getErasRSAOAEPKeyExchangeDeformatter(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                exit = 44; target = 38;
            }
            static void ChannelDataUCOMIEnumVARIANT(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Top-level dispatch: state 0 picks 7 to re-enter after the await, any other state
                // picks 2 for a fresh start.
                next = (state == 0 ? 1 : 0) * 5 + 2;
            }
            static void LdelemagetCompany(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                exit = 43;
            }
            static void InterlockedGUID(ref int next, ref int exit, ref int target, Exception exception, ref int state, ref object boxed, ref MMDevice device, ref float delta, ref float volume, ref int? pending, ref TaskAwaiter awaiter, ref int step, ref Exception error, ref getServicePackMajorCollectionCount machine)
            {
                // Disposes of the device held on the machine, then ends the pass with exit 43.
                machine.ToUniversalTimemessage.Dispose();
                exit = 43;
            }
            static void DescriptionMetadataEntryFieldIdwTypeFlags(ref int next, ref int exit, ref int target, ref getServicePackMajorCollectionCount machine, IAsyncStateMachine stateMachine)
            {
                // Forwards the boxed machine to the builder, as IAsyncStateMachine requires, and
                // ends the call with exit 0.
                machine.setKeywordsgetXmlNamespace.SetStateMachine(stateMachine);
                exit = 0;
            }

        }
        private sealed partial class AppendCharHaveDate
        {
            /// <summary>
            /// Static constructor that runs GetAsyncBeginInfoWednesday once, before the class is
            /// first used.
            /// </summary>
            static AppendCharHaveDate() => GetAsyncBeginInfoWednesday();

            static void addReflectionOnlyNamespaceResolveIDLFLAGFLCID(ref int next, ref int exit, ref int target, AppendCharHaveDate session)
            {
                // Calls AtanWebName with this session's AreDefinitionsEqualGetLibStatistics value
                // and the constant 1f, then ends with exit 0.
                AtanWebName(session.AreDefinitionsEqualGetLibStatistics, 1f);
                exit = 0;
            }
        }
    }
}
