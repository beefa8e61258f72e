/*
 * Runs one asynchronous device check as a set of static steps of the nested state machine struct.
 * Each step receives the machine's locals by reference and picks what runs next by writing `next`,
 * or hands control back by writing `control` and `jump`. Data flows in this order: a
 * `BluetoothDevice` is awaited and stored on the machine, its class-of-device capabilities are
 * tested, and the service GUIDs for its `BluetoothAddress` are fetched and logged one by one under
 * the owner's tag. After that, the owner's entries are enumerated and an `AudioEndpointInfo` is
 * awaited. Before any await, the awaiter must be stored on the machine and the state field set,
 * because the builder resumes the machine later from those fields and not from these by-ref
 * locals.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Windows.Devices.Bluetooth;
using static MagicPods.Pages.BeginChildrenCallbackParallelFor;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
    internal partial class DateTimeTypeInfoObjectNullMultiple
    {
        private partial struct RepeatSecurityLogonType : IAsyncStateMachine
        {
            /// <summary>
            /// Suspends on the device lookup. It writes 0 to the machine's state field and to the
            /// local `state`, keeps `deviceAwaiter` in a machine field, and registers the machine
            /// with the builder so it resumes when the task completes. State 0 marks this wait
            /// apart from the endpoint wait, which uses 3. The `control` 72 / `jump` 62 pair is the
            /// same one used by the other suspending step and by the fault step.
            /// </summary>
            private static void getOutArgsStoreCategoryEnumeration(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                ref RepeatSecurityLogonType reference = ref machine;
                int num = (reference.GenericDelegateCacheWaitForPendingFinalizers = 0);
                state = num;
                // The awaiter is copied into the machine before registering, because the by-ref
                // locals do not outlive this run of the machine and resumption must read it from
                // the struct.
                machine.IsGrantedNewobj = deviceAwaiter;
                machine.ISectionWithReferenceIdentityKeyUTFEncoder.AwaitUnsafeOnCompleted(ref deviceAwaiter, ref machine);
                control = 72;
                jump = 62;
            }

            /// <summary>
            /// Unboxes `boxed` into the machine's Guid field, then opens an enumerator over the
            /// owner's entry collection for the entry loop and continues at step 31. A `boxed` that
            /// is null or not a Guid throws here, during the unbox.
            /// </summary>
            private static void UIntPtrArrayTypeInfoSysInt(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                machine.getItemPublicationOnly = (Guid)boxed;
                IEnumerator<FailedAccessTaskWaitContinuationStarted> enumerator = owner.EventSinkHelperWritergetIsMailNewsSave.GetEnumerator();
                entryEnumerator = enumerator;
                next = 31;
            }

            /// <summary>
            /// Completes the earlier plain await; `GetResult` rethrows any failure of that task, so
            /// nothing below runs if it faulted. It then looks up the service id collection for the
            /// stored device's `BluetoothAddress` and logs how many ids it holds. Logging uses the
            /// owner's tag and a null level. Finally it opens the id enumerator and goes to step
            /// 20.
            /// </summary>
            private static void ManifestResourceInfogetNumberFormat(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                awaiter.GetResult();
                ReadOnlyCollection<Guid> readOnlyCollection = ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.BlockSizeContinuationResultTaskFromResultTask(machine.getIsBrowserSaveExSel.BluetoothAddress);
                serviceIds = readOnlyCollection;
                // The format text is built at run time from character codes. It is given exactly
                // one argument, the count, so any placeholder beyond {0} would make
                // `string.Format` throw `FormatException`.
                char[] format = new char[]
                {
                    unchecked((char)(1365528407u ^ 1365528337u)),
                    unchecked((char)(1201981509u ^ 1201981482u)),
                    unchecked((char)(1779052156u ^ 1779052041u)),
                    unchecked((char)(976921664u ^ 976921646u)),
                    unchecked((char)(980103311u ^ 980103403u)),
                    unchecked((char)(454247066u ^ 454247098u)),
                    unchecked((char)(1480636719u ^ 1480636756u)),
                    unchecked((char)(2056645343u ^ 2056645359u)),
                    unchecked((char)(957184928u ^ 957184989u)),
                    unchecked((char)(1781087459u ^ 1781087427u)),
                    unchecked((char)(694192459u ^ 694192440u)),
                    unchecked((char)(995535220u ^ 995535121u)),
                    unchecked((char)(1594737988u ^ 1594737974u)),
                    unchecked((char)(1385495341u ^ 1385495387u)),
                    unchecked((char)(400254293u ^ 400254268u)),
                    unchecked((char)(354647136u ^ 354647043u)),
                    unchecked((char)(420353623u ^ 420353586u)),
                    unchecked((char)(1500127073u ^ 1500126994u)),
                    unchecked((char)(80190166u ^ 80190188u))
                };
                // Kept in the shared `temp` slot like every other format array in this file.
                temp = format;
                string message = string.Format(new string(format), (object)serviceIds.Count);
                string useNewMaxArraySizeAnnotation = owner.UseNewMaxArraySizeAnnotation;
                tag = useNewMaxArraySizeAnnotation;
                level = null;
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, level, tag);
                // The enumerator goes into the shared by-ref slot so that the null-check step and
                // the `MoveNext` steps can advance it across step boundaries.
                serviceIdEnumerator = serviceIds.GetEnumerator();
                next = 20;
            }

            /// <summary>
            /// Does no work of its own; it only forwards to step 4.
            /// </summary>
            private static void DivZone(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                next = 4;
            }

            /// <summary>
            /// Passes the boxed machine on to the builder through the
            /// `IAsyncStateMachine.SetStateMachine` hook, then sets `control` to 0. It does not
            /// touch `next` or `jump`.
            /// </summary>
            private static void getIsMethodSpecgetInvariantInfo(ref int next, ref int control, ref int jump, ref RepeatSecurityLogonType machine, IAsyncStateMachine stateMachine)
            {
                machine.ISectionWithReferenceIdentityKeyUTFEncoder.SetStateMachine(stateMachine);
                control = 0;
            }

            /// <summary>
            /// Suspends on the audio endpoint lookup in the same way as the device wait. It writes
            /// state 3, keeps `endpointAwaiter` on the machine and registers with the builder, with
            /// the same `control`/`jump` pair.
            /// </summary>
            private static void DXDSPrefixref(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                ref RepeatSecurityLogonType reference = ref machine;
                int num = (reference.GenericDelegateCacheWaitForPendingFinalizers = 3);
                state = num;
                machine.InvalidHebrewNumberCOMServerEntryFieldId = endpointAwaiter;
                machine.ISectionWithReferenceIdentityKeyUTFEncoder.AwaitUnsafeOnCompleted(ref endpointAwaiter, ref machine);
                control = 72;
                jump = 62;
            }

            /// <summary>
            /// Resumes after the device wait. `GetResult` yields the device or rethrows its
            /// failure. The device is stored both in the local and in the machine field, because
            /// the capability check and the address lookup read it from the machine. The `jump` of
            /// 12, unlike the 62 used when suspending, sends the dispatcher onward instead of out.
            /// </summary>
            private static void IsValidTextgetEnvoySinks(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                BluetoothDevice result = deviceAwaiter.GetResult();
                device = result;
                machine.getIsBrowserSaveExSel = device;
                control = 72;
                jump = 12;
            }

            private static void EncodingTableFileAssociationParameter(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                // Null test that picks a step by offset: a null enumerator gives 1 + 26 = 27, and
                // a live one gives 0 + 26 = 26.
                int num = ((serviceIdEnumerator == null) ? 1 : 0);
                next = num + 26;
            }

            /// <summary>
            /// Reads and logs the current service GUID, then advances the enumerator. So an earlier
            /// `MoveNext` must already have returned true, or `Current` is not a valid element.
            /// </summary>
            private static void ToBaseStringCancel(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                Guid current = serviceIdEnumerator.Current;
                serviceId = current;
                char[] format = new char[]
                {
                    unchecked((char)(656061191u ^ 656061223u)),
                    unchecked((char)(1324918281u ^ 1324918313u)),
                    unchecked((char)(1631281285u ^ 1631281317u)),
                    unchecked((char)(1499555958u ^ 1499555926u)),
                    unchecked((char)(225106892u ^ 225106871u)),
                    unchecked((char)(483974731u ^ 483974779u)),
                    unchecked((char)(739979183u ^ 739979218u))
                };
                temp = format;
                // One argument, the GUID, so the same single-placeholder rule applies to this
                // format text.
                string message = string.Format(new string(format), (object)serviceId);
                string useNewMaxArraySizeAnnotation = owner.UseNewMaxArraySizeAnnotation;
                tag = useNewMaxArraySizeAnnotation;
                level = null;
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, level, tag);
                // Same branch as the plain advance step below: a further element gives 21, and an
                // exhausted enumerator gives 23, which ends the loop.
                int num = (serviceIdEnumerator.MoveNext() ? 1 : 0);
                next = ((num != 0) ? 21 : 23);
            }

            /// <summary>
            /// Exception handler for a guarded region: the caught exception is kept in `error`, and
            /// its HResult alone chooses the path.
            /// </summary>
            private static void CMSASSEMBLYREFERENCEFLAGPREREQUISITEGREGORIANUS(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                Exception ex3 = exception;
                error = ex3;
                // Trace: an HResult equal to the constant gives num = 0, the inverted test is
                // true, and `next` is 10. Any other HResult gives num = 1 and `next` 11.
                int num = ((error.HResult != -2147024809) ? 1 : 0);
                next = ((((num == 0) ? 1 : 0) != 0) ? 10 : 11);
            }

            private static void ThreadPoolCallBackReAllocHGlobal(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                // This is an exact equality and not a flag test. Only
                // `AudioService|RenderingService` with no other bits gives 1 * 1 + 13 = 14. A
                // device with those bits plus any other capability, or with neither, goes to 13.
                next = ((machine.getIsBrowserSaveExSel.ClassOfDevice.ServiceCapabilities == (BluetoothServiceCapabilities.AudioService | BluetoothServiceCapabilities.RenderingService)) ? 1 : 0) * 1 + 13;
            }

            /// <summary>
            /// Builds a lowercase string from `Completedvalue` and stores it on the
            /// `InstantiationArgsCustomAce` object, then compares a machine field against a
            /// hexadecimal-parsed value.
            /// </summary>
            private static void SetErrorTypesWhenNeeded(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                WindowsCodePagegetIsSecurityTransparent instantiationArgsCustomAce = machine.InstantiationArgsCustomAce;
                // A ref to the field, so `ToString` formats the machine's current value and not a
                // copy taken earlier.
                ref int completedvalue = ref machine.Completedvalue;
                char[] format = new char[] { unchecked((char)(1784021237u ^ 1784021165u)) };
                temp = format;
                // `ToLower` uses the current culture. The stored result is what the membership
                // test below compares against.
                instantiationArgsCustomAce.ChannelServicessetWrite = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.ThreeLetterWindowsRegionNameGetCultureInfoByIetfLanguageTag(completedvalue.ToString(new string(format))).ToLower();
                // `Convert.ToInt32(text, 16)` throws `FormatException` for text that is not
                // hexadecimal, and `OverflowException` for more digits than 32 bits can hold.
                int num = ((machine.StoreApplicationReferenceIUnionSemanticCodeGroup != System.Convert.ToInt32(MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.ThreeLetterWindowsRegionNameGetCultureInfoByIetfLanguageTag(MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.AttachedToParentIsInfinity), 16)) ? 1 : 0);
                // Trace: equal values give num = 0 and `next` 49. Unequal values give 49 + 9 + 1 =
                // 59, the same step the failed membership test reaches.
                next = ((((num == 0) ? 1 : 0) != 0) ? 49 : 49 + 9 + 1);
            }

            private static void BlockgetOutArgs(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                // Plain advance used to enter or continue the id loop, branching like the log
                // step: 21 while elements remain, 23 once the enumerator is exhausted.
                int num = (serviceIdEnumerator.MoveNext() ? 1 : 0);
                next = ((num != 0) ? 21 : 23);
            }

            /// <summary>
            /// Terminal fault path. It marks the machine finished with state -2 and clears the four
            /// reference fields so the machine stops holding the device and the related objects. It
            /// then faults the task returned to callers through the builder's `SetException`.
            /// </summary>
            private static void EXCEPINFOIStackWalk(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                Exception ex3 = exception;
                failure = ex3;
                machine.GenericDelegateCacheWaitForPendingFinalizers = -2;
                machine.InstantiationArgsCustomAce = null;
                machine.FailureMapToCollectionAdapter = null;
                machine.getIsBrowserSaveExSel = null;
                machine.IsVisiblegetHashSize = null;
                machine.ISectionWithReferenceIdentityKeyUTFEncoder.SetException(failure);
                control = 72;
                jump = 62;
            }

            private static void BinarySearchpartitionerSource(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                // `Enumerable.Contains` on strings uses default ordinal, case-sensitive equality,
                // so the lowercasing in the earlier step decides which stored values can match.
                // Trace: found gives num = 0 and step 50; not found gives 59.
                int num = ((!Enumerable.Contains(MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords.Values, machine.InstantiationArgsCustomAce.ChannelServicessetWrite)) ? 1 : 0);
                next = ((((num == 0) ? 1 : 0) != 0) ? 50 : 59);
            }

            private static void UnmanagedExportgetCurrentValue(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref FailedAccessTaskWaitContinuationStarted entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref FailedAccessTaskWaitContinuationStarted currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref FailedAccessTaskWaitContinuationStarted match, ref KeyValuePair<string, string> pair, ref Exception failure, ref RepeatSecurityLogonType machine)
            {
                // Trace: a null `match` gives num = 0, the inverted test is true, and `next` is
                // 58. Any found entry gives 57.
                int num = ((match != null) ? 1 : 0);
                next = ((((num == 0) ? 1 : 0) != 0) ? 58 : 57);
            }
        }
    }
}
