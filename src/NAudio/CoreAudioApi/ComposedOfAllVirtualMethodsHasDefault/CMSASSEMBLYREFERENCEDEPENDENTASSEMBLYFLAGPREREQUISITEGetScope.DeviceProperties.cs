/*
 * Holds step methods of an IAsyncStateMachine struct nested in
 * CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope. Each step is static and receives
 * every working value by ref, so what one step writes is what the next step reads. The steps walk
 * a Guid enumerator q and log each Guid through LogWriter.LogInfo. They also look up a Windows
 * DeviceInformation by id and copy a name and two integer properties into fields of the struct z.
 * Branching steps turn a condition into a number stored in b, while other steps store fixed
 * numbers in c and d.
 */
using MagicPods;
using MagicPods.Interfaces;
using NodeKeyValueCollectionIProducerConsumerCollection = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
	internal partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
	{
		private partial struct IntPtrArrayTypeInfoSZGenericArrayEnumerator : IAsyncStateMachine
		{
			/// <summary>
			/// Disposes the Guid enumerator q once the walk over it is over and stores 72 in c,
			/// touching no other value.
			/// </summary>
			private static void HasCreationContextReadLines(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> t, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				q.Dispose();
				c = 72;
			}

			/// <summary>
			/// Stores the fixed values 70 in c and 40 in d and changes nothing else;
			/// IMPFASTFLOWControlPolicy differs only in writing 28 to d.
			/// </summary>
			private static void ProvidedSecurityInfoSetShadowCopyFiles(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> t, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				c = 70;
				d = 40;
			}

			/// <summary>
			/// Branches on whether the map entry w exists and records the outcome in b.
			/// </summary>
			private static void FileImportPathSeek(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> t, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				int isMissing;
				if (w != null)
				{
					isMissing = 0;
				}
				else
				{
					isMissing = 1;
				}
				// Turns the flag into a number: a non-null w gives 0 * 1 + 57 = 57, a null w gives
				// 1 * 1 + 57 = 58.
				int nextState = isMissing * 1 + 57;
				b = nextState;
			}

			private static void getLanguageBinaryWriter(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> t, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				// Reads the current Guid, which is valid only after a MoveNext that returned true,
				// so the first call must follow a successful MoveNext made before this step.
				r = q.Current;
				// Builds the 7-character format pattern in the shared scratch slot h, rebuilding
				// it on every call rather than keeping it.
				h = new char[7]
				{
					(char)(394655651u ^ 394655619u),
					(char)(987795327u ^ 987795295u),
					(char)(1960675060u ^ 1960675028u),
					(char)(1624906888u ^ 1624906920u),
					(char)(629791818u ^ 629791793u),
					(char)(973548043u ^ 973548091u),
					(char)(2024685188u ^ 2024685305u)
				};
				// Formats the pattern with r as the single argument, so any placeholder index
				// above 0 in the pattern would make string.Format throw FormatException.
				string logLine = string.Format(new string((char[])h), r);
				// The log context string is read from a field of the outer instance g on each
				// call, and m is cleared so LogInfo receives a null nullable int.
				l = g.TypeInformationBindableVectorToCollectionAdapter;
				m = null;
				LogWriter.LogInfo(logLine, null, m, l);
				// Advances q and derives the next number: another element gives 1 * -2 + 23 = 21,
				// the end of the sequence gives 0 * -2 + 23 = 23.
				int nextState = (q.MoveNext() ? 1 : 0) * -2 + 23;
				b = nextState;
			}

			private static void ReleaseSharedStringMakerVoid(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> t, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				// Starts a fresh lookup of the device by the Id of the stored DeviceInformation,
				// requesting the extra property keys held in z.ActorPreAllocatedOverlapped; AsTask
				// wraps the WinRT operation so its Result can be read below.
				Task<Windows.Devices.Enumeration.DeviceInformation> deviceInfoTask = Windows.Devices.Enumeration.DeviceInformation.CreateFromIdAsync(z.permissionSetIDGetTypeAndMethodNameFromSoapAction.DeviceInformation.Id, (IEnumerable<string>)z.ActorPreAllocatedOverlapped).AsTask();
				// The stored object's Name is the fallback value; it stays unless the first
				// property lookup below finds an entry.
				z.LeftToRightIdnMapping = z.permissionSetIDGetTypeAndMethodNameFromSoapAction.Name;
				// Both counters and the Guid are reset before any lookup, so a missing property
				// leaves 0 or Guid.Empty instead of a value left from an earlier device.
				z.KeysOrderedAcrossPartitionsBody = 0;
				z.WriteToUnderlyingStreamAsyncdFormIdnaDisallowUnassigned = 0;
				z.GetAttributeDayOfWeekToken = Guid.Empty;
				// s is the shared out slot for every TryGetValue below; clearing it first means no
				// earlier value can leak into a lookup.
				s = null;
				// Reading Result blocks the calling thread until the lookup completes, and a
				// failed lookup surfaces here as an AggregateException; the later Result reads
				// return the same completed object without another lookup.
				IReadOnlyDictionary<string, object> properties = deviceInfoTask.Result.Properties;
				h = new char[22]
				{
					(char)(437905182u ^ 437905229u),
					(char)(1109214290u ^ 1109214251u),
					(char)(967547133u ^ 967547022u),
					(char)(2023309377u ^ 2023309365u),
					(char)(2104783542u ^ 2104783571u),
					(char)(2112198825u ^ 2112198852u),
					(char)(1030030605u ^ 1030030627u),
					(char)(1133453994u ^ 1133454051u),
					(char)(1992189835u ^ 1992189951u),
					(char)(1975046768u ^ 1975046677u),
					(char)(1500412487u ^ 1500412458u),
					(char)(739990358u ^ 739990296u),
					(char)(824548568u ^ 824548537u),
					(char)(1691806220u ^ 1691806305u),
					(char)(1873856535u ^ 1873856626u),
					(char)(852523654u ^ 852523714u),
					(char)(236864671u ^ 236864758u),
					(char)(341399301u ^ 341399414u),
					(char)(314734223u ^ 314734335u),
					(char)(833040362u ^ 833040262u),
					(char)(687386332u ^ 687386301u),
					(char)(1083335938u ^ 1083336059u)
				};
				// A found value replaces the fallback name through a direct cast, so a value that
				// is not a string throws InvalidCastException rather than keeping the Name.
				if (properties.TryGetValue(new string((char[])h), out s))
				{
					z.LeftToRightIdnMapping = (string)s;
				}
				IReadOnlyDictionary<string, object> properties2 = deviceInfoTask.Result.Properties;
				h = new char[41]
				{
					(char)(727303664u ^ 727303587u),
					(char)(4183111u ^ 4183102u),
					(char)(1518587467u ^ 1518587448u),
					(char)(1891145780u ^ 1891145792u),
					(char)(651239795u ^ 651239702u),
					(char)(1203357122u ^ 1203357103u),
					(char)(1139008731u ^ 1139008757u),
					(char)(1281134157u ^ 1281134089u),
					(char)(552172433u ^ 552172532u),
					(char)(589038892u ^ 589038938u),
					(char)(1125156548u ^ 1125156525u),
					(char)(1384125679u ^ 1384125580u),
					(char)(384915975u ^ 384916066u),
					(char)(184626400u ^ 184626345u),
					(char)(249312327u ^ 249312297u),
					(char)(541597697u ^ 541597813u),
					(char)(160072110u ^ 160072139u),
					(char)(1854813935u ^ 1854813853u),
					(char)(2037052559u ^ 2037052649u),
					(char)(468695232u ^ 468695201u),
					(char)(399306989u ^ 399306894u),
					(char)(78084255u ^ 78084346u),
					(char)(481636130u ^ 481636108u),
					(char)(141700662u ^ 141700724u),
					(char)(41036457u ^ 41036485u),
					(char)(1142479921u ^ 1142479940u),
					(char)(668282763u ^ 668282862u),
					(char)(135271673u ^ 135271565u),
					(char)(1723810388u ^ 1723810363u),
					(char)(1283507587u ^ 1283507692u),
					(char)(315057595u ^ 315057615u),
					(char)(140507681u ^ 140507721u),
					(char)(1337298856u ^ 1337298822u),
					(char)(1502052891u ^ 1502052941u),
					(char)(381910626u ^ 381910535u),
					(char)(963364022u ^ 963364056u),
					(char)(504721910u ^ 504721810u),
					(char)(213637762u ^ 213637869u),
					(char)(1460959030u ^ 1460959044u),
					(char)(1974157130u ^ 1974157059u),
					(char)(2141928910u ^ 2141928874u)
				};
				if (properties2.TryGetValue(new string((char[])h), out s))
				{
					// Convert.ToInt32 accepts a boxed number or a numeric string, turns a present
					// but null value into 0, and throws for values it cannot convert.
					z.KeysOrderedAcrossPartitionsBody = Convert.ToInt32(s);
				}
				IReadOnlyDictionary<string, object> properties3 = deviceInfoTask.Result.Properties;
				h = new char[42]
				{
					(char)(711055678u ^ 711055725u),
					(char)(1422874335u ^ 1422874278u),
					(char)(911373595u ^ 911373672u),
					(char)(1762317457u ^ 1762317541u),
					(char)(1587906536u ^ 1587906445u),
					(char)(1306890245u ^ 1306890344u),
					(char)(1689230135u ^ 1689230105u),
					(char)(603211327u ^ 603211387u),
					(char)(1842750622u ^ 1842750715u),
					(char)(181327191u ^ 181327137u),
					(char)(607403935u ^ 607404022u),
					(char)(943471450u ^ 943471417u),
					(char)(218691100u ^ 218691193u),
					(char)(684028949u ^ 684029020u),
					(char)(649219409u ^ 649219391u),
					(char)(1670030628u ^ 1670030672u),
					(char)(1376886805u ^ 1376886896u),
					(char)(1850109323u ^ 1850109433u),
					(char)(1656243521u ^ 1656243495u),
					(char)(535074359u ^ 535074390u),
					(char)(1003737058u ^ 1003736961u),
					(char)(1704807416u ^ 1704807325u),
					(char)(1416148493u ^ 1416148515u),
					(char)(273981297u ^ 273981235u),
					(char)(984648867u ^ 984648911u),
					(char)(46826823u ^ 46826802u),
					(char)(1030346731u ^ 1030346638u),
					(char)(1950199421u ^ 1950199305u),
					(char)(1433431952u ^ 1433432063u),
					(char)(36875787u ^ 36875876u),
					(char)(2093917995u ^ 2093918047u),
					(char)(393854905u ^ 393854929u),
					(char)(62895429u ^ 62895467u),
					(char)(474249969u ^ 474249889u),
					(char)(1835734958u ^ 1835735004u),
					(char)(802693567u ^ 802693584u),
					(char)(1717746182u ^ 1717746274u),
					(char)(526866852u ^ 526866897u),
					(char)(600613568u ^ 600613539u),
					(char)(1983073323u ^ 1983073375u),
					(char)(1126536275u ^ 1126536218u),
					(char)(1679543993u ^ 1679544029u)
				};
				if (properties3.TryGetValue(new string((char[])h), out s))
				{
					// Follows the same conversion rule as the previous property, so a missing key
					// and a null value both leave 0 in this field.
					z.WriteToUnderlyingStreamAsyncdFormIdnaDisallowUnassigned = Convert.ToInt32(s);
				}
				IReadOnlyDictionary<string, object> properties4 = deviceInfoTask.Result.Properties;
				h = new char[30]
				{
					(char)(2028543413u ^ 2028543462u),
					(char)(1102180396u ^ 1102180437u),
					(char)(1855137307u ^ 1855137384u),
					(char)(1344519878u ^ 1344519858u),
					(char)(1118607756u ^ 1118607849u),
					(char)(818023942u ^ 818024043u),
					(char)(1880174864u ^ 1880174910u),
					(char)(1440817041u ^ 1440817109u),
					(char)(1275318752u ^ 1275318661u),
					(char)(511012086u ^ 511011968u),
					(char)(1952199156u ^ 1952199069u),
					(char)(1439082771u ^ 1439082864u),
					(char)(1138191852u ^ 1138191753u),
					(char)(1153731909u ^ 1153731894u),
					(char)(6725842u ^ 6725884u),
					(char)(637392298u ^ 637392363u),
					(char)(777668590u ^ 777668491u),
					(char)(1541079713u ^ 1541079761u),
					(char)(276543514u ^ 276543540u),
					(char)(1886514361u ^ 1886514426u),
					(char)(1317263022u ^ 1317263041u),
					(char)(1805874835u ^ 1805874941u),
					(char)(234892843u ^ 234892895u),
					(char)(213549030u ^ 213548935u),
					(char)(880576021u ^ 880576124u),
					(char)(1891924778u ^ 1891924804u),
					(char)(995777638u ^ 995777539u),
					(char)(1994009489u ^ 1994009571u),
					(char)(2099768093u ^ 2099768148u),
					(char)(850019953u ^ 850019861u)
				};
				int isMissing;
				// Only the presence of the fourth key is tested here; its value stays in the
				// shared slot s for whichever step reads it next.
				if (!properties4.TryGetValue(new string((char[])h), out s))
				{
					isMissing = 1;
				}
				else
				{
					isMissing = 0;
				}
				// A missing key gives 1 * 1 + 29 = 30, a present key gives 0 * 1 + 29 = 29.
				int nextState = isMissing * 1 + 29;
				b = nextState;
			}

			/// <summary>
			/// Stores 70 in c and 28 in d, the same pair of writes as
			/// ProvidedSecurityInfoSetShadowCopyFiles apart from the value given to d.
			/// </summary>
			private static void IMPFASTFLOWControlPolicy(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> t, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				c = 70;
				d = 28;
			}
		}
	}
}
