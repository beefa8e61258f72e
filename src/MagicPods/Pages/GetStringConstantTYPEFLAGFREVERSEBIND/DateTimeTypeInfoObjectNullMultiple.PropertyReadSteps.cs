/*
 * Steps of a split async state machine run by a dispatcher: locals live in ref parameters,
 * longer-lived values live in fields of the machine struct, and each step writes either the number
 * of the next step or the finally step. The property step blocks on a device-information lookup,
 * resets and refills the name, two numbers and container, then branches on whether the container
 * was found. The entry step builds the device entry from those same fields and branches on whether
 * the mode matches one of six table values. The log step starts the handshake for the address and
 * skips suspension when it has already finished.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
    internal partial class DateTimeTypeInfoObjectNullMultiple
    {
        private partial struct RepeatSecurityLogonType
        {
            /// <summary>
            /// Step of a split-out async state machine: every local lives in a ref parameter so
            /// each step can resume where the last one stopped. This step builds the device entry
            /// from the name, container and the two numeric ids read earlier, then decides which
            /// branch follows.
            /// </summary>
            private static void GetDllEntryTickCount(ref int nextStep, ref int finallyStep, ref int finallyFlowIndex,
                Exception pendingException, ref int position, ref DateTimeTypeInfoObjectNullMultiple owner,
                ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device, ref Exception exception, ref string message,
                ref int? code, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted entry,
                ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceUuids,
                ref IEnumerator<Guid> uuidEnumerator, ref Guid uuid, ref object propertyValue,
                ref IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted current,
                ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted created,
                ref KeyValuePair<string, string> pair, ref Exception wrappedException, ref RepeatSecurityLogonType machine)
            {
                // The two ints are narrowed to ushort without a check; values above 65535 keep
                // only their low 16 bits, e.g. 65537 becomes 1.
                created = new MagicPods.Pages.ForkJoinOperationTypeGetEvent.TokenRestrictedSidsWriteKey.InTypeChainFlagProcessMessageStart(
                    machine.getIsBrowserSaveExSel, machine.getItemPublicationOnly,
                    (ushort)machine.StoreApplicationReferenceIUnionSemanticCodeGroup, (ushort)machine.Completedvalue,
                    machine.IsVisiblegetHashSize);

                // The mode is tested against six entries of a keyed table; a key missing from the
                // table throws KeyNotFoundException before any comparison is made.
                bool supported =
                    machine.InstantiationArgsCustomAce.ChannelServicessetWrite == MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(unchecked(new[] {
                        (char)(1446237293u ^ 1446237196u), (char)(330701744u ^ 330701785u), (char)(336159237u ^ 336159351u), (char)(1504239038u ^ 1504239054u),
                        (char)(344070993u ^ 344070974u), (char)(109470522u ^ 109470558u), (char)(2043412473u ^ 2043412362u), (char)(711035978u ^ 711036027u) }))]
                    | machine.InstantiationArgsCustomAce.ChannelServicessetWrite == MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(unchecked(new[] {
                        (char)(1933919006u ^ 1933919103u), (char)(388834083u ^ 388834122u), (char)(1084380829u ^ 1084380911u), (char)(988341693u ^ 988341709u),
                        (char)(1983125676u ^ 1983125699u), (char)(571235277u ^ 571235241u), (char)(1414880344u ^ 1414880299u), (char)(1017647531u ^ 1017647513u) }))]
                    | machine.InstantiationArgsCustomAce.ChannelServicessetWrite == MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(unchecked(new[] {
                        (char)(1310057937u ^ 1310057904u), (char)(1840148585u ^ 1840148480u), (char)(1515922112u ^ 1515922098u), (char)(1659129081u ^ 1659128969u),
                        (char)(1141297131u ^ 1141297028u), (char)(875515964u ^ 875515992u), (char)(429599836u ^ 429599791u), (char)(1911071950u ^ 1911071997u) }))]
                    | machine.InstantiationArgsCustomAce.ChannelServicessetWrite == MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(unchecked(new[] {
                        (char)(1644160800u ^ 1644160833u), (char)(1108688336u ^ 1108688313u), (char)(936771914u ^ 936771896u), (char)(1887953235u ^ 1887953187u),
                        (char)(371400470u ^ 371400569u), (char)(1776896246u ^ 1776896146u), (char)(1327067660u ^ 1327067775u), (char)(1877832492u ^ 1877832540u),
                        (char)(2059295232u ^ 2059295346u), (char)(315785735u ^ 315785832u) }))]
                    | machine.InstantiationArgsCustomAce.ChannelServicessetWrite == MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(unchecked(new[] {
                        (char)(784267273u ^ 784267385u), (char)(1386231582u ^ 1386231665u), (char)(853104410u ^ 853104493u), (char)(1335333149u ^ 1335333240u),
                        (char)(2031049319u ^ 2031049237u), (char)(2044041778u ^ 2044041808u), (char)(904781239u ^ 904781266u), (char)(170254501u ^ 170254532u),
                        (char)(2032606125u ^ 2032606169u), (char)(1569220949u ^ 1569220902u), (char)(699640408u ^ 699640360u), (char)(816821669u ^ 816821719u),
                        (char)(432546281u ^ 432546182u) }))]
                    | machine.InstantiationArgsCustomAce.ChannelServicessetWrite == MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords[new string(unchecked(new[] {
                        (char)(1297008412u ^ 1297008510u), (char)(2097194675u ^ 2097194710u), (char)(144975708u ^ 144975677u), (char)(1112231423u ^ 1112231307u),
                        (char)(971634973u ^ 971635054u), (char)(1712855357u ^ 1712855387u), (char)(186351586u ^ 186351499u), (char)(988313090u ^ 988313206u),
                        (char)(570721329u ^ 570721345u), (char)(2048585555u ^ 2048585505u), (char)(572570934u ^ 572570969u) }))];

                // 53 continues with a supported mode and 54 with an unsupported one; these numbers
                // must match the dispatcher's step table.
                nextStep = supported ? 53 : 54;
            }

            /// <summary>
            /// Step that reads the headset's properties from the system and resets the fields they
            /// fill, so values from an earlier device never leak into this one.
            /// </summary>
            private static void SynchronizationContextPropertiesEvidenceLockHolder(ref int nextStep, ref int finallyStep, ref int finallyFlowIndex,
                Exception pendingException, ref int position, ref DateTimeTypeInfoObjectNullMultiple owner,
                ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device, ref Exception exception, ref string message,
                ref int? code, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted entry,
                ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceUuids,
                ref IEnumerator<Guid> uuidEnumerator, ref Guid uuid, ref object propertyValue,
                ref IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted current,
                ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted created,
                ref KeyValuePair<string, string> pair, ref Exception wrappedException, ref RepeatSecurityLogonType machine)
            {
                // The request is started as a Task and read through Result below, which blocks
                // this thread until the lookup completes; an exception from the lookup surfaces
                // wrapped in an AggregateException.
                Task<DeviceInformation> getDfM = DeviceInformation.CreateFromIdAsync(machine.getIsBrowserSaveExSel.DeviceInformation.Id,
                    machine.FailureMapToCollectionAdapter).AsTask();
                // The Bluetooth name is the fallback; it is replaced only when the property below
                // is present.
                machine.IsVisiblegetHashSize = machine.getIsBrowserSaveExSel.Name;
                // Zero stands for "not reported" when the matching property is absent.
                machine.StoreApplicationReferenceIUnionSemanticCodeGroup = 0;
                // This is the second number the entry step narrows to ushort, so a device without
                // the property contributes 0 there. The reset runs before Result is first read, so
                // if the lookup throws, the field holds 0 rather than an earlier device's value.
                machine.Completedvalue = 0;
                // Guid.Empty stays in place when no container property is found.
                machine.getItemPublicationOnly = Guid.Empty;
                // Cleared so a value from an earlier step is not mistaken for this lookup's
                // result.
                propertyValue = null;

                // A present property whose value is not a string makes the cast throw
                // InvalidCastException; a null value leaves the name null.
                if (getDfM.Result.Properties.TryGetValue(new string(unchecked(new[] {
                        (char)(1298359608u ^ 1298359659u), (char)(157920495u ^ 157920406u), (char)(1115990046u ^ 1115990125u), (char)(630817201u ^ 630817221u),
                        (char)(1607220940u ^ 1607220905u), (char)(674619746u ^ 674619663u), (char)(2074647036u ^ 2074646994u), (char)(1959200502u ^ 1959200447u),
                        (char)(225804100u ^ 225804080u), (char)(1514572232u ^ 1514572205u), (char)(587051594u ^ 587051559u), (char)(1668802527u ^ 1668802449u),
                        (char)(2145324751u ^ 2145324718u), (char)(258608703u ^ 258608722u), (char)(73666323u ^ 73666422u), (char)(635458678u ^ 635458610u),
                        (char)(181564063u ^ 181564150u), (char)(126977622u ^ 126977573u), (char)(1693231478u ^ 1693231366u), (char)(563624203u ^ 563624295u),
                        (char)(280647809u ^ 280647904u), (char)(386508729u ^ 386508736u) })), out propertyValue))
                    machine.IsVisiblegetHashSize = (string)propertyValue;

                // Convert.ToInt32 turns a null value into 0 and throws on values outside the int
                // range.
                if (getDfM.Result.Properties.TryGetValue(new string(unchecked(new[] {
                        (char)(2126008908u ^ 2126008863u), (char)(1163288199u ^ 1163288318u), (char)(1638157348u ^ 1638157399u), (char)(1317682737u ^ 1317682757u),
                        (char)(976622512u ^ 976622549u), (char)(849460552u ^ 849460517u), (char)(661284845u ^ 661284803u), (char)(1881730769u ^ 1881730709u),
                        (char)(1849909198u ^ 1849909163u), (char)(1553945264u ^ 1553945286u), (char)(492946933u ^ 492946844u), (char)(240124128u ^ 240124035u),
                        (char)(1303371105u ^ 1303371012u), (char)(1322716224u ^ 1322716169u), (char)(940655297u ^ 940655279u), (char)(326367727u ^ 326367643u),
                        (char)(173866519u ^ 173866610u), (char)(19572713u ^ 19572635u), (char)(1068371831u ^ 1068371729u), (char)(1783021133u ^ 1783021100u),
                        (char)(1159691241u ^ 1159691146u), (char)(1033165708u ^ 1033165801u), (char)(1915079189u ^ 1915079227u), (char)(899034743u ^ 899034677u),
                        (char)(1502285969u ^ 1502286077u), (char)(1969065110u ^ 1969065187u), (char)(582394868u ^ 582394769u), (char)(689459603u ^ 689459687u),
                        (char)(1449717222u ^ 1449717129u), (char)(1372578336u ^ 1372578383u), (char)(679359061u ^ 679359009u), (char)(2067834175u ^ 2067834199u),
                        (char)(459331374u ^ 459331328u), (char)(911850879u ^ 911850793u), (char)(179395234u ^ 179395271u), (char)(2100185494u ^ 2100185592u),
                        (char)(1140143500u ^ 1140143592u), (char)(289538203u ^ 289538292u), (char)(1845480881u ^ 1845480899u), (char)(1225186484u ^ 1225186557u),
                        (char)(1297915657u ^ 1297915757u) })), out propertyValue))
                    machine.StoreApplicationReferenceIUnionSemanticCodeGroup = Convert.ToInt32(propertyValue);

                // Read in the same way as the previous number, with the same null and range rules.
                if (getDfM.Result.Properties.TryGetValue(new string(unchecked(new[] {
                        (char)(491556978u ^ 491556897u), (char)(1812146681u ^ 1812146560u), (char)(1180589977u ^ 1180590058u), (char)(1175855594u ^ 1175855518u),
                        (char)(1905200623u ^ 1905200522u), (char)(1102721245u ^ 1102721200u), (char)(898433746u ^ 898433788u), (char)(1842287028u ^ 1842287088u),
                        (char)(2002679983u ^ 2002680010u), (char)(2100594750u ^ 2100594760u), (char)(1673658765u ^ 1673658852u), (char)(1642736019u ^ 1642736112u),
                        (char)(645110323u ^ 645110358u), (char)(1374301135u ^ 1374301062u), (char)(1092843200u ^ 1092843182u), (char)(1395692657u ^ 1395692549u),
                        (char)(739122605u ^ 739122632u), (char)(1962880415u ^ 1962880493u), (char)(1155041049u ^ 1155041151u), (char)(267065684u ^ 267065653u),
                        (char)(2119308889u ^ 2119308858u), (char)(432013547u ^ 432013454u), (char)(477330862u ^ 477330816u), (char)(874586203u ^ 874586137u),
                        (char)(572596405u ^ 572596441u), (char)(1928276401u ^ 1928276420u), (char)(391520226u ^ 391520135u), (char)(1143320990u ^ 1143321066u),
                        (char)(987953450u ^ 987953477u), (char)(1333707874u ^ 1333707789u), (char)(2031811963u ^ 2031811855u), (char)(321575479u ^ 321575519u),
                        (char)(1990668994u ^ 1990669036u), (char)(485105476u ^ 485105428u), (char)(668134263u ^ 668134149u), (char)(1368502674u ^ 1368502781u),
                        (char)(734489212u ^ 734489112u), (char)(1870662796u ^ 1870662905u), (char)(1744568993u ^ 1744569026u), (char)(866343865u ^ 866343885u),
                        (char)(1831444769u ^ 1831444840u), (char)(994656222u ^ 994656186u) })), out propertyValue))
                    machine.Completedvalue = Convert.ToInt32(propertyValue);

                // The result is only recorded here; the container value stays in propertyValue for
                // the branch that handles it.
                bool hasContainer = getDfM.Result.Properties.TryGetValue(new string(unchecked(new[] {
                        (char)(1594520886u ^ 1594520933u), (char)(1419467233u ^ 1419467160u), (char)(1153183943u ^ 1153183924u), (char)(425098156u ^ 425098200u),
                        (char)(1961704698u ^ 1961704607u), (char)(1685033391u ^ 1685033410u), (char)(1234035681u ^ 1234035663u), (char)(704492837u ^ 704492897u),
                        (char)(401020895u ^ 401020858u), (char)(474141435u ^ 474141325u), (char)(690439832u ^ 690439921u), (char)(958120800u ^ 958120707u),
                        (char)(1326090415u ^ 1326090442u), (char)(59543431u ^ 59543540u), (char)(1334815819u ^ 1334815845u), (char)(306003774u ^ 306003839u),
                        (char)(603259189u ^ 603259216u), (char)(2124407869u ^ 2124407885u), (char)(711201019u ^ 711200981u), (char)(1902596403u ^ 1902596464u),
                        (char)(854333578u ^ 854333669u), (char)(668972109u ^ 668972067u), (char)(68782787u ^ 68782775u), (char)(1352083286u ^ 1352083255u),
                        (char)(1799550672u ^ 1799550649u), (char)(160004847u ^ 160004737u), (char)(706166872u ^ 706166845u), (char)(1871824173u ^ 1871824223u),
                        (char)(661203445u ^ 661203388u), (char)(1015943456u ^ 1015943492u) })), out propertyValue);

                // 29 is the branch taken when the container was found and 30 the one without it.
                nextStep = hasContainer ? 29 : 30;
            }

            /// <summary>
            /// Marks the finally block that runs when the protected region is left; 70 must match
            /// the dispatcher's finally table.
            /// </summary>
            private static void AssemblySuppliedCanSkipCSEvaluation(ref int nextStep, ref int finallyStep, ref int finallyFlowIndex,
                Exception pendingException, ref int position, ref DateTimeTypeInfoObjectNullMultiple owner,
                ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device, ref Exception exception, ref string message,
                ref int? code, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted entry,
                ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceUuids,
                ref IEnumerator<Guid> uuidEnumerator, ref Guid uuid, ref object propertyValue,
                ref IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted current,
                ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted created,
                ref KeyValuePair<string, string> pair, ref Exception wrappedException, ref RepeatSecurityLogonType machine)
            {
                // Only finallyStep is written here. nextStep and finallyFlowIndex keep whatever
                // earlier steps gave them, so this step records where to go on leaving the region
                // and does not choose the next step itself.
                finallyStep = 70;
            }

            /// <summary>
            /// Step that logs the event, then starts the handshake for the device's Bluetooth
            /// address.
            /// </summary>
            private static void DelegateEntryLdelemRef(ref int nextStep, ref int finallyStep, ref int finallyFlowIndex,
                Exception pendingException, ref int position, ref DateTimeTypeInfoObjectNullMultiple owner,
                ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device, ref Exception exception, ref string message,
                ref int? code, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted entry,
                ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceUuids,
                ref IEnumerator<Guid> uuidEnumerator, ref Guid uuid, ref object propertyValue,
                ref IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> entryEnumerator, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted current,
                ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted created,
                ref KeyValuePair<string, string> pair, ref Exception wrappedException, ref RepeatSecurityLogonType machine)
            {
                // Each char is the XOR of two uint constants. The cast keeps the low 16 bits, and
                // unchecked lets a constant result above 65535 compile without an overflow error.
                // The string is rebuilt on every call and is passed as the first argument of the
                // log call below.
                string text = new string(unchecked(new[] {
                    (char)(622546629u ^ 622546578u), (char)(1260137392u ^ 1260137425u), (char)(465047182u ^ 465047271u), (char)(2043134154u ^ 2043134142u),
                    (char)(467881333u ^ 467881301u), (char)(922880031u ^ 922880093u), (char)(536700049u ^ 536700157u), (char)(486441734u ^ 486441843u),
                    (char)(541844525u ^ 541844552u), (char)(130063456u ^ 130063380u), (char)(1731432424u ^ 1731432327u), (char)(1432685132u ^ 1432685091u),
                    (char)(1797919981u ^ 1797919897u), (char)(1591332507u ^ 1591332595u), (char)(569070094u ^ 569070126u), (char)(218620103u ^ 218620084u),
                    (char)(498240544u ^ 498240581u), (char)(977944415u ^ 977944365u), (char)(712855769u ^ 712855727u), (char)(1554303042u ^ 1554303019u),
                    (char)(544620374u ^ 544620341u), (char)(1138748991u ^ 1138749018u), (char)(1908065081u ^ 1908065098u), (char)(239940290u ^ 239940322u),
                    (char)(1559159423u ^ 1559159326u), (char)(1875385797u ^ 1875385766u), (char)(1772004070u ^ 1772003986u), (char)(378779554u ^ 378779595u),
                    (char)(1517935335u ^ 1517935249u), (char)(2058510971u ^ 2058510874u), (char)(670326163u ^ 670326247u), (char)(1056812678u ^ 1056812783u),
                    (char)(1505521743u ^ 1505521696u), (char)(1986203126u ^ 1986203032u) }));
                // The owner's current text is passed as the log message; no code is attached.
                message = owner.UseNewMaxArraySizeAnnotation;
                // code is a shared ref slot, so assigning null here also clears any value an
                // earlier step left in it, both for this call and for any later step that reads
                // code.
                code = null;
                // The log call runs before the handshake is requested. If it throws, this step
                // ends without assigning awaiter or nextStep, and the handshake is not started
                // from here. The second argument is always null.
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, code, message);
                // The awaiter is kept in a ref slot so that the resume step can read its result
                // after suspension.
                awaiter = owner.MscorlibDictionaryDebugViewgetIsFixedDateRule(machine.getIsBrowserSaveExSel.BluetoothAddress).GetAwaiter();
                // An operation that is already complete goes straight to 18 with no suspension;
                // otherwise 16 registers the continuation first.
                nextStep = awaiter.IsCompleted ? 18 : 16;
            }
        }
    }
}
