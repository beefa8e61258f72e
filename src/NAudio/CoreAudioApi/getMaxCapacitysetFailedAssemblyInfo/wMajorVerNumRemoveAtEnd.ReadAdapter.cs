using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;
using MagicPods.Bluetooth;
using NAudio.CoreAudioApi;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
	internal partial class wMajorVerNumRemoveAtEnd
	{
		private partial struct CodePageParallelLoopState : IAsyncStateMachine
		{
			/// <summary>
			/// Step of the radio-wait machine. It keeps the exception from the object slot k on the
			/// machine, then runs the first cached lambda (slot 1, SleepFirst) on the thread pool
			/// and picks the next step from its awaiter.
			/// </summary>
			private static void IEnumeratorgetEventId(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// k is an object slot that several steps share. Here it must hold an Exception or
				// null, or the cast throws InvalidCastException.
				q.FBindableProgIdRedirectionRedirectedGuid = (Exception)k;
				// CachedAction1 is built on first use and reused after that. The null check and
				// the store are separate operations, so two first calls at once can each build a
				// delegate; both delegates target the same instance method.
				TaskAwaiter awaiter = Task.Run((Action)((wMajorVerNumRemoveAtEnd.CachedLambdas.CachedAction1 ?? (wMajorVerNumRemoveAtEnd.CachedLambdas.CachedAction1 = new Action(wMajorVerNumRemoveAtEnd.CachedLambdas.Instance.XmlNsForClrTypeWithNsAndAssemblyGetColumnNumber))))).GetAwaiter();
				l = awaiter;
				// A task that has already finished gives 1*2+14 = 16, which goes on at once in the
				// same MoveNext. A pending task gives 0*2+14 = 14, the suspending step.
				int num = ((l.IsCompleted ? 1 : 0) * 2 + 14);
				b = num;
			}
		
			/// <summary>
			/// Successful end of the radio wait. State -2 marks the machine finished, and it is set
			/// before SetResult, which may run continuations inline. The stored radio is dropped so
			/// the finished machine holds no reference to it; the result is taken from o, not from
			/// the field.
			/// </summary>
			private static void StackBehaviourOnlyOnRanToCompletion(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				q.setExecutionToBaseString = -2;
				q.AddAccessIsCompatibilityBehaviorDefined = null;
				q.DisconnectContract.SetResult(o);
				// Action 25 is not -1, so the step loop ends and MoveNext returns.
				c = 25;
			}
		
			/// <summary>
			/// Plain return after a suspension. It only sets action 25, so MoveNext returns and the
			/// awaiter's continuation resumes the machine later.
			/// </summary>
			private static void getDayNamesStringSerializer(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				c = 25;
			}
		
			/// <summary>
			/// Resumes after the radio await. The awaiter is copied out and the field is reset to
			/// default, so the machine stops referencing the finished task.
			/// </summary>
			private static void GetChannelSinkPropertiessetForegroundColor(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				TaskAwaiter<Radio> arrayIndexwReserved = q.arrayIndexwReserved;
				i = arrayIndexwReserved;
				q.arrayIndexwReserved = default(TaskAwaiter<Radio>);
				// The state goes back to -1 (running) in both the field and the runner's copy f,
				// and both must agree before GetResult. GetResult rethrows a fault of the awaited
				// task into the enclosing catch step.
				q.setExecutionToBaseString = (f = -1);
				Radio result = i.GetResult();
				j = result;
				q.AddAccessIsCompatibilityBehaviorDefined = j;
				// Action 29 ends the protected block, and target 21 is the step the runner
				// continues at afterwards.
				c = 29;
				d = 21;
			}
		
			/// <summary>
			/// The deadline is taken in UTC so that a change of local time or time zone does not
			/// move it. It is now plus the field's milliseconds: 12:00:00.000 plus 3000 gives
			/// 12:00:03.000. The same "now" also stays in g for later steps. The radio from any
			/// earlier pass is cleared before going on to 19.
			/// </summary>
			private static void NopsetChannelUris(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				q.SoapTimeJ = (g = DateTime.UtcNow).AddMilliseconds((double)q.getUsageAllowedIsolatedStorageFileEnumerator);
				q.AddAccessIsCompatibilityBehaviorDefined = null;
				b = 19;
			}
		
			/// <summary>
			/// C# runs the static constructor before the struct is first used, so the dispatch
			/// table is in place before the first MoveNext indexes it.
			/// </summary>
			static CodePageParallelLoopState()
			{
				ReflectionOnlyIEntryPointEntry();
			}
		}
		
		[StructLayout(LayoutKind.Auto)]
		private partial struct TypesWhenNeededPoprefpopipopr : IAsyncStateMachine
		{
			public int CreateLinkIsCompatibilityBehaviorDefined;
		
			public AsyncTaskMethodBuilder AuditRuleProjection;
		
			public wMajorVerNumRemoveAtEnd destinationInstance;
		
			private BluetoothAdapter ActivationTypeNamegetShortestDayNames;
		
			private TaskAwaiter<DeviceInformationCollection> getConfigurationFileCountedMbcsXml;
		
			private TaskAwaiter<BluetoothAdapter> IsCompletedDigitShapes;
		
			private TaskAwaiter<Radio> OSDescriptionDecimalTypeInfo;
		
			private static nint[] ContentTypeAbandonedMutexException;
		
			/// <summary>
			/// Error path that publishes MultipleAdaptersFound. The message is built in the object
			/// slot j and cast back to char[] to make the string.
			/// </summary>
			private static void NullableComparerStreamingContext(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				j = new char[]
				{
					unchecked((char)(347248924u ^ 347248977u)),
					unchecked((char)(1748868011u ^ 1748868062u)),
					unchecked((char)(1355613009u ^ 1355612989u)),
					unchecked((char)(248653986u ^ 248654038u)),
					unchecked((char)(82928257u ^ 82928360u)),
					unchecked((char)(1777973639u ^ 1777973751u)),
					unchecked((char)(1456494469u ^ 1456494569u)),
					unchecked((char)(591735989u ^ 591736016u)),
					unchecked((char)(1136112679u ^ 1136112647u)),
					unchecked((char)(889897821u ^ 889897759u)),
					unchecked((char)(1521412092u ^ 1521411984u)),
					unchecked((char)(1339346692u ^ 1339346801u)),
					unchecked((char)(1880200793u ^ 1880200764u)),
					unchecked((char)(212162765u ^ 212162745u)),
					unchecked((char)(1668747399u ^ 1668747496u)),
					unchecked((char)(614321534u ^ 614321425u)),
					unchecked((char)(1654316064u ^ 1654316116u)),
					unchecked((char)(1730459633u ^ 1730459545u)),
					unchecked((char)(773201666u ^ 773201698u)),
					unchecked((char)(2076366115u ^ 2076366146u)),
					unchecked((char)(2039388404u ^ 2039388304u)),
					unchecked((char)(1344518974u ^ 1344519007u)),
					unchecked((char)(359398001u ^ 359397889u)),
					unchecked((char)(1007015162u ^ 1007015054u)),
					unchecked((char)(2105380680u ^ 2105380653u)),
					unchecked((char)(919094606u ^ 919094588u)),
					unchecked((char)(407434121u ^ 407434234u)),
					unchecked((char)(836916906u ^ 836916874u)),
					unchecked((char)(1032139143u ^ 1032139233u)),
					unchecked((char)(1201250209u ^ 1201250254u)),
					unchecked((char)(862221695u ^ 862221578u)),
					unchecked((char)(1409563486u ^ 1409563440u)),
					unchecked((char)(1872321818u ^ 1872321918u)),
					unchecked((char)(1762166500u ^ 1762166474u)),
					unchecked((char)(1906707299u ^ 1906707267u)),
					unchecked((char)(294460623u ^ 294460547u)),
					unchecked((char)(1004642270u ^ 1004642235u)),
					unchecked((char)(774941695u ^ 774941598u)),
					unchecked((char)(1072534787u ^ 1072534901u)),
					unchecked((char)(1459330203u ^ 1459330302u)),
					unchecked((char)(1447272140u ^ 1447272172u)),
					unchecked((char)(805834975u ^ 805834928u)),
					unchecked((char)(1396791485u ^ 1396791507u)),
					unchecked((char)(1875550490u ^ 1875550591u)),
					unchecked((char)(1508462391u ^ 1508462359u)),
					unchecked((char)(979465072u ^ 979464977u)),
					unchecked((char)(664390262u ^ 664390165u)),
					unchecked((char)(1796447728u ^ 1796447620u)),
					unchecked((char)(334444333u ^ 334444356u)),
					unchecked((char)(879253375u ^ 879253257u)),
					unchecked((char)(1912282134u ^ 1912282227u)),
					unchecked((char)(1784379568u ^ 1784379550u))
				};
				// The log source is read from the owner each time, so a later change to LogSource
				// applies to this message too.
				k = g.LogSource;
				l = null;
				// LogError gets the message, no exception, the null code and the source, in that
				// order.
				ApplicationEvidenceVTDISPATCH.LogWriter.LogError(new string((char[])j), null, l, k);
				// Publishing runs the state-setting chain from slot 19 on the owner while this
				// machine is still running. After it, action 42 leaves the protected block and the
				// runner continues at 29.
				g.getActivationTypeProcessorArchitectureINTEL(BluetoothAdapterCoreStates.MultipleAdaptersFound);
				c = 42;
				d = 29;
			}
		
			private static void setSkipVerificationAddClassAttribute(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				// IsCentralRoleSupported picks the branch: true gives 1*1+15 = 16, false gives
				// 0*1+15 = 15. This step reads the adapter stored on the machine, so the adapter
				// must be set first; a null one throws NullReferenceException into the catch step.
				int num = ((r.ActivationTypeNamegetShortestDayNames.IsCentralRoleSupported ? 1 : 0) * 1 + 15);
				b = num;
			}
		
			private static void RFCPatternEnumerablePartitionerOptions(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				// GetDefaultAsync completes with null when the system has no Bluetooth adapter. A
				// finished operation gives 1*2+9 = 11 and goes on at once; a pending one gives 9,
				// which suspends.
				TaskAwaiter<BluetoothAdapter> awaiter = BluetoothAdapter.GetDefaultAsync().GetAwaiter();
				m = awaiter;
				int num = ((m.IsCompleted ? 1 : 0) * 2 + 9);
				b = num;
			}
		
			/// <summary>
			/// Plain return after a suspension: action 36 ends the loop and MoveNext returns.
			/// </summary>
			private static void PCDatacbStruct(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				c = 36;
			}
		
			private static void EncodedArrayTypeNotSupportedReadOnlyCollection(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				// AdapterId is stored before the radio is requested, so it stays set even when
				// GetRadioAsync fails or yields null. A completed call gives 1*2+23 = 25 and a
				// pending one gives 23.
				g.AdapterId = r.ActivationTypeNamegetShortestDayNames.DeviceId;
				TaskAwaiter<Radio> awaiter = r.ActivationTypeNamegetShortestDayNames.GetRadioAsync().GetAwaiter();
				o = awaiter;
				int num = ((o.IsCompleted ? 1 : 0) * 2 + 23);
				b = num;
			}
		
			private static void VolumeUpgetSeconds(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				// Successful end. State -2 marks the machine finished, and the adapter reference
				// is dropped before SetResult completes the task that
				// OtherTargetParameterCountException returned.
				r.CreateLinkIsCompatibilityBehaviorDefined = -2;
				r.ActivationTypeNamegetShortestDayNames = null;
				r.AuditRuleProjection.SetResult();
				c = 36;
			}
		
			/// <summary>
			/// Error path for an adapter without classic Bluetooth. It has the same shape as the
			/// multiple-adapters path: log, publish ClassicBluetoothNotSupported, then leave the
			/// block for 29.
			/// </summary>
			private static void setScopeSponsorshipTimeout(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				j = new char[]
				{
					unchecked((char)(1554194725u ^ 1554194791u)),
					unchecked((char)(645894395u ^ 645894295u)),
					unchecked((char)(949833999u ^ 949834106u)),
					unchecked((char)(1664312882u ^ 1664312919u)),
					unchecked((char)(19348400u ^ 19348420u)),
					unchecked((char)(807458007u ^ 807457976u)),
					unchecked((char)(1843929058u ^ 1843928973u)),
					unchecked((char)(321812516u ^ 321812560u)),
					unchecked((char)(1101118488u ^ 1101118576u)),
					unchecked((char)(395189627u ^ 395189595u)),
					unchecked((char)(896707357u ^ 896707422u)),
					unchecked((char)(1372564425u ^ 1372564389u)),
					unchecked((char)(1948883045u ^ 1948882948u)),
					unchecked((char)(2134798947u ^ 2134798864u)),
					unchecked((char)(633282121u ^ 633282106u)),
					unchecked((char)(930940441u ^ 930940528u)),
					unchecked((char)(249422633u ^ 249422666u)),
					unchecked((char)(1760959057u ^ 1760959089u)),
					unchecked((char)(1855832022u ^ 1855831986u)),
					unchecked((char)(1562445072u ^ 1562445183u)),
					unchecked((char)(1542315016u ^ 1542315117u)),
					unchecked((char)(1030795304u ^ 1030795355u)),
					unchecked((char)(403543957u ^ 403543989u)),
					unchecked((char)(98871052u ^ 98871138u)),
					unchecked((char)(1241830366u ^ 1241830321u)),
					unchecked((char)(1947092399u ^ 1947092443u)),
					unchecked((char)(240023148u ^ 240023116u)),
					unchecked((char)(1701491241u ^ 1701491290u)),
					unchecked((char)(294335408u ^ 294335429u)),
					unchecked((char)(1953482994u ^ 1953482882u)),
					unchecked((char)(1319343397u ^ 1319343445u)),
					unchecked((char)(852088182u ^ 852088089u)),
					unchecked((char)(1624204854u ^ 1624204868u)),
					unchecked((char)(710589587u ^ 710589671u)),
					unchecked((char)(1839527051u ^ 1839527150u)),
					unchecked((char)(816034620u ^ 816034648u))
				};
				k = g.LogSource;
				l = null;
				ApplicationEvidenceVTDISPATCH.LogWriter.LogError(new string((char[])j), null, l, k);
				g.getActivationTypeProcessorArchitectureINTEL(BluetoothAdapterCoreStates.ClassicBluetoothNotSupported);
				c = 42;
				d = 29;
			}
		
			private static void LinkedSlotgetEvidenceType(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				// GetResult rethrows a failed enumeration into the catch step. A null collection
				// gives 1*2+6 = 8 and a non-null one gives 0*2+6 = 6.
				DeviceInformationCollection result = h.GetResult();
				i = result;
				int num = ((i != null) ? 0 : 1) * 2 + 6;
				b = num;
			}
		
			private static void ModeInvalidEscapeCategoryMembershipSubcategoryMembership(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				// Branches on the adapter count. Two or more give (1^1)*1+7 = 7; zero or one give
				// (0^1)*1+7 = 8. A null collection also reaches 8 from the branch above, so step 8
				// cannot assume i is set.
				int num = (((((IReadOnlyCollection<DeviceInformation>)i).Count > 1 ? 1 : 0) ^ 1) * 1 + 7);
				b = num;
			}
		
			private static void PtrToStringAnsiHashHelpers(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				// The radio is stored on the owner even when it is null, which replaces any
				// earlier radio. Non-null gives 0*4+22 = 22; null gives 1*4+22 = 26.
				Radio result = o.GetResult();
				p = result;
				g.AdapterRadio = p;
				int num = ((g.AdapterRadio != null) ? 0 : 1) * 4 + 22;
				b = num;
			}
		
			/// <summary>
			/// Error path for adapter setup. Same shape again: log, publish InitializeAdapterError,
			/// then leave the block for 29.
			/// </summary>
			private static void getIsValueFaultedNeutralResourcesLanguageAttribute(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
			{
				j = new char[]
				{
					unchecked((char)(219739648u ^ 219739715u)),
					unchecked((char)(567434859u ^ 567434756u)),
					unchecked((char)(142437817u ^ 142437836u)),
					unchecked((char)(27477107u ^ 27477023u)),
					unchecked((char)(1295119141u ^ 1295119169u)),
					unchecked((char)(1223329877u ^ 1223329909u)),
					unchecked((char)(44619175u ^ 44619200u)),
					unchecked((char)(1895843218u ^ 1895843319u)),
					unchecked((char)(1238293458u ^ 1238293414u)),
					unchecked((char)(295271896u ^ 295271928u)),
					unchecked((char)(1964731148u ^ 1964731262u)),
					unchecked((char)(32900076u ^ 32899981u)),
					unchecked((char)(517121730u ^ 517121702u)),
					unchecked((char)(267867259u ^ 267867154u)),
					unchecked((char)(2116934060u ^ 2116934083u)),
					unchecked((char)(2062865515u ^ 2062865477u)),
					unchecked((char)(756486328u ^ 756486296u)),
					unchecked((char)(862339681u ^ 862339637u)),
					unchecked((char)(1913309466u ^ 1913309544u)),
					unchecked((char)(2016607334u ^ 2016607263u)),
					unchecked((char)(1113722139u ^ 1113722171u)),
					unchecked((char)(2100424075u ^ 2100424191u)),
					unchecked((char)(1156785310u ^ 1156785393u)),
					unchecked((char)(1132287254u ^ 1132287286u)),
					unchecked((char)(467136997u ^ 467136919u)),
					unchecked((char)(1352860551u ^ 1352860642u)),
					unchecked((char)(1767977462u ^ 1767977349u)),
					unchecked((char)(1651307250u ^ 1651307142u)),
					unchecked((char)(427096801u ^ 427096704u)),
					unchecked((char)(2135799613u ^ 2135799631u)),
					unchecked((char)(1316127630u ^ 1316127738u)),
					unchecked((char)(573684182u ^ 573684214u)),
					unchecked((char)(47077418u ^ 47077451u)),
					unchecked((char)(1457302034u ^ 1457302114u)),
					unchecked((char)(1273352150u ^ 1273352102u)),
					unchecked((char)(1318946750u ^ 1318946770u)),
					unchecked((char)(1504625387u ^ 1504625282u)),
					unchecked((char)(758351580u ^ 758351551u)),
					unchecked((char)(1020820129u ^ 1020820160u)),
					unchecked((char)(1561871908u ^ 1561871952u)),
					unchecked((char)(185128190u ^ 185128087u)),
					unchecked((char)(379748656u ^ 379748703u)),
					unchecked((char)(755858513u ^ 755858495u))
				};
				k = g.LogSource;
				l = null;
				ApplicationEvidenceVTDISPATCH.LogWriter.LogError(new string((char[])j), null, l, k);
				g.getActivationTypeProcessorArchitectureINTEL(BluetoothAdapterCoreStates.InitializeAdapterError);
				c = 42;
				d = 29;
			}
		}
	}
}
