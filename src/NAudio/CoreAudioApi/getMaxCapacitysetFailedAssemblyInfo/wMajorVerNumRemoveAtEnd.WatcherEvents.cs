/*
 * Two async state machines of one partial class run their bodies as small static steps that share
 * locals by ref: f holds the state, g the outer instance, h the current awaiter, i a char array
 * used as a format string, and j and k the logging arguments. Most steps set b to choose the next
 * step; the others set c, and usually d, instead. The first machine waits on StateLock, logs the
 * AdapterWatcher status, reports NoAdaptersFound when AdapterId is null or empty, and has a step
 * that releases the lock. The second is an async void handler for a DeviceInformationUpdate: it
 * waits on the same lock and, when the update's Id matches AdapterId, awaits another method of the
 * outer class. Both log any caught exception with its HResult and Message under LogSource.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MagicPods.Bluetooth;
using Windows.Devices.Enumeration;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    internal partial class wMajorVerNumRemoveAtEnd
    {
        private partial struct MaxTraceSetInfoClassContextID : IAsyncStateMachine
        {
            /// <summary>
            /// Logs the watcher status and then chooses the next step from whether an adapter id is
            /// known.
            /// </summary>
            private static void IgnorableSymbolRevertPermitOnly(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                // The array goes into the shared slot i and becomes the format string, with
                // AdapterWatcher.Status as its only argument.
                i = new char[24]
        {
            (char)(115364641u ^ 115364708u),
            (char)(500428278u ^ 500428184u),
            (char)(1989397485u ^ 1989397400u),
            (char)(111997844u ^ 111997945u),
            (char)(1286250236u ^ 1286250137u),
            (char)(1463595287u ^ 1463595365u),
            (char)(1204531129u ^ 1204531160u),
            (char)(251716604u ^ 251716488u),
            (char)(1932034889u ^ 1932034848u),
            (char)(1614451978u ^ 1614452069u),
            (char)(978808201u ^ 978808295u),
            (char)(507931547u ^ 507931608u),
            (char)(547902943u ^ 547902896u),
            (char)(418331266u ^ 418331375u),
            (char)(2103923411u ^ 2103923363u),
            (char)(1247905979u ^ 1247906007u),
            (char)(551040771u ^ 551040874u),
            (char)(1129300055u ^ 1129300003u),
            (char)(1751130679u ^ 1751130706u),
            (char)(1223259025u ^ 1223259125u),
            (char)(987485216u ^ 987485184u),
            (char)(1212127531u ^ 1212127568u),
            (char)(603199729u ^ 603199681u),
            (char)(1353806591u ^ 1353806466u)
        };
                string a = string.Format(new string((char[])i), g.AdapterWatcher.Status);
                string resourceId = (j = g.LogSource);
                k = null;
                ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(a, null, k, resourceId);
                // AdapterId null or "" gives 1 * 1 + 7 = 8, and any other value gives 0 + 7 = 7,
                // so an empty id and a known id go to different steps.
                int b2 = ((string.IsNullOrEmpty(g.AdapterId) ? 1 : 0) * 1) + 7;
                b = b2;
            }

            /// <summary>
            /// Suspends at the lock wait. It records state 0 in both the field and the local f,
            /// keeps the awaiter in a field so the resume step can fetch it, and registers n as the
            /// continuation.
            /// </summary>
            private static void getExitCodeReadAttributes(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                int num = (f = (n.ProcessorValidVTUINT = 0));
                n.ShortInlineBrTargetResourceManagerNeutralResourceAttributeMissing = h;
                // The state and the awaiter must be stored before this call, because the
                // continuation may run at once on another thread and reads both.
                n.ChildReplicaRemotingParameterCachedData.AwaitUnsafeOnCompleted(ref h, ref n);
                c = 23;
                d = 18;
            }

            /// <summary>
            /// Path taken when WaitAsync finished without suspending. GetResult is still called,
            /// and it goes to step 6 just as the resume path does.
            /// </summary>
            private static void setAppDomainInitializerHaveTime(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                h.GetResult();
                b = 6;
            }

            /// <summary>
            /// No-adapter branch. It logs an error built from the 33-character array, then passes
            /// NoAdaptersFound to the outer instance's state method. It ends with the same c/d pair
            /// as the exception logger.
            /// </summary>
            private static void getDefaultContextCategoryMembershipEntryFieldId(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                i = new char[33]
        {
            (char)(1648960805u ^ 1648960875u),
            (char)(2080447355u ^ 2080447252u),
            (char)(798476728u ^ 798476696u),
            (char)(314760098u ^ 314760160u),
            (char)(1109402117u ^ 1109402217u),
            (char)(1837331587u ^ 1837331702u),
            (char)(1500652018u ^ 1500651927u),
            (char)(1924441419u ^ 1924441407u),
            (char)(155080409u ^ 155080374u),
            (char)(996290918u ^ 996290825u),
            (char)(139777907u ^ 139777799u),
            (char)(136033103u ^ 136033063u),
            (char)(1294907370u ^ 1294907338u),
            (char)(644183805u ^ 644183740u),
            (char)(862769783u ^ 862769683u),
            (char)(657267850u ^ 657267947u),
            (char)(1096332758u ^ 1096332710u),
            (char)(557927885u ^ 557927865u),
            (char)(1865394597u ^ 1865394624u),
            (char)(506709906u ^ 506709984u),
            (char)(305480934u ^ 305480902u),
            (char)(1451580745u ^ 1451580719u),
            (char)(705610278u ^ 705610313u),
            (char)(781559593u ^ 781559644u),
            (char)(2088490361u ^ 2088490263u),
            (char)(2116373864u ^ 2116373772u),
            (char)(2082232991u ^ 2082233023u),
            (char)(998738372u ^ 998738347u),
            (char)(137640759u ^ 137640793u),
            (char)(2101814709u ^ 2101814677u),
            (char)(687242722u ^ 687242674u),
            (char)(1050720757u ^ 1050720694u),
            (char)(2044712196u ^ 2044712234u)
        };
                string message = new string((char[])i);
                string resourceId = (j = g.LogSource);
                k = null;
                ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, k, resourceId);
                g.getActivationTypeProcessorArchitectureINTEL(BluetoothAdapterCoreStates.NoAdaptersFound);
                c = 23;
                d = 11;
            }

            /// <summary>
            /// Starts waiting on StateLock. An already completed wait gives 1 * 2 + 3 = 5, the
            /// synchronous path, and a pending one gives 3, the suspend step.
            /// </summary>
            private static void MonthEnforceLegacyJapaneseDateParsing(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                int num = (((h = g.StateLock.WaitAsync().GetAwaiter()).IsCompleted ? 1 : 0) * 2) + 3;
                b = num;
            }

            /// <summary>
            /// Normal completion. Setting state -2 before SetResult marks the machine as finished
            /// while it completes the builder's result.
            /// </summary>
            private static void ByValArrayRoleClaimProvider(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                n.ProcessorValidVTUINT = -2;
                n.ChildReplicaRemotingParameterCachedData.SetResult();
                c = 19;
            }

            /// <summary>
            /// With f = -1, as on a fresh run, (1 - 1) * -1 + 13 = 13. With f = 0, after a resume
            /// at the lock wait, (0 - 1) * -1 + 13 = 14.
            /// </summary>
            private static void ManifestFlagsIIDIEnumSTOREASSEMBLY(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                int num = (((f < 0) ? 1 : 0) + -1) * -1 + 13;
                b = num;
            }

            private static void setControlThreadListToBindableVectorAdapter(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                // f == 0 picks 4, the resume step, and any other state picks 2.
                int num = ((f == 0) ? 1 : 0) * 2 + 2;
                b = num;
            }

            /// <summary>
            /// Resumes after the lock wait. It takes the stored awaiter back and clears the field
            /// so the completed task is not held. Setting state -1 marks the machine as running,
            /// and GetResult rethrows any fault of the wait before going on to step 6.
            /// </summary>
            private static void EnumParamsExternalProcessMgmt(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                h = n.ShortInlineBrTargetResourceManagerNeutralResourceAttributeMissing;
                n.ShortInlineBrTargetResourceManagerNeutralResourceAttributeMissing = default(TaskAwaiter);
                int num = (f = (n.ProcessorValidVTUINT = -1));
                h.GetResult();
                b = 6;
            }

            /// <summary>
            /// Sets the same c/d pair as the no-adapter and exception-logging steps, without doing
            /// any other work.
            /// </summary>
            private static void DaylightNameEnumeratorDropIndices(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                c = 23;
                d = 11;
            }

            /// <summary>
            /// Releases StateLock once. BinaryCrossAppDomainAssemblyBge sets the same c = 22
            /// without releasing it.
            /// </summary>
            private static void getHostExecutionContextManagerNativeRVA(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                g.StateLock.Release();
                c = 22;
            }

            /// <summary>
            /// Exception handler. It keeps e in l and logs l's HResult and Message through a format
            /// string built from seven characters. The exception is neither rethrown nor passed to
            /// the builder, so the machine goes on with c = 23, d = 11.
            /// </summary>
            private static void LPTStrKeyDerivationFunction(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                l = e;
                i = new char[7]
        {
            (char)(635590894u ^ 635590805u),
            (char)(610520686u ^ 610520670u),
            (char)(1353286528u ^ 1353286653u),
            (char)(665118559u ^ 665118591u),
            (char)(889771031u ^ 889771116u),
            (char)(1289798134u ^ 1289798087u),
            (char)(94703302u ^ 94703291u)
        };
                string message = string.Format(new string((char[])i), l.HResult, l.Message);
                string resourceId = (j = g.LogSource);
                k = null;
                ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, k, resourceId);
                c = 23;
                d = 11;
            }

            private static void BinaryCrossAppDomainAssemblyBge(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                // Same c value as the release step, but the lock is not touched here.
                c = 22;
            }

            /// <summary>
            /// Hands the boxed copy f to the builder, so later resumptions run on that copy and not
            /// on a stale struct value.
            /// </summary>
            private static void ContextInArrayGetAsyncBeginInfo(ref int b, ref int c, ref int d, ref MaxTraceSetInfoClassContextID e, IAsyncStateMachine f)
            {
                e.ChildReplicaRemotingParameterCachedData.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Fault path. It sets state -2 and passes e to the builder through SetException. It
            /// shares c = 23, d = 18 with the suspend step.
            /// </summary>
            private static void ExceptionArgumentParamValues(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                m = e;
                n.ProcessorValidVTUINT = -2;
                n.ChildReplicaRemotingParameterCachedData.SetException(m);
                c = 23;
                d = 18;
            }

            /// <summary>
            /// Entry step. It copies the stored state into f and the outer instance into g, so the
            /// following steps read the locals and not the struct fields.
            /// </summary>
            private static void IsVolatileCommonDesktopDirectory(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                f = n.ProcessorValidVTUINT;
                g = n.EventIdsetControlEvidence;
                b = 1;
            }

            static MaxTraceSetInfoClassContextID()
            {
                // Runs once, before the struct is first used, as the static constructor of any C#
                // type does.
                GuidAttributeGetTypeLibGuid();
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct WaitDelegateFunc : IAsyncStateMachine
        {
            /// <summary>
            /// State values written here are -1 while running, 0 while suspended on the lock wait,
            /// 1 while suspended on the outer method's task, and -2 when finished.
            /// </summary>
            public int UnmarshalgetLowestBreakIteration;

            /// <summary>
            /// The builder is an AsyncVoidMethodBuilder, so no task reaches the caller. An
            /// exception given to SetException is raised on the captured synchronization context,
            /// or on the thread pool when there is none, instead of being observed by an awaiter.
            /// </summary>
            public AsyncVoidMethodBuilder CreateFixedDateRuleFSource;

            /// <summary>
            /// The outer instance whose StateLock, AdapterId and LogSource the steps use. The entry
            /// step copies it into g.
            /// </summary>
            public wMajorVerNumRemoveAtEnd CanSkipCSEvaluationHashAlgorithmName;

            /// <summary>
            /// The device update being handled. Its Id is compared against the outer AdapterId.
            /// </summary>
            public DeviceInformationUpdate NoAccessOSArchitecture;

            /// <summary>
            /// A single awaiter slot serves both suspension points, since the lock wait and the
            /// outer method's task both yield a TaskAwaiter.
            /// </summary>
            private TaskAwaiter setDefaultGrantSetMethodBody;

            private static IntPtr[] ICDFgetRuleSet;

            /// <summary>
            /// Forwards the boxed machine to the builder, as in the first struct.
            /// </summary>
            private static void MaxChunkSizeGetOpaque(ref int b, ref int c, ref int d, ref WaitDelegateFunc e, IAsyncStateMachine f)
            {
                e.CreateFixedDateRuleFSource.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// The outer method's task completed synchronously. GetResult surfaces any fault before
            /// the c = 30, d = 17 exit.
            /// </summary>
            private static void GetTypeKindXmlElement(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                h.GetResult();
                c = 30;
                d = 17;
            }

            private static void getUsagePatternsStringExpressionSet(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // Multiplication binds tighter than XOR. f == 1 gives 1 * 4 ^ 3 = 7, and any other
                // state gives 0 ^ 3 = 3.
                int num = ((f == 1) ? 1 : 0) * 4 ^ 3;
                b = num;
            }

            private static void TimerQueueStaticIndexRangePartitionerForIList(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // f == 1, a resume after the outer call, picks 14, and any other state picks 9.
                int num = (((f == 1) ? 1 : 0) * 5) + 9;
                b = num;
            }

            /// <summary>
            /// Exception handler. It logs the exception's HResult and Message under LogSource and
            /// does not fault the builder. It then exits with the same pair as a completed outer
            /// call.
            /// </summary>
            private static void SByteArrayTypeInfoAPPXFLAGSINITIALIZED(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                l = e;
                i = new char[7]
        {
            (char)(1479264261u ^ 1479264382u),
            (char)(1998597902u ^ 1998597950u),
            (char)(345483835u ^ 345483846u),
            (char)(1595415157u ^ 1595415125u),
            (char)(106070745u ^ 106070690u),
            (char)(1449993500u ^ 1449993517u),
            (char)(626638102u ^ 626638187u)
        };
                string message = string.Format(new string((char[])i), l.HResult, l.Message);
                string resourceId = (j = g.LogSource);
                k = null;
                ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, k, resourceId);
                c = 30;
                d = 17;
            }

            /// <summary>
            /// Suspends at the lock wait with state 0. The awaiter is stored before the callback is
            /// registered, for the same reason as in the first machine.
            /// </summary>
            private static void EnforceLegacyJapaneseDateParsingPinnableBufferCacheEventSource(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                int num = (f = (n.UnmarshalgetLowestBreakIteration = 0));
                n.setDefaultGrantSetMethodBody = h;
                n.CreateFixedDateRuleFSource.AwaitUnsafeOnCompleted(ref h, ref n);
                c = 30;
                d = 24;
            }

            /// <summary>
            /// The lock was acquired without suspending. It rejoins the resumed path at step 8.
            /// </summary>
            private static void getReadTimeoutInvariantInfo(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                h.GetResult();
                b = 8;
            }

            private static void LdcITailcall(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // Exit with c = 28 and no other effect.
                c = 28;
            }

            private static void FieldBuildergetIsPinned(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // f == 0 gives 0 * 3 + 2... no: f == 0 gives 1 * 3 + 2 = 5, the lock-resume step,
                // and any other state gives 2.
                int num = ((f == 0) ? 1 : 0) * 3 + 2;
                b = num;
            }

            private static void ReleaseTLibAttrThreadTransferSend(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // Calls the outer method OtherTargetParameterCountException and takes its task's
                // awaiter. An already completed task gives 15, and a pending one gives 13, which
                // suspends with state 1.
                int num = (((h = g.OtherTargetParameterCountException().GetAwaiter()).IsCompleted ? 1 : 0) * 2) + 13;
                b = num;
            }

            /// <summary>
            /// Suspends on the outer method's task. State 1 is what the f == 1 checks use to route
            /// the resumption back to this await instead of the lock wait.
            /// </summary>
            private static void EndOfStreamgetContentType(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                int num = (f = (n.UnmarshalgetLowestBreakIteration = 1));
                n.setDefaultGrantSetMethodBody = h;
                n.CreateFixedDateRuleFSource.AwaitUnsafeOnCompleted(ref h, ref n);
                c = 30;
                d = 24;
            }

            /// <summary>
            /// Resumes after the lock wait. It clears the stored awaiter, marks the machine running
            /// with -1, rethrows any wait fault through GetResult, and goes to step 8.
            /// </summary>
            private static void RestoreLockNoName(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                h = n.setDefaultGrantSetMethodBody;
                n.setDefaultGrantSetMethodBody = default(TaskAwaiter);
                int num = (f = (n.UnmarshalgetLowestBreakIteration = -1));
                h.GetResult();
                b = 8;
            }

            private static void ArrayListEnumeratorSimpleCOMServerEntryFieldId(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // Goes to step 8 with no other work, the same step both lock-acquired paths reach.
                b = 8;
            }

            /// <summary>
            /// Normal completion. Setting state -2 before SetResult ends the async void operation.
            /// </summary>
            private static void ToDecimalgetCodeBase(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                n.UnmarshalgetLowestBreakIteration = -2;
                n.CreateFixedDateRuleFSource.SetResult();
                c = 25;
            }

            private static void DynamicResolversetAllowUnassigned(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // Starts the lock wait. A completed wait gives 1 * 2 + 4 = 6, and a pending one
                // gives 4.
                int num = (((h = g.StateLock.WaitAsync().GetAwaiter()).IsCompleted ? 1 : 0) * 2) + 4;
                b = num;
            }

            private static void DependentOSMetadataMinorVersionsetCreate(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // Exit with c = 30, d = 23 and no other work.
                c = 30;
                d = 23;
            }

            private static void ReAllocCoTaskMemObfuscationAttribute(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // Fault path. It sets state -2 and hands e to SetException, which for this builder
                // raises the exception on the captured context.
                m = e;
                n.UnmarshalgetLowestBreakIteration = -2;
                n.CreateFixedDateRuleFSource.SetException(m);
                c = 30;
                d = 24;
            }

            /// <summary>
            /// Resumes after the outer call. GetResult may rethrow that task's exception, and on
            /// success it exits with the same pair as the synchronous completion.
            /// </summary>
            private static void VTPTRRoundtripKind(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                h = n.setDefaultGrantSetMethodBody;
                n.setDefaultGrantSetMethodBody = default(TaskAwaiter);
                int num = (f = (n.UnmarshalgetLowestBreakIteration = -1));
                h.GetResult();
                c = 30;
                d = 17;
            }

            private static void FormatFullInstAllowEventSourceOverride(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // The string == operator compares by ordinal value, and two nulls count as equal.
                // A match gives 1 + 11 = 12, which leads to the outer call, and a mismatch gives
                // 11.
                int num = ((g.AdapterId == n.NoAccessOSArchitecture.Id) ? 1 : 0) * 1 + 11;
                b = num;
            }

            /// <summary>
            /// Entry step. It loads the stored state into f and the outer instance into g, then
            /// goes to step 1.
            /// </summary>
            private static void CategoryMembershipDataXmlNativeMethods(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                int num = (f = n.UnmarshalgetLowestBreakIteration);
                g = n.CanSkipCSEvaluationHashAlgorithmName;
                b = 1;
            }

            /// <summary>
            /// Exit with the same c as normal completion, but without touching the builder.
            /// </summary>
            private static void EndExceptionBlockEnumByteTypeInfo(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                c = 25;
            }
        }
    }
}
