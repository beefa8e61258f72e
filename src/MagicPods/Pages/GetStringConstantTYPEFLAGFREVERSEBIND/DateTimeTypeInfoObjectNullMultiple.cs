/*
 * Holds the state for a device watcher and an observable list: the DeviceWatcher, the list, a lock
 * object, a one-slot semaphore and a flag, plus static step helpers that act on that state. Each
 * helper takes the instance explicitly along with ref ints b, c and d, does one small piece of
 * work, and reports its outcome only by writing numbers into those ints. A check on watcher
 * status, list emptiness, lock state, enumerator position or adapter state therefore becomes a
 * choice between two numbers. Lock entry and exit, handler subscription, enumeration and disposal
 * are split across separate helpers, so they must be called in matching pairs. Log text is rebuilt
 * at run time by MaskedText and passed to a shared logger together with a string field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using MagicPods.Bluetooth;
using CSCore.CoreAudioAPI;
using Windows.Devices.Enumeration;

using TextBoxState = MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;
using BackgroundImage = MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
    internal partial class DateTimeTypeInfoObjectNullMultiple
    {
        /// <summary>
        /// Read-only string copied once at construction; every log call here passes it as the last
        /// argument, through the ref string f.
        /// </summary>
        readonly string UseNewMaxArraySizeAnnotation = MagicPods.BluetoothProcessRun.permitOnly;
        /// <summary>
        /// Watcher obtained from a static factory call; the step helpers branch on its Status, and
        /// MemoryFailPointRevertPermitOnly starts it.
        /// </summary>
        DeviceWatcher SetAsNULLLPUTFStr = MagicPods.Pages.MemberwiseCopyUseCompilationForFirstMethodCalloffsetStrings.getQueryBinderIdentityTupleResex();
        /// <summary>
        /// Initial and maximum count are both one, so the semaphore admits a single holder at a
        /// time.
        /// </summary>
        readonly SemaphoreSlim CreateFallbackBufferSecurityInfrastructure = new SemaphoreSlim(1, 1);
        /// <summary>
        /// List that the helpers drain from the front, enumerate and watch through
        /// CollectionChanged. BackgroundImage and TextBoxState alias the same type, so the two
        /// names are interchangeable throughout.
        /// </summary>
        ObservableCollection<BackgroundImage> EventSinkHelperWritergetIsMailNewsSave = new ObservableCollection<BackgroundImage>();
        /// <summary>
        /// Lock object that getIsNeutralCultureRegisterObject hands out for Monitor.Enter; the
        /// Monitor.Exit helpers release whatever object was passed to them as f.
        /// </summary>
        object MaxDegreeOfParallelismsetFaultCode = new object();
        /// <summary>
        /// Flag that MemoryFailPointRevertPermitOnly clears when the watcher starts and that
        /// WaitHandleExtensionsgetControlThread reads back.
        /// </summary>
        bool setAuthenticatedMonthToken;

        static IntPtr[] DMNCurrencyNegativePattern = { };

        /// <summary>
        /// Builds a string one char per element of x, each char being x[q] XOR y[q] truncated to 16
        /// bits; for example, 5 and 3 give char 6. y must be at least as long as x, or indexing
        /// throws IndexOutOfRangeException. The char array is also written into e, so callers' e
        /// holds the buffer afterwards.
        /// </summary>
        static string MaskedText(ref object e, uint[] x, uint[] y)
        {
            char[] z = new char[x.Length];
            e = z;
            for (int q = 0; q < z.Length; q++)
            {
                z[q] = (char)(x[q] ^ y[q]);
            }
            return new string(z);
        }

        static void FBindableMemoryStream(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            // The numbers below give b = 29 when enumeration has completed and b = 30 otherwise.
            int k = (h.SetAsNULLLPUTFStr.Status == DeviceWatcherStatus.EnumerationCompleted ? 1 : 0);
            const int j = -1;
            int l = 1;
            // With k = 1, (1 - 1) * -1 + 29 = 29; with k = 0, (0 - 1) * -1 + 29 = 30.
            int m = (k + j) * -l + 29;
            b = m;
        }

        static TextBoxState OpenMethodAmd(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref TextBoxState g, ref TextBoxState h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            // Copies the value from g into h and returns nothing useful; callers see the copy
            // through ref h, and c and d are set to 1 and 46.
            var k = g;
            h = k;
            c = 1;
            d = 46;
            return default;
        }

        static void IDeploymentMetadataEntryTryCode(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            // Drops the first item; on an empty list this throws ArgumentOutOfRangeException, so
            // the list must be non-empty on entry. Removal also raises CollectionChanged for any
            // subscribed handler.
            h.EventSinkHelperWritergetIsMailNewsSave.RemoveAt(0);
            int j;
            if (h.EventSinkHelperWritergetIsMailNewsSave.Count == 0) j = 0; else
            {
                j = 1;
            }
            // b becomes 34 when the list is now empty and 32 when items remain.
            int i = j * -2 + 34;
            b = i;
        }

        static void MRMDictionaryLdarg(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            c = 0;
        }

        static void setYearMonthPatternCreateFormatter(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            // Monitor.Enter sets g to true once the lock is held; g must be false on entry or
            // Enter throws ArgumentException. The handler is removed while the lock is held, then
            // c = 5 and d = 13.
            Monitor.Enter(f, ref g);
            h.EventSinkHelperWritergetIsMailNewsSave.CollectionChanged -= i;
            c = 5;
            d = 13;
        }

        static BackgroundImage SetImplementationFlagsLocalBuilder(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            c = 0;
            return null;
        }

        static void GetRawCertDataSuccess(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            c = 0;
        }

        static void MemoryFailPointRevertPermitOnly(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            h.setAuthenticatedMonthToken = false;
            h.SetAsNULLLPUTFStr.Start();

            // Builds a format string from the masked arrays; e ends up holding its char buffer.
            // The first seven pairs match the prefix in BarrierPhaseFinishedTailcall, so both
            // messages open with the same text.
            string j = MaskedText(ref e,
                new uint[] { 1462590126, 305094176, 2146151988, 1162344875, 1060203402, 1606011082, 1184299159, 2020126717, 1346158202, 915250018, 866621359, 1833259848, 1710128897, 649744142, 1264770610, 533357948, 1803414736, 539621342, 891123793 },
                new uint[] { 1462590186, 305094213, 2146152002, 1162344898, 1060203497, 1606011055, 1184299191, 2020126602, 1346158107, 915249942, 866621388, 1833259808, 1710128996, 649744252, 1264770568, 533357916, 1803414699, 539621358, 891123756 });

            // The watcher's current status is formatted into the message just after Start, so the
            // log records the state right after starting.
            string i = string.Format(j, h.SetAsNULLLPUTFStr.Status);
            string l = h.UseNewMaxArraySizeAnnotation;
            f = l;
            // g is nulled and f set to the string field before the debug log call, so both reach
            // the logger as its last two arguments.
            g = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(i, null, g, f);
            c = 0;
        }

        static void FriendAccessAllowedAttributeCount(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            c = 2;
        }

        static void ICustomPropertyProviderImplCommonNumberSeparator(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            c = 0;
        }

        static void setFormatterAlgorithmKeyData(ref int b, ref int c, ref int d, BluetoothAdapterCoreStates e, DateTimeTypeInfoObjectNullMultiple f)
        {
            // Delegates to an instance method on f and reports only c = 0; the adapter state e is
            // not read here.
            f.DivideByZeroExceptionDescriptionData();
            c = 0;
        }

        static void getIsNeutralCultureRegisterObject(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            // Hands the shared lock object to the caller through f and resets g to false.
            // Monitor.Enter in a later step requires g to be false, and b = 9 is reported.
            var j = h.MaxDegreeOfParallelismsetFaultCode;
            f = j;
            var k = false;
            g = k;
            b = 9;
        }

        static void IncreaseQuotaForApplicationgetTotalSize(ref int b, ref int c, ref int d, ref CompletionStateTraceOperationCompletion e, DateTimeTypeInfoObjectNullMultiple f)
        {
            // Fills the state struct e with a fresh void builder, the owning instance and -1 in
            // its numeric field, then Start runs e's MoveNext on the current thread until it first
            // awaits. The order matters because MoveNext reads these fields.
            e.MultiByteGetOrderableDynamicPartitions = AsyncVoidMethodBuilder.Create();
            e.CMSSECTIONIDPERMISSIONSETSECTIONVARFLAGFIMMEDIATEBIND = f;
            e.DirectorySecurityLocalDateTime = -1;
            e.MultiByteGetOrderableDynamicPartitions.Start(ref e);
            c = 0;
        }

        static BackgroundImage MdaHelpergetSource(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            c = 5;
            return default;
        }

        static BackgroundImage GetTypedObjectForIUnknownDefaultDecoder(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            int l;

            // b becomes 43 when an enumerator is already held and 44 when f is null.
            if (f != null) l = 0; else
            {
                l = 1;
            }

            int k = l * 1 + 43;
            b = k;
            return default;
        }

        static void ProcessorFallbackListValidDoubleQuote(ref int b, ref int c, ref int d, ref EverythingBindType e, DateTimeTypeInfoObjectNullMultiple f, DeviceInformation g)
        {
            // Same builder pattern as IncreaseQuotaForApplicationgetTotalSize, additionally
            // storing the DeviceInformation g so that e's MoveNext can read it.
            e.LimitTimegetUTF = AsyncVoidMethodBuilder.Create();
            e.ExportCspBlobgetUsageAllowed = f;
            e.RuntimeCompatibilityAttributeCustomAttributeEncoding = g;
            e.MetadataSectionRequestedExecutionLevelIEnvoyInfo = -1;
            e.LimitTimegetUTF.Start(ref e);
            c = 0;
        }

        static BackgroundImage CrossAppDomainStringFilterNameIgnoreCase(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            b = 40;
            return default;
        }

        static Task ExecuteMessageFromEventKeywords(ref int b, ref int c, ref int d, ref StringToIntGetTypeToken e, DateTimeTypeInfoObjectNullMultiple f, ulong g)
        {
            // Uses a Task builder, so unlike the void variants it returns the builder's Task. That
            // task is already complete if MoveNext finished without awaiting, and it carries the
            // ulong g into e.
            e.DateTimeNativeControlCHooker = AsyncTaskMethodBuilder.Create();
            e.guidProgIdRedirectionSection = f;
            e.VoidTaskResultAsDate = g;
            e.ConvertElementAboveNormal = -1;
            e.DateTimeNativeControlCHooker.Start(ref e);
            var h = e.DateTimeNativeControlCHooker.Task;
            c = 0;
            return h;
        }

        static BackgroundImage GetMinThreadsCDBurning(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            // Takes an enumerator over the list and stores it in f for later steps. The list must
            // not change while it is enumerated, or MoveNext throws InvalidOperationException.
            IEnumerator<BackgroundImage> k = i.EventSinkHelperWritergetIsMailNewsSave.GetEnumerator();
            f = k;
            b = 37;
            return default;
        }

        static void getSharedStateNotSupportedReadOnlyCollection(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            int k;
            // Picks from whether the lock was taken: b becomes 5 when g is true and 6 when it is
            // false.
            if (g) k = 0; else
            {
                k = 1;
            }
            int j = k * 1 + 5;
            b = j;
        }

        static void ThreeLetterWindowsRegionNamegetOutputBlockSize(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            // b becomes 29 when the watcher status is Started and 28 otherwise.
            int i = (h.SetAsNULLLPUTFStr.Status == DeviceWatcherStatus.Started ? 1 : 0) * 1 + 28;
            b = i;
        }

        static void PEFileKindsGetMembers(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            int k;
            // Same lock-taken test as getSharedStateNotSupportedReadOnlyCollection but yields 11
            // for true and 12 for false.
            if (g) k = 0; else
            {
                k = 1;
            }
            int j = k * 1 + 11;
            b = j;
        }

        static void NotifySoapName(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            // b becomes 25 when the watcher is still in the Created state and 23 otherwise.
            int i = (h.SetAsNULLLPUTFStr.Status == DeviceWatcherStatus.Created ? 1 : 0) * 2 + 23;
            b = i;
        }

        static void PrimitiveArrayFindIndex(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            b = 33;
        }

        static Task<TextBoxState> SECURITYLOGONSESSIONDATADeserializeMethodResponse(ref int b, ref int c, ref int d, ref RepeatSecurityLogonType e, DateTimeTypeInfoObjectNullMultiple f, DeviceInformation g)
        {
            // Generic Task builder: the task is returned through the TextBoxState alias, which
            // names the same type as BackgroundImage.
            e.ISectionWithReferenceIdentityKeyUTFEncoder = AsyncTaskMethodBuilder<BackgroundImage>.Create();
            e.EastAsianLunisolarCalendarIgnoreSyncCtx = f;
            e.SymbolTypeObjectType = g;
            e.GenericDelegateCacheWaitForPendingFinalizers = -1;
            e.ISectionWithReferenceIdentityKeyUTFEncoder.Start(ref e);
            var h = e.ISectionWithReferenceIdentityKeyUTFEncoder.Task;
            c = 0;
            return h;
        }

        static void BarrierPhaseFinishedTailcall(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DeviceInformationUpdate h, DateTimeTypeInfoObjectNullMultiple i)
        {
            // The message is the masked prefix, then the update's Id, then a masked suffix; a null
            // Id simply contributes nothing to the concatenation. e holds the suffix's buffer once
            // both MaskedText calls have run.
            string m = MaskedText(ref e,
                new uint[] { 1462590126, 305094176, 2146151988, 1162344875, 1060203402, 1606011082, 1184299159 },
                new uint[] { 1462590186, 305094213, 2146152002, 1162344898, 1060203497, 1606011055, 1184299191 });
            string n = h.Id;
            string o = MaskedText(ref e,
                new uint[] { 2020126717, 1346158202, 915250018, 866621359, 1833259848, 1710128897, 649744142, 1264770610, 533357948, 1803414736, 539621342, 891123793 },
                new uint[] { 2020126685, 1346158093, 915249923, 866621404, 1833259880, 1710129012, 649744254, 1264770646, 533357853, 1803414692, 539621307, 891123765 });
            string p = m + n + o;
            string k = i.UseNewMaxArraySizeAnnotation;
            f = k;
            g = null;
            // Logged at info level with the same null g and string-field f convention as the other
            // log steps.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, g, f);
            c = 0;
        }

        static void VTDECIMALMissingSatelliteAssemblyException(ref int b, ref int c, ref int d, BluetoothAdapterCoreStates e, DateTimeTypeInfoObjectNullMultiple f)
        {
            // Delegates to another instance method on f and reports c = 0; the adapter state e is
            // not read.
            f.INVOKEFUNCRNGCryptoServiceProvider();
            c = 0;
        }

        static void getStructLayoutAttributeGetAt(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            c = 9;
        }

        static void EncoderReplacementFallbackBuffergetCanTransformMultipleBlocks(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            // Releases the lock object held in f; the calling thread must own it, or Monitor.Exit
            // throws SynchronizationLockException.
            Monitor.Exit(f);
            c = 9;
        }

        static void PARAMFLAGFOUTgetEndOfStream(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            // Mirror of setYearMonthPatternCreateFormatter: it takes the lock, then subscribes
            // handler i instead of removing it, and sets c = 10 and d = 7.
            Monitor.Enter(f, ref g);
            h.EventSinkHelperWritergetIsMailNewsSave.CollectionChanged += i;
            c = 10;
            d = 7;
        }

        static BackgroundImage TwoLetterISORegionNameIsLogging(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            // Ends enumeration by disposing the enumerator in f; f must be non-null here.
            f.Dispose();
            c = 5;
            return default;
        }

        static void DiscretionaryAclProtectedAsymmetricKeyExchangeFormatter(ref int b, ref int c, ref int d)
        {
            c = 0;
        }

        static void CausalityTraceLevelgetCompoundAceType(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            // Same release as EncoderReplacementFallbackBuffergetCanTransformMultipleBlocks but
            // reports c = 2 instead of 9.
            Monitor.Exit(f);
            c = 2;
        }

        static void StringTokenBackgroundColor(ref int b, ref int c, ref int d, ref getDependentOSDataMaxChunkSize e, DateTimeTypeInfoObjectNullMultiple f, DeviceInformationUpdate g)
        {
            // Void-builder start that carries the DeviceInformationUpdate g into the state struct,
            // in the same order as the other builder steps.
            e.TemplatesRemotingMethodCachedData = AsyncVoidMethodBuilder.Create();
            e.AsingetParamNames = f;
            e.ArgumentCountIsSubsetOf = g;
            e.CLRSurrogateSectionCMSSECTIONENTRYIDMETADATA = -1;
            e.TemplatesRemotingMethodCachedData.Start(ref e);
            c = 0;
        }

        static BackgroundImage FileObjectChannelURI(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            // Advances the enumerator: b becomes 38 when another item exists and 41 at the end of
            // the list.
            int k = (f.MoveNext() ? 1 : 0) * -3 + 41;
            b = k;
            return default;
        }

        static BackgroundImage getCurrencyGroupSizesAddOrUpdate(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            // Returns whatever is held in h, normally the item chosen in an earlier step, and
            // reports c = 0.
            BackgroundImage k = h;
            c = 0;
            return k;
        }

        static void AppContextSwitchesPolicyManager(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            // b becomes 25 when the watcher status is Aborted and 26 otherwise: (1 - 1) * -1 + 25
            // = 25, and (0 - 1) * -1 + 25 = 26.
            int i = ((h.SetAsNULLLPUTFStr.Status == DeviceWatcherStatus.Aborted ? 1 : 0) + -1) * -1 * 1 + 25;
            b = i;
        }

        static void DemandedgetRequestedExecutionLevel(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, DateTimeTypeInfoObjectNullMultiple h, NotifyCollectionChangedEventHandler i)
        {
            c = 0;
        }

        static void CreateAccountDomainSid(ref int b, ref int c, ref int d, BluetoothAdapterCoreStates e, DateTimeTypeInfoObjectNullMultiple f)
        {
            // b becomes 17 when the adapter state is On and 18 for any other state.
            int g = ((e == BluetoothAdapterCoreStates.On ? 1 : 0) + -1) * -1 * 1 + 17;
            b = g;
        }

        static BackgroundImage matchHMAC(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            // Stores the current item in g and compares its DeviceId with j by ordinal string
            // equality. b becomes 39 on a match and 40 otherwise.
            g = f.Current;
            int n;
            if (g.DeviceId == j) n = 0; else
            {
                n = 1;
            }
            int l = n * 1 + 39;
            b = l;
            return default;
        }

        static bool WaitHandleExtensionsgetControlThread(ref int b, ref int c, ref int d, DateTimeTypeInfoObjectNullMultiple e)
        {
            // Reports the flag that MemoryFailPointRevertPermitOnly clears, together with c = 0.
            bool f = e.setAuthenticatedMonthToken;
            c = 0;
            return f;
        }

        static void ClosePunctuationLastCalledType(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DateTimeTypeInfoObjectNullMultiple h)
        {
            // Logs a fixed masked message at info level; unlike the other messages, it has no
            // format argument or device Id.
            string j = MaskedText(ref e,
                new uint[] { 1111218235, 1166834833, 1039811056, 1595371979, 571191518, 1838942406, 584830095, 1000643306, 1036384773, 2056136063, 976052657, 1212028644, 232157385, 228470211, 190122518, 1323231305, 311742642, 1183844759, 1763121973, 857883286, 1962545023, 1434570033 },
                new uint[] { 1111218296, 1166834941, 1039810965, 1595371946, 571191468, 1838942371, 584830187, 1000643274, 1036384885, 2056135966, 976052696, 1212028566, 232157356, 228470183, 190122550, 1323231277, 311742679, 1183844833, 1763122012, 857883381, 1962544922, 1434570050 });
            string i = h.UseNewMaxArraySizeAnnotation;
            f = i;
            g = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(j, null, g, f);
            c = 0;
        }

        static BackgroundImage MaxCapacityPkcs(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<TextBoxState> f, ref BackgroundImage g, ref BackgroundImage h, DateTimeTypeInfoObjectNullMultiple i, string j)
        {
            // Sets c = 1 and d = 45 and returns the default value, leaving b and the enumerator
            // untouched.
            c = 1;
            d = 45;
            return default;
        }

        static Task<AudioEndpointInfo> getLoadHintToCharArray(ref int b, ref int c, ref int d, ref InternalPrimitiveTypeEFullVersion e, DateTimeTypeInfoObjectNullMultiple f, Guid g, Guid h, DataFlow i)
        {
            // Generic Task builder for an audio endpoint lookup. It stores the two Guids and the
            // data-flow direction in e before Start so that MoveNext can read them, then returns
            // the builder's task.
            e.DISPPARAMSTryGetSwitch = AsyncTaskMethodBuilder<AudioEndpointInfo>.Create();
            e.IssuerNULLPUBLICKEYTOKEN = f;
            e.getEncodedArgumentgrfLocksSupported = g;
            e.PinnedgetDeclaredEvents = h;
            e.ISymbolWriterEnumUIntTypeInfo = i;
            e.LetterNumberGetEqualityComparerForSerialization = -1;
            e.DISPPARAMSTryGetSwitch.Start(ref e);
            var j = e.DISPPARAMSTryGetSwitch.Task;
            c = 0;
            return j;
        }
    }
}
