/*
 * Two async state machines poll audio-device status with a 15-second limit. Each is split into
 * static step methods that report the next step through nextBlock, or a way out through exitAction
 * and exitTarget, and they share their locals by ref. The first records a start time and counts
 * how many of four feature GUIDs the ActiveWinS lookup returns for a ulong value. The count
 * compared with four and the elapsed time compared with 15 seconds choose between another round,
 * in which a cached background action is awaited, and logging the elapsed time before finishing.
 * The second resolves an AudioEndpointInfo from two GUIDs and a DataFlow, awaits a different
 * cached action, and completes its Task with that endpoint. Both keep the builder convention:
 * state -1 while running, 0 while suspended, and -2 once done.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CSCore.CoreAudioAPI;
using ImageSequence.DarkRedLevelFinal;
using MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE;
using TypeExtensionsTypeVisibleFromCom.CommunicationState;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
    internal partial class DateTimeTypeInfoObjectNullMultiple
    {
        [StructLayout(LayoutKind.Auto)]
        private partial struct StringToIntGetTypeToken : IAsyncStateMachine
        {
            /// <summary>
            /// Builder state: -1 while running, 0 while suspended at the await, and -2 once the
            /// Task holds a result or an exception. The entry step copies it into the local state.
            /// </summary>
            public int ConvertElementAboveNormal;

            /// <summary>
            /// Completes the returned Task. SetResult, SetException and AwaitUnsafeOnCompleted all
            /// act on this field, so the machine is always passed by ref and the builder is never
            /// copied.
            /// </summary>
            public AsyncTaskMethodBuilder DateTimeNativeControlCHooker;

            /// <summary>
            /// Value handed to the feature lookup on every counting round. No step here changes it.
            /// </summary>
            public ulong VoidTaskResultAsDate;

            /// <summary>
            /// Owning instance. Its UseNewMaxArraySizeAnnotation is passed as the log source when
            /// the elapsed time is reported.
            /// </summary>
            public DateTimeTypeInfoObjectNullMultiple guidProgIdRedirectionSection;

            /// <summary>
            /// UTC start time, stamped once at the start of a run. It is the base for both the
            /// 15-second limit and the logged elapsed time.
            /// </summary>
            private DateTime EventWaitHandleAuditRuleMdFieldInfo;

            /// <summary>
            /// Holds the pending awaiter while the machine is suspended, because locals do not
            /// survive the return to the caller. It is reset to default on resume.
            /// </summary>
            private TaskAwaiter MaskGenerationMethodBinaryMethodCall;

            private static nint[] SecurityPermissionsetChildren;

            /// <summary>
            /// Time-limit test. For example, with a start of 10:00:00 and a current time of
            /// 10:00:05, the test is true and gives 1*-8+11 = 3. At 10:00:20 it is false and gives
            /// 11.
            /// </summary>
            private static void getStandardNameGetValueList(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                int block = ((machine.EventWaitHandleAuditRuleMdFieldInfo.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -8 + 11;
                nextBlock = block;
            }
            /// <summary>
            /// Path taken when the awaited task had already completed. GetResult rethrows any
            /// exception from the background action before the time-limit test runs.
            /// </summary>
            private static void RuntimeInformationMachineKeyStore(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                awaiter.GetResult();
                int block = ((machine.EventWaitHandleAuditRuleMdFieldInfo.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -8 + 11;
                nextBlock = block;
            }
            /// <summary>
            /// First step of a fresh run. The start time is set before any await, so every later
            /// 15-second comparison measures from here.
            /// </summary>
            private static void LoaderAllocatorbody(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                machine.EventWaitHandleAuditRuleMdFieldInfo = DateTime.UtcNow;
                nextBlock = 10;
            }
            /// <summary>
            /// Leaves with exit code 15 and does not touch the builder.
            /// </summary>
            private static void EVENTACTIVITYCTRLCREATESETIDResult(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                exitAction = 15;
            }
            /// <summary>
            /// Normal completion: the state is set to -2 before SetResult, so a stray resume cannot
            /// take the await path again.
            /// </summary>
            private static void CMSFILEHASHALGORITHMSHAgetMethodName(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                machine.ConvertElementAboveNormal = -2;
                machine.DateTimeNativeControlCHooker.SetResult();
                exitAction = 15;
            }
            /// <summary>
            /// One counting round. The count is reset to 0 so that earlier rounds do not add up,
            /// and the lookup is called once per round. Each of the first three GUIDs found adds
            /// one.
            /// </summary>
            private static void CCMACPASCALsetAsUi(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                count = 0;
                ReadOnlyCollection<Guid> features = ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.BlockSizeContinuationResultTaskFromResultTask(machine.VoidTaskResultAsDate);
                if (features.Contains(ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.setUrlSetGenericParameterAttributes))
                {
                    count = count + 1;
                }
                if (features.Contains(ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.Aliasitem))
                {
                    count = count + 1;
                }
                if (features.Contains(ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.DelegateWrapperAddNamedPermissionSet))
                {
                    count = count + 1;
                }
                // The fourth GUID only chooses the next step here: present gives 0*1+4 = 4,
                // missing gives 1*1+4 = 5. For example, with the first two present, the third
                // absent and the fourth present, the count is 2 and the next block is 4.
                int missing = features.Contains(ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.ResolvedAssemblyFilesLaunchMail) ? 0 : 1;
                int block = missing * 1 + 4;
                nextBlock = block;
            }
            /// <summary>
            /// Resume after a suspension. The stored awaiter is moved back into the local and the
            /// field is cleared. The state goes back to -1 before GetResult, because GetResult may
            /// throw into the catch step.
            /// </summary>
            private static void BranchCurrencyNativeName(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                TaskAwaiter pending = machine.MaskGenerationMethodBinaryMethodCall;
                awaiter = pending;
                machine.MaskGenerationMethodBinaryMethodCall = default(TaskAwaiter);
                ref var self = ref machine;
                int resumedState = -1;
                state = resumedState;
                self.ConvertElementAboveNormal = resumedState;
                awaiter.GetResult();
                int block = ((machine.EventWaitHandleAuditRuleMdFieldInfo.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -8 + 11;
                nextBlock = block;
            }
            /// <summary>
            /// Starts the background action on the thread pool. Its delegate is built on first use
            /// and cached in a static field, so later rounds reuse it. A task already completed
            /// leads to 1*2+7 = 9, otherwise 7.
            /// </summary>
            private static void ITupleInternalNumberDecimalDigits(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                TaskAwaiter started = System.Threading.Tasks.Task.Run(DateTimeTypeInfoObjectNullMultiple.ShadowCopyDirectoriesRestoreLock.ArrayListEnumeratorSimpleIsolatedStorageSecurityState ?? (DateTimeTypeInfoObjectNullMultiple.ShadowCopyDirectoriesRestoreLock.ArrayListEnumeratorSimpleIsolatedStorageSecurityState = new System.Action(DateTimeTypeInfoObjectNullMultiple.ShadowCopyDirectoriesRestoreLock.GCHandleCharSet.SubjectUseStdAsciiRules))).GetAwaiter();
                awaiter = started;
                int block = (awaiter.IsCompleted ? 1 : 0) * 2 + 7;
                nextBlock = block;
            }
            /// <summary>
            /// Threshold test on the count: count 3 gives (1-1)*-1*5+6 = 6, and count 4 or more
            /// gives (0-1)*-1*5+6 = 11.
            /// </summary>
            private static void FiltergetDate(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                int block = ((count < 4 ? 1 : 0) + -1) * -1 * 5 + 6;
                nextBlock = block;
            }
            /// <summary>
            /// A state of 0 means the machine is resuming from the await and goes to block 8. Any
            /// other state, such as -1 on a first call, goes to block 2.
            /// </summary>
            private static void SortKeywCode(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                int isInitial = state != 0 ? 0 : 1;
                int block = isInitial * 6 + 2;
                nextBlock = block;
            }
            /// <summary>
            /// Entry step. It loads the builder state and the owner into the shared locals that
            /// every later step reads.
            /// </summary>
            private static void NoPromptsetViewAndModify(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                int currentState = machine.ConvertElementAboveNormal;
                state = currentState;
                DateTimeTypeInfoObjectNullMultiple currentOwner = machine.guidProgIdRedirectionSection;
                owner = currentOwner;
                nextBlock = 1;
            }
            /// <summary>
            /// Suspension. The state is set to 0 first so the next MoveNext takes the resume path.
            /// The awaiter is parked in a field because locals do not survive the return.
            /// AwaitUnsafeOnCompleted schedules MoveNext for when the task finishes, and exit codes
            /// 19 and 14 return to the caller without completing the Task.
            /// </summary>
            private static void OemCommaGreen(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                ref var self = ref machine;
                int awaitingState = 0;
                state = awaitingState;
                self.ConvertElementAboveNormal = awaitingState;
                machine.MaskGenerationMethodBinaryMethodCall = awaiter;
                machine.DateTimeNativeControlCHooker.AwaitUnsafeOnCompleted<TaskAwaiter, StringToIntGetTypeToken>(ref awaiter, ref machine);
                exitAction = 19;
                exitTarget = 14;
            }
            /// <summary>
            /// IAsyncStateMachine.SetStateMachine hook. It hands the boxed machine to the builder
            /// and exits with code 0.
            /// </summary>
            private static void SetterReadArray(ref int nextBlock, ref int exitAction, ref int exitTarget, ref StringToIntGetTypeToken machine, IAsyncStateMachine stateMachine)
            {
                machine.DateTimeNativeControlCHooker.SetStateMachine(stateMachine);
                exitAction = 0;
            }
            /// <summary>
            /// Catch step. The state becomes -2 and the exception is stored on the Task, so
            /// awaiting callers observe it.
            /// </summary>
            private static void NotInitializedInfiniteTimeSpan(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                Exception failure = caught;
                error = failure;
                machine.ConvertElementAboveNormal = -2;
                machine.DateTimeNativeControlCHooker.SetException(error);
                exitAction = 19;
                exitTarget = 14;
            }
            /// <summary>
            /// Adds one for the fourth GUID, then applies the same threshold. For example, a count
            /// of 3 becomes 4, and (0-1)*-1*5+6 gives 11.
            /// </summary>
            private static void CCMPWCDECLGetInteropTypeFromXmlElement(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                count = count + 1;
                int block = ((count < 4 ? 1 : 0) + -1) * -1 * 5 + 6;
                nextBlock = block;
            }
            private static void TypeLibTypeFlagsgetTypeId(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref StringToIntGetTypeToken machine)
            {
                // Builds a 30-character format string one character at a time in the shared
                // buffer.
                char[] chars = new char[30];
                buffer = chars;
                ((char[])buffer)[0] = unchecked((char)(1806871084u ^ 1806871167u));
                ((char[])buffer)[1] = unchecked((char)(617186738u ^ 617186775u));
                ((char[])buffer)[2] = unchecked((char)(1285941275u ^ 1285941353u));
                ((char[])buffer)[3] = unchecked((char)(2005340405u ^ 2005340291u));
                ((char[])buffer)[4] = unchecked((char)(1256192875u ^ 1256192770u));
                ((char[])buffer)[5] = unchecked((char)(634593815u ^ 634593908u));
                ((char[])buffer)[6] = unchecked((char)(1340720115u ^ 1340720022u));
                ((char[])buffer)[7] = unchecked((char)(2020701461u ^ 2020701542u));
                ((char[])buffer)[8] = unchecked((char)(796101790u ^ 796101822u));
                ((char[])buffer)[9] = unchecked((char)(2029957239u ^ 2029957120u));
                ((char[])buffer)[10] = unchecked((char)(456380683u ^ 456380778u));
                ((char[])buffer)[11] = unchecked((char)(1558790432u ^ 1558790483u));
                ((char[])buffer)[12] = unchecked((char)(2081567288u ^ 2081567256u));
                ((char[])buffer)[13] = unchecked((char)(1757448355u ^ 1757448386u));
                ((char[])buffer)[14] = unchecked((char)(1032078129u ^ 1032078162u));
                ((char[])buffer)[15] = unchecked((char)(1569961617u ^ 1569961701u));
                ((char[])buffer)[16] = unchecked((char)(1474084874u ^ 1474084963u));
                ((char[])buffer)[17] = unchecked((char)(839839846u ^ 839839760u));
                ((char[])buffer)[18] = unchecked((char)(976818581u ^ 976818676u));
                ((char[])buffer)[19] = unchecked((char)(1269720909u ^ 1269720889u));
                ((char[])buffer)[20] = unchecked((char)(823287293u ^ 823287192u));
                ((char[])buffer)[21] = unchecked((char)(1831744362u ^ 1831744270u));
                ((char[])buffer)[22] = unchecked((char)(2118596197u ^ 2118596165u));
                ((char[])buffer)[23] = unchecked((char)(1505740191u ^ 1505740281u));
                ((char[])buffer)[24] = unchecked((char)(1040361452u ^ 1040361347u));
                ((char[])buffer)[25] = unchecked((char)(1038363660u ^ 1038363774u));
                ((char[])buffer)[26] = unchecked((char)(471539802u ^ 471539834u));
                ((char[])buffer)[27] = unchecked((char)(542730793u ^ 542730834u));
                ((char[])buffer)[28] = unchecked((char)(1402844533u ^ 1402844485u));
                ((char[])buffer)[29] = unchecked((char)(621047050u ^ 621047159u));
                // The elapsed TimeSpan since the start time is the single format argument, so the
                // log reports how long the polling took.
                string message = string.Format(new string(chars), (object)(DateTime.UtcNow - machine.EventWaitHandleAuditRuleMdFieldInfo));
                string source = owner.UseNewMaxArraySizeAnnotation;
                text = source;
                code = default(int?);
                // Logs at debug level with no exception, a null code and the owner's
                // UseNewMaxArraySizeAnnotation as the source, then exits with codes 19 and 13.
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, text);
                exitAction = 19;
                exitTarget = 13;
            }
            /// <summary>
            /// Runs once, before the struct type is first used.
            /// </summary>
            static StringToIntGetTypeToken()
                => DateTimeTypeInfoObjectNullMultiple.EvidenceTypeUnicode();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct InternalPrimitiveTypeEFullVersion : IAsyncStateMachine
        {
            /// <summary>
            /// Builder state for the endpoint lookup: -1 while running, 0 while suspended, and -2
            /// after completion or failure.
            /// </summary>
            public int LetterNumberGetEqualityComparerForSerialization;

            /// <summary>
            /// Completes the returned Task with the resolved AudioEndpointInfo, which may be null.
            /// </summary>
            public AsyncTaskMethodBuilder<AudioEndpointInfo> DISPPARAMSTryGetSwitch;

            /// <summary>
            /// First GUID argument of the endpoint lookup.
            /// </summary>
            public Guid getEncodedArgumentgrfLocksSupported;

            /// <summary>
            /// Second GUID argument of the endpoint lookup.
            /// </summary>
            public Guid PinnedgetDeclaredEvents;

            /// <summary>
            /// DataFlow argument of the endpoint lookup.
            /// </summary>
            public DataFlow ISymbolWriterEnumUIntTypeInfo;

            /// <summary>
            /// Owning instance. Its UseNewMaxArraySizeAnnotation is the log source.
            /// </summary>
            public DateTimeTypeInfoObjectNullMultiple IssuerNULLPUBLICKEYTOKEN;

            /// <summary>
            /// Endpoint from the most recent lookup. It is cleared at the start and on every
            /// completion path, so the machine does not keep it after finishing.
            /// </summary>
            private AudioEndpointInfo DecoderAssembly;

            /// <summary>
            /// UTC start time, used by the 15-second limit and by the logged elapsed time.
            /// </summary>
            private DateTime SetConstantCustomAttributeNamedParameter;

            /// <summary>
            /// Parked awaiter while the machine is suspended. It is reset to default on resume.
            /// </summary>
            private TaskAwaiter TypeRepresentsComTypeInitial;

            private static nint[] CompressedDecoderReplacementFallback;

            /// <summary>
            /// Normal completion. SetResult receives the local result, so clearing the endpoint
            /// field first does not change what the Task returns.
            /// </summary>
            private static void setProviderNameNextDouble(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                machine.LetterNumberGetEqualityComparerForSerialization = -2;
                machine.DecoderAssembly = null;
                machine.DISPPARAMSTryGetSwitch.SetResult(result);
                exitAction = 13;
            }
            /// <summary>
            /// Leaves with exit code 13 and does not touch the builder.
            /// </summary>
            private static void DictionaryValueCollectionsetCurrencyDecimalDigits(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                exitAction = 13;
            }
            private static void ReleaseKerbSmartCardUnlockLogon(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // Builds a 35-character format string one character at a time in the shared
                // buffer.
                char[] chars = new char[35];
                buffer = chars;
                ((char[])buffer)[0] = unchecked((char)(1455499193u ^ 1455499256u));
                ((char[])buffer)[1] = unchecked((char)(1478927395u ^ 1478927446u));
                ((char[])buffer)[2] = unchecked((char)(179600343u ^ 179600307u));
                ((char[])buffer)[3] = unchecked((char)(290883862u ^ 290883967u));
                ((char[])buffer)[4] = unchecked((char)(767180991u ^ 767181008u));
                ((char[])buffer)[5] = unchecked((char)(867525139u ^ 867525206u));
                ((char[])buffer)[6] = unchecked((char)(741251051u ^ 741250949u));
                ((char[])buffer)[7] = unchecked((char)(1001218050u ^ 1001218150u));
                ((char[])buffer)[8] = unchecked((char)(486328361u ^ 486328409u));
                ((char[])buffer)[9] = unchecked((char)(1023359637u ^ 1023359738u));
                ((char[])buffer)[10] = unchecked((char)(565811981u ^ 565812068u));
                ((char[])buffer)[11] = unchecked((char)(937559228u ^ 937559250u));
                ((char[])buffer)[12] = unchecked((char)(603595776u ^ 603595892u));
                ((char[])buffer)[13] = unchecked((char)(1336174424u ^ 1336174456u));
                ((char[])buffer)[14] = unchecked((char)(2104913684u ^ 2104913763u));
                ((char[])buffer)[15] = unchecked((char)(212351327u ^ 212351294u));
                ((char[])buffer)[16] = unchecked((char)(2129896427u ^ 2129896344u));
                ((char[])buffer)[17] = unchecked((char)(1484063263u ^ 1484063295u));
                ((char[])buffer)[18] = unchecked((char)(1848816761u ^ 1848816664u));
                ((char[])buffer)[19] = unchecked((char)(857561322u ^ 857561225u));
                ((char[])buffer)[20] = unchecked((char)(808379619u ^ 808379543u));
                ((char[])buffer)[21] = unchecked((char)(1144657964u ^ 1144657989u));
                ((char[])buffer)[22] = unchecked((char)(1120177696u ^ 1120177750u));
                ((char[])buffer)[23] = unchecked((char)(2021540401u ^ 2021540432u));
                ((char[])buffer)[24] = unchecked((char)(2049862810u ^ 2049862894u));
                ((char[])buffer)[25] = unchecked((char)(281902145u ^ 281902116u));
                ((char[])buffer)[26] = unchecked((char)(249220391u ^ 249220419u));
                ((char[])buffer)[27] = unchecked((char)(1174347385u ^ 1174347353u));
                ((char[])buffer)[28] = unchecked((char)(1710353325u ^ 1710353355u));
                ((char[])buffer)[29] = unchecked((char)(793691551u ^ 793691632u));
                ((char[])buffer)[30] = unchecked((char)(443352780u ^ 443352766u));
                ((char[])buffer)[31] = unchecked((char)(1115724569u ^ 1115724601u));
                ((char[])buffer)[32] = unchecked((char)(17493557u ^ 17493582u));
                ((char[])buffer)[33] = unchecked((char)(777132575u ^ 777132591u));
                ((char[])buffer)[34] = unchecked((char)(1810755154u ^ 1810755119u));
                // The elapsed TimeSpan since the start time is the single format argument.
                string message = string.Format(new string(chars), (object)(DateTime.UtcNow - machine.SetConstantCustomAttributeNamedParameter));
                string source = owner.UseNewMaxArraySizeAnnotation;
                text = source;
                code = default(int?);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, text);
                // The endpoint field becomes the result. The lookup may have left it null, in
                // which case the Task returns null.
                AudioEndpointInfo endpoint = machine.DecoderAssembly;
                result = endpoint;
                exitAction = 19;
                exitTarget = 11;
            }
            /// <summary>
            /// Time-limit test: within 15 seconds gives 1*-6+9 = 3, and after that 0*-6+9 = 9. For
            /// example, a start plus 10 seconds gives block 3.
            /// </summary>
            private static void getUseMachineKeyStoreActivationListener(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                int block = ((machine.SetConstantCustomAttributeNamedParameter.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -6 + 9;
                nextBlock = block;
            }
            /// <summary>
            /// Path taken when the background task had already completed. GetResult rethrows its
            /// exception. A non-null endpoint gives 1*1+8 = 9, null gives 8.
            /// </summary>
            private static void ResourceHelperIEnvoyInfo(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                awaiter.GetResult();
                int found = machine.DecoderAssembly == null ? 0 : 1;
                int block = found * 1 + 8;
                nextBlock = block;
            }
            /// <summary>
            /// First step of a fresh run. It clears any earlier endpoint and stamps the start time
            /// before anything is awaited.
            /// </summary>
            private static void getPreviousApplicationIdentityGetFrame(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                machine.DecoderAssembly = null;
                machine.SetConstantCustomAttributeNamedParameter = DateTime.UtcNow;
                nextBlock = 7;
            }
            /// <summary>
            /// Suspension. The state is set to 0 first and the awaiter is stored in its field. The
            /// builder schedules MoveNext, and exit codes 19 and 12 return without completing the
            /// Task.
            /// </summary>
            private static void IServerChannelSinkStackMutexIndex(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                ref var self = ref machine;
                int awaitingState = 0;
                state = awaitingState;
                self.LetterNumberGetEqualityComparerForSerialization = awaitingState;
                machine.TypeRepresentsComTypeInitial = awaiter;
                machine.DISPPARAMSTryGetSwitch.AwaitUnsafeOnCompleted<TaskAwaiter, InternalPrimitiveTypeEFullVersion>(ref awaiter, ref machine);
                exitAction = 19;
                exitTarget = 12;
            }
            /// <summary>
            /// IAsyncStateMachine.SetStateMachine hook. It hands the boxed machine to the builder
            /// and exits with code 0.
            /// </summary>
            private static void ChildReplicaBgeUn(ref int nextBlock, ref int exitAction, ref int exitTarget, ref InternalPrimitiveTypeEFullVersion machine, IAsyncStateMachine stateMachine)
            {
                machine.DISPPARAMSTryGetSwitch.SetStateMachine(stateMachine);
                exitAction = 0;
            }
            /// <summary>
            /// Tests whether the endpoint was found, without awaiting anything: non-null gives 9,
            /// null gives 8.
            /// </summary>
            private static void getRuntimeImageVersionImport(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                int found = machine.DecoderAssembly == null ? 0 : 1;
                int block = found * 1 + 8;
                nextBlock = block;
            }
            /// <summary>
            /// A state of 0, meaning resumed after the await, gives 1*3+2 = 5. Any other state
            /// gives 2.
            /// </summary>
            private static void GetFuncCustDataidldesc(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                int isInitial = state != 0 ? 0 : 1;
                int block = isInitial * 3 + 2;
                nextBlock = block;
            }
            /// <summary>
            /// Entry step. It loads the builder state and the owner into the shared locals.
            /// </summary>
            private static void DuplicateWaitObjectExceptionWindowsRuntimeMarshal(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                int currentState = machine.LetterNumberGetEqualityComparerForSerialization;
                state = currentState;
                DateTimeTypeInfoObjectNullMultiple currentOwner = machine.IssuerNULLPUBLICKEYTOKEN;
                owner = currentOwner;
                nextBlock = 1;
            }
            /// <summary>
            /// Catch step. The state becomes -2, the endpoint field is cleared, and the exception
            /// is set on the Task.
            /// </summary>
            private static void EventLevelClosedDelegateOnly(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                Exception failure = caught;
                error = failure;
                machine.LetterNumberGetEqualityComparerForSerialization = -2;
                machine.DecoderAssembly = null;
                machine.DISPPARAMSTryGetSwitch.SetException(error);
                exitAction = 19;
                exitTarget = 12;
            }
            /// <summary>
            /// Resume after a suspension. The awaiter is restored and its field cleared, the state
            /// goes to -1, GetResult rethrows any failure, and the endpoint test then chooses block
            /// 9 or 8.
            /// </summary>
            private static void ConstructorInfoGetFolderPath(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                TaskAwaiter pending = machine.TypeRepresentsComTypeInitial;
                awaiter = pending;
                machine.TypeRepresentsComTypeInitial = default(TaskAwaiter);
                ref var self = ref machine;
                int resumedState = -1;
                state = resumedState;
                self.LetterNumberGetEqualityComparerForSerialization = resumedState;
                awaiter.GetResult();
                int found = machine.DecoderAssembly == null ? 0 : 1;
                int block = found * 1 + 8;
                nextBlock = block;
            }
            /// <summary>
            /// The lookup runs before the background action starts. The found test after the await
            /// therefore sees this round's lookup result, not one made after the action. A task
            /// already complete gives 1*2+4 = 6, otherwise 4.
            /// </summary>
            private static void CreateNewIAssemblyReferenceDependentAssemblyEntry(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                machine.DecoderAssembly = MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ToValueTupleNameCache.setTypeNameLoaderOptimizationAttribute(machine.getEncodedArgumentgrfLocksSupported, machine.PinnedgetDeclaredEvents, machine.ISymbolWriterEnumUIntTypeInfo);
                TaskAwaiter started = System.Threading.Tasks.Task.Run(DateTimeTypeInfoObjectNullMultiple.ShadowCopyDirectoriesRestoreLock.DenySetInstanceGetFieldFromHandle ?? (DateTimeTypeInfoObjectNullMultiple.ShadowCopyDirectoriesRestoreLock.DenySetInstanceGetFieldFromHandle = new System.Action(DateTimeTypeInfoObjectNullMultiple.ShadowCopyDirectoriesRestoreLock.GCHandleCharSet.PreserveEventListnerObjectIdentityConfigurationBytesValue))).GetAwaiter();
                awaiter = started;
                int block = (awaiter.IsCompleted ? 1 : 0) * 2 + 4;
                nextBlock = block;
            }
            /// <summary>
            /// Runs once, before the struct type is first used.
            /// </summary>
            static InternalPrimitiveTypeEFullVersion()
                => ObjectSecurityDictionaryToMapAdapter();
        }
    }
}
