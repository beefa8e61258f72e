/*
 * Runs several async operations on a wMajorVerNumRemoveAtEnd instance, each as an
 * IAsyncStateMachine struct whose body is cut into small static blocks that share the method's
 * locals through ref parameters. A block either writes nextBlock to choose the block that follows,
 * or writes exitBlock and exitOrigin to leave the current step. Each struct keeps its progress in
 * one int field: -1 while running after a resume, 0 or 1 while parked at a given await, and -2
 * once the builder has a result or an exception. The first struct tests a radio object's state,
 * logs it, calls the owner and awaits a bool-returning check. The next two await
 * getDeclaringTypeTNNt with RadioState.Off and RadioState.On, and the last is an async void body
 * tied to an app service request.
 */
namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    using System;
    using System.Runtime.CompilerServices;
    using Windows.Foundation.Collections;
    using Windows.ApplicationModel.AppService;
    using Windows.Devices.Radios;

    internal partial class wMajorVerNumRemoveAtEnd
    {

        private partial struct getNextgetIsBitOperatingSystem : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Resumes from a stored await. It takes the saved TaskAwaiter out of
            /// INVOKEPROPERTYGETCurrentEncoding and resets that field to default, so the struct
            /// stops holding the finished task. It writes -1 into both the local state and the
            /// DoubleArrayTypeInfogetIsHeld field before calling GetResult, so if GetResult
            /// rethrows the task's exception, the recorded state is already -1. It then starts
            /// owner.DecoderFallbackCOMServerThreadingModel() and branches on its Task&lt;bool&gt;:
            /// already completed gives 1 * 2 + 11 = 13, still pending gives 0 * 2 + 11 = 11.
            /// </summary>
            private static void EvidenceBaseQuickCacheEntryType(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter pending = machine.INVOKEPROPERTYGETCurrentEncoding;
                awaiter = pending;
                machine.INVOKEPROPERTYGETCurrentEncoding = default(System.Runtime.CompilerServices.TaskAwaiter);
                ref getNextgetIsBitOperatingSystem self = ref machine;
                int resumed = -1;
                int resumedState = resumed;
                state = resumedState;
                self.DoubleArrayTypeInfogetIsHeld = resumed;
                awaiter.GetResult();
                System.Runtime.CompilerServices.TaskAwaiter<bool> pendingCheck = owner.DecoderFallbackCOMServerThreadingModel().GetAwaiter();
                int target = (((checkAwaiter = pendingCheck).IsCompleted ? 1 : 0)) * 2 + 11;
                nextBlock = target;
            }
            /// <summary>
            /// Unconditional jump to block 10. No shared slot is changed.
            /// </summary>
            private static void getOperandTypeInternalPrimitiveTypeE(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                nextBlock = 10;
            }
            /// <summary>
            /// Consumes the awaiter already in the shared awaiter slot rather than one parked in a
            /// field. GetResult surfaces any fault from that task here. It then starts the same
            /// DecoderFallbackCOMServerThreadingModel check with the same branch: 13 when the task
            /// is done, 11 when it is pending.
            /// </summary>
            private static void IEnumConnectionPointshaveWrittenPreamble(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                awaiter.GetResult();
                System.Runtime.CompilerServices.TaskAwaiter<bool> pendingCheck = owner.DecoderFallbackCOMServerThreadingModel().GetAwaiter();
                int target = (((checkAwaiter = pendingCheck).IsCompleted ? 1 : 0)) * 2 + 11;
                nextBlock = target;
            }
            /// <summary>
            /// Parks the machine at the bool check. It records state 1 in the local and the field
            /// and stores checkAwaiter in getApartmentStatePARAMFLAGFHASDEFAULT, and only then
            /// calls AwaitUnsafeOnCompleted. The builder may run the continuation at once, possibly
            /// on another thread, and that continuation needs the state and the parked awaiter
            /// already in place. Passing the machine by ref lets the builder box the struct on the
            /// first suspension. The block leaves with exitBlock 21 and exitOrigin 18, the same
            /// pair the exception block uses.
            /// </summary>
            private static void getEventTagSectionGetDateTime(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                ref getNextgetIsBitOperatingSystem self = ref machine;
                int suspended = 1;
                int suspendedState = suspended;
                state = suspendedState;
                self.DoubleArrayTypeInfogetIsHeld = suspended; machine.getApartmentStatePARAMFLAGFHASDEFAULT = checkAwaiter;
                machine.TKINDENUMAppDomainEvidenceFactory.AwaitUnsafeOnCompleted(ref checkAwaiter, ref machine);
                exitBlock = 21;
                exitOrigin = 18;
            }
            /// <summary>
            /// Entry block. It loads the persisted state from DoubleArrayTypeInfogetIsHeld into the
            /// local state, and the owning instance from getSkipSizeRevertPermitOnly into owner,
            /// because every other block reads both through its ref parameters. It then moves to
            /// block 1.
            /// </summary>
            private static void IEnumDefinitionIdentityIsSubsetOfPathDiscovery(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                int savedState = machine.DoubleArrayTypeInfogetIsHeld;
                state = savedState;
                wMajorVerNumRemoveAtEnd instance = machine.getSkipSizeRevertPermitOnly;
                owner = instance;
                nextBlock = 1;
            }
            /// <summary>
            /// Logs the current radio object and hands its state to the owner. It builds a
            /// 42-character composite format string at runtime and formats it with the object's
            /// Name and State. It writes the message through
            /// ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug, with owner.LogSource as the source
            /// and a null int? argument. It then passes the value of
            /// owner.TableResolveAsmEvent(State) to
            /// owner.getActivationTypeProcessorArchitectureINTEL. Neither call is awaited, so the
            /// block finishes synchronously with exitBlock 21 and exitOrigin 17.
            /// </summary>
            private static void GetIntArrayBeginBuffered(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                // The array is written through the shared formatBuffer slot and read back through
                // buffer. Both refer to the same 42-element array, so new string(buffer) sees
                // every element set below.
                char[] buffer = new char[42];
                object boxed = buffer;
                formatBuffer = boxed; ((char[])(object)formatBuffer)[0] = unchecked((char)(1956088926u ^ 1956088860u));
                ((char[])(object)formatBuffer)[1] = unchecked((char)(1505455404u ^ 1505455424u));
                ((char[])(object)formatBuffer)[2] = unchecked((char)(327104186u ^ 327104207u));
                ((char[])(object)formatBuffer)[3] = unchecked((char)(1641401468u ^ 1641401369u));
                ((char[])(object)formatBuffer)[4] = unchecked((char)(546543566u ^ 546543546u));
                ((char[])(object)formatBuffer)[5] = unchecked((char)(2130223065u ^ 2130223030u));
                ((char[])(object)formatBuffer)[6] = unchecked((char)(1345732442u ^ 1345732405u));
                ((char[])(object)formatBuffer)[7] = unchecked((char)(873879734u ^ 873879746u));
                ((char[])(object)formatBuffer)[8] = unchecked((char)(384284307u ^ 384284411u));
                ((char[])(object)formatBuffer)[9] = unchecked((char)(380054314u ^ 380054282u));
                ((char[])(object)formatBuffer)[10] = unchecked((char)(372467924u ^ 372467893u));
                ((char[])(object)formatBuffer)[11] = unchecked((char)(1115421537u ^ 1115421445u));
                ((char[])(object)formatBuffer)[12] = unchecked((char)(1066696601u ^ 1066696696u));
                ((char[])(object)formatBuffer)[13] = unchecked((char)(1457512159u ^ 1457512111u));
                ((char[])(object)formatBuffer)[14] = unchecked((char)(805041344u ^ 805041332u));
                ((char[])(object)formatBuffer)[15] = unchecked((char)(2144682614u ^ 2144682515u));
                ((char[])(object)formatBuffer)[16] = unchecked((char)(1199065575u ^ 1199065493u));
                ((char[])(object)formatBuffer)[17] = unchecked((char)(355957378u ^ 355957410u));
                ((char[])(object)formatBuffer)[18] = unchecked((char)(1012624908u ^ 1012625015u));
                ((char[])(object)formatBuffer)[19] = unchecked((char)(362632992u ^ 362632976u));
                ((char[])(object)formatBuffer)[20] = unchecked((char)(673378311u ^ 673378426u));
                ((char[])(object)formatBuffer)[21] = unchecked((char)(1637140269u ^ 1637140237u));
                ((char[])(object)formatBuffer)[22] = unchecked((char)(751079278u ^ 751079197u));
                ((char[])(object)formatBuffer)[23] = unchecked((char)(1541692607u ^ 1541692619u));
                ((char[])(object)formatBuffer)[24] = unchecked((char)(1341833530u ^ 1341833563u));
                ((char[])(object)formatBuffer)[25] = unchecked((char)(1280462022u ^ 1280462002u));
                ((char[])(object)formatBuffer)[26] = unchecked((char)(539863372u ^ 539863337u));
                ((char[])(object)formatBuffer)[27] = unchecked((char)(1544342808u ^ 1544342840u));
                ((char[])(object)formatBuffer)[28] = unchecked((char)(54204485u ^ 54204454u));
                ((char[])(object)formatBuffer)[29] = unchecked((char)(810511426u ^ 810511402u));
                ((char[])(object)formatBuffer)[30] = unchecked((char)(423842646u ^ 423842615u));
                ((char[])(object)formatBuffer)[31] = unchecked((char)(434030653u ^ 434030675u));
                ((char[])(object)formatBuffer)[32] = unchecked((char)(510107190u ^ 510107217u));
                ((char[])(object)formatBuffer)[33] = unchecked((char)(1666622018u ^ 1666621991u));
                ((char[])(object)formatBuffer)[34] = unchecked((char)(265885135u ^ 265885099u));
                ((char[])(object)formatBuffer)[35] = unchecked((char)(1111288878u ^ 1111288846u));
                ((char[])(object)formatBuffer)[36] = unchecked((char)(169799157u ^ 169799041u));
                ((char[])(object)formatBuffer)[37] = unchecked((char)(1111898630u ^ 1111898729u));
                ((char[])(object)formatBuffer)[38] = unchecked((char)(1840579948u ^ 1840579916u));
                ((char[])(object)formatBuffer)[39] = unchecked((char)(2079180163u ^ 2079180280u));
                ((char[])(object)formatBuffer)[40] = unchecked((char)(1190183462u ^ 1190183447u));
                ((char[])(object)formatBuffer)[41] = unchecked((char)(97722285u ^ 97722320u));
                // The runtime-built array is the format and Name and State are the two arguments.
                // A placeholder index above 1 in that format would make string.Format throw
                // FormatException, which would reach the exception block.
                string message = string.Format(new string(buffer), (object)machine.ReadOnlyDictionaryKeyCollectionCryptographicUnexpectedOperationException.Name, (object)machine.ReadOnlyDictionaryKeyCollectionCryptographicUnexpectedOperationException.State);
                // The source name and a null code are written into their shared ref slots first,
                // so those slots hold exactly what is passed to LogDebug.
                string sourceName = owner.LogSource;
                source = sourceName; code = default(System.Nullable<int>);
                ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
                // State is read from the field again rather than from the formatted message, so
                // the value passed on is whatever State returns at this point.
                owner.getActivationTypeProcessorArchitectureINTEL(owner.TableResolveAsmEvent(machine.ReadOnlyDictionaryKeyCollectionCryptographicUnexpectedOperationException.State));
                // Leaves with the 21/17 pair, the same pair PrivateSuppressIldasmAttribute uses
                // without doing any work.
                exitBlock = 21;
                exitOrigin = 17;
            }
            /// <summary>
            /// Starts the DecoderFallbackCOMServerThreadingModel check without consuming an earlier
            /// awaiter first. It branches the same way: a finished Task&lt;bool&gt; gives 13, a
            /// pending one gives 11.
            /// </summary>
            private static void InvariantInfoBStrWrapper(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter<bool> pendingCheck = owner.DecoderFallbackCOMServerThreadingModel().GetAwaiter();
                int target = (((checkAwaiter = pendingCheck).IsCompleted ? 1 : 0)) * 2 + 11;
                nextBlock = target;
            }
            /// <summary>
            /// Branches on whether the radio object's State equals RadioState.On. On gives ((1 +
            /// -1) * -1) * 9 + 5 = 5; any other state gives ((0 + -1) * -1) * 9 + 5 = 14. State is
            /// read without a null check, so a null field here would throw NullReferenceException.
            /// SerializationInfoSet is the block that tests this field for null.
            /// </summary>
            private static void LSAREFERENCEDDOMAINLISTAssignPrimary(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                int target = ((machine.ReadOnlyDictionaryKeyCollectionCryptographicUnexpectedOperationException.State == RadioState.On ? 1 : 0) + -1) * -1 * 9 + 5;
                nextBlock = target;
            }
            /// <summary>
            /// Leaves with exitBlock 21 and exitOrigin 17 without logging or calling the owner.
            /// </summary>
            private static void PrivateSuppressIldasmAttribute(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                exitBlock = 21;
                exitOrigin = 17;
            }
            /// <summary>
            /// Null test on the radio object field. A present object gives 0 * 11 + 4 = 4, and a
            /// null one gives 1 * 11 + 4 = 15. The cast to object makes this a reference
            /// comparison, so any == operator defined on the field's type is not used.
            /// </summary>
            private static void SerializationInfoSet(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                int missing;
                if ((object)machine.ReadOnlyDictionaryKeyCollectionCryptographicUnexpectedOperationException != null)
                    missing = 0;
                else
                {
                    missing = 1;
                }
                int target = missing * 11 + 4;
                nextBlock = target;
            }
            /// <summary>
            /// Dispatches on the loaded state. A state of 0 gives 1 * 6 + 2 = 8. Every other value
            /// gives 0 * 6 + 2 = 2, including 1, which getEventTagSectionGetDateTime stores when it
            /// parks at the bool check.
            /// </summary>
            private static void getGeoIdL(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                int resuming;
                if (state != 0)
                    resuming = 0;
                else
                {
                    resuming = 1;
                }
                int target = resuming * 6 + 2;
                nextBlock = target;
            }
            private static void IServiceProviderActivityInfo(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                // Normal completion. The state becomes -2 before SetResult, so the machine is
                // already marked finished when the builder completes its task and runs
                // continuations. The block then leaves with exitBlock 19.
                machine.DoubleArrayTypeInfogetIsHeld = -2;
                machine.TKINDENUMAppDomainEvidenceFactory.SetResult();
                exitBlock = 19;
            }
            /// <summary>
            /// Exception path. The passed-in caught exception is kept in the shared error slot and
            /// the state is set to -2. SetException then faults the builder's task, so the failure
            /// is reported to awaiters instead of escaping MoveNext. The block leaves with the
            /// 21/18 pair.
            /// </summary>
            private static void SafeBufferLatencyMode(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                System.Exception thrown = caught;
                error = thrown;
                machine.DoubleArrayTypeInfogetIsHeld = -2;
                machine.TKINDENUMAppDomainEvidenceFactory.SetException(error);
                exitBlock = 21;
                exitOrigin = 18;
            }
            /// <summary>
            /// Leaves with exitBlock 19, the same exit value as the completion block, but without
            /// calling SetResult or changing the state.
            /// </summary>
            private static void CryptoStreamIsControl(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> checkAwaiter, ref object formatBuffer, ref string source, ref System.Nullable<int> code, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine)
            {
                exitBlock = 19;
            }
            /// <summary>
            /// The static constructor runs CachePathSetter once, before this struct type is first
            /// used.
            /// </summary>
            static getNextgetIsBitOperatingSystem()
            {
                CachePathSetter();
            }
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct getVisualizerTypeNameMaxGeneration : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Persisted state of this machine. DisallowPublisherPolicyNameClaimType stores 0 while
            /// parked at the getDeclaringTypeTNNt await, FileDialogPermissionVTHRESULT stores -1
            /// after resuming, and the completion and exception blocks store -2.
            /// </summary>
            public int GetIndexParametersgetHasFlushedFinalBlock;
            /// <summary>
            /// Task builder for this operation. It receives AwaitUnsafeOnCompleted, SetResult,
            /// SetException and SetStateMachine from the blocks below.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder StringBuilderAnsiFILETIME;
            /// <summary>
            /// SecurityContextSourcegetEncodedEnumType holds the instance whose
            /// getDeclaringTypeTNNt is awaited. SessionInfoOverflow copies it into owner on every
            /// entry.
            /// </summary>
            private static System.IntPtr[] IsActivationAllowedSharedInt; public wMajorVerNumRemoveAtEnd SecurityContextSourcegetEncodedEnumType;
            /// <summary>
            /// Parking slot for the pending awaiter across a suspension. It is set just before
            /// AwaitUnsafeOnCompleted and reset to default when the machine resumes.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter AssemblyEvidenceDateTimeFormatInfo;
            /// <summary>
            /// Exit-only block with exitBlock 9, the value the completion block also uses.
            /// </summary>
            private static void ToObjectStringType(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                exitBlock = 9;
            }
            /// <summary>
            /// Completion. The state becomes -2 before SetResult completes the builder's task, then
            /// the block exits with 9.
            /// </summary>
            private static void CustomCreateAttribute(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                machine.GetIndexParametersgetHasFlushedFinalBlock = -2;
                machine.StringBuilderAnsiFILETIME.SetResult();
                exitBlock = 9;
            }
            /// <summary>
            /// Resume after suspension. It moves the parked awaiter into the shared slot, resets
            /// the field, and sets state -1 in the local and the field. GetResult then rethrows if
            /// the getDeclaringTypeTNNt task faulted or was cancelled. The block exits with 14/7,
            /// the same pair as SetGetMethodgetKeyInfoElement, so both routes continue alike.
            /// </summary>
            private static void FileDialogPermissionVTHRESULT(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter pending = machine.AssemblyEvidenceDateTimeFormatInfo;
                awaiter = pending;
                machine.AssemblyEvidenceDateTimeFormatInfo = default(System.Runtime.CompilerServices.TaskAwaiter);
                ref getVisualizerTypeNameMaxGeneration self = ref machine;
                int resumed = -1;
                int resumedState = resumed;
                state = resumedState;
                self.GetIndexParametersgetHasFlushedFinalBlock = resumed;
                awaiter.GetResult();
                exitBlock = 14;
                exitOrigin = 7;
            }
            /// <summary>
            /// Dispatches on the loaded state. A state of 0, which only
            /// DisallowPublisherPolicyNameClaimType stores in this struct, gives 1 * 2 + 2 = 4. Any
            /// other value gives 0 * 2 + 2 = 2.
            /// </summary>
            private static void FileDispose(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                int resuming;
                if (state != 0)
                    resuming = 0;
                else
                {
                    resuming = 1;
                }
                int target = resuming * 2 + 2;
                nextBlock = target;
            }
            /// <summary>
            /// Exception path. The state becomes -2 and SetException faults the builder's task with
            /// the caught exception. The block leaves with 14/8, the same pair the suspension block
            /// uses.
            /// </summary>
            private static void SourceTypecPropertiesToSet(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                System.Exception thrown = caught;
                error = thrown;
                machine.GetIndexParametersgetHasFlushedFinalBlock = -2;
                machine.StringBuilderAnsiFILETIME.SetException(error);
                exitBlock = 14;
                exitOrigin = 8;
            }
            /// <summary>
            /// Calls owner.getDeclaringTypeTNNt(RadioState.Off) and writes its awaiter into the
            /// shared slot in the same expression, so the next block finds it there. A task already
            /// complete gives 1 * 2 + 3 = 5, and one still running gives 3.
            /// </summary>
            private static void GetDynamicPartitionsGetRuntimeMethodHandleFromMetadataToken(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter pending = owner.getDeclaringTypeTNNt(RadioState.Off).GetAwaiter();
                int target = (((awaiter = pending).IsCompleted ? 1 : 0)) * 2 + 3;
                nextBlock = target;
            }
            /// <summary>
            /// SetStateMachine route. It hands the boxed machine to the builder and leaves with
            /// exitBlock 0. Its parameter list takes the IAsyncStateMachine in place of the caught,
            /// state, owner, awaiter and error slots.
            /// </summary>
            private static void FromOADateUseMachineKeyStore(ref int nextBlock, ref int exitBlock, ref int exitOrigin, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                machine.StringBuilderAnsiFILETIME.SetStateMachine(stateMachine);
                exitBlock = 0;
            }
            /// <summary>
            /// Consumes the awaiter already in the shared slot, with no field to restore, so
            /// GetResult surfaces the task's outcome directly. It then exits with 14/7, like the
            /// resume block.
            /// </summary>
            private static void SetGetMethodgetKeyInfoElement(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                awaiter.GetResult();
                exitBlock = 14;
                exitOrigin = 7;
            }
            /// <summary>
            /// Entry block. It loads the persisted state and the owning instance into the shared
            /// slots, then goes to block 1.
            /// </summary>
            private static void SessionInfoOverflow(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                int savedState = machine.GetIndexParametersgetHasFlushedFinalBlock;
                state = savedState;
                wMajorVerNumRemoveAtEnd instance = machine.SecurityContextSourcegetEncodedEnumType;
                owner = instance;
                nextBlock = 1;
            }
            /// <summary>
            /// Suspends at the getDeclaringTypeTNNt await. It records state 0 and parks the awaiter
            /// in AssemblyEvidenceDateTimeFormatInfo before AwaitUnsafeOnCompleted, so a
            /// continuation that runs at once already sees both. It leaves with 14/8.
            /// </summary>
            private static void DisallowPublisherPolicyNameClaimType(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine)
            {
                ref getVisualizerTypeNameMaxGeneration self = ref machine;
                int suspended = 0;
                int suspendedState = suspended;
                state = suspendedState;
                self.GetIndexParametersgetHasFlushedFinalBlock = suspended;
                machine.AssemblyEvidenceDateTimeFormatInfo = awaiter;
                machine.StringBuilderAnsiFILETIME.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exitBlock = 14;
                exitOrigin = 8;
            }
            /// <summary>
            /// The static constructor runs StringToCoTaskMemAnsiIComparable once, before this
            /// struct type is first used.
            /// </summary>
            static getVisualizerTypeNameMaxGeneration()
            {
                StringToCoTaskMemAnsiIComparable();
            }
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct getDefaultIconSafeFindHandle : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Persisted state. 0 means parked at the getDeclaringTypeTNNt(RadioState.On) await, -1
            /// means running after a resume, and -2 means finished.
            /// </summary>
            public int TRACEGUIDINFOAllLocalFiles;
            /// <summary>
            /// Task builder that receives this machine's suspension, result and exception.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder IPermissionSetEntrySyncHashtable;
            /// <summary>
            /// CriticalHandleBneUn holds the instance whose getDeclaringTypeTNNt is awaited.
            /// TryStealSEPUnk loads it into owner.
            /// </summary>
            private static System.IntPtr[] ReRegisterForFinalizeIteratorOfTToIteratorAdapter; public wMajorVerNumRemoveAtEnd CriticalHandleBneUn;
            /// <summary>
            /// Parking slot for the awaiter while suspended. FromBaseCharArrayControlPrincipal
            /// clears it on resume.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter ObjectTypeConsoleCancelEventArgs;
            /// <summary>
            /// Dispatches on state. 0, stored only by getArgCountRestore, gives 1 * 2 + 2 = 4. Any
            /// other value gives 2.
            /// </summary>
            private static void rgdispidNamedArgsGetLibStatistics(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                int resuming;
                if (state != 0)
                    resuming = 0;
                else
                {
                    resuming = 1;
                }
                int target = resuming * 2 + 2;
                nextBlock = target;
            }
            /// <summary>
            /// Calls owner.getDeclaringTypeTNNt(RadioState.On) and keeps its awaiter in the shared
            /// slot. A finished task gives 1 * 2 + 3 = 5, a pending one gives 3.
            /// </summary>
            private static void BlobDatagetTypedValue(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter pending = owner.getDeclaringTypeTNNt(RadioState.On).GetAwaiter();
                int target = (((awaiter = pending).IsCompleted ? 1 : 0)) * 2 + 3;
                nextBlock = target;
            }
            /// <summary>
            /// Completion. The state becomes -2, then SetResult completes the returned task, and
            /// the block exits with 9.
            /// </summary>
            private static void InternalElementTypeEsetCurrentPrincipal(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                machine.TRACEGUIDINFOAllLocalFiles = -2;
                machine.IPermissionSetEntrySyncHashtable.SetResult();
                exitBlock = 9;
            }
            /// <summary>
            /// Consumes the awaiter from the shared slot directly, letting GetResult rethrow any
            /// failure. It exits with 14/7, the same pair the resume block uses.
            /// </summary>
            private static void ClosePunctuationMapToDictionaryAdapter(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                awaiter.GetResult();
                exitBlock = 14;
                exitOrigin = 7;
            }
            /// <summary>
            /// Suspends. It records state 0 and parks the awaiter in
            /// ObjectTypeConsoleCancelEventArgs before AwaitUnsafeOnCompleted, then leaves with
            /// 14/8.
            /// </summary>
            private static void getArgCountRestore(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                ref getDefaultIconSafeFindHandle self = ref machine;
                int suspended = 0;
                int suspendedState = suspended;
                state = suspendedState;
                self.TRACEGUIDINFOAllLocalFiles = suspended;
                machine.ObjectTypeConsoleCancelEventArgs = awaiter;
                machine.IPermissionSetEntrySyncHashtable.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exitBlock = 14;
                exitOrigin = 8;
            }
            /// <summary>
            /// Forwards the boxed machine to the builder's SetStateMachine and leaves with
            /// exitBlock 0.
            /// </summary>
            private static void OptionalCalendarsResetAccessRule(ref int nextBlock, ref int exitBlock, ref int exitOrigin, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                machine.IPermissionSetEntrySyncHashtable.SetStateMachine(stateMachine);
                exitBlock = 0;
            }
            /// <summary>
            /// Resume. It moves the parked awaiter back into the shared slot, resets the field, and
            /// marks the state -1 before GetResult, then exits with 14/7.
            /// </summary>
            private static void FromBaseCharArrayControlPrincipal(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter pending = machine.ObjectTypeConsoleCancelEventArgs;
                awaiter = pending;
                machine.ObjectTypeConsoleCancelEventArgs = default(System.Runtime.CompilerServices.TaskAwaiter);
                ref getDefaultIconSafeFindHandle self = ref machine;
                int resumed = -1;
                int resumedState = resumed;
                state = resumedState;
                self.TRACEGUIDINFOAllLocalFiles = resumed;
                awaiter.GetResult();
                exitBlock = 14;
                exitOrigin = 7;
            }
            /// <summary>
            /// Entry block. It copies the persisted state and CriticalHandleBneUn into the shared
            /// slots and goes to block 1.
            /// </summary>
            private static void TryStealSEPUnk(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                int savedState = machine.TRACEGUIDINFOAllLocalFiles;
                state = savedState;
                wMajorVerNumRemoveAtEnd instance = machine.CriticalHandleBneUn;
                owner = instance;
                nextBlock = 1;
            }
            /// <summary>
            /// Exception path. It stores the caught exception, sets the state to -2 and faults the
            /// builder's task, then leaves with 14/8.
            /// </summary>
            private static void EventSourceOptionsBodyName(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                System.Exception thrown = caught;
                error = thrown;
                machine.TRACEGUIDINFOAllLocalFiles = -2;
                machine.IPermissionSetEntrySyncHashtable.SetException(error);
                exitBlock = 14;
                exitOrigin = 8;
            }
            /// <summary>
            /// Exit-only block with exitBlock 9.
            /// </summary>
            private static void DictionaryBaseHasClaim(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine)
            {
                exitBlock = 9;
            }
            /// <summary>
            /// The static constructor runs MetadataImportgetOutputBlockSize once, before the struct
            /// type is first used.
            /// </summary>
            static getDefaultIconSafeFindHandle()
            {
                MetadataImportgetOutputBlockSize();
            }
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// State of this async void machine. CounterSectiongetIsCanonical stores 1 here while
            /// the machine is parked at the getAceQualifierStoreSubcategoryEnumeration await.
            /// </summary>
            public int UserProfileBinder;
            /// <summary>
            /// AsyncVoidMethodBuilder: the operation hands no Task back to its caller, so nothing
            /// can await it or observe its completion.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncVoidMethodBuilder ShortInlineVarIMethodCallMessage;
            public MagicPods.UwpConnectionMessages IsExceptionalNestedAssembly;
            public object IncreaseQuotaTogetKeyContainerName;
            /// <summary>
            /// IsAssemblyWrapNonExceptionThrows holds the instance whose
            /// getAceQualifierStoreSubcategoryEnumeration is called.
            /// </summary>
            private static System.IntPtr[] getIsNestedAssemblySetSecurityDescriptorBinaryForm; public wMajorVerNumRemoveAtEnd IsAssemblyWrapNonExceptionThrows;
            /// <summary>
            /// Holds an AppServiceDeferral. In the app service API a deferral keeps the incoming
            /// request open until its Complete method is called.
            /// </summary>
            private Windows.ApplicationModel.AppService.AppServiceDeferral OffsetHighgetIsInterface;
            /// <summary>
            /// Parking slot for an awaiter over an AppServiceResponseStatus task. It is kept apart
            /// from the plain TaskAwaiter slot because the two awaiter types differ.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponseStatus> YieldAwaiterByValTStr;
            /// <summary>
            /// Parking slot for the plain TaskAwaiter while the machine is suspended at state 1.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter IsServerGCSchedulerPair;
            /// <summary>
            /// Calls owner.getAceQualifierStoreSubcategoryEnumeration() and keeps its awaiter in
            /// the shared slot. A completed task gives 1 * 2 + 14 = 16, a pending one gives 14. The
            /// message, payload, args and sendAwaiter slots pass through this block unchanged.
            /// </summary>
            private static void CATEGORYSUBCATEGORYContainsKey(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref Windows.Foundation.Collections.ValueSet message, ref object payload, ref Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs args, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponseStatus> sendAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter pending = owner.getAceQualifierStoreSubcategoryEnumeration().GetAwaiter();
                int target = (((awaiter = pending).IsCompleted ? 1 : 0)) * 2 + 14;
                nextBlock = target;
            }
            /// <summary>
            /// Suspends at that await. It writes state 1 and parks the awaiter in
            /// IsServerGCSchedulerPair before AwaitUnsafeOnCompleted, because a continuation that
            /// runs immediately needs both in place. It leaves with exitBlock 30 and exitOrigin 20.
            /// </summary>
            private static void CounterSectiongetIsCanonical(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref Windows.Foundation.Collections.ValueSet message, ref object payload, ref Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs args, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponseStatus> sendAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Exception error, ref wMajorVerNumRemoveAtEnd.getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL machine)
            {
                ref getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL self = ref machine;
                int suspended = 1;
                int suspendedState = suspended;
                state = suspendedState;
                self.UserProfileBinder = suspended; machine.IsServerGCSchedulerPair = awaiter;
                machine.ShortInlineVarIMethodCallMessage.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exitBlock = 30;
                exitOrigin = 20;
            }
            /// <summary>
            /// Leaves with exitBlock 30 and exitOrigin 19 without touching any shared slot.
            /// </summary>
            private static void PermitOnlyHashElementDigestValue(ref int nextBlock, ref int exitBlock, ref int exitOrigin, System.Exception caught, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref Windows.Foundation.Collections.ValueSet message, ref object payload, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter awaiter, ref Exception error, ref wMajorVerNumRemoveAtEnd.getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL machine)
            {
                exitBlock = 30;
                exitOrigin = 19;
            }
        }
    }
}
