/*
 * Keeps a Windows DeviceWatcher and an observable collection of device records that carry a
 * DeviceId, with the work split into many small static helpers that each take the owning instance
 * as a parameter. Helpers report back through three ref integers: b gets a number picked by a
 * condition (watcher Status, collection Count, enumerator progress, lock state), c gets small
 * codes such as 0, 1, 3 or 9, and d sometimes gets 13 or 46 next to c = 3. The helpers start and
 * stop the watcher and log its Status at debug level, and log device updates. They search the
 * collection for a DeviceId through an explicit enumerator, remove its first entry and detach a
 * CollectionChanged handler under a Monitor lock. Others fill in async state machine structs and
 * start them. Shared state is the watcher, the collection, a lock object, a boolean flag and a
 * string that goes into every log call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using NAudio.CoreAudioApi;
using MagicPods.Bluetooth;
using Windows.Devices.Enumeration;
using UTFEncodingSealedBinaryCompatibilityMap = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {
        /// <summary>
        /// Watcher that several helpers start, stop and read Status from; its Status picks most of
        /// the numbers written to b.
        /// </summary>
        Windows.Devices.Enumeration.DeviceWatcher DiscretionaryAclUntrustedInvalidOleVariantTypeException;
        readonly SemaphoreSlim setDataPointerStringToHGlobalAuto;
        /// <summary>
        /// Records searched by DeviceId, trimmed from the front and watched through
        /// CollectionChanged; it is reached only through the owning instance passed to each static
        /// helper.
        /// </summary>
        ObservableCollection<UTFEncodingSealedBinaryCompatibilityMap> ListEventOpcode;
        /// <summary>
        /// Passed as the last argument of every LogDebug and LogInfo call here, and also written
        /// back to callers through their ref string.
        /// </summary>
        readonly string TypeInformationBindableVectorToCollectionAdapter;
        /// <summary>
        /// Lock object for Monitor.Enter and Monitor.Exit; helpers copy it into their ref object so
        /// the same reference is used to enter and to exit.
        /// </summary>
        object getReplacementFallbackGetObjectParam;
        /// <summary>
        /// Cleared just before the watcher is started and handed out unchanged by
        /// getWantsToListenForkJoin.
        /// </summary>
        bool ObjectHolderAllInternalsVisible;
        private static void GetRuntimeDirectoryCallSiteActivationAttributes(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            c = 0;
        }
        private static void ConsistencyGuaranteeSerializationFormatter(ref int b, ref int c, ref int d, BluetoothAdapterCoreStates e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f)
        {
            // On maps to 17 and any other adapter state to 18: ((1 + -1) * -1) + 17 = 17, ((0 +
            // -1) * -1) + 17 = 18.
            int i = ((e == BluetoothAdapterCoreStates.On ? 1 : 0) + -1) * -1 * 1 + 17;
            b = i;
        }
        private static UTFEncodingSealedBinaryCompatibilityMap FUNCFLAGFUIDEFAULTgetMDStreamVersion(ref int b, ref int c, ref int d, System.Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            // Copies the current match from g into h, so a caller holding h keeps the found
            // record. c = 3 with d = 46 then reports that a match was taken, while the return
            // value is always default.
            UTFEncodingSealedBinaryCompatibilityMap foundItem_clone = g;
            h = foundItem_clone;
            c = 3;
            d = 46;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }
        private static void IgnoregetTypeFormat(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            // The flag is reset before Start, so a later read through getWantsToListenForkJoin
            // shows false until something else sets it.
            h.ObjectHolderAllInternalsVisible = false;
            // DeviceWatcher.Start is only valid while Status is Created, Stopped or Aborted; the
            // Status checks in other helpers produce distinct b values for those states.
            h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Start();
            object handler_clone = new char[]
            {
(char)(459645599U ^ 459645659U),
(char)(812520840U ^ 812520941U),
(char)(1129186772U ^ 1129186722U),
(char)(954993374U ^ 954993335U),
(char)(1482239709U ^ 1482239678U),
(char)(492178020U ^ 492177921U),
(char)(1360952085U ^ 1360952117U),
(char)(252291348U ^ 252291427U),
(char)(1381978477U ^ 1381978380U),
(char)(581675552U ^ 581675604U),
(char)(568567525U ^ 568567430U),
(char)(233462131U ^ 233462043U),
(char)(919341334U ^ 919341427U),
(char)(1526035479U ^ 1526035557U),
(char)(1871230930U ^ 1871230952U),
(char)(137026001U ^ 137026033U),
(char)(221710909U ^ 221710918U),
(char)(1429518559U ^ 1429518575U),
(char)(1836825467U ^ 1836825350U)
            };
            e = handler_clone;
            // The char array becomes a format string at run time, and the watcher's Status right
            // after Start is its only argument. The array is also stored in e, so the caller sees
            // the same object.
            string messageConstructor1_clone = string.Format(new string((char[])handler_clone), h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Status);
            string messageConstructor2_clone = h.TypeInformationBindableVectorToCollectionAdapter;
            f = messageConstructor2_clone;
            g = default(int?);
            // g is reset to an empty int? before the call, and the caller receives both g and f
            // back through ref.
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(messageConstructor1_clone, null, g, f);
            c = 0;
        }
        private static void RuntimeModuleSByteEnumEqualityComparer(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            // g holds the lockTaken result of Monitor.Enter: a taken lock gives 0 * 1 + 5 = 5,
            // otherwise 1 * 1 + 5 = 6.
            int savedExceptionId = g ? 0 : 1;
            int j = savedExceptionId * 1 + 5;
            b = j;
        }
        private static void DescriptionDataBind(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            // Stopped gives 1 * 1 + 24 = 25; every other Status gives 24.
            int i = (h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Status == DeviceWatcherStatus.Stopped ? 1 : 0) * 1 + 24;
            b = i;
        }
        private static void AcquireNoScrubData(ref int b, ref int c, ref int d)
        {
            c = 0;
        }
        private static void MillisecondsGetConstructorToken(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            b = 33;
        }
        private static UTFEncodingSealedBinaryCompatibilityMap ModeJISGlobalizationExtensions(ref int b, ref int c, ref int d, System.Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            // Reads Current after a MoveNext that returned true; the record stays in g so a later
            // step can copy it into h.
            UTFEncodingSealedBinaryCompatibilityMap current_clone = f.Current;
            g = current_clone;
            // Ordinal string equality on DeviceId: a match gives 0 + 39 = 39, a mismatch gives 1 +
            // 39 = 40. A null g here would throw NullReferenceException.
            int where_result_wherePredicate_4_clone = (g.DeviceId == j) ? 0 : 1;
            int e_clone = where_result_wherePredicate_4_clone * 1 + 39;
            b = e_clone;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }
        private static void FileAssociationDefaultIconguid(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            // A non-empty collection gives 1 * -2 + 34 = 32 and an empty one gives 34.
            int i = (h.ListEventOpcode.Count != 0 ? 1 : 0) * -2 + 34;
            b = i;
        }
        private static void getSubcategoryCryptoKeyAccessRule(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            // EnumerationCompleted gives ((1 - 1) * -1) + 29 = 29; any other Status gives ((0 - 1)
            // * -1) + 29 = 30.
            int i = ((h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Status == DeviceWatcherStatus.EnumerationCompleted ? 1 : 0) + -1) * -1 * 1 + 29;
            b = i;
        }
        private static void SafeTopLevelWindowsTokenBasedSet(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, DeviceInformationUpdate h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i)
        {
            object foundTypeCategories_src_clone = new char[]
            {
(char)(459645599U ^ 459645659U),
(char)(812520840U ^ 812520941U),
(char)(1129186772U ^ 1129186722U),
(char)(954993374U ^ 954993335U),
(char)(1482239709U ^ 1482239678U),
(char)(492178020U ^ 492177921U),
(char)(1360952085U ^ 1360952117U)
            };
            e = foundTypeCategories_src_clone;
            // The logged text is a fixed prefix, then the update's Id, then a fixed suffix, each
            // decoded from its char array at run time. Each array is also stored in e, so e ends
            // up holding the suffix array.
            string foundTypeCategories_clone = new string((char[])foundTypeCategories_src_clone);
            string typeCategoriesString_clone = h.Id;
            object ordersFed_src_clone = new char[]
            {
(char)(252291348U ^ 252291380U),
(char)(1381978477U ^ 1381978394U),
(char)(581675552U ^ 581675585U),
(char)(568567525U ^ 568567446U),
(char)(233462131U ^ 233462099U),
(char)(919341334U ^ 919341411U),
(char)(1526035479U ^ 1526035559U),
(char)(1871230930U ^ 1871230902U),
(char)(137026001U ^ 137025968U),
(char)(221710909U ^ 221710921U),
(char)(1429518559U ^ 1429518522U),
(char)(1836825467U ^ 1836825375U)
            };
            e = ordersFed_src_clone;
            string trackNumSet_clone = (((foundTypeCategories_clone + typeCategoriesString_clone) + new string((char[])ordersFed_src_clone)));
            string messageConstructor3_clone = i.TypeInformationBindableVectorToCollectionAdapter;
            f = messageConstructor3_clone;
            g = default(int?);
            ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(trackNumSet_clone, null, g, f);
            c = 0;
        }
        private static UTFEncodingSealedBinaryCompatibilityMap GetMethodBaseFromMethodMessageSharedLong(ref int b, ref int c, ref int d, System.Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            // Reports c = 0 and a null record; no search state is touched.
            c = 0;
            return null;
        }
        private static void InvariantInfogetTwoLetterISORegionName(ref int b, ref int c, ref int d, ref CryptoKeyRightsValueCollection e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f, DeviceInformation g)
        {
            // Prepares an async-void state machine struct: a fresh builder, the owner, the
            // DeviceInformation to handle and -1 as its starting state.
            e.getKeySizeUnrecognized = System.Runtime.CompilerServices.AsyncVoidMethodBuilder.Create();
            e.StringComparerIsMemberRef = f;
            e.RSAOAEPKeyExchangeDeformatterGetEnvironmentVariable = g;
            e.getIsAuthenticatedThreadPoolWaitOrTimerCallback = -1;
            // Start runs the machine's first step on the calling thread up to its first incomplete
            // await. Because the builder is void-returning, the caller gets no Task to observe
            // when it finishes.
            e.getKeySizeUnrecognized.Start(ref e);
            c = 0;
        }
        private static void IsDirtyClassSemanticsMask(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            c = 9;
        }
        private static UTFEncodingSealedBinaryCompatibilityMap RSAOAEPKeyExchangeFormatterCLAIMVALUESATTRIBUTEV(ref int b, ref int c, ref int d, System.Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            // Gets a fresh enumerator over the collection, so the search always begins at its
            // first element. Changing the collection while this enumerator is in use makes the
            // next MoveNext throw.
            f = i.ListEventOpcode.GetEnumerator();
            b = 37;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }
        private static void GetDirectoryNamessetGrantedSet(ref int b, ref int c, ref int d, BluetoothAdapterCoreStates e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f)
        {
            f.ArchivableGregorianCalendarHelper();
            c = 0;
        }
        private static UTFEncodingSealedBinaryCompatibilityMap InternalLowMetadataSectionContentType(ref int b, ref int c, ref int d, System.Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            // An advance that finds an element gives 1 * -3 + 41 = 38, and reaching the end gives
            // 41.
            int result_move_next_clone = (f.MoveNext() ? 1 : 0) * -3 + 41;
            b = result_move_next_clone;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }
        private static void CheckExecutionRightsBuffer(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            c = 0;
        }
        private static void AppIdGetAssemblyIdentity(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            // DeviceWatcher.Stop returns before stopping finishes, so the Status logged just below
            // may still be Stopping, not Stopped.
            h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Stop();
            h.SEPSpaceStoreAndDispatch();
            object handler_clone = new char[]
            {
(char)(459645599U ^ 459645659U),
(char)(812520840U ^ 812520941U),
(char)(1129186772U ^ 1129186722U),
(char)(954993374U ^ 954993335U),
(char)(1482239709U ^ 1482239678U),
(char)(492178020U ^ 492177921U),
(char)(1360952085U ^ 1360952117U),
(char)(252291348U ^ 252291427U),
(char)(1381978477U ^ 1381978380U),
(char)(581675552U ^ 581675604U),
(char)(568567525U ^ 568567430U),
(char)(233462131U ^ 233462043U),
(char)(919341334U ^ 919341427U),
(char)(1526035479U ^ 1526035557U),
(char)(1871230930U ^ 1871230952U),
(char)(137026001U ^ 137026033U),
(char)(221710909U ^ 221710918U),
(char)(1429518559U ^ 1429518575U),
(char)(1836825467U ^ 1836825350U)
            };
            e = handler_clone;
            string messageConstructor1_clone = string.Format(new string((char[])handler_clone), h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Status);
            string messageConstructor2_clone = h.TypeInformationBindableVectorToCollectionAdapter;
            f = messageConstructor2_clone;
            g = default(int?);
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(messageConstructor1_clone, null, g, f);
            c = 0;
        }
        private static Task getReflectionOnlyMovePrevious(ref int b, ref int c, ref int d, ref UpArrowCMSUSAGEPATTERN e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f, ulong g)
        {
            // Same setup as the async-void helpers, but the Task-returning builder hands back a
            // Task that completes when the machine ends. The ulong in g is stored for the machine
            // to use.
            e.RightToLeftIsolateGetMops = AsyncTaskMethodBuilder.Create();
            e.ApplyToMembersgetCodePage = f;
            e.getServicePackMinorRijndaelManagedTransformMode = g;
            e.DispatchReplyMessageIsMethodSpec = -1;
            e.RightToLeftIsolateGetMops.Start(ref e);
            Task result_clone = e.RightToLeftIsolateGetMops.Task;
            c = 0;
            return result_clone;
        }
        private static void XNameIPermission(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            // Monitor.Enter sets g to true only once the lock is held. It throws if g is already
            // true, which is why the helpers that load f reset g to false first.
            Monitor.Enter(f, ref g);
            // Removing the handler happens under the lock on the shared object. Removing a
            // delegate that was never added has no effect.
            h.ListEventOpcode.CollectionChanged -= i;
            c = 3;
            d = 13;
        }
        private static void TicksPerDayMetadataForString(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            // Loads the shared lock object and clears lockTaken ahead of Monitor.Enter. This
            // helper and GetVersionGetSerializationInfo do the same thing and differ only in b, 9
            // versus 3.
            f = h.getReplacementFallbackGetObjectParam;
            g = false;
            b = 9;
        }
        private static UTFEncodingSealedBinaryCompatibilityMap AllowTrailingSignIsSubsetOfType(ref int b, ref int c, ref int d, System.Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            // A missing enumerator gives 1 + 43 = 44 and an existing one gives 43.
            int foundItem_closure_is_null = (f == null) ? 1 : 0;
            int bidContinue_clone = foundItem_closure_is_null * 1 + 43;
            b = bidContinue_clone;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }
        private static void ContainsGenericParametersUseMachineKeyStore(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            // Same lock-state test as RuntimeModuleSByteEnumEqualityComparer with base 11: a taken
            // lock gives 11, otherwise 12.
            int savedExceptionId_clone = g ? 0 : 1;
            int closure_discriminant_is_null_clone = savedExceptionId_clone * 1 + 11;
            b = closure_discriminant_is_null_clone;
        }
        private static void StartNewNoScrubData(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            // Started gives 1 + 28 = 29; any other Status gives 28.
            int i = (h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Status == DeviceWatcherStatus.Started ? 1 : 0) * 1 + 28;
            b = i;
        }
        private static void thisPrimaryInteropAssembly(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            // Created gives 1 * 2 + 23 = 25; any other Status gives 23.
            int i = (h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Status == DeviceWatcherStatus.Created ? 1 : 0) * 2 + 23;
            b = i;
        }
        private static void MCMWrapperDictionarySetScopeRange(ref int b, ref int c, ref int d, ref setAsDispatchBaseConfigHandler e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f, DeviceInformationUpdate g)
        {
            // Prepares and starts an async-void machine for a DeviceInformationUpdate, like
            // InvariantInfogetTwoLetterISORegionName does for a DeviceInformation.
            e.DataCollectorIntrospectiveSortUtilities = System.Runtime.CompilerServices.AsyncVoidMethodBuilder.Create();
            e.getCerLookForMyCallersCaller = f;
            e.SetOffsetDeleteDirectory = g;
            e.getKeySizeSetCode = -1;
            e.DataCollectorIntrospectiveSortUtilities.Start(ref e);
            c = 0;
        }
        private static void AsUintCHARINFO(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            object handler_clone = new char[]
            {
(char)(1230173527U ^ 1230173460U),
(char)(156889533U ^ 156889553U),
(char)(1523911119U ^ 1523911082U),
(char)(1846385681U ^ 1846385776U),
(char)(1962786068U ^ 1962786150U),
(char)(454306946U ^ 454307047U),
(char)(1723677452U ^ 1723677544U),
(char)(310166988U ^ 310167020U),
(char)(1337884639U ^ 1337884591U),
(char)(366964902U ^ 366964935U),
(char)(112631937U ^ 112632040U),
(char)(1288802431U ^ 1288802317U),
(char)(917659729U ^ 917659700U),
(char)(74517583U ^ 74517547U),
(char)(152277326U ^ 152277358U),
(char)(120564123U ^ 120564223U),
(char)(1780236691U ^ 1780236790U),
(char)(1257696745U ^ 1257696671U),
(char)(619473212U ^ 619473237U),
(char)(1642293627U ^ 1642293528U),
(char)(103749446U ^ 103749411U),
(char)(761985610U ^ 761985593U)
            };
            e = handler_clone;
            // A fixed message with no format arguments, logged at info level with the shared
            // string field.
            string invariantDayOfWeekFormat_clone = new string((char[])handler_clone);
            string preconditionedStr_clone = h.TypeInformationBindableVectorToCollectionAdapter;
            f = preconditionedStr_clone;
            g = default(int?);
            ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(invariantDayOfWeekFormat_clone, null, g, f);
            c = 0;
        }
        private static void getIsModuleBinaryMethodReturnMessage(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            // Always drops the first record. On an empty collection RemoveAt(0) throws
            // ArgumentOutOfRangeException, and the removal raises CollectionChanged to any
            // attached handler.
            h.ListEventOpcode.RemoveAt(0);
            // The count is taken after removal: entries left give 32 and an empty collection gives
            // 34, the same mapping as FileAssociationDefaultIconguid.
            int i = (h.ListEventOpcode.Count != 0 ? 1 : 0) * -2 + 34;
            b = i;
        }
        private static void GetVersionGetSerializationInfo(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            f = h.getReplacementFallbackGetObjectParam;
            g = false;
            b = 3;
        }
        private static Task<UTFEncodingSealedBinaryCompatibilityMap> IsCOMObjectUCOMIEnumString(ref int b, ref int c, ref int d, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f, DeviceInformation g)
        {
            // Task-returning version for a DeviceInformation whose Task result is a collection
            // record. The returned Task may still be running when this helper returns.
            e.CCPASCALDomainIsolationByMachine = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<UTFEncodingSealedBinaryCompatibilityMap>.Create();
            e.SHASystemAclDefaulted = f;
            e.getTargetBinaryArray = g;
            e.getCategoryMembershipDataCreatePermissionSet = -1;
            e.CCPASCALDomainIsolationByMachine.Start(ref e);
            Task<UTFEncodingSealedBinaryCompatibilityMap> result_clone = e.CCPASCALDomainIsolationByMachine.Task;
            c = 0;
            return result_clone;
        }
        private static bool getWantsToListenForkJoin(ref int b, ref int c, ref int d, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope e)
        {
            // Reads the flag at the moment of the call; c = 0 is reported with it.
            bool result_clone = e.ObjectHolderAllInternalsVisible;
            c = 0;
            return result_clone;
        }
        private static void StringSplitOptionsOpFlags(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            // Releases the lock on f. Monitor.Exit throws SynchronizationLockException if the
            // calling thread does not hold that lock, so it has to follow an Enter that set g to
            // true.
            Monitor.Exit(f);
            c = 9;
        }
        private static ObservableCollection<UTFEncodingSealedBinaryCompatibilityMap> CodeAccessPermissionINVOKEPROPERTYGET(ref int b, ref int c, ref int d, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope e)
        {
            // Returns the live collection itself, not a snapshot, so changes made through it raise
            // CollectionChanged on the shared instance. c = 1 here, unlike the 0 the other getter
            // reports.
            ObservableCollection<UTFEncodingSealedBinaryCompatibilityMap> result_clone = e.ListEventOpcode;
            c = 1;
            return result_clone;
        }
        static nint[] AddClaimsGetMembers;

    }
}
