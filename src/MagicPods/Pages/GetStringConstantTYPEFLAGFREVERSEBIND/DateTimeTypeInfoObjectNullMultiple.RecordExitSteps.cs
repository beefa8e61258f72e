/*
 * Runs single steps of one asynchronous state machine. Each static step takes every local of the
 * machine by reference, together with the machine itself and its owner. A step either sets
 * nextState to choose the following step, or sets exitState (sometimes with resumeState) to leave
 * the dispatch loop. The steps share state in two ways. The machine's `state` field is set to -1
 * while running and -2 once finished. A device-related string on InstantiationArgsCustomAce is
 * written in one step and compared in another. Both exit paths that fill `result` (an error path
 * with null and a normal path with pendingResult) end on the same exitState/resumeState pair, so a
 * single completion step hands that value on through SetResult.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.CompilerServices;
using System.Security;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
    partial class DateTimeTypeInfoObjectNullMultiple
    {
        private partial struct RepeatSecurityLogonType : IAsyncStateMachine
        {
            /// <summary>
            /// Handles a caught exception in two stages. It first logs the exception message. It
            /// then logs a second entry that identifies the device by name and Id, built as prefix
            /// + name + separator + Id. Finally it leaves with a null result through exit 72 /
            /// resume 61, the same pair that AsBoolDescriptionMetadataEntryFieldId uses for a
            /// non-null result.
            /// </summary>
            private static void getDaylightDeltagetCalendarWeekRule(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                // Read the message before anything else, so the text logged is the exception that
                // was caught, whatever the later steps change.
                string message = caughtException.Message;
                // The owner's UseNewMaxArraySizeAnnotation value is passed as the last LogError
                // argument here and again at the second call. It is re-read each time rather than
                // kept.
                text = owner.UseNewMaxArraySizeAnnotation;
                // The nullable int argument is cleared to null before each LogError call, so an
                // earlier value cannot leak into this entry.
                optionalValue = default(int?);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, optionalValue, text);
                // The prefix text is built one character at a time when the step runs, rather than
                // stored as a literal.
                char[] prefix = new char[31]
                {
                    (char) (940223804U ^ 940223871U), (char) (490294797U ^ 490294892U),
                    (char) (1671732349U ^ 1671732243U), (char) (518081526U ^ 518081489U),
                    (char) (1839896128U ^ 1839896116U), (char) (973076472U ^ 973076440U),
                    (char) (453864624U ^ 453864663U), (char) (1348103941U ^ 1348104032U),
                    (char) (2091202574U ^ 2091202682U), (char) (829621491U ^ 829621459U),
                    (char) (1000914004U ^ 1000913942U), (char) (1849858613U ^ 1849858649U),
                    (char) (1568402329U ^ 1568402412U), (char) (1708258134U ^ 1708258099U),
                    (char) (1988075036U ^ 1988075112U), (char) (314635254U ^ 314635161U),
                    (char) (96615691U ^ 96615780U), (char) (872572171U ^ 872572287U),
                    (char) (1447984644U ^ 1447984748U), (char) (1377127097U ^ 1377127165U),
                    (char) (2017336768U ^ 2017336741U), (char) (395603430U ^ 395603344U),
                    (char) (1499029453U ^ 1499029412U), (char) (1911150915U ^ 1911150880U),
                    (char) (278141236U ^ 278141265U), (char) (280736705U ^ 280736737U),
                    (char) (1245174322U ^ 1245174356U), (char) (829344201U ^ 829344187U),
                    (char) (969324387U ^ 969324300U), (char) (573267239U ^ 573267274U),
                    (char) (918594167U ^ 918594135U)
                };
                // scratch always holds the most recently built character array, and each new array
                // overwrites it.
                scratch = prefix;
                // machine.SymbolTypeObjectType provides both the Name and the Id that go into the
                // second log entry.
                string deviceName = machine.SymbolTypeObjectType.Name;
                char[] separator = new char[4]
                {
                    (char) (330587841U ^ 330587873U), (char) (793045935U ^ 793045990U),
                    (char) (62880586U ^ 62880526U), (char) (1869538655U ^ 1869538687U)
                };
                scratch = separator;
                // string.Concat treats a null part as empty. A missing name or Id therefore
                // shortens the entry and does not fail the concatenation.
                string entry = string.Concat(new string(prefix), deviceName, new string(separator), machine.SymbolTypeObjectType.Id);
                text = owner.UseNewMaxArraySizeAnnotation;
                optionalValue = default(int?);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(entry, null, optionalValue, text);
                // A null result here marks the error outcome. The normal path instead copies
                // pendingResult into result.
                result = null;
                // Exit 72 with resume 61 is shared with the normal path, so both results meet in
                // the same completion handling.
                exitState = 72;
                resumeState = 61;
            }

            /// <summary>
            /// Releases the enumerator that ExecuteKeyTYPEFLAGFAGGREGATABLE opened over the owner's
            /// collection, then leaves through exit 70.
            /// </summary>
            private static void HMACRIPEMDEventToken(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                itemEnumerator.Dispose();
                exitState = 70;
            }

            private static void InsertAtFailedAssemblyInfo(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                // Copy state to a local so the clamp below reads one consistent value.
                int current = state;
                // The unsigned comparison sends negative values and values above 3 to 4. As a
                // result, states 0–3 map to steps 63–66 and every other value maps to 67. For
                // example, state 2 gives 2 + 63 = 65, and state -1 becomes a huge unsigned value,
                // so it is clamped to 4 and gives 67.
                nextState = ((uint)current > 3U ? 4 : current) + 63;
            }

            /// <summary>
            /// Finishes the machine. It marks the state as done with -2, which differs from the -1
            /// used while running. It drops four references held on the machine, then completes the
            /// builder with the current result and leaves through exit 69.
            /// </summary>
            private static void SeparatorTokenMaskHasInfo(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                // The finished marker is written before the fields are cleared and SetResult is
                // called, so the machine already reads as done when completion happens.
                machine.GenericDelegateCacheWaitForPendingFinalizers = -2;
                machine.InstantiationArgsCustomAce = null;
                machine.FailureMapToCollectionAdapter = null;
                machine.getIsBrowserSaveExSel = null;
                machine.IsVisiblegetHashSize = null;
                // result holds either null from the exception step or pendingResult from the
                // normal step, depending on which path led here.
                machine.ISectionWithReferenceIdentityKeyUTFEncoder.SetResult(result);
                exitState = 69;
            }

            /// <summary>
            /// Checks whether the string in InstantiationArgsCustomAce.ChannelServicessetWrite
            /// equals any of six entries. The entries come from an indexer keyed by strings built
            /// at run time. The step branches to 53 on any match and to 54 otherwise.
            /// </summary>
            private static void ClaimsPrincipalIsTokenOfType(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                string code = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
                // Each key is rebuilt from characters on every run and then used as the lookup key
                // for one comparison value.
                char[] key = new char[8]
                {
                    (char) (1446237293U ^ 1446237196U), (char) (330701744U ^ 330701785U),
                    (char) (336159237U ^ 336159351U), (char) (1504239038U ^ 1504239054U),
                    (char) (344070993U ^ 344070974U), (char) (109470522U ^ 109470558U),
                    (char) (2043412473U ^ 2043412362U), (char) (711035978U ^ 711036027U)
                };
                scratch = key;
                // String == compares by value with ordinal semantics, and two nulls count as
                // equal.
                bool matched = code == GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(key)];

                // The field is read again before every comparison instead of once at the top, so
                // each check sees its current value.
                code = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
                key = new char[8]
                {
                    (char) (1933919006U ^ 1933919103U), (char) (388834083U ^ 388834122U),
                    (char) (1084380829U ^ 1084380911U), (char) (988341693U ^ 988341709U),
                    (char) (1983125676U ^ 1983125699U), (char) (571235277U ^ 571235241U),
                    (char) (1414880344U ^ 1414880299U), (char) (1017647531U ^ 1017647513U)
                };
                scratch = key;
                // `|=` on bool does not short-circuit. All six lookups and comparisons therefore
                // run even after an early match, and the lookups are reached whether or not any of
                // them match.
                matched |= code == GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(key)];

                code = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
                key = new char[8]
                {
                    (char) (1310057937U ^ 1310057904U), (char) (1840148585U ^ 1840148480U),
                    (char) (1515922112U ^ 1515922098U), (char) (1659129081U ^ 1659128969U),
                    (char) (1141297131U ^ 1141297028U), (char) (875515964U ^ 875515992U),
                    (char) (429599836U ^ 429599791U), (char) (1911071950U ^ 1911071997U)
                };
                scratch = key;
                matched |= code == GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(key)];

                code = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
                key = new char[10]
                {
                    (char) (1644160800U ^ 1644160833U), (char) (1108688336U ^ 1108688313U),
                    (char) (936771914U ^ 936771896U), (char) (1887953235U ^ 1887953187U),
                    (char) (371400470U ^ 371400569U), (char) (1776896246U ^ 1776896146U),
                    (char) (1327067660U ^ 1327067775U), (char) (1877832492U ^ 1877832540U),
                    (char) (2059295232U ^ 2059295346U), (char) (315785735U ^ 315785832U)
                };
                scratch = key;
                matched |= code == GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(key)];

                code = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
                key = new char[13]
                {
                    (char) (784267273U ^ 784267385U), (char) (1386231582U ^ 1386231665U),
                    (char) (853104410U ^ 853104493U), (char) (1335333149U ^ 1335333240U),
                    (char) (2031049319U ^ 2031049237U), (char) (2044041778U ^ 2044041808U),
                    (char) (904781239U ^ 904781266U), (char) (170254501U ^ 170254532U),
                    (char) (2032606125U ^ 2032606169U), (char) (1569220949U ^ 1569220902U),
                    (char) (699640408U ^ 699640360U), (char) (816821669U ^ 816821719U),
                    (char) (432546281U ^ 432546182U)
                };
                scratch = key;
                matched |= code == GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(key)];

                code = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
                key = new char[11]
                {
                    (char) (1297008412U ^ 1297008510U), (char) (2097194675U ^ 2097194710U),
                    (char) (144975708U ^ 144975677U), (char) (1112231423U ^ 1112231307U),
                    (char) (971634973U ^ 971635054U), (char) (1712855357U ^ 1712855387U),
                    (char) (186351586U ^ 186351499U), (char) (988313090U ^ 988313206U),
                    (char) (570721329U ^ 570721345U), (char) (2048585555U ^ 2048585505U),
                    (char) (572570934U ^ 572570969U)
                };
                scratch = key;
                matched |= code == GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(key)];

                // For example, a code that equals only the third entry gives false | false | true
                // | false | false | false = true, so the next step is 53.
                nextState = matched ? 53 : 54;
            }

            /// <summary>
            /// A negative state goes to 37, which covers both the running -1 and the finished -2. A
            /// state of 0 or above goes to 39.
            /// </summary>
            private static void GetKeyAlgorithmParametersRemotingConfiguration(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                nextState = state < 0 ? 37 : 39;
            }

            /// <summary>
            /// Opens an enumerator over the owner's EventSinkHelperWritergetIsMailNewsSave
            /// collection and continues at 31. HMACRIPEMDEventToken is the step that disposes this
            /// enumerator.
            /// </summary>
            private static void ExecuteKeyTYPEFLAGFAGGREGATABLE(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                itemEnumerator = owner.EventSinkHelperWritergetIsMailNewsSave.GetEnumerator();
                nextState = 31;
            }

            /// <summary>
            /// State 0 continues at 7, and any other value, including -1, continues at 5.
            /// </summary>
            private static void BuiltinPerformanceMonitoringUsersSidpAttributeV(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                nextState = state != 0 ? 5 : 7;
            }

            /// <summary>
            /// The normal counterpart of the exception step. It copies pendingResult into result
            /// and uses the same exit 72 / resume 61 pair, so completion does not depend on which
            /// path ran.
            /// </summary>
            private static void AsBoolDescriptionMetadataEntryFieldId(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                result = pendingResult;
                exitState = 72;
                resumeState = 61;
            }

            /// <summary>
            /// Resumes after an awaited AudioEndpointInfo task. It moves the stored awaiter into a
            /// local, resets the machine field to default, and marks the machine as running with -1
            /// before calling GetResult. GetResult rethrows any exception the awaited task ended
            /// with, and the returned value is not used.
            /// </summary>
            private static void CreatorsSecurityInfoParameterToken(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                endpointAwaiter = machine.InvalidHebrewNumberCOMServerEntryFieldId;
                machine.InvalidHebrewNumberCOMServerEntryFieldId = default(TaskAwaiter<AudioEndpointInfo>);
                state = -1;
                machine.GenericDelegateCacheWaitForPendingFinalizers = -1;
                // Because state is already -1, an exception rethrown here leaves the machine in
                // the running state rather than at the suspended value.
                endpointAwaiter.GetResult();
                // This is the same object whose ChannelServicessetWrite field
                // ClaimsPrincipalIsTokenOfType later compares against its six entries.
                WindowsCodePagegetIsSecurityTransparent target = machine.InstantiationArgsCustomAce;
                char[] format = new char[1] { (char) (1784021237U ^ 1784021165U) };
                scratch = format;
                // Completedvalue is formatted with a one-character format string and passed
                // through a conversion method. The result is lowercased with the current culture
                // before it is stored, so the later ordinal comparisons see the lowercase form.
                target.ChannelServicessetWrite = GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas
                    .ThreeLetterWindowsRegionNameGetCultureInfoByIetfLanguageTag(machine.Completedvalue.ToString(new string(format))).ToLower();
                // Convert.ToInt32(s, 16) parses s as hexadecimal. For example, "1A" gives 26, and
                // text that is not hex throws FormatException. If the parsed value equals
                // StoreApplicationReferenceIUnionSemanticCodeGroup the next step is 49, otherwise
                // 59.
                nextState = machine.StoreApplicationReferenceIUnionSemanticCodeGroup ==
                            Convert.ToInt32(GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas
                                .ThreeLetterWindowsRegionNameGetCultureInfoByIetfLanguageTag(
                                    GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.AttachedToParentIsInfinity), 16)
                    ? 49
                    : 59;
            }

            /// <summary>
            /// An unconditional jump that continues at step 22.
            /// </summary>
            private static void ApplicationDirectoryProgIdRedirectionEntry(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref RepeatSecurityLogonType machine)
            {
                nextState = 22;
            }

            /// <summary>
            /// Runs getFieldTypesOemPeriod once per type, before the first of these static step
            /// methods executes.
            /// </summary>
            static RepeatSecurityLogonType() => getFieldTypesOemPeriod();
        }
    }
}
