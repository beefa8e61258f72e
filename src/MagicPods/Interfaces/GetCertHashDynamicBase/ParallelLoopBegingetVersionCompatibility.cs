/*
 * Runs an async void routine for the owner's headphone object, split into step methods that share
 * their locals by reference. Each step either picks the next step by writing an index into next,
 * or ends the current pass by writing exit and usually exitKind. A launcher step fills the state
 * machine struct with the owner and mode and starts it. The entry step then copies the saved state
 * and owner into the shared locals. Later steps read a stored headphone setting, compare the
 * current audio device with the handsfree one, call the owner's
 * IsValueCreatedCommonDesktopDirectory, wait 250 ms on Task.Delay, and invoke a method on the
 * owner's EvidenceDns field when it is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;
using DomainIsolationByRoamingUsergetHasFlushedFinalBlock = NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader;
using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid;

namespace MagicPods.Interfaces.GetCertHashDynamicBase
{
    partial class ParallelLoopBegingetVersionCompatibility
    {
        /// <summary>
        /// The headphone object the steps read. Its Name, DeviceId, Features, AudioSink and
        /// Handsfree members feed the log text and the branches below. The logging steps reach it
        /// through ?., so a null headphone gives a null name rather than an exception.
        /// </summary>
        DomainIsolationByRoamingUsergetHasFlushedFinalBlock BeginGetResponseXmlNsForClrTypeWithNs;
        /// <summary>
        /// Optional EvidenceDns object. After the delay, the steps call its
        /// INVOKEPROPERTYPUTReflectionMemberAccess method when it is non-null, and jump to index 21
        /// when it is null.
        /// </summary>
        EvidenceDns ResourceManagerNeutralResourceAttributeMissingCreationTimeUtc;
        private static IntPtr[] IIteratorbody;

        /// <summary>
        /// Formats a message from a format string built at run time from a char array. The two
        /// arguments are the headphone name (null if the headphone is unset) and the mode. The
        /// message is logged as an error. Each char array is also stored in buffer, which the
        /// caller shares by reference. Writing exit = 0 ends the step without choosing a next
        /// index.
        /// </summary>
        private static void BindableVectorToListAdapterinternalOptionsForReplicas
            (ref int next, ref int exit, ref int exitKind, ref object buffer, ref int? firstKey, string oldKeyState, string newKeyState,
            ParallelLoopBegingetVersionCompatibility owner, StartedgetWindowsCodePage mode)
        {
            var msg = string.Format(new string((char[])(buffer = new char[]
            {
                (char)(229432970u ^ 229433073u), (char)(1605549838u ^ 1605549886u), (char)(1382851800u ^ 1382851749u), (char)(1702972066u ^ 1702972034u),
                (char)(568502615u ^ 568502550u), (char)(1933896848u ^ 1933896933u), (char)(1157559714u ^ 1157559750u), (char)(1015298218u ^ 1015298243u),
                (char)(943200789u ^ 943200890u), (char)(558707664u ^ 558707696u), (char)(1519906318u ^ 1519906401u), (char)(209225431u ^ 209225378u),
                (char)(640019231u ^ 640019307u), (char)(780078463u ^ 780078351u), (char)(2126888637u ^ 2126888648u), (char)(1097871780u ^ 1097871824u),
                (char)(600873236u ^ 600873268u), (char)(1776650403u ^ 1776650434u), (char)(312718699u ^ 312718599u), (char)(1983913381u ^ 1983913431u),
                (char)(1168520734u ^ 1168520827u), (char)(1559426919u ^ 1559426822u), (char)(918015553u ^ 918015525u), (char)(784089776u ^ 784089801u),
                (char)(376999810u ^ 376999842u), (char)(2065417698u ^ 2065417617u), (char)(231154403u ^ 231154324u), (char)(1922208285u ^ 1922208372u),
                (char)(646319008u ^ 646319060u), (char)(408564970u ^ 408564873u), (char)(757085181u ^ 757085077u), (char)(985170527u ^ 985170490u),
                (char)(1736068372u ^ 1736068464u), (char)(808313715u ^ 808313683u), (char)(1217580928u ^ 1217581044u), (char)(1927745453u ^ 1927745474u),
                (char)(71172138u ^ 71172106u), (char)(1711165508u ^ 1711165503u), (char)(684437289u ^ 684437272u), (char)(1903862798u ^ 1903862899u)
            })),
            (object)owner.BeginGetResponseXmlNsForClrTypeWithNs?.Name, mode);

            // Clears the caller's firstKey and passes that same null as the third LogError
            // argument, so the key given to the logger is null on every call.
            int? firstVK = firstKey = null;
            LogWriter.LogError(msg, null, firstVK, new string((char[])(buffer = new char[]
            {
                (char)(1829765492u ^ 1829765415u), (char)(814694132u ^ 814694019u), (char)(1869356602u ^ 1869356627u), (char)(110078753u ^ 110078805u),
                (char)(1179011383u ^ 1179011412u), (char)(801492152u ^ 801492176u), (char)(958980269u ^ 958980332u), (char)(447451861u ^ 447451808u),
                (char)(1657452148u ^ 1657452048u), (char)(1432760791u ^ 1432760766u), (char)(896854208u ^ 896854191u), (char)(1034913614u ^ 1034913537u),
                (char)(834284227u ^ 834284214u), (char)(1098835917u ^ 1098835897u), (char)(404826984u ^ 404826904u), (char)(817489698u ^ 817489751u),
                (char)(687534285u ^ 687534265u), (char)(598762024u ^ 598762094u), (char)(1325972256u ^ 1325972293u), (char)(650568564u ^ 650568469u),
                (char)(1702742445u ^ 1702742489u), (char)(1382835076u ^ 1382835185u), (char)(368979210u ^ 368979320u), (char)(534635819u ^ 534635854u)
            })));

            exit = 0;
            return;
        }
        /// <summary>
        /// Has the same shape as the error-logging step. It first calls
        /// EqualityComparerControlPrincipal with the new key state and 1u, then logs the name and
        /// mode at debug level instead of error level.
        /// </summary>
        private static void AccountKrbtgtSidsetConfigurationFile
            (ref int next, ref int exit, ref int exitKind, ref object buffer, ref int? firstKey, string oldKeyState, string newKeyState,
            ParallelLoopBegingetVersionCompatibility owner, StartedgetWindowsCodePage mode)
        {
            // This call runs before the message is built, so the debug entry is written only if it
            // returns without throwing.
            NAudio.CoreAudioApi.QueueSegmentIBindableVectorView.LeaseTimePropertyAnalysis.EqualityComparerControlPrincipal(newKeyState, 1u);

            var msg = string.Format(new string((char[])(buffer = new char[]
            {
                (char)(276893508u ^ 276893503u), (char)(306449986u ^ 306450034u), (char)(1044868161u ^ 1044868156u), (char)(570891983u ^ 570892015u),
                (char)(943205812u ^ 943205845u), (char)(2085436166u ^ 2085436275u), (char)(1245097928u ^ 1245097900u), (char)(421657843u ^ 421657754u),
                (char)(2044766150u ^ 2044766121u), (char)(702009556u ^ 702009588u), (char)(1979873215u ^ 1979873232u), (char)(1504596124u ^ 1504596201u),
                (char)(733075807u ^ 733075755u), (char)(874197017u ^ 874197097u), (char)(79608714u ^ 79608831u), (char)(1365216634u ^ 1365216526u),
                (char)(404412071u ^ 404412039u), (char)(1867527163u ^ 1867527048u), (char)(882106660u ^ 882106707u), (char)(2002994698u ^ 2002994787u),
                (char)(676271293u ^ 676271305u), (char)(851029437u ^ 851029470u), (char)(77017016u ^ 77017040u), (char)(1586801970u ^ 1586802007u),
                (char)(1335523830u ^ 1335523730u), (char)(1387717393u ^ 1387717425u), (char)(1516933551u ^ 1516933595u), (char)(1458684727u ^ 1458684760u),
                (char)(1411581776u ^ 1411581808u), (char)(1029467932u ^ 1029468007u), (char)(1906292414u ^ 1906292367u), (char)(1421165551u ^ 1421165458u)
            })), (object)owner.BeginGetResponseXmlNsForClrTypeWithNs?.Name, mode);

            int? firstVK = firstKey = null;
            LogWriter.LogDebug(msg, null, firstVK, new string((char[])(buffer = new char[]
            {
                (char)(2132173453u ^ 2132173534u), (char)(523850376u ^ 523850495u), (char)(234177786u ^ 234177683u), (char)(1447013898u ^ 1447014014u),
                (char)(1385811644u ^ 1385811679u), (char)(1454023938u ^ 1454024042u), (char)(1266653927u ^ 1266653862u), (char)(1252939904u ^ 1252940021u),
                (char)(1690275999u ^ 1690276091u), (char)(839841559u ^ 839841662u), (char)(1829992350u ^ 1829992433u), (char)(665073744u ^ 665073695u),
                (char)(668786417u ^ 668786308u), (char)(551434054u ^ 551434034u), (char)(1010717583u ^ 1010717695u), (char)(1598999500u ^ 1598999481u),
                (char)(1227530324u ^ 1227530272u), (char)(1636857138u ^ 1636857204u), (char)(383148924u ^ 383148825u), (char)(1497727444u ^ 1497727413u),
                (char)(664080370u ^ 664080262u), (char)(1147002926u ^ 1147002971u), (char)(935265651u ^ 935265537u), (char)(1573347718u ^ 1573347811u)
            })));

            exit = 0;
            return;
        }
        /// <summary>
        /// Launches the async routine. It creates a fresh AsyncVoidMethodBuilder, stores the owner
        /// and mode in the struct, marks the machine as running, and calls Start. Start runs
        /// MoveNext synchronously on the current thread until the first await that is not yet
        /// complete.
        /// </summary>
        private static void getEnabledIsTransparentProxy
            (ref int next, ref int exit, ref int exitKind, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine,
            ParallelLoopBegingetVersionCompatibility owner, StartedgetWindowsCodePage mode)
        {
            machine.HasRelatedActivityIDProvideAppDomainEvidence = AsyncVoidMethodBuilder.Create();
            machine.IEnumVARIANTGetBaseDefinition = owner;
            machine.IsInterfaceDequeue = mode;
            // -1 means not suspended. The first dispatch step compares the state against 0, so
            // starting at -1 sends the machine down the fresh-run path instead of the resume path.
            machine.ProgIdCngSignatureID = -1;
            // Start takes the struct by ref and runs MoveNext on it at once, so the fields set
            // above must be in place before this call.
            machine.HasRelatedActivityIDProvideAppDomainEvidence.Start(ref machine);

            exit = 0;
            return;
        }
        /// <summary>
        /// Chooses the next step from whether the key state changed. (equal ? 1 : 0) * 1 + 3 gives
        /// 4 when oldKeyState equals newKeyState and 3 when they differ. The test is ordinal string
        /// equality, so two nulls count as equal.
        /// </summary>
        private static void CheckedOneWayElementType
            (ref int next, ref int exit, ref int exitKind, ref object buffer, ref int? firstKey, string oldKeyState, string newKeyState,
            ParallelLoopBegingetVersionCompatibility owner, StartedgetWindowsCodePage mode)
        {
            next = (oldKeyState == newKeyState ? 1 : 0) * 1 + 3;
            return;
        }
        /// <summary>
        /// Runs SEPDateOrOffsetClaimsPrincipal once, when the class is first initialized.
        /// </summary>
        static ParallelLoopBegingetVersionCompatibility() => SEPDateOrOffsetClaimsPrincipal();

        [StructLayout(LayoutKind.Auto)]
        partial struct AddFullTrustAssemblyILegacyEvidenceAdapter : IAsyncStateMachine
        {
            /// <summary>
            /// Async state: -1 while running, 0 while suspended on the delay awaiter, -2 once
            /// finished with a result or an exception. The entry step copies it into the shared
            /// state local.
            /// </summary>
            public int ProgIdCngSignatureID;
            /// <summary>
            /// Builder for the async void operation. Start, AwaitUnsafeOnCompleted, SetResult,
            /// SetException and SetStateMachine all go through it.
            /// </summary>
            public AsyncVoidMethodBuilder HasRelatedActivityIDProvideAppDomainEvidence;
            /// <summary>
            /// Owner whose headphone and EvidenceDns fields the steps use. The entry step copies it
            /// into the shared owner local.
            /// </summary>
            public ParallelLoopBegingetVersionCompatibility IEnumVARIANTGetBaseDefinition;
            /// <summary>
            /// Mode given by the launcher. It is forwarded to IsValueCreatedCommonDesktopDirectory
            /// and compared against two enum values in the mode steps.
            /// </summary>
            public StartedgetWindowsCodePage IsInterfaceDequeue;

            /// <summary>
            /// Keeps the delay awaiter across a suspension. It is set just before
            /// AwaitUnsafeOnCompleted, then read back and reset to default on resume.
            /// </summary>
            private TaskAwaiter AddRefVolatileWrite;
            private static IntPtr[] DayOfWeekIDictionary;

            /// <summary>
            /// Dispatches on the saved state. (state == 0 ? 1 : 0) * 17 + 2 gives 19 when the
            /// machine is resuming after the delay (state 0) and 2 on a fresh run (state -1).
            /// </summary>
            private static void GetUtcOffsetEncoderExceptionFallback
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                next = (state == 0 ? 1 : 0) * 17 + 2;
                return;
            }
            /// <summary>
            /// Continues after a delay that had already completed when it was checked. GetResult
            /// comes first, then the EvidenceDns field is examined. If the field is null the step
            /// jumps to 21; otherwise it calls INVOKEPROPERTYPUTReflectionMemberAccess and leaves
            /// with exit 29, kind 23.
            /// </summary>
            private static void IEnumSTOREASSEMBLYEvidenceObject
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                // GetResult on a finished Task.Delay returns nothing, but it rethrows if the task
                // faulted or was cancelled.
                awaiter.GetResult();
                var evidence = owner.ResourceManagerNeutralResourceAttributeMissingCreationTimeUtc;
                if (evidence == null)
                {
                    next = 21;
                    return;
                }
                evidence.INVOKEPROPERTYPUTReflectionMemberAccess();
                exit = 29;
                // Exit 29 with kind 23 is the common exit after normal work. Kind 24 appears only
                // where the builder has taken over, after AwaitUnsafeOnCompleted or SetException.
                exitKind = 23;
                return;
            }
            /// <summary>
            /// Branches on a headphone capability. (contains ? 0 : 1) * 2 + 4 yields 4 when the
            /// headphone's Features include SwitchAudioOutput and 6 when they do not.
            /// </summary>
            private static void TripleDESCryptoServiceProviderToStringArray
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                next = (owner.BeginGetResponseXmlNsForClrTypeWithNs.Features.Contains(HeadphoneFeaturesName.SwitchAudioOutput) ? 0 : 1) * 2 + 4;
                return;
            }
            /// <summary>
            /// Suspends the machine. It records state 0 in both the local and the struct, saves the
            /// pending awaiter, and asks the builder to call MoveNext again when the delay
            /// completes. The state must be stored before AwaitUnsafeOnCompleted: the continuation
            /// can run on another thread as soon as it is registered, and it relies on state 0 to
            /// take the resume path. Exit 29, kind 24 leaves MoveNext without completing the
            /// builder.
            /// </summary>
            private static void PrimaryIdentitySelectorgetContainerID
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                machine.ProgIdCngSignatureID = state = 0;
                machine.AddRefVolatileWrite = awaiter;
                machine.HasRelatedActivityIDProvideAppDomainEvidence.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 29;
                exitKind = 24;
                return;
            }
            /// <summary>
            /// Resume path after the delay. It takes back the saved awaiter, then makes the same
            /// EvidenceDns call, or the same jump to 21, as the already-completed path.
            /// </summary>
            private static void LeftToRightOverrideputCodebase
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                awaiter = machine.AddRefVolatileWrite;
                // Resetting the field to default drops the struct's reference to the finished
                // task, so the struct holds no stale awaiter.
                machine.AddRefVolatileWrite = default;
                // The state goes back to -1 before GetResult, so a throw from GetResult leaves the
                // machine marked as running, not as suspended.
                machine.ProgIdCngSignatureID = state = -1;

                awaiter.GetResult();
                var evidence = owner.ResourceManagerNeutralResourceAttributeMissingCreationTimeUtc;
                if (evidence == null)
                {
                    next = 21;
                    return;
                }
                evidence.INVOKEPROPERTYPUTReflectionMemberAccess();
                exit = 29;
                exitKind = 23;
                return;
            }
            /// <summary>
            /// Normal completion. State -2 marks the machine finished so it cannot be resumed, and
            /// SetResult completes the async void operation. Exit 25 ends MoveNext.
            /// </summary>
            private static void MagicgetGlobalResourceContextBestFitCultureInfo
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                machine.ProgIdCngSignatureID = -2;
                machine.HasRelatedActivityIDProvideAppDomainEvidence.SetResult();
                exit = 25;
                return;
            }
            /// <summary>
            /// (AudioSink == null ? 0 : 1) * 1 + 10 gives 10 when the headphone has no AudioSink
            /// and 11 when it has one.
            /// </summary>
            private static void ReturnTypeCustomAttributesAsyncFlowControl
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                next = (owner.BeginGetResponseXmlNsForClrTypeWithNs.AudioSink == null ? 0 : 1) * 1 + 10;
                return;
            }
            /// <summary>
            /// Reads the current device id from AudioDeviceManager into the shared deviceId local
            /// and compares it with the headphone's Handsfree device id. Equal ids give 12 and
            /// different ids give 13. If the headphone or its Handsfree is null, the right side is
            /// null, so 12 is chosen only when deviceId is also null.
            /// </summary>
            private static void AllLocalFilesChoice
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                deviceId = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.SetConfigurationBytesgetSetMethod();
                next = (deviceId == owner.BeginGetResponseXmlNsForClrTypeWithNs?.Handsfree?.DeviceId ? 0 : 1) * 1 + 12;
                return;
            }
            /// <summary>
            /// Calls the owner's IsValueCreatedCommonDesktopDirectory with deviceId as it currently
            /// stands, the AudioSink device id (null if absent) and the machine's mode. It then
            /// starts a 250 ms delay. (IsCompleted ? 1 : 0) * 2 + 18 gives 20 when the delay has
            /// already finished and 18 when it is still pending.
            /// </summary>
            private static void IADiscretionaryAclPresent
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                owner.IsValueCreatedCommonDesktopDirectory(deviceId, owner.BeginGetResponseXmlNsForClrTypeWithNs?.AudioSink?.DeviceId, machine.IsInterfaceDequeue);
                awaiter = Task.Delay(250).GetAwaiter();
                next = (awaiter.IsCompleted ? 1 : 0) * 2 + 18;
                return;
            }
            /// <summary>
            /// Does no work of its own and leaves MoveNext with exit 29, kind 23, the same exit the
            /// EvidenceDns and logging steps use.
            /// </summary>
            private static void HaveSecondoutStringBuilder
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                exit = 29;
                exitKind = 23;
                return;
            }
            /// <summary>
            /// Copies the mode from the struct into the shared mode local and tests it:
            /// CreateOaepIsCompliant gives 16 and any other value gives 14. The later mode test
            /// reads this local copy, not the struct field.
            /// </summary>
            private static void ISCIIEncodingFUNCFLAGFBINDABLE
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                mode = machine.IsInterfaceDequeue;
                next = (mode == StartedgetWindowsCodePage.CreateOaepIsCompliant ? 1 : 0) * 2 + 14;
                return;
            }
            /// <summary>
            /// Builds a debug message by joining the headphone name, a fixed text, the Handsfree
            /// device id and a second fixed text, then logs it. string.Concat treats null parts as
            /// empty, so a missing headphone or Handsfree leaves those parts blank instead of
            /// throwing. The step ends with exit 29, kind 23.
            /// </summary>
            private static void getIsBrowserDisplaygetPadding
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                var name = owner.BeginGetResponseXmlNsForClrTypeWithNs?.Name;
                var nameSuffix = new string((char[])(buffer = new char[]
                {
                    (char)(1316158608u ^ 1316158640u), (char)(53107554u ^ 53107462u), (char)(1331431686u ^ 1331431779u), (char)(744590311u ^ 744590209u),
                    (char)(695545481u ^ 695545576u), (char)(151523068u ^ 151522953u), (char)(1931800973u ^ 1931801057u), (char)(340613096u ^ 340613020u),
                    (char)(215804471u ^ 215804439u), (char)(649689570u ^ 649689475u), (char)(1199239191u ^ 1199239266u), (char)(932774712u ^ 932774748u),
                    (char)(15374065u ^ 15373976u), (char)(472376841u ^ 472376934u), (char)(1001544573u ^ 1001544541u), (char)(1232595628u ^ 1232595651u),
                    (char)(2103633295u ^ 2103633402u), (char)(79497675u ^ 79497663u), (char)(1599363289u ^ 1599363241u), (char)(1978064627u ^ 1978064518u),
                    (char)(983419740u ^ 983419688u), (char)(452258873u ^ 452258841u), (char)(1267055165u ^ 1267055188u), (char)(942663615u ^ 942663628u),
                    (char)(1909062225u ^ 1909062257u), (char)(2089592128u ^ 2089592072u), (char)(2130892343u ^ 2130892370u), (char)(806377546u ^ 806377515u),
                    (char)(1970421697u ^ 1970421669u), (char)(1023753350u ^ 1023753461u), (char)(702811192u ^ 702811230u), (char)(1978051158u ^ 1978051108u),
                    (char)(532880288u ^ 532880325u), (char)(929457624u ^ 929457597u), (char)(773145905u ^ 773145881u)
                }));
                var handsfreeId = owner.BeginGetResponseXmlNsForClrTypeWithNs?.Handsfree?.DeviceId;
                var idSuffix = new string((char[])(buffer = new char[]
                {
                    (char)(830257366u ^ 830257407u), (char)(71156256u ^ 71156238u), (char)(1855816422u ^ 1855816390u), (char)(456898788u ^ 456898720u),
                    (char)(2003566923u ^ 2003566884u), (char)(1275906298u ^ 1275906207u), (char)(23653837u ^ 23653822u), (char)(1538300369u ^ 1538300401u),
                    (char)(941145541u ^ 941145515u), (char)(1609608075u ^ 1609608164u), (char)(1378651974u ^ 1378651954u), (char)(1210708097u ^ 1210708129u),
                    (char)(1630225339u ^ 1630225352u), (char)(1343480615u ^ 1343480656u), (char)(1546143897u ^ 1546143984u), (char)(1338464492u ^ 1338464408u),
                    (char)(2010803644u ^ 2010803679u), (char)(119727279u ^ 119727303u), (char)(1371531453u ^ 1371531421u), (char)(2077501884u ^ 2077501917u),
                    (char)(863899735u ^ 863899682u), (char)(933536036u ^ 933536064u), (char)(388768071u ^ 388768046u), (char)(983011733u ^ 983011834u),
                    (char)(753437000u ^ 753437032u), (char)(168114372u ^ 168114347u), (char)(1125423427u ^ 1125423414u), (char)(517675046u ^ 517675090u),
                    (char)(1339534768u ^ 1339534784u), (char)(2094362025u ^ 2094362076u), (char)(1368671680u ^ 1368671668u)
                }));
                var text = string.Concat(name, nameSuffix, handsfreeId, idSuffix);

                int? firstVK = firstKey = null;
                LogWriter.LogDebug(text, null, firstVK, new string((char[])(buffer = new char[]
                {
                    (char)(399894424u ^ 399894475u), (char)(1233400088u ^ 1233400175u), (char)(1846714583u ^ 1846714558u), (char)(171287207u ^ 171287251u),
                    (char)(1161439372u ^ 1161439471u), (char)(247816873u ^ 247816897u), (char)(1770082534u ^ 1770082471u), (char)(1743280013u ^ 1743280120u),
                    (char)(702158329u ^ 702158237u), (char)(959765903u ^ 959765990u), (char)(1061442151u ^ 1061442056u), (char)(325909624u ^ 325909559u),
                    (char)(1480539187u ^ 1480539206u), (char)(530410251u ^ 530410367u), (char)(878884031u ^ 878884047u), (char)(500667004u ^ 500666889u),
                    (char)(1610380578u ^ 1610380630u), (char)(424277800u ^ 424277870u), (char)(1832772505u ^ 1832772604u), (char)(839491195u ^ 839491098u),
                    (char)(1858323879u ^ 1858323923u), (char)(1308832482u ^ 1308832407u), (char)(999439387u ^ 999439465u), (char)(2056729817u ^ 2056729788u)
                })));

                exit = 29;
                exitKind = 23;
                return;
            }
            /// <summary>
            /// Resets settingText to empty before any setting is read. (headphone != null ? 0 : 1)
            /// * 3 + 3 then picks 3 when the owner has a headphone and 6 when it does not.
            /// </summary>
            private static void BinaryObjectCrossAppDomainString
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                settingText = string.Empty;
                next = (owner.BeginGetResponseXmlNsForClrTypeWithNs != null ? 0 : 1) * 3 + 3;
                return;
            }
            /// <summary>
            /// Forwards the given state machine reference to the builder's SetStateMachine, then
            /// returns with exit 0 without choosing a next index.
            /// </summary>
            private static void FinalBeep
               (ref int next, ref int exit, ref int exitKind, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine,
               IAsyncStateMachine stateMachine)
            {
                machine.HasRelatedActivityIDProvideAppDomainEvidence.SetStateMachine(stateMachine);
                exit = 0;
                return;
            }
            /// <summary>
            /// (headphone != null ? 0 : 1) * 1 + 9 gives 9 when the owner has a headphone and 10
            /// when it is null.
            /// </summary>
            private static void PopipopWindowsDeviceClaim
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                next = (owner.BeginGetResponseXmlNsForClrTypeWithNs != null ? 0 : 1) * 1 + 9;
                return;
            }
            /// <summary>
            /// Entry step. It loads the saved state and owner from the struct into the shared
            /// locals, then continues at index 1. The dispatch and owner-based steps read these
            /// locals, so this copy must run before them on each MoveNext call.
            /// </summary>
            private static void SetSecurityDescriptorSddlFormgetResolvedAssemblies
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                state = machine.ProgIdCngSignatureID;
                owner = machine.IEnumVARIANTGetBaseDefinition;
                next = 1;
                return;
            }
            /// <summary>
            /// Passes deviceId and the stored setting text to the owner's
            /// IsValueCreatedCommonDesktopDirectory with the machine's mode, then continues at 21.
            /// On this path the setting text takes the place of the AudioSink id used by the
            /// device-comparison path.
            /// </summary>
            private static void getMillisecondsTickCount
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                owner.IsValueCreatedCommonDesktopDirectory(deviceId, settingText, machine.IsInterfaceDequeue);
                next = 21;
                return;
            }
            /// <summary>
            /// Compares the setting text with a fixed string built at run time. A match gives 10
            /// and anything else gives 8. The comparison is ordinal and case-sensitive.
            /// </summary>
            private static void AllowHexSpecifierputSubscriptionId
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                next = (settingText == new string((char[])(buffer = new char[]
                {
                    (char)(2102602180u ^ 2102602112u), (char)(197541541u ^ 197541580u), (char)(631255878u ^ 631255861u), (char)(1294614140u ^ 1294614045u),
                    (char)(2090301319u ^ 2090301413u), (char)(1719090568u ^ 1719090660u), (char)(1202112433u ^ 1202112468u), (char)(913437977u ^ 913438077u)
                })) ? 1 : 0) * 2 + 8;
                return;
            }
            /// <summary>
            /// Takes the loaded setting as a string. The cast throws InvalidCastException if
            /// LoadHeadphoneSetting returned an object of another type. (null or empty ? 1 : 0) * 3
            /// + 7 gives 10 for a missing or empty value and 7 otherwise.
            /// </summary>
            private static void DBNullIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                settingText = (string)setting;
                next = (string.IsNullOrEmpty(settingText) ? 1 : 0) * 3 + 7;
                return;
            }
            /// <summary>
            /// Exit step with no side effects: exit 29, kind 23.
            /// </summary>
            private static void CommonOemLinksLeaseTime
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                exit = 29;
                exitKind = 23;
                return;
            }
            /// <summary>
            /// Loads a stored headphone setting for the headphone's DeviceId, under a key built at
            /// run time. A null headphone passes a null id. A non-null result gives 5 and null
            /// gives 6.
            /// </summary>
            private static void getIsAuthenticatedByteTokens
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                setting = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting
                    (owner.BeginGetResponseXmlNsForClrTypeWithNs?.DeviceId
                    , new string((char[])(buffer = new char[]
                    {
                        (char)(2073005264u ^ 2073005233u), (char)(1168190643u ^ 1168190662u), (char)(2086010876u ^ 2086010760u), (char)(1003919087u ^ 1003918976u),
                        (char)(454193928u ^ 454194007u), (char)(170883843u ^ 170883952u), (char)(645628864u ^ 645628855u), (char)(1549658079u ^ 1549658038u),
                        (char)(1734992721u ^ 1734992677u), (char)(1842895601u ^ 1842895506u), (char)(2089304513u ^ 2089304489u), (char)(883364920u ^ 883364967u),
                        (char)(1402587942u ^ 1402587977u), (char)(452923086u ^ 452923067u), (char)(1152444269u ^ 1152444185u), (char)(7606344u ^ 7606328u),
                        (char)(1060223624u ^ 1060223741u), (char)(364266933u ^ 364266945u), (char)(1754104840u ^ 1754104919u), (char)(1590835111u ^ 1590835136u),
                        (char)(661363619u ^ 661363670u), (char)(163943039u ^ 163942934u), (char)(1226082162u ^ 1226082070u)
                    })));
                next = (setting != null ? 0 : 1) * 1 + 5;
                return;
            }
            /// <summary>
            /// Ends MoveNext with exit 25, the code also used after SetResult, without touching the
            /// builder.
            /// </summary>
            private static void setBootstrapContextExchangeAuthority
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                exit = 25;
                return;
            }
            /// <summary>
            /// Repeats the empty check on settingText without reloading it from setting. The result
            /// is 10 for null or empty and 7 otherwise.
            /// </summary>
            private static void LookForMyCallersCallerCreateReference
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                next = (string.IsNullOrEmpty(settingText) ? 1 : 0) * 3 + 7;
                return;
            }
            /// <summary>
            /// Unconditional jump to index 21, the same target used when EvidenceDns is null and
            /// after the setting-text call to IsValueCreatedCommonDesktopDirectory.
            /// </summary>
            private static void DefaultLevelReleaseFuncDesc
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                next = 21;
                return;
            }
            /// <summary>
            /// Exception path. It stores the thrown exception in caught, marks the machine finished
            /// with state -2, and passes the exception to SetException. For an async void builder
            /// this raises the exception on the captured synchronization context or the thread
            /// pool, not to the caller of the launcher.
            /// </summary>
            private static void ProcessorArchitectureAMDgetAccessMask
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                caught = error;
                machine.ProgIdCngSignatureID = -2;
                machine.HasRelatedActivityIDProvideAppDomainEvidence.SetException(caught);
                exit = 29;
                exitKind = 24;
                return;
            }
            /// <summary>
            /// Second mode test: AccessRuleOaepSHA gives 17 and any other value gives 15. It reads
            /// the shared mode local rather than the struct field, so it sees whatever value was
            /// last copied into that local.
            /// </summary>
            private static void BeqSgetObjectUri
               (ref int next, ref int exit, ref int exitKind, Exception error, ref int state, ref ParallelLoopBegingetVersionCompatibility owner,
               ref string settingText, ref object buffer, ref object setting, ref string deviceId, ref int? firstKey, ref StartedgetWindowsCodePage mode,
               ref TaskAwaiter awaiter, ref Exception caught, ref AddFullTrustAssemblyILegacyEvidenceAdapter machine)
            {
                next = (mode == StartedgetWindowsCodePage.AccessRuleOaepSHA ? 1 : 0) * 2 + 15;
                return;
            }
            /// <summary>
            /// Runs NotAPortableExecutableImageTrustedComputingBase once, when the struct type is
            /// first initialized.
            /// </summary>
            static AddFullTrustAssemblyILegacyEvidenceAdapter() => NotAPortableExecutableImageTrustedComputingBase();
        }
    }
}
