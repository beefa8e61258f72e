/*
 * Runs the separate blocks of an async method that looks up a Bluetooth device by id, awaits an
 * audio endpoint lookup, derives a model id string and builds a headphones object from captured
 * fields. Each static method runs one block. It reads and writes the method's locals through the
 * shared ref parameters, while the struct's fields hold what must outlive a suspension. A block
 * names its successor by storing a block number in nextBlock, or sets exitBlock and resumeBlock
 * when it suspends or completes. Changing any of these numbers changes which block runs next.
 * Branch targets are computed arithmetically from 0/1 flags instead of with if statements, so each
 * target is a small formula worth tracing before editing.
 */
using MagicPods;
using MagicPods.Interfaces;
using NodeKeyValueCollectionIProducerConsumerCollection = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using NAudio.CoreAudioApi;
using System;
using System.Runtime.CompilerServices;
using Windows.Devices.Bluetooth;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault {
    internal partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope {
        private partial struct IntPtrArrayTypeInfoSZGenericArrayEnumerator : IAsyncStateMachine {
            /// <summary>
            /// Builds the headphones object from fields captured earlier. It then checks whether
            /// the model id matches any of eight values in the shared lookup table, going to block
            /// 55 on a match and to block 56 when nothing matches.
            /// </summary>
            private static void InvalidOperationCannotRemoveFromStackOrQueueSelfAffectingProcessMgmt(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                // The two int fields are narrowed to ushort. In an unchecked context only the low
                // 16 bits survive, so a field holding 0x12345 would reach the constructor as
                // 0x2345.
                NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap created = new Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice(stateMachine.permissionSetIDGetTypeAndMethodNameFromSoapAction,
                    stateMachine.GetAttributeDayOfWeekToken, (ushort)stateMachine.KeysOrderedAcrossPartitionsBody,
                    (ushort)stateMachine.WriteToUnderlyingStreamAsyncdFormIdnaDisallowUnassigned,
                    stateMachine.LeftToRightIdnMapping);
                // Stored in the shared slot so the object outlives this block; the match tests
                // below read other fields and do not touch it.
                createdDevice = created;
                // The id is read afresh before each comparison. When it is set by the resume block
                // at the end of this struct, it is lowercased, and string == is an ordinal,
                // case-sensitive test, so table values must be in the same case to match.
                string id1 = stateMachine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                // Each lookup uses the Dictionary indexer, which throws KeyNotFoundException when
                // the key is absent. Every key assembled in this block must therefore exist in the
                // table, or the whole block fails instead of reporting no match.
                System.Collections.Generic.Dictionary<string, string> map1 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
                // Each key is built char by char into a fresh array of the key's length. The
                // scratch slot aliases the array, so the element writes through scratch fill key1,
                // which new string then copies.
                char[] key1 = new char[10];
                object buffer = key1;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(1818180444u ^ 1818180414u));
                ((char[])scratch)[1] = unchecked((char)(874126386u ^ 874126423u));
                ((char[])scratch)[2] = unchecked((char)(194837703u ^ 194837670u));
                ((char[])scratch)[3] = unchecked((char)(1773900106u ^ 1773900094u));
                ((char[])scratch)[4] = unchecked((char)(1781093137u ^ 1781093218u));
                ((char[])scratch)[5] = unchecked((char)(1385182652u ^ 1385182703u));
                ((char[])scratch)[6] = unchecked((char)(147161064u ^ 147160967u));
                ((char[])scratch)[7] = unchecked((char)(1543891544u ^ 1543891508u));
                ((char[])scratch)[8] = unchecked((char)(1470521804u ^ 1470521763u));
                ((char[])scratch)[9] = unchecked((char)(798617402u ^ 798617353u));
                // The first comparison seeds the running flag that the seven later tests OR into.
                bool known1 = id1 == map1[new string(key1)];
                string id2 = stateMachine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                System.Collections.Generic.Dictionary<string, string> map2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
                char[] key2 = new char[12];
                buffer = key2;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(511631631u ^ 511631725u));
                ((char[])scratch)[1] = unchecked((char)(1559728522u ^ 1559728623u));
                ((char[])scratch)[2] = unchecked((char)(1215018845u ^ 1215018812u));
                ((char[])scratch)[3] = unchecked((char)(2084094897u ^ 2084094917u));
                ((char[])scratch)[4] = unchecked((char)(499648564u ^ 499648583u));
                ((char[])scratch)[5] = unchecked((char)(1982868595u ^ 1982868480u));
                ((char[])scratch)[6] = unchecked((char)(656292551u ^ 656292520u));
                ((char[])scratch)[7] = unchecked((char)(334888854u ^ 334888954u));
                ((char[])scratch)[8] = unchecked((char)(754960097u ^ 754960014u));
                ((char[])scratch)[9] = unchecked((char)(1870937824u ^ 1870937744u));
                ((char[])scratch)[10] = unchecked((char)(28983403u ^ 28983321u));
                ((char[])scratch)[11] = unchecked((char)(1036667525u ^ 1036667626u));
                // The non-short-circuit | means every later lookup still runs after a match. A key
                // missing from the table therefore throws even when an earlier entry already
                // matched.
                bool known2 = known1 | id2 == map2[new string(key2)];
                string id3 = stateMachine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                System.Collections.Generic.Dictionary<string, string> map3 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
                char[] key3 = new char[12];
                buffer = key3;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(1042050134u ^ 1042050100u));
                ((char[])scratch)[1] = unchecked((char)(2056645938u ^ 2056645975u));
                ((char[])scratch)[2] = unchecked((char)(332099766u ^ 332099799u));
                ((char[])scratch)[3] = unchecked((char)(1727002122u ^ 1727002238u));
                ((char[])scratch)[4] = unchecked((char)(2137402797u ^ 2137402846u));
                ((char[])scratch)[5] = unchecked((char)(2066650279u ^ 2066650324u));
                ((char[])scratch)[6] = unchecked((char)(2100405302u ^ 2100405314u));
                ((char[])scratch)[7] = unchecked((char)(97194808u ^ 97194829u));
                ((char[])scratch)[8] = unchecked((char)(1028141727u ^ 1028141819u));
                ((char[])scratch)[9] = unchecked((char)(2096457378u ^ 2096457419u));
                ((char[])scratch)[10] = unchecked((char)(21399788u ^ 21399683u));
                ((char[])scratch)[11] = unchecked((char)(1806398307u ^ 1806398288u));
                // Same pattern with a third key of 12 characters; the flag stays true once any
                // comparison has succeeded.
                bool known3 = known2 | id3 == map3[new string(key3)];
                string id4 = stateMachine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                System.Collections.Generic.Dictionary<string, string> map4 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
                char[] key4 = new char[15];
                buffer = key4;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(1919039172u ^ 1919039142u));
                ((char[])scratch)[1] = unchecked((char)(1976236708u ^ 1976236737u));
                ((char[])scratch)[2] = unchecked((char)(938781987u ^ 938782018u));
                ((char[])scratch)[3] = unchecked((char)(600527115u ^ 600527231u));
                ((char[])scratch)[4] = unchecked((char)(913106426u ^ 913106313u));
                ((char[])scratch)[5] = unchecked((char)(1503076469u ^ 1503076358u));
                ((char[])scratch)[6] = unchecked((char)(311832336u ^ 311832420u));
                ((char[])scratch)[7] = unchecked((char)(1733873475u ^ 1733873462u));
                ((char[])scratch)[8] = unchecked((char)(595162171u ^ 595162207u));
                ((char[])scratch)[9] = unchecked((char)(746988921u ^ 746988816u));
                ((char[])scratch)[10] = unchecked((char)(752896473u ^ 752896438u));
                ((char[])scratch)[11] = unchecked((char)(1368078937u ^ 1368078907u));
                ((char[])scratch)[12] = unchecked((char)(681092636u ^ 681092713u));
                ((char[])scratch)[13] = unchecked((char)(930602379u ^ 930602479u));
                ((char[])scratch)[14] = unchecked((char)(1591632373u ^ 1591632262u));
                // A 15-character key is folded in the same way; scratch is overwritten each time,
                // so it only ever refers to the most recent key array.
                bool known4 = known3 | id4 == map4[new string(key4)];
                string id5 = stateMachine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                System.Collections.Generic.Dictionary<string, string> map5 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
                char[] key5 = new char[6];
                buffer = key5;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(1156964883u ^ 1156964977u));
                ((char[])scratch)[1] = unchecked((char)(1371795881u ^ 1371795916u));
                ((char[])scratch)[2] = unchecked((char)(605134263u ^ 605134294u));
                ((char[])scratch)[3] = unchecked((char)(1529418601u ^ 1529418525u));
                ((char[])scratch)[4] = unchecked((char)(767180394u ^ 767180313u));
                ((char[])scratch)[5] = unchecked((char)(1372327739u ^ 1372327747u));
                // The shortest key, 6 characters, follows the same read-lookup-compare pattern.
                bool known5 = known4 | id5 == map5[new string(key5)];
                string id6 = stateMachine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                System.Collections.Generic.Dictionary<string, string> map6 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
                char[] key6 = new char[9];
                buffer = key6;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(781512919u ^ 781512885u));
                ((char[])scratch)[1] = unchecked((char)(1979559899u ^ 1979559870u));
                ((char[])scratch)[2] = unchecked((char)(285675412u ^ 285675509u));
                ((char[])scratch)[3] = unchecked((char)(1441800340u ^ 1441800416u));
                ((char[])scratch)[4] = unchecked((char)(54091015u ^ 54091124u));
                ((char[])scratch)[5] = unchecked((char)(1395263502u ^ 1395263592u));
                ((char[])scratch)[6] = unchecked((char)(227994432u ^ 227994412u));
                ((char[])scratch)[7] = unchecked((char)(1590969889u ^ 1590969924u));
                ((char[])scratch)[8] = unchecked((char)(1373326996u ^ 1373327084u));
                // Sixth comparison in the chain; known6 is true if the id equals any of the six
                // values looked up so far.
                bool known6 = known5 | id6 == map6[new string(key6)];
                string id7 = stateMachine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                System.Collections.Generic.Dictionary<string, string> map7 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
                char[] key7 = new char[11];
                buffer = key7;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(1917959322u ^ 1917959419u));
                ((char[])scratch)[1] = unchecked((char)(562657900u ^ 562657797u));
                ((char[])scratch)[2] = unchecked((char)(1538328734u ^ 1538328812u));
                ((char[])scratch)[3] = unchecked((char)(1556104185u ^ 1556104073u));
                ((char[])scratch)[4] = unchecked((char)(165055725u ^ 165055618u));
                ((char[])scratch)[5] = unchecked((char)(670895503u ^ 670895595u));
                ((char[])scratch)[6] = unchecked((char)(1044086608u ^ 1044086563u));
                ((char[])scratch)[7] = unchecked((char)(55765436u ^ 55765452u));
                ((char[])scratch)[8] = unchecked((char)(1569266075u ^ 1569266153u));
                ((char[])scratch)[9] = unchecked((char)(1399367275u ^ 1399367172u));
                ((char[])scratch)[10] = unchecked((char)(1559105488u ^ 1559105506u));
                // Seventh comparison; the eighth is folded directly into the branch condition
                // below rather than into another flag.
                bool known7 = known6 | id7 == map7[new string(key7)];
                string id8 = stateMachine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                System.Collections.Generic.Dictionary<string, string> map8 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
                char[] key8 = new char[11];
                buffer = key8;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(442593575u ^ 442593623u));
                ((char[])scratch)[1] = unchecked((char)(441505354u ^ 441505317u));
                ((char[])scratch)[2] = unchecked((char)(295061213u ^ 295061162u));
                ((char[])scratch)[3] = unchecked((char)(1303749465u ^ 1303749436u));
                ((char[])scratch)[4] = unchecked((char)(1111504476u ^ 1111504430u));
                ((char[])scratch)[5] = unchecked((char)(1045909486u ^ 1045909388u));
                ((char[])scratch)[6] = unchecked((char)(1206800418u ^ 1206800455u));
                ((char[])scratch)[7] = unchecked((char)(475017906u ^ 475017939u));
                ((char[])scratch)[8] = unchecked((char)(943440419u ^ 943440471u));
                ((char[])scratch)[9] = unchecked((char)(872882574u ^ 872882685u));
                ((char[])scratch)[10] = unchecked((char)(423007464u ^ 423007451u));
                // Holds 0 when any of the eight table values equals the id and 1 when none does,
                // which the branch formula then turns into a block number.
                int unknown;
                if (known7 | id8 == map8[new string(key8)]) unknown = 0; else {
                    unknown = 1;
                }
                // Example: a match gives 0*1+55 = 55, while no match gives 1*1+55 = 56.
                int next = unknown * 1 + 55;
                nextBlock = next;
            }
            /// <summary>
            /// Checks whether the device enumerator was created and chooses the next block from
            /// that: null goes to block 38, a live enumerator to block 39.
            /// </summary>
            private static void ToLowergetFallbackBuffer(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                // The slot is filled by the block that calls GetEnumerator on the owner's
                // collection, so null here means that block has not run on this path.
                int hasEnumerator = deviceEnumerator is null ? 0 : 1;
                // Example: a null enumerator gives 0*1+38 = 38; a non-null one gives 1*1+38 = 39.
                int next = hasEnumerator * 1 + 38;
                nextBlock = next;
            }
            /// <summary>
            /// Starts iterating the owner's device collection and always moves on to block 31.
            /// </summary>
            private static void appendNewLineNestedFamANDAssem(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                System.Collections.Generic.IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> enumerator = owner.ListEventOpcode.GetEnumerator();
                // Kept in the shared slot rather than a local so the enumerator survives across
                // blocks, and so the null test in the block above can tell whether iteration ever
                // began.
                deviceEnumerator = enumerator;
                nextBlock = 31;
            }
            /// <summary>
            /// Starts the Bluetooth device lookup for the id held in a captured field and checks
            /// whether it has already finished.
            /// </summary>
            private static void PCalendarType(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                // GetAwaiter adapts the Windows Runtime async operation to a TaskAwaiter, which is
                // stored in the shared slot so whichever block follows can read or save it.
                System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> pending = BluetoothDevice.FromIdAsync(stateMachine.getTargetBinaryArray.Id).GetAwaiter();
                deviceAwaiter = pending;
                // A lookup that finished synchronously skips the suspend path. Completed gives
                // 1*2+6 = 8; still pending gives 0*2+6 = 6.
                int completed = deviceAwaiter.IsCompleted ? 1 : 0;
                int next = completed * 2 + 6;
                nextBlock = next;
            }
            /// <summary>
            /// Suspends the method on the audio endpoint await; state 3 tells the resume path which
            /// awaiter to restore.
            /// </summary>
            private static void getKeyAlgorithmsetFieldNames(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                // The state is written to both the field and the local before scheduling. The
                // continuation can run as soon as AwaitUnsafeOnCompleted registers it, possibly on
                // another thread, and must already see state 3.
                stateMachine.getCategoryMembershipDataCreatePermissionSet = state = 3;
                // The awaiter is copied into the struct field because the ref slot does not
                // outlive this call; the resume block reads it back from this field and then
                // clears it.
                stateMachine.setNumberNegativePatternGlobalizationAssembly = endpointAwaiter;
                // Passing the state machine by ref lets the builder keep it and call it again once
                // the endpoint task completes, without capturing the execution context.
                stateMachine.CCPASCALDomainIsolationByMachine.AwaitUnsafeOnCompleted(ref endpointAwaiter, ref stateMachine);
                exitBlock = 70;
                resumeBlock = 62;
            }
            /// <summary>
            /// Completes the async method: it marks the state machine finished, drops captured
            /// references and hands the result to the builder.
            /// </summary>
            private static void ApplicationIdSoapMethodAttribute(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                // -2 marks the state machine as finished. Being negative, it would route the state
                // test below to block 37 rather than the resume path.
                stateMachine.getCategoryMembershipDataCreatePermissionSet = -2;
                // These four fields are cleared before SetResult so the objects they referenced
                // can be collected while the completed task is still held elsewhere.
                stateMachine.BuiltinAdministratorsSidCompoundAce = null;
                stateMachine.ActorPreAllocatedOverlapped = null;
                stateMachine.permissionSetIDGetTypeAndMethodNameFromSoapAction = null;
                stateMachine.LeftToRightIdnMapping = null;
                // SetResult publishes the value and can run continuations at once, so everything
                // that result depends on must be assigned before this call.
                stateMachine.CCPASCALDomainIsolationByMachine.SetResult(result);
                exitBlock = 68;
            }
            /// <summary>
            /// Chooses the entry path from the state: a negative state means the method is running
            /// normally, while a non-negative one means it is resuming from a suspension.
            /// </summary>
            private static void CheckAssertionICOMServerEntry(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                // Example: state -1 gives ((1-1)*-1)*2+37 = 37; state 3 after the endpoint
                // suspension gives ((0-1)*-1)*2+37 = 39.
                int next = (((state < 0 ? 1 : 0) + -1) * -1) * 2 + 37;
                nextBlock = next;
            }
            /// <summary>
            /// Resumes after the endpoint await. It then derives the model id from the product
            /// number and tests a second captured number against a hex value taken from the table
            /// class.
            /// </summary>
            private static void DivPoprefpop(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                // The awaiter comes back from the field saved before suspending. The field is
                // reset to default right after, so the struct keeps no stale awaiter.
                System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> pending = stateMachine.setNumberNegativePatternGlobalizationAssembly;
                endpointAwaiter = pending;
                stateMachine.setNumberNegativePatternGlobalizationAssembly = default(System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo>);
                // The state returns to -1 before GetResult, so the method counts as running again
                // even if GetResult throws.
                stateMachine.getCategoryMembershipDataCreatePermissionSet = state = -1;
                // GetResult rethrows the endpoint task's exception if it failed, so the lines
                // below run only after success. The returned endpoint info is discarded here.
                endpointAwaiter.GetResult();
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded model = stateMachine.BuiltinAdministratorsSidCompoundAce;
                // A ref local into the struct field, so the ToString below reads the field's
                // current value.
                ref int productId = ref stateMachine.WriteToUnderlyingStreamAsyncdFormIdnaDisallowUnassigned;
                // Holds a one-character numeric format specifier applied to the product number
                // below.
                char[] formatChars = new char[1];
                object buffer = formatChars;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(1471960755u ^ 1471960811u));
                // The formatted product number is passed through the table class's mapping and
                // lowercased. The result overwrites the model's id, which the eight-way table
                // match compares against.
                model.FUNCPUREVIRTUALgetfVersioned = AddResourcePushi.AirpodsTables.MaxOpaqueLengthgetIsSingleByte(productId.ToString(new string(formatChars))).ToLower();
                // Convert.ToInt32 with base 16 parses hex text and throws FormatException on
                // anything else; eight hex digits with the top bit set give a negative int.
                // Example: equal values give (1-1)*-1*10+49 = 49, unequal values give
                // (0-1)*-1*10+49 = 59.
                int next = ((stateMachine.KeysOrderedAcrossPartitionsBody == Convert.ToInt32(AddResourcePushi.AirpodsTables.MaxOpaqueLengthgetIsSingleByte(AddResourcePushi.AirpodsTables.GetMethodBaseFromMethodMessageCursorSize), 16) ? 1 : 0) + -1) * -1 * 10 + 49;
                nextBlock = next;
            }
        }
    }
}
