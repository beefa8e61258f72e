/*
 * Reacts to session lock and unlock, starts a device watcher, keeps a thread-safe handler list for
 * adapter state changes, maps radio states to adapter states, and sets a radio's state
 * asynchronously. Each step method takes `next`, `flow` and `target` by reference: it stores the
 * number of the step to run after it in `next`, or sets `flow` to end or leave the sequence.
 * Values that later steps read, such as the message buffer, log source and code, travel through
 * the other `ref` parameters. `DYNdSetError` is a hand-written async state machine for the radio
 * call, built from the same kind of steps.
 */
using MagicPods.Bluetooth;
using Microsoft.Win32;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
	internal partial class wMajorVerNumRemoveAtEnd
	{
		/// <summary>
		/// Runs once, before the first use of the type or any of its static members.
		/// </summary>
		static wMajorVerNumRemoveAtEnd() => getViewgetRealErrorObject();

		private static void CheckStateUnchanged(ref int next, ref int flow, ref int target, ref object buffer, ref string source, ref Nullable<int> code, wMajorVerNumRemoveAtEnd owner, BluetoothAdapterCoreStates newState)
		{
			// Goes to step 20 when the owner is already in `newState` and to step 21 when it is
			// not. The comparison uses the enum's value.
			next = owner.CurrentState == newState ? 20 : 21;
		}

		private static void CheckSessionUnlock(ref int next, ref int flow, ref int target, ref SessionSwitchReason reason, ref object buffer, ref string source, ref Nullable<int> code, SessionSwitchEventArgs args, wMajorVerNumRemoveAtEnd owner)
		{
			// Only `SessionUnlock` leads to step 16. Every other session switch reason, lock
			// included, goes to step 14.
			next = reason == SessionSwitchReason.SessionUnlock ? 16 : 14;
		}

		private static BluetoothAdapterCoreStates SelectRadioStateCase(ref int next, ref int flow, ref int target, RadioState radioState)
		{
			// Turns the radio state into a jump offset. Casting to `uint` makes a negative value
			// huge, so any value outside 0..3 falls into the shared case 4. With the Windows
			// `RadioState` values, Off (2) goes to step 31 and an undefined value such as 7 goes
			// to step 33.
			int index = (int)radioState;
			next = ((uint)index > 3u ? 4 : index) + 29;
			return default(BluetoothAdapterCoreStates);
		}

		private static void OnSessionUnlocked(ref int next, ref int flow, ref int target, ref SessionSwitchReason reason, ref object buffer, ref string source, ref Nullable<int> code, SessionSwitchEventArgs args, wMajorVerNumRemoveAtEnd owner)
		{
			// Calls the owner's unlock handling first and logs after it, so the log line is
			// written only if that call returns without throwing.
			owner.GetEnvironmentVariablesAddAuditRule();
			char[] array = new char[]
			{
				(char)(939437572u ^ 939437649u),
				(char)(2031400707u ^ 2031400816u),
				(char)(1857061512u ^ 1857061613u),
				(char)(782311522u ^ 782311440u),
				(char)(2097973349u ^ 2097973317u),
				(char)(1766822486u ^ 1766822435u),
				(char)(1845419958u ^ 1845419992u),
				(char)(1184797810u ^ 1184797726u),
				(char)(183039572u ^ 183039547u),
				(char)(1850777972u ^ 1850777879u),
				(char)(1411838746u ^ 1411838833u),
				(char)(1308470345u ^ 1308470377u),
				(char)(879156299u ^ 879156280u),
				(char)(153284817u ^ 153284786u),
				(char)(984453131u ^ 984453241u),
				(char)(396842648u ^ 396842749u),
				(char)(516904899u ^ 516904870u),
				(char)(1570317673u ^ 1570317575u)
			};
			// The character array is also stored in `buffer`, so the caller can see the last
			// message it built.
			buffer = array;
			string message = new string(array);
			source = owner.LogSource;
			code = null;
			NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, source);
			// Zero in `flow` ends the sequence for this handler.
			flow = 0;
		}

		private static void RemoveStateChangedHandler(ref int next, ref int flow, ref int target, ref EventHandler<BluetoothAdapterCoreStates> current, ref EventHandler<BluetoothAdapterCoreStates> expected, ref EventHandler<BluetoothAdapterCoreStates> updated, wMajorVerNumRemoveAtEnd owner, EventHandler<BluetoothAdapterCoreStates> handler)
		{
			// Removes the handler without a lock. It reads the current delegate, builds the list
			// without `handler`, and publishes it only if the field still holds the delegate that
			// was read.
			current = owner.StateChangedHandler;
			expected = current;
			updated = (EventHandler<BluetoothAdapterCoreStates>)Delegate.Remove(expected, handler);
			current = Interlocked.CompareExchange(ref owner.StateChangedHandler, updated, expected);
			// References are compared, not delegate equality. If another thread changed the field
			// in between, the exchange returns that newer delegate and step 4 runs the removal
			// again on it.
			next = (object)current == (object)expected ? 5 : 4;
		}

		private static BluetoothAdapterCoreStates MapRadioStateOff(ref int next, ref int flow, ref int target, RadioState radioState)
		{
			// Ends the sequence right away, so `Off` is the value the caller receives.
			flow = 0;
			return BluetoothAdapterCoreStates.Off;
		}

		private static BluetoothAdapterCoreStates MapRadioStateDefault(ref int next, ref int flow, ref int target, RadioState radioState)
		{
			// Returns only a placeholder. Step 28 produces the real result.
			next = 28;
			return default(BluetoothAdapterCoreStates);
		}

		private static void StartDeviceWatcher(ref int next, ref int flow, ref int target, ref object buffer, ref string source, ref Nullable<int> code, wMajorVerNumRemoveAtEnd owner)
		{
			// The watcher is started before the log line, so the status written in the message is
			// the one after `Start` was called.
			owner.AdapterWatcher.Start();
			char[] array = new char[]
			{
				(char)(1005380177u ^ 1005380115u),
				(char)(2029583875u ^ 2029583983u),
				(char)(1976763593u ^ 1976763580u),
				(char)(433706905u ^ 433707004u),
				(char)(1311646811u ^ 1311646767u),
				(char)(878414537u ^ 878414502u),
				(char)(1914762220u ^ 1914762115u),
				(char)(989056270u ^ 989056378u),
				(char)(846153043u ^ 846153019u),
				(char)(983409440u ^ 983409408u),
				(char)(2018321071u ^ 2018321102u),
				(char)(1353087906u ^ 1353087942u),
				(char)(691895000u ^ 691894969u),
				(char)(1741739450u ^ 1741739466u),
				(char)(1894793911u ^ 1894793923u),
				(char)(1075155189u ^ 1075155088u),
				(char)(350479707u ^ 350479657u),
				(char)(1859578893u ^ 1859578925u),
				(char)(639709257u ^ 639709246u),
				(char)(1201668088u ^ 1201667993u),
				(char)(220919336u ^ 220919388u),
				(char)(1606592634u ^ 1606592537u),
				(char)(1209936953u ^ 1209936977u),
				(char)(303328936u ^ 303328973u),
				(char)(1403006597u ^ 1403006711u),
				(char)(328057807u ^ 328057845u),
				(char)(888366888u ^ 888366856u),
				(char)(1123201251u ^ 1123201176u),
				(char)(1779827983u ^ 1779828031u),
				(char)(2055425869u ^ 2055425840u)
			};
			buffer = array;
			// `string.Format` puts `AdapterWatcher.Status` into the message's placeholder. It
			// throws `FormatException` if the text's placeholders do not match the one argument.
			string message = string.Format(new string(array), owner.AdapterWatcher.Status);
			source = owner.LogSource;
			code = null;
			NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
			flow = 0;
		}

		private static void AddStateChangedHandler(ref int next, ref int flow, ref int target, ref EventHandler<BluetoothAdapterCoreStates> current, ref EventHandler<BluetoothAdapterCoreStates> expected, ref EventHandler<BluetoothAdapterCoreStates> updated, wMajorVerNumRemoveAtEnd owner, EventHandler<BluetoothAdapterCoreStates> handler)
		{
			// Same lock-free loop as the removal, but it uses `Delegate.Combine`. Adding the same
			// handler twice puts it in the list twice.
			current = owner.StateChangedHandler;
			expected = current;
			updated = (EventHandler<BluetoothAdapterCoreStates>)Delegate.Combine(expected, handler);
			current = Interlocked.CompareExchange(ref owner.StateChangedHandler, updated, expected);
			// Step 2 follows a successful swap. Step 1 repeats the attempt when another thread
			// changed the list in between.
			next = (object)current == (object)expected ? 2 : 1;
		}

		private static void CheckWatcherStopped(ref int next, ref int flow, ref int target, ref object buffer, ref string source, ref Nullable<int> code, wMajorVerNumRemoveAtEnd owner)
		{
			// `Stopped` and `Aborted` (checked in the step below) both go to step 41. Any other
			// status goes to step 40 and is then tested for `Aborted`.
			next = owner.AdapterWatcher.Status == DeviceWatcherStatus.Stopped ? 41 : 40;
		}

		private static void StartAsyncStateMachine(ref int next, ref int flow, ref int target, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID machine, wMajorVerNumRemoveAtEnd owner)
		{
			// Builds the machine from scratch: a new async void builder, the owner, and state -1,
			// which means it has not started.
			machine.ChildReplicaRemotingParameterCachedData = AsyncVoidMethodBuilder.Create();
			machine.EventIdsetControlEvidence = owner;
			machine.ProcessorValidVTUINT = -1;
			// `Start` runs the machine on the calling thread until its first await that is not yet
			// complete. Because the builder is async void, the caller receives no task to wait on.
			machine.ChildReplicaRemotingParameterCachedData.Start(ref machine);
			flow = 0;
		}

		private static void OnSessionLocked(ref int next, ref int flow, ref int target, ref SessionSwitchReason reason, ref object buffer, ref string source, ref Nullable<int> code, SessionSwitchEventArgs args, wMajorVerNumRemoveAtEnd owner)
		{
			// Both owner calls run before the log line, and the second one passes `SessionLock` as
			// the new adapter state.
			owner.AdjustPrivilegesSafeBuffer();
			owner.getActivationTypeProcessorArchitectureINTEL(BluetoothAdapterCoreStates.SessionLock);
			char[] array = new char[]
			{
				(char)(234852249u ^ 234852300u),
				(char)(537731535u ^ 537731516u),
				(char)(1582039246u ^ 1582039211u),
				(char)(1689798245u ^ 1689798167u),
				(char)(831100452u ^ 831100420u),
				(char)(916285611u ^ 916285639u),
				(char)(1552036853u ^ 1552036762u),
				(char)(931180630u ^ 931180597u),
				(char)(890246881u ^ 890246794u),
				(char)(1198120090u ^ 1198120122u),
				(char)(326773012u ^ 326773095u),
				(char)(297747606u ^ 297747701u),
				(char)(693576605u ^ 693576687u),
				(char)(1045773698u ^ 1045773799u),
				(char)(1466263868u ^ 1466263897u),
				(char)(1091617067u ^ 1091617093u)
			};
			buffer = array;
			string message = new string(array);
			source = owner.LogSource;
			code = null;
			NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, source);
			flow = 0;
		}

		private static void CheckWatcherAborted(ref int next, ref int flow, ref int target, ref object buffer, ref string source, ref Nullable<int> code, wMajorVerNumRemoveAtEnd owner)
		{
			next = owner.AdapterWatcher.Status == DeviceWatcherStatus.Aborted ? 41 : 42;
		}

		[global::System.Serializable]
		private sealed partial class CachedLambdas
		{
			/// <summary>
			/// Holds the single instance, which `CreateInstance` creates.
			/// </summary>
			public static CachedLambdas Instance;
			public static Action CachedAction1;
			public static Action CachedAction2;
			private static nint[] DispatchTable;

			private static void SleepFirst(ref int next, ref int flow, ref int target)
			{
				// Blocks the current thread for one second before the sequence ends.
				Thread.Sleep(1000);
				flow = 0;
			}

			private static void SleepSecond(ref int next, ref int flow, ref int target)
			{
				Thread.Sleep(1000);
				flow = 0;
			}

			private static void CreateInstance(ref int next, ref int flow, ref int target)
			{
				Instance = new wMajorVerNumRemoveAtEnd.CachedLambdas();
				// Sets `flow` to 2, not 0 as the sleep steps do, so the sequence leaves by a
				// different exit after creating the instance.
				flow = 2;
			}
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct DYNdSetError : IAsyncStateMachine
		{
			/// <summary>
			/// -1 means the machine is running or has not started, 0 means it is suspended at the
			/// radio await, and -2 means it has finished.
			/// </summary>
			public int State;

			/// <summary>
			/// Makes the task that callers await. The machine finishes it with `SetResult` or
			/// `SetException`.
			/// </summary>
			public AsyncTaskMethodBuilder Builder;

			public wMajorVerNumRemoveAtEnd Owner;

			/// <summary>
			/// The radio state to request. It is also written into every log message.
			/// </summary>
			public RadioState TargetState;

			/// <summary>
			/// Keeps the awaiter while the machine is suspended. Locals do not survive between
			/// `MoveNext` calls, but fields of the machine do.
			/// </summary>
			private TaskAwaiter<RadioAccessStatus> PendingAwaiter;

			private static nint[] DispatchTable;

			private static void Complete(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				// State -2 is set before `SetResult`, so any continuation that runs inline already
				// sees the machine as finished.
				machine.State = -2;
				machine.Builder.SetResult();
				flow = 14;
			}

			private static void LogRadioStateInfo(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				char[] array = new char[]
				{
					(char)(1945154659u ^ 1945154608u),
					(char)(665259830u ^ 665259842u),
					(char)(512174131u ^ 512174162u),
					(char)(1327486736u ^ 1327486820u),
					(char)(273134983u ^ 273135074u),
					(char)(1106821512u ^ 1106821544u),
					(char)(930899168u ^ 930899073u),
					(char)(108469774u ^ 108469858u),
					(char)(1334407334u ^ 1334407380u),
					(char)(657041648u ^ 657041557u),
					(char)(170605042u ^ 170604947u),
					(char)(458671276u ^ 458671304u),
					(char)(1485413222u ^ 1485413151u),
					(char)(1553953713u ^ 1553953681u),
					(char)(1123046938u ^ 1123047017u),
					(char)(440388102u ^ 440388195u),
					(char)(1321721819u ^ 1321721775u),
					(char)(316305570u ^ 316305538u),
					(char)(648052384u ^ 648052443u),
					(char)(74724899u ^ 74724883u),
					(char)(1394899218u ^ 1394899311u)
				};
				buffer = array;
				// Both this message and the error message include `TargetState` through a format
				// placeholder.
				string message = string.Format(new string(array), machine.TargetState);
				source = owner.LogSource;
				code = null;
				NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
				flow = 18;
				target = 12;
			}

			private static void Fail(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				// Any exception from the steps ends up here. It fails the builder's task instead
				// of escaping to whoever called `MoveNext`.
				error = exception;
				machine.State = -2;
				machine.Builder.SetException(error);
				flow = 18;
				target = 13;
			}

			private static void CheckResuming(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				// State 0 means this call resumes after the radio await, so the machine goes
				// straight to step 7. Any other state starts at step 2.
				next = state != 0 ? 2 : 7;
			}

			private static void AwaitSetState(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				// State 0 is saved both locally and in the machine before the continuation is
				// registered. The resumed `MoveNext` reads it and jumps back to the right place.
				int running = 0;
				state = running;
				machine.State = running;
				machine.PendingAwaiter = awaiter;
				// Registers the machine as the awaiter's continuation. On first suspension the
				// builder boxes the machine, which is why the awaiter was copied into a field
				// first.
				machine.Builder.AwaitUnsafeOnCompleted<TaskAwaiter<RadioAccessStatus>, DYNdSetError>(ref awaiter, ref machine);
				flow = 18;
				target = 13;
			}

			private static void LogRadioStateError(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				char[] array = new char[]
				{
					(char)(1424536214u ^ 1424536260u),
					(char)(88209578u ^ 88209611u),
					(char)(1265147008u ^ 1265147108u),
					(char)(1758126316u ^ 1758126213u),
					(char)(1303181286u ^ 1303181193u),
					(char)(1073474787u ^ 1073474755u),
					(char)(1678018523u ^ 1678018482u),
					(char)(27448499u ^ 27448512u),
					(char)(492285776u ^ 492285808u),
					(char)(1909584835u ^ 1909584813u),
					(char)(1671816781u ^ 1671816760u),
					(char)(1787197002u ^ 1787196966u),
					(char)(1359725530u ^ 1359725494u),
					(char)(2016431271u ^ 2016431241u),
					(char)(1248675862u ^ 1248675894u),
					(char)(1848566668u ^ 1848566735u),
					(char)(417333395u ^ 417333490u),
					(char)(184496849u ^ 184496831u),
					(char)(294355182u ^ 294355145u),
					(char)(1208865067u ^ 1208865119u),
					(char)(476441296u ^ 476441328u),
					(char)(759276384u ^ 759276290u),
					(char)(1723519094u ^ 1723518995u),
					(char)(2085143919u ^ 2085143887u),
					(char)(1484991333u ^ 1484991249u),
					(char)(196359774u ^ 196359723u),
					(char)(142575619u ^ 142575729u),
					(char)(1569548749u ^ 1569548707u),
					(char)(840524812u ^ 840524905u),
					(char)(1982727775u ^ 1982727739u),
					(char)(1738979793u ^ 1738979825u),
					(char)(1213145505u ^ 1213145562u),
					(char)(301783780u ^ 301783764u),
					(char)(1953255464u ^ 1953255509u)
				};
				buffer = array;
				string message = string.Format(new string(array), machine.TargetState);
				source = owner.LogSource;
				code = null;
				NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, source);
				flow = 18;
				target = 12;
			}

			private static void ResumeAfterSetState(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				awaiter = machine.PendingAwaiter;
				// Resets the field so the finished task is not kept alive by the machine.
				machine.PendingAwaiter = default(TaskAwaiter<RadioAccessStatus>);
				int notRunning = -1;
				state = notRunning;
				machine.State = notRunning;
				// `GetResult` throws again if `SetStateAsync` failed, and that sends control to
				// the failure path. The returned `RadioAccessStatus` is ignored, so a denied
				// request still counts as a success here.
				awaiter.GetResult();
				char[] array = new char[]
				{
					(char)(893384333u ^ 893384414u),
					(char)(808287760u ^ 808287844u),
					(char)(526844849u ^ 526844880u),
					(char)(101027825u ^ 101027717u),
					(char)(1683928112u ^ 1683928149u),
					(char)(219630283u ^ 219630315u),
					(char)(1961449496u ^ 1961449595u),
					(char)(74576708u ^ 74576684u),
					(char)(849430143u ^ 849430046u),
					(char)(471989293u ^ 471989315u),
					(char)(974141605u ^ 974141634u),
					(char)(163786239u ^ 163786138u),
					(char)(504342241u ^ 504342149u),
					(char)(843223554u ^ 843223586u),
					(char)(1966062377u ^ 1966062429u),
					(char)(1698686134u ^ 1698686169u),
					(char)(1646034540u ^ 1646034508u),
					(char)(1120225478u ^ 1120225469u),
					(char)(11010577u ^ 11010593u),
					(char)(746605329u ^ 746605420u)
				};
				buffer = array;
				string message = string.Format(new string(array), machine.TargetState);
				source = owner.LogSource;
				code = null;
				NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
				next = 10;
			}

			private static void BeginSetState(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				// `IsCompleted` lets an operation that has already finished go to step 8 without
				// suspending. Otherwise step 6 suspends the machine.
				awaiter = owner.AdapterRadio.SetStateAsync(machine.TargetState).GetAwaiter();
				next = awaiter.IsCompleted ? 8 : 6;
			}

			private static void LoadLocals(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				// Copies the machine's state and owner into locals for the steps that follow. Step
				// 1 is always next.
				state = machine.State;
				owner = machine.Owner;
				next = 1;
			}

			private static void ExitTry(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				flow = 18;
				target = 12;
			}

			private static void SetStateMachineCore(ref int next, ref int flow, ref int target, ref DYNdSetError machine, IAsyncStateMachine stateMachine)
			{
				// Hands the boxed machine to the builder, which keeps it for later resumptions.
				machine.Builder.SetStateMachine(stateMachine);
				flow = 0;
			}

			private static void CheckRadio(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
			{
				// A missing radio goes to step 3, so `SetStateAsync` is never called on null. A
				// present radio goes to step 4.
				next = owner.AdapterRadio == null ? 3 : 4;
			}
		}
	}
}
