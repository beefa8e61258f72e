/*
 * Holds steps of an async state machine nested in the partial class. Each step is a static method
 * that takes the same long list of ref parameters standing for the machine's locals, plus the
 * machine struct itself by ref. A step reads and writes those locals and the machine's fields in
 * place, then reports where control goes next by writing block numbers into nextBlock, exitBlock
 * or resumeBlock. The steps cover several jobs: setting up per-run state, collecting the result of
 * an awaited task that yields a BluetoothDevice, deriving a lowercase string from a numeric field
 * and comparing values to choose a branch, and forwarding SetStateMachine to the machine's
 * builder. Blocks that other steps depend on must already have run when a step starts, such as the
 * helper object created in the setup step before it is read.
 */
namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    using MagicPods.Interfaces;
    using NodeKeyValueCollectionIProducerConsumerCollection = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
    using MagicPods;
    internal partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {
        private partial struct IntPtrArrayTypeInfoSZGenericArrayEnumerator : IAsyncStateMachine
        {
            /// <summary>
            /// Setup step that prepares the machine's fields before the device work begins. It
            /// creates the helper object that later steps read, stores a list of four strings,
            /// clears the device slot, and then hands control to block 4. It uses none of its other
            /// parameters.
            /// </summary>
            private static void AsyncProcessResponsefromInclusive(ref int nextBlock, ref int exitBlock, ref int resumeBlock, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception error, ref string text, ref int? index, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object lockTarget, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> entry, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // Later steps read this new instance through the same field. The checksum step
                // assigns a string into it, and the table comparison step reads that string back.
                // Both depend on this line having run first.
                machine.BuiltinAdministratorsSidCompoundAce = new MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded();
                // Builds a list of four strings and stores it on the machine. Each character comes
                // from XOR-ing two unsigned constants and casting the result to char. Only the
                // differing low bits of each pair survive, so the text appears only at run time.
                // No step shown here reads the list.
                machine.ActorPreAllocatedOverlapped = new List<string>
                {
                    new string(new char[]
                    {
                        (char)(1881213847u ^ 1881213892u),
                        (char)(1611438616u ^ 1611438689u),
                        (char)(178510058u ^ 178509977u),
                        (char)(1159977587u ^ 1159977479u),
                        (char)(750998564u ^ 750998593u),
                        (char)(963745548u ^ 963745633u),
                        (char)(1738897095u ^ 1738897129u),
                        (char)(1836062249u ^ 1836062304u),
                        (char)(188095162u ^ 188095182u),
                        (char)(568586140u ^ 568586233u),
                        (char)(308731538u ^ 308731647u),
                        (char)(406843025u ^ 406843103u),
                        (char)(770304462u ^ 770304431u),
                        (char)(143040904u ^ 143040997u),
                        (char)(1218466912u ^ 1218466821u),
                        (char)(260391157u ^ 260391089u),
                        (char)(802882025u ^ 802881920u),
                        (char)(183774279u ^ 183774260u),
                        (char)(1443673771u ^ 1443673819u),
                        (char)(355114049u ^ 355114029u),
                        (char)(1411174594u ^ 1411174563u),
                        (char)(47060803u ^ 47060794u)
                    }),
                    new string(new char[]
                    {
                        (char)(655157099u ^ 655157048u),
                        (char)(1382787194u ^ 1382787075u),
                        (char)(1491126130u ^ 1491126017u),
                        (char)(1466607587u ^ 1466607511u),
                        (char)(2037691056u ^ 2037691093u),
                        (char)(1148598679u ^ 1148598778u),
                        (char)(1069227526u ^ 1069227560u),
                        (char)(1295093534u ^ 1295093594u),
                        (char)(856086598u ^ 856086563u),
                        (char)(576225601u ^ 576225591u),
                        (char)(434891733u ^ 434891708u),
                        (char)(955345053u ^ 955345150u),
                        (char)(11438108u ^ 11438201u),
                        (char)(97488526u ^ 97488583u),
                        (char)(901909491u ^ 901909405u),
                        (char)(1710371345u ^ 1710371429u),
                        (char)(880671470u ^ 880671371u),
                        (char)(8187535u ^ 8187645u),
                        (char)(1634973548u ^ 1634973450u),
                        (char)(2032907422u ^ 2032907519u),
                        (char)(1006946602u ^ 1006946633u),
                        (char)(1721825561u ^ 1721825660u),
                        (char)(153778797u ^ 153778755u),
                        (char)(850912559u ^ 850912621u),
                        (char)(741998251u ^ 741998279u),
                        (char)(484480878u ^ 484480795u),
                        (char)(1637185174u ^ 1637185267u),
                        (char)(1880546932u ^ 1880546816u),
                        (char)(1838628014u ^ 1838628033u),
                        (char)(1872332403u ^ 1872332316u),
                        (char)(824400717u ^ 824400697u),
                        (char)(453379335u ^ 453379439u),
                        (char)(44269812u ^ 44269786u),
                        (char)(1834153044u ^ 1834152964u),
                        (char)(956281517u ^ 956281567u),
                        (char)(943206511u ^ 943206400u),
                        (char)(1816335104u ^ 1816335204u),
                        (char)(1431874624u ^ 1431874613u),
                        (char)(1073538139u ^ 1073538104u),
                        (char)(590298416u ^ 590298436u),
                        (char)(766834723u ^ 766834794u),
                        (char)(1040485275u ^ 1040485375u)
                    }),
                    new string(new char[]
                    {
                        (char)(1859983189u ^ 1859983110u),
                        (char)(1879989584u ^ 1879989545u),
                        (char)(2119434939u ^ 2119434952u),
                        (char)(1962443056u ^ 1962443076u),
                        (char)(131602796u ^ 131602697u),
                        (char)(1120978386u ^ 1120978367u),
                        (char)(1505965313u ^ 1505965359u),
                        (char)(1239994327u ^ 1239994259u),
                        (char)(1450586456u ^ 1450586429u),
                        (char)(1435486236u ^ 1435486314u),
                        (char)(867624148u ^ 867624125u),
                        (char)(1525750819u ^ 1525750848u),
                        (char)(1187597848u ^ 1187597949u),
                        (char)(1080815185u ^ 1080815128u),
                        (char)(1229008397u ^ 1229008483u),
                        (char)(640213571u ^ 640213559u),
                        (char)(724609336u ^ 724609373u),
                        (char)(1553210178u ^ 1553210160u),
                        (char)(1658897152u ^ 1658897254u),
                        (char)(1336164241u ^ 1336164336u),
                        (char)(1603949167u ^ 1603949068u),
                        (char)(1131237842u ^ 1131237815u),
                        (char)(1899308531u ^ 1899308509u),
                        (char)(2128996045u ^ 2128995983u),
                        (char)(911075241u ^ 911075269u),
                        (char)(324768711u ^ 324768690u),
                        (char)(1288690656u ^ 1288690565u),
                        (char)(2106186627u ^ 2106186743u),
                        (char)(2041519888u ^ 2041519999u),
                        (char)(1596280493u ^ 1596280514u),
                        (char)(1082133043u ^ 1082133063u),
                        (char)(1044675132u ^ 1044675156u),
                        (char)(1266072699u ^ 1266072661u),
                        (char)(2113944974u ^ 2113945048u),
                        (char)(2009326019u ^ 2009325990u),
                        (char)(421272860u ^ 421272946u),
                        (char)(878961267u ^ 878961175u),
                        (char)(927038842u ^ 927038741u),
                        (char)(352878082u ^ 352878192u),
                        (char)(516206788u ^ 516206733u),
                        (char)(374581619u ^ 374581527u)
                    }),
                    new string(new char[]
                    {
                        (char)(598633687u ^ 598633604u),
                        (char)(421745947u ^ 421746018u),
                        (char)(1536398128u ^ 1536398147u),
                        (char)(1733238834u ^ 1733238854u),
                        (char)(666002640u ^ 666002613u),
                        (char)(646555196u ^ 646555217u),
                        (char)(2022949979u ^ 2022950005u),
                        (char)(1861681761u ^ 1861681701u),
                        (char)(1176121533u ^ 1176121560u),
                        (char)(707265288u ^ 707265406u),
                        (char)(1667811608u ^ 1667811697u),
                        (char)(1078884911u ^ 1078884940u),
                        (char)(1578154129u ^ 1578154228u),
                        (char)(1584019755u ^ 1584019800u),
                        (char)(728745347u ^ 728745389u),
                        (char)(2128164700u ^ 2128164637u),
                        (char)(2137922541u ^ 2137922440u),
                        (char)(1051367815u ^ 1051367927u),
                        (char)(1954317732u ^ 1954317706u),
                        (char)(1979771377u ^ 1979771314u),
                        (char)(1547262333u ^ 1547262226u),
                        (char)(1345958086u ^ 1345958056u),
                        (char)(2001789610u ^ 2001789662u),
                        (char)(353353193u ^ 353353096u),
                        (char)(1970432663u ^ 1970432766u),
                        (char)(259678120u ^ 259678150u),
                        (char)(1221136521u ^ 1221136620u),
                        (char)(1218972813u ^ 1218972927u),
                        (char)(807735537u ^ 807735480u),
                        (char)(1908735951u ^ 1908735915u)
                    })
                };
                // Clears the device slot so that it holds no value from a previous run until the
                // awaited result arrives. The resume step later fills it with the BluetoothDevice
                // it receives.
                machine.permissionSetIDGetTypeAndMethodNameFromSoapAction = null;
                // Only nextBlock is written here, so exitBlock and resumeBlock keep whatever
                // values they held on entry.
                nextBlock = 4;
            }

            /// <summary>
            /// Resume step for the await that yields a BluetoothDevice. It moves the stored awaiter
            /// into a local and resets the machine field. It marks the machine as running by
            /// setting state to -1, takes the result, and keeps the device both in the local slot
            /// and on the machine.
            /// </summary>
            private static void REQUIREDIDispatchImplType(ref int nextBlock, ref int exitBlock, ref int resumeBlock, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception error, ref string text, ref int? index, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object lockTarget, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> entry, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // The awaiter is taken from the machine field because the step resumes after the
                // await was suspended. The local copy is what the later GetResult call is made on.
                TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> pending = machine.GetSourceRangeGetMethodFromDocumentPosition;
                deviceAwaiter = pending;
                // Resetting the field to default drops the machine's reference to the finished
                // task. Leaving it set would keep that task reachable for as long as the machine
                // lives.
                machine.GetSourceRangeGetMethodFromDocumentPosition = default(TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>);
                // The chained assignment sets the machine's state field and the caller's state
                // local to -1 in one expression. This keeps the two in step, so a later check of
                // state in another step sees the value the machine holds.
                state = (machine.getCategoryMembershipDataCreatePermissionSet = -1);
                // GetResult on a TaskAwaiter returns the task's value. If the task failed or was
                // cancelled, it rethrows that exception here, so the lines below run only when a
                // device value was obtained.
                Windows.Devices.Bluetooth.BluetoothDevice found = pending.GetResult();
                device = found;
                // Storing the device on the machine as well as in the local makes it available to
                // steps that read the field rather than the ref parameter.
                machine.permissionSetIDGetTypeAndMethodNameFromSoapAction = device;
                // This step sets both exitBlock and resumeBlock and leaves nextBlock untouched.
                // The caller receives 70 and 12 as its codes for where to continue.
                exitBlock = 70;
                resumeBlock = 12;
            }
            
            /// <summary>
            /// Branch step keyed on the state local. It sends state 0 to block 7 and every other
            /// state, including -1 and any positive value, to block 5.
            /// </summary>
            private static void RaiseContractFailedEventComObject(ref int nextBlock, ref int exitBlock, ref int resumeBlock, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception error, ref string text, ref int? index, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object lockTarget, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> entry, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // Example: after the resume step above sets state to -1, this test is true and
                // control goes to block 5. Only an exact 0 selects block 7.
                nextBlock = ((state != 0) ? 5 : 7);
            }

            /// <summary>
            /// Checksum step. It formats an integer field of the machine with a one-character
            /// format string, passes that text to a table helper, lowercases the result, and stores
            /// it on the helper object. It then parses a second value from the same table as a
            /// base-16 integer and compares it with another machine field to choose between blocks
            /// 49 and 59.
            /// </summary>
            private static void CspParametersNonCanonicalData(ref int nextBlock, ref int exitBlock, ref int resumeBlock, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception error, ref string text, ref int? index, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object lockTarget, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> entry, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // The helper object created in the setup step is read here. If that step has not
                // run, this field holds whatever the machine was left with.
                MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded target = machine.BuiltinAdministratorsSidCompoundAce;
                // A ref local aliases the machine's field directly instead of copying it, so
                // ToString below formats the field's current value.
                ref int checksum = ref machine.WriteToUnderlyingStreamAsyncdFormIdnaDisallowUnassigned;
                // Builds the one-character format string from a single XOR-ed pair, in the same
                // way as the strings in the setup step.
                string str = new string(new char[]
                {
                        (char)(1471960755u ^ 1471960811u)
                });
                // The ToLower call fixes the case of the stored value. The comparison step later
                // matches it with == against a table entry, so a value that differs only in letter
                // case from that entry would not match.
                target.FUNCPUREVIRTUALgetfVersioned = AddResourcePushi.AirpodsTables.MaxOpaqueLengthgetIsSingleByte(checksum.ToString(str)).ToLower();
                // Convert.ToInt32 with base 16 reads the helper's output as hexadecimal. For
                // example, the text "1f" parses to 31. Text that is not hexadecimal raises
                // FormatException, and a value too large for Int32 raises OverflowException. A
                // match with the machine field leads to block 49; anything else leads to block 59.
                nextBlock = ((machine.KeysOrderedAcrossPartitionsBody == Convert.ToInt32(AddResourcePushi.AirpodsTables.MaxOpaqueLengthgetIsSingleByte(AddResourcePushi.AirpodsTables.GetMethodBaseFromMethodMessageCursorSize), 16)) ? 49 : 59);
            }

            /// <summary>
            /// Comparison step. It resets match, places a ten-character key built from XOR-ed pairs
            /// into the scratch local, and compares the lowercase value stored by the checksum step
            /// with the table entry under that key. Equal values go to block 51 and unequal values
            /// go to block 52.
            /// </summary>
            private static void AddDiscretionaryAclSubcategoryMembershipCategoryMembershipData(ref int nextBlock, ref int exitBlock, ref int resumeBlock, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception error, ref string text, ref int? index, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object lockTarget, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> entry, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // Clearing match at the start ensures that a value found on an earlier pass cannot
                // leak into the branch chosen below.
                match = null;
                // The key is kept in scratch, which is typed object, and then cast back to string
                // for the indexer on the following line. Any later step that reads scratch sees
                // this key.
                scratch = new string(new char[]
                {
                    (char)(1366521725u ^ 1366521628u),
                    (char)(17421275u ^ 17421234u),
                    (char)(1862028517u ^ 1862028439u),
                    (char)(704603046u ^ 704603094u),
                    (char)(2023872481u ^ 2023872398u),
                    (char)(246077201u ^ 246077301u),
                    (char)(1146325301u ^ 1146325318u),
                    (char)(1961354469u ^ 1961354376u),
                    (char)(763840910u ^ 763841007u),
                    (char)(1821627887u ^ 1821627799u)
                });
                // The left side is the lowercase text written by the checksum step. That step must
                // therefore run before this one, or the comparison uses whatever value the field
                // already held.
                nextBlock = ((machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned == AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[(string)scratch]) ? 51 : 52);
            }

            /// <summary>
            /// Step that only sets exitBlock to 72. The next and resume codes are left as they were
            /// on entry.
            /// </summary>
            private static void RelativePathToMemoryStream(ref int nextBlock, ref int exitBlock, ref int resumeBlock, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception error, ref string text, ref int? index, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object lockTarget, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> entry, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                exitBlock = 72;
            }

            /// <summary>
            /// Branch step on a boolean property of the owning instance. When the property is false
            /// control goes to block 19, and when it is true control goes to block 15.
            /// </summary>
            private static void UIntArrayTypeInfoCMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDED(ref int nextBlock, ref int exitBlock, ref int resumeBlock, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception error, ref string text, ref int? index, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object lockTarget, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> entry, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // The owner is read through the ref parameter, so the step sees the property's
                // value at the moment it runs.
                nextBlock = ((!owner.ObjectHolderAllInternalsVisible) ? 19 : 15);
            }

            /// <summary>
            /// Implements the IAsyncStateMachine SetStateMachine hook for this struct. The call
            /// passes the supplied machine reference on to the builder held on the machine and then
            /// reports exit code 0.
            /// </summary>
            private static void DigitFormatCloseMethod(ref int nextBlock, ref int exitBlock, ref int resumeBlock, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine, IAsyncStateMachine stateMachine)
            {
                // Handing the reference to the builder lets it continue through that instance when
                // the struct is used through the IAsyncStateMachine interface.
                machine.CCPASCALDomainIsolationByMachine.SetStateMachine(stateMachine);
                // Unlike the other steps, this one takes only the three block codes, the machine
                // and the interface reference, and it writes exitBlock alone.
                exitBlock = 0;
            }
        }
    }
}
