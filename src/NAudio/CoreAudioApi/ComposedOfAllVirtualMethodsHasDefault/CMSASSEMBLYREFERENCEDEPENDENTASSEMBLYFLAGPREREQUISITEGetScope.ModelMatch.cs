/*
 * Runs the separate steps of an async state machine that writes a debug log entry, awaits an
 * operation on the owner keyed by a Bluetooth address, checks a string against several entries of
 * a shared lookup table, and handles faults. Each step is a static method that gets the machine
 * and its working locals by reference, so a value written in one step stays visible in the next.
 * No step returns a value. Each one says where execution continues by writing either nextState or
 * the jumpKind and jumpTarget pair. A machine state field is 0 while suspended on an await and -2
 * after a fault.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Windows.Devices.Bluetooth;
using System.Runtime.CompilerServices;

using MagicPods;
using MagicPods.Interfaces;
using NodeKeyValueCollectionIProducerConsumerCollection = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using NAudio.CoreAudioApi;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    internal partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {
		private partial struct IntPtrArrayTypeInfoSZGenericArrayEnumerator : IAsyncStateMachine
		{
			/// <summary>
			/// Fault exit: stores the exception, marks the machine as ended, releases its held
			/// references and faults the task through the builder.
			/// </summary>
			private static void EnabledForAnyListeneraddEventSourceCreated(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref int stateCopy,
				ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object buffer, ref TaskAwaiter<BluetoothDevice> deviceAwaiter,
				ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? code, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter,
				ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator,
				ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter,
				ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap current, ref KeyValuePair<string, string> pair, ref Exception failure,
				ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
			{
				Exception captured = exception;
				// The exception is copied into the shared failure local so it stays available
				// outside this step.
				failure = captured;
				// -2 is the state this machine takes once its work has ended with a fault, unlike
				// the 0 written on suspension.
				machine.getCategoryMembershipDataCreatePermissionSet = -2;
				// Clearing these four reference fields stops the ended machine from keeping the
				// objects they point to alive. Later steps that read them, such as the table check
				// below, must not run after this point.
				machine.BuiltinAdministratorsSidCompoundAce = null;
				machine.ActorPreAllocatedOverlapped = null;
				machine.permissionSetIDGetTypeAndMethodNameFromSoapAction = null;
				machine.LeftToRightIdnMapping = null;
				// SetException is called last, after the state and fields are already final,
				// because it completes the task that callers are waiting on.
				machine.CCPASCALDomainIsolationByMachine.SetException(failure);
				// This is the same jump as the suspension path, so both a fault and an await leave
				// the current run at target 62.
				jumpKind = 70;
				jumpTarget = 62;
			}

			/// <summary>
			/// Suspends the machine on the pending Bluetooth-device awaiter and schedules this
			/// machine to be resumed when that awaiter completes.
			/// </summary>
			private static void OSDescriptionBuiltinPreWindowsCompatibleAccessSid(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception,
				ref int stateCopy, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
				ref object buffer, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text,
				ref int? code, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter,
				ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator,
				ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item,
				ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap current, ref KeyValuePair<string, string> pair,
				ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
			{
				ref IntPtrArrayTypeInfoSZGenericArrayEnumerator reference = ref machine;
				// State 0 is written to the field and to stateCopy before the continuation is
				// registered. If the awaiter completes right away and resumes on another thread,
				// the resumed run must already see state 0.
				stateCopy = (reference.getCategoryMembershipDataCreatePermissionSet = 0);
				// The awaiter is copied into a field because the ref local only lives for this
				// run, and the resumed run reads the device result from the field.
				machine.GetSourceRangeGetMethodFromDocumentPosition = deviceAwaiter;
				// AwaitUnsafeOnCompleted takes the machine by ref, so the builder can box or reuse
				// this struct as the continuation without losing the field updates made above.
				machine.CCPASCALDomainIsolationByMachine.AwaitUnsafeOnCompleted(ref deviceAwaiter, ref machine);
				// Jump kind 70 to target 62 ends this run. The work continues only when the
				// awaiter fires.
				jumpKind = 70;
				jumpTarget = 62;
			}

			/// <summary>
			/// Logs a debug entry, then starts an awaited call on the owner for the current
			/// device's Bluetooth address and picks the next state by whether it has already
			/// finished.
			/// </summary>
			private static void GetAsciiHasFieldRVA(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref int stateCopy, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object buffer, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? code, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter,
				ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator,
				ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap current, ref KeyValuePair<string, string> pair, ref Exception failure,
				ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
			{
				// buffer is an untyped scratch local that steps reuse for building strings. Here
				// it holds the 34 characters of the log message, each computed from a pair of
				// constants.
				buffer = new char[34]
				{
					(char)(467479512u ^ 467479439u),
					(char)(2083678194u ^ 2083678099u),
					(char)(616571507u ^ 616571418u),
					(char)(578704275u ^ 578704359u),
					(char)(19253452u ^ 19253484u),
					(char)(1765254297u ^ 1765254363u),
					(char)(1742165330u ^ 1742165310u),
					(char)(806295214u ^ 806295259u),
					(char)(128620570u ^ 128620671u),
					(char)(566547053u ^ 566546969u),
					(char)(1302757467u ^ 1302757428u),
					(char)(480559731u ^ 480559644u),
					(char)(1112774405u ^ 1112774513u),
					(char)(939031758u ^ 939031718u),
					(char)(2004642442u ^ 2004642474u),
					(char)(571759550u ^ 571759565u),
					(char)(691211302u ^ 691211331u),
					(char)(2085875788u ^ 2085875774u),
					(char)(367143730u ^ 367143748u),
					(char)(1020213578u ^ 1020213539u),
					(char)(2069383114u ^ 2069383081u),
					(char)(654288099u ^ 654288006u),
					(char)(458771306u ^ 458771225u),
					(char)(2134263336u ^ 2134263304u),
					(char)(1752639879u ^ 1752639974u),
					(char)(142051911u ^ 142051876u),
					(char)(1327349115u ^ 1327349007u),
					(char)(632951040u ^ 632951145u),
					(char)(1986231728u ^ 1986231750u),
					(char)(252794840u ^ 252794809u),
					(char)(609247158u ^ 609247170u),
					(char)(1338042289u ^ 1338042328u),
					(char)(1598012773u ^ 1598012682u),
					(char)(2126804058u ^ 2126804020u)
				};
				// The owner's string is copied into the shared text local so it is both passed to
				// the log call and kept for later steps.
				string label = owner.TypeInformationBindableVectorToCollectionAdapter;
				text = label;
				code = null;
				// The message text comes only from the buffer just built. The second argument is
				// null and the code is the null int? set just above.
				NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string((char[])buffer), null, code, text);
				// permissionSetIDGetTypeAndMethodNameFromSoapAction must be non-null here, because
				// the fault step clears it and only its BluetoothAddress is passed on.
				TaskAwaiter taskAwaiter = owner.AbortRequestedRemoveMember(machine.permissionSetIDGetTypeAndMethodNameFromSoapAction.BluetoothAddress).GetAwaiter();
				awaiter = taskAwaiter;
				// IsCompleted picks the next step: a finished task gives 1*2+16 = 18, and a
				// pending one gives 0*2+16 = 16, so state 16 leads to the suspend path and 18
				// skips it.
				int value = (awaiter.IsCompleted ? 1 : 0) * 2 + 16;
				nextState = value;
			}

			/// <summary>
			/// Moves control to target 12 with jump kind 70, without changing any state or local.
			/// </summary>
			private static void JitImmediateremoveCancelKeyPress(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception,
				ref int stateCopy, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
				ref object buffer, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text,
				ref int? code, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter,
				ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator,
				ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item,
				ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap current, ref KeyValuePair<string, string> pair,
				ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
			{
				// Nothing else is touched, so every local keeps the value the previous step left
				// in it.
				jumpKind = 70;
				jumpTarget = 12;
			}

			/// <summary>
			/// Checks whether one string property matches any of eight entries in a static string
			/// table, and chooses state 55 on a match and 56 otherwise.
			/// </summary>
			private static void getIsUnicodeClassCorrectionAlgorithm(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref int stateCopy, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object buffer, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? code, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter,
				ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator,
				ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap current, ref KeyValuePair<string, string> pair, ref Exception failure,
				ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
			{
				// The property is read again before each comparison, not cached once.
				// BuiltinAdministratorsSidCompoundAce must still be set, because the fault step
				// nulls it.
				string currentValue = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
				// The same static dictionary is read for every comparison. The indexer throws
				// KeyNotFoundException if any key built below is missing, so all eight keys must
				// exist in it.
				Dictionary<string, string> table = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
				buffer = new char[10]
				{
					(char)(1818180444u ^ 1818180414u),
					(char)(874126386u ^ 874126423u),
					(char)(194837703u ^ 194837670u),
					(char)(1773900106u ^ 1773900094u),
					(char)(1781093137u ^ 1781093218u),
					(char)(1385182652u ^ 1385182703u),
					(char)(147161064u ^ 147160967u),
					(char)(1543891544u ^ 1543891508u),
					(char)(1470521804u ^ 1470521763u),
					(char)(798617402u ^ 798617353u)
				};
				// The string == operator compares by value and allows null, so a null property
				// gives false instead of throwing.
				bool matched = currentValue == table[new string((char[])buffer)];
				string currentValue2 = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
				Dictionary<string, string> table2 = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
				buffer = new char[12]
				{
					(char)(511631631u ^ 511631725u),
					(char)(1559728522u ^ 1559728623u),
					(char)(1215018845u ^ 1215018812u),
					(char)(2084094897u ^ 2084094917u),
					(char)(499648564u ^ 499648583u),
					(char)(1982868595u ^ 1982868480u),
					(char)(656292551u ^ 656292520u),
					(char)(334888854u ^ 334888954u),
					(char)(754960097u ^ 754960014u),
					(char)(1870937824u ^ 1870937744u),
					(char)(28983403u ^ 28983321u),
					(char)(1036667525u ^ 1036667626u)
				};
				// The non-short-circuit | means every remaining lookup still runs after a match. A
				// missing later key therefore throws even when an earlier key already matched.
				bool matched2 = matched | currentValue2 == table2[new string((char[])buffer)];
				string currentValue3 = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
				Dictionary<string, string> table3 = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
				buffer = new char[12]
				{
					(char)(1042050134u ^ 1042050100u),
					(char)(2056645938u ^ 2056645975u),
					(char)(332099766u ^ 332099799u),
					(char)(1727002122u ^ 1727002238u),
					(char)(2137402797u ^ 2137402846u),
					(char)(2066650279u ^ 2066650324u),
					(char)(2100405302u ^ 2100405314u),
					(char)(97194808u ^ 97194829u),
					(char)(1028141727u ^ 1028141819u),
					(char)(2096457378u ^ 2096457419u),
					(char)(21399788u ^ 21399683u),
					(char)(1806398307u ^ 1806398288u)
				};
				bool matched3 = matched2 | currentValue3 == table3[new string((char[])buffer)];
				string currentValue4 = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
				Dictionary<string, string> table4 = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
				buffer = new char[15]
				{
					(char)(1919039172u ^ 1919039142u),
					(char)(1976236708u ^ 1976236737u),
					(char)(938781987u ^ 938782018u),
					(char)(600527115u ^ 600527231u),
					(char)(913106426u ^ 913106313u),
					(char)(1503076469u ^ 1503076358u),
					(char)(311832336u ^ 311832420u),
					(char)(1733873475u ^ 1733873462u),
					(char)(595162171u ^ 595162207u),
					(char)(746988921u ^ 746988816u),
					(char)(752896473u ^ 752896438u),
					(char)(1368078937u ^ 1368078907u),
					(char)(681092636u ^ 681092713u),
					(char)(930602379u ^ 930602479u),
					(char)(1591632373u ^ 1591632262u)
				};
				bool matched4 = matched3 | currentValue4 == table4[new string((char[])buffer)];
				string currentValue5 = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
				Dictionary<string, string> table5 = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
				buffer = new char[6]
				{
					(char)(1156964883u ^ 1156964977u),
					(char)(1371795881u ^ 1371795916u),
					(char)(605134263u ^ 605134294u),
					(char)(1529418601u ^ 1529418525u),
					(char)(767180394u ^ 767180313u),
					(char)(1372327739u ^ 1372327747u)
				};
				bool matched5 = matched4 | currentValue5 == table5[new string((char[])buffer)];
				string currentValue6 = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
				Dictionary<string, string> table6 = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
				buffer = new char[9]
				{
					(char)(781512919u ^ 781512885u),
					(char)(1979559899u ^ 1979559870u),
					(char)(285675412u ^ 285675509u),
					(char)(1441800340u ^ 1441800416u),
					(char)(54091015u ^ 54091124u),
					(char)(1395263502u ^ 1395263592u),
					(char)(227994432u ^ 227994412u),
					(char)(1590969889u ^ 1590969924u),
					(char)(1373326996u ^ 1373327084u)
				};
				bool matched6 = matched5 | currentValue6 == table6[new string((char[])buffer)];
				string currentValue7 = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
				Dictionary<string, string> table7 = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
				buffer = new char[11]
				{
					(char)(1917959322u ^ 1917959419u),
					(char)(562657900u ^ 562657797u),
					(char)(1538328734u ^ 1538328812u),
					(char)(1556104185u ^ 1556104073u),
					(char)(165055725u ^ 165055618u),
					(char)(670895503u ^ 670895595u),
					(char)(1044086608u ^ 1044086563u),
					(char)(55765436u ^ 55765452u),
					(char)(1569266075u ^ 1569266153u),
					(char)(1399367275u ^ 1399367172u),
					(char)(1559105488u ^ 1559105506u)
				};
				bool matched7 = matched6 | currentValue7 == table7[new string((char[])buffer)];
				string currentValue8 = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
				Dictionary<string, string> table8 = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
				buffer = new char[11]
				{
					(char)(442593575u ^ 442593623u),
					(char)(441505354u ^ 441505317u),
					(char)(295061213u ^ 295061162u),
					(char)(1303749465u ^ 1303749436u),
					(char)(1111504476u ^ 1111504430u),
					(char)(1045909486u ^ 1045909388u),
					(char)(1206800418u ^ 1206800455u),
					(char)(475017906u ^ 475017939u),
					(char)(943440419u ^ 943440471u),
					(char)(872882574u ^ 872882685u),
					(char)(423007464u ^ 423007451u)
				};
				// The eighth comparison is folded into the result directly: any match gives 0 and
				// no match gives 1.
				int value = (matched7 | currentValue8 == table8[new string((char[])buffer)]) ? 0 : 1;
				// With value 0 or 1 this gives state 55 for a match and 56 for no match.
				nextState = 55 + value * 1;
			}

			/// <summary>
			/// Catch step: keeps the exception and splits on its HResult. The one code checked here
			/// leads to state 10, and every other exception leads to state 11.
			/// </summary>
			private static void FindIndexQueryChangeID(ref int nextState, ref int jumpKind, ref int jumpTarget, Exception exception, ref int stateCopy,
				ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object buffer,
				ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text,
				ref int? code, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter,
				ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator,
				ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap item,
				ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap current,
				ref KeyValuePair<string, string> pair, ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
			{
				Exception captured = exception;
				// The exception goes into caughtException so the step chosen next can still read
				// it.
				caughtException = captured;
				// Traced through: a matching HResult gives (1 - 1) * -1 + 10 = 10, and any other
				// gives (0 - 1) * -1 + 10 = 11. A null exception would throw on the HResult read.
				int value = (((caughtException.HResult == -2147024809) ? 1 : 0) + -1) * -1 * 1 + 10;
				nextState = value;
			}
		}
    }
}
