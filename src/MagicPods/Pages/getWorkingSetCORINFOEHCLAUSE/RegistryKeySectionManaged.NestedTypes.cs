/*
 * Holds the nested helper types used by the streaming-device steps of RegistryKeySectionManaged.
 * Most are small context classes that carry a device id or a connection into a match test.
 * ConnectStateMachine is an IAsyncStateMachine that drives one connect attempt: ConnectStart fills
 * Owner, DeviceId and State, and its step methods then share every local by ref, choosing the next
 * step through nextStep or ending a run through exitCode and target. A run checks the owner's
 * connection and device lists, creates an AudioPlaybackConnection from the device id and awaits
 * OpenAsync. A missing connection or a non-Success open status is logged and reported back through
 * the owner.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Devices.Enumeration;
using Windows.Media.Audio;
using System.Collections.Generic;
using System.Linq;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal partial class RegistryKeySectionManaged
    {

#region NestedTypes

		[Serializable]
		private sealed partial class Lambdas
		{
			/// <summary>
			/// Assigned by CreateInstance; MenuGetSortedEnumerator binds a delegate to a method of
			/// this instance, so it must be set before the first sorted menu is built.
			/// </summary>
			public static Lambdas Instance;
			/// <summary>
			/// Filled on first use by MenuGetSortedEnumerator through a null-coalescing assignment
			/// and reused after that, so the key-selector delegate is allocated only once.
			/// </summary>
			public static Func<DeviceInformation, string> NameSelector;

			/// <summary>
			/// Returns the device's Name. The ref step counters are taken only so the method
			/// matches the shared step signature.
			/// </summary>
			private static string GetName(ref int nextStep, ref int exitCode, ref int target, DeviceInformation device)
			{
				string name = device.Name;
				exitCode = 0;
				return name;
			}

			/// <summary>
			/// Replaces any earlier Instance with a fresh object and ends with exit code 2, not the
			/// 0 the other helpers report.
			/// </summary>
			private static void CreateInstance(ref int nextStep, ref int exitCode, ref int target)
			{
				Instance = new Lambdas();
				exitCode = 2;
			}
		}

		private sealed partial class DeviceIdMatch
		{
			/// <summary>
			/// Compared with DeviceInformation.Id by IsMatch; when this is null, only a device
			/// whose Id is also null would match.
			/// </summary>
			public string DeviceId;

			/// <summary>
			/// Uses string ==, which is ordinal and case-sensitive, so ids that differ only in
			/// letter case are not treated as the same device.
			/// </summary>
			private static bool IsMatch(ref int nextStep, ref int exitCode, ref int target, DeviceInformation device, DeviceIdMatch match)
			{
				bool result = device.Id == match.DeviceId;
				exitCode = 0;
				return result;
			}
		}

		private sealed partial class MenuItemClickContext
		{
			/// <summary>
			/// Owner receives the toggle request; Device is filled by ClickReadTag from the clicked
			/// item's Tag and must be non-null before ToggleConnection reads its Id.
			/// </summary>
			public RegistryKeySectionManaged Owner;
			public DeviceInformation Device;

			/// <summary>
			/// Passes only the device Id to the owner's
			/// RSAEncryptionPaddingKeyContainerPermissionFlags.
			/// </summary>
			private static void ToggleConnection(ref int nextStep, ref int exitCode, ref int target, MenuItemClickContext context)
			{
				context.Owner.RSAEncryptionPaddingKeyContainerPermissionFlags(context.Device.Id);
				exitCode = 0;
			}
		}

		private sealed partial class ConnectionPairContext
		{
			/// <summary>
			/// Holds the entry PairTakeFirst takes from _connections; when that map is empty, this
			/// is the default pair with a null Key and a null Value.
			/// </summary>
			public KeyValuePair<string, AudioPlaybackConnection> Connection;

			/// <summary>
			/// Links a connection entry back to its DeviceInformation by comparing the device Id
			/// with the entry's Key.
			/// </summary>
			private static bool IsMatch(ref int nextStep, ref int exitCode, ref int target, DeviceInformation device, ConnectionPairContext context)
			{
				bool result = device.Id == context.Connection.Key;
				exitCode = 0;
				return result;
			}
		}

		private sealed partial class ConnectContext
		{
			/// <summary>
			/// Copied from ConnectStateMachine.DeviceId by Begin, so predicates built over this
			/// context see the id being connected.
			/// </summary>
			public string DeviceId;

			/// <summary>
			/// Same ordinal string == test as DeviceIdMatch, applied to the id of the current
			/// connect attempt.
			/// </summary>
			private static bool IsMatch(ref int nextStep, ref int exitCode, ref int target, DeviceInformation device, ConnectContext context)
			{
				bool result = device.Id == context.DeviceId;
				exitCode = 0;
				return result;
			}
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct ConnectStateMachine : IAsyncStateMachine
		{
			/// <summary>
			/// -1 while running, 0 while suspended on the TaskAwaiter, 1 while suspended on the
			/// OpenAsync awaiter, and -2 once Complete or Fail has ended the run.
			/// </summary>
			public int State;
			/// <summary>
			/// A void-returning builder: SetResult or SetException ends the run. An exception given
			/// to SetException is raised on the captured synchronization context or on the thread
			/// pool, not returned to ConnectStart's caller.
			/// </summary>
			public AsyncVoidMethodBuilder Builder;
			public string DeviceId;
			public RegistryKeySectionManaged Owner;
			/// <summary>
			/// Created in Begin and set to null in Complete and Fail, so a finished machine holds
			/// no device reference.
			/// </summary>
			private ConnectContext _context;
			/// <summary>
			/// Result of TryCreateFromId; OpenAsync is called on it after the task await, and it is
			/// cleared when the run ends.
			/// </summary>
			private AudioPlaybackConnection _connection;
			/// <summary>
			/// Each awaiter is parked in its field across a suspension, then read back and reset to
			/// default by the matching resume step.
			/// </summary>
			private TaskAwaiter _taskAwaiter;
			private TaskAwaiter<AudioPlaybackConnectionOpenResult> _openAwaiter;

			/// <summary>
			/// Branches on the state loaded at entry. 0 is the value AwaitTask stores before
			/// suspending, so it marks a resume after the task await and picks step 10; any other
			/// value picks step 2.
			/// </summary>
			private static void ResumeCheck(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				nextStep = state != 0 ? 2 : 10;
			}

			/// <summary>
			/// Sets the same exit code and target as LeaveToEndOther, LeaveToEndAgain and
			/// ReportOpenFailure, so all four end the step sequence at one place.
			/// </summary>
			private static void LeaveToEnd(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				exitCode = 26;
				target = 19;
			}

			private static void LeaveToEndOther(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				exitCode = 26;
				target = 19;
			}

			/// <summary>
			/// Second dispatch on state. 1, stored by AwaitOpen, picks step 13; any other value,
			/// including the -1 of a first run, picks step 3.
			/// </summary>
			private static void ResumeCheckOpen(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				nextStep = state == 1 ? 13 : 3;
			}

			/// <summary>
			/// Builds the context before any branch, so the predicates and the failure paths can
			/// read DeviceId. It then branches on whether the owner already holds any open
			/// connection.
			/// </summary>
			private static void Begin(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				machine._context = new ConnectContext();
				machine._context.DeviceId = machine.DeviceId;
				nextStep = owner._connections.Count != 0 ? 4 : 5;
			}

			/// <summary>
			/// Error path: copies the error into the shared exception local, marks the machine
			/// finished, drops the context and connection, and hands the error to the builder in
			/// place of SetResult.
			/// </summary>
			private static void Fail(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				exception = error;
				machine.State = -2;
				machine._context = null;
				machine._connection = null;
				machine.Builder.SetException(exception);
				exitCode = 26;
				target = 20;
			}

			private static void Exit(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				exitCode = 21;
			}

			/// <summary>
			/// Takes back the OpenAsync awaiter that AwaitOpen saved and clears the field.
			/// GetResult rethrows if the open operation failed; otherwise the status is compared
			/// with Success exactly as CheckOpenResult does on the synchronous path.
			/// </summary>
			private static void ResumeOpen(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				openAwaiter = machine._openAwaiter;
				machine._openAwaiter = default(TaskAwaiter<AudioPlaybackConnectionOpenResult>);
				state = machine.State = -1;
				nextStep = openAwaiter.GetResult().Status == AudioPlaybackConnectionOpenResultStatus.Success ? 15 : 16;
			}

			/// <summary>
			/// Forwards to the builder, as IAsyncStateMachine.SetStateMachine requires, so the
			/// builder can keep the boxed copy of this struct.
			/// </summary>
			private static void SetStateMachineCore(ref int nextStep, ref int exitCode, ref int target, ref ConnectStateMachine machine, IAsyncStateMachine stateMachine)
			{
				machine.Builder.SetStateMachine(stateMachine);
				exitCode = 0;
			}

			/// <summary>
			/// Records state 0 and stores the awaiter in its field before AwaitUnsafeOnCompleted.
			/// The builder resumes a boxed copy of the machine, and the resume step reads the
			/// awaiter from that field. This MoveNext then ends, and the run continues when the
			/// task completes.
			/// </summary>
			private static void AwaitTask(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				state = machine.State = 0;
				machine._taskAwaiter = awaiter;
				machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
				exitCode = 26;
				target = 20;
			}

			/// <summary>
			/// Synchronous path, taken when OpenAsync had already finished: the result is read with
			/// no suspension, so State stays -1.
			/// </summary>
			private static void CheckOpenResult(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				nextStep = openAwaiter.GetResult().Status == AudioPlaybackConnectionOpenResultStatus.Success ? 15 : 16;
			}

			private static void LeaveToEndAgain(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				exitCode = 26;
				target = 19;
			}

			/// <summary>
			/// Handles a non-Success open. It sends StreamingDeviceConnectionError with no payload,
			/// writes a debug line to the owner's log file, then calls MarkLabelDXDSN with the
			/// device id before leaving. Nothing is added to _connections here.
			/// </summary>
			private static void ReportOpenFailure(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(UwpConnectionMessages.StreamingDeviceConnectionError, null);
				char[] chars = new char[]
				{
					(char)(618608573u ^ 618608633u), (char)(1231167123u ^ 1231167226u), (char)(1290055333u ^ 1290055382u), (char)(965570510u ^ 965570477u),
					(char)(1277785115u ^ 1277785204u), (char)(11201968u ^ 11202014u), (char)(591172379u ^ 591172469u), (char)(1873116595u ^ 1873116630u),
					(char)(1914846167u ^ 1914846132u), (char)(1649865609u ^ 1649865725u), (char)(1690043367u ^ 1690043266u), (char)(261245845u ^ 261245937u),
					(char)(393767070u ^ 393767102u), (char)(230133306u ^ 230133266u), (char)(50509901u ^ 50509868u), (char)(1566496469u ^ 1566496417u),
					(char)(1499784546u ^ 1499784470u), (char)(1986925993u ^ 1986926028u), (char)(205651592u ^ 205651685u), (char)(2076356607u ^ 2076356495u),
					(char)(1287536060u ^ 1287536072u), (char)(1370657573u ^ 1370657541u), (char)(187857697u ^ 187857735u), (char)(253007803u ^ 253007834u),
					(char)(105281749u ^ 105281724u), (char)(159393964u ^ 159393984u), (char)(1499199193u ^ 1499199164u), (char)(1704333648u ^ 1704333620u),
					(char)(806107482u ^ 806107507u)
				};
				buffer = chars;
				string text = new string(chars);
				logPath = owner._logFilePath;
				level = null;
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, level, logPath);
				owner.MarkLabelDXDSN(machine._context.DeviceId);
				exitCode = 26;
				target = 19;
			}

			/// <summary>
			/// Resumes after the task await: reclaims and clears the saved TaskAwaiter and lets
			/// GetResult rethrow any task failure into the error path. It then starts OpenAsync on
			/// the created connection, choosing step 14 if the open has already completed and step
			/// 12 if it is still pending.
			/// </summary>
			private static void ResumeTaskAndOpen(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				awaiter = machine._taskAwaiter;
				machine._taskAwaiter = default(TaskAwaiter);
				state = machine.State = -1;
				awaiter.GetResult();
				openAwaiter = machine._connection.OpenAsync().GetAwaiter();
				nextStep = openAwaiter.IsCompleted ? 14 : 12;
			}

			/// <summary>
			/// Asks whether any entry in the owner's _devices satisfies the context's predicate;
			/// step 7 if one does, step 6 otherwise.
			/// </summary>
			private static void CheckKnownDevice(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				nextStep = owner._devices.Any(new Func<DeviceInformation, bool>(machine._context.FUsesGetLastErrorUnix)) ? 7 : 6;
			}

			/// <summary>
			/// First step of every MoveNext: copies State and Owner into the shared locals, so
			/// later steps branch on the value present at entry.
			/// </summary>
			private static void Load(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				state = machine.State;
				owner = machine.Owner;
				nextStep = 1;
			}

			/// <summary>
			/// Normal end: sets state -2, drops both references and calls SetResult. It reports
			/// exit code 21, the same code Exit gives.
			/// </summary>
			private static void Complete(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				machine.State = -2;
				machine._context = null;
				machine._connection = null;
				machine.Builder.SetResult();
				exitCode = 21;
			}

			/// <summary>
			/// TryCreateFromId returns null when no playback connection can be made for the id;
			/// that case goes to step 17 and never reaches OpenAsync.
			/// </summary>
			private static void CreateConnection(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				machine._connection = AudioPlaybackConnection.TryCreateFromId(machine._context.DeviceId);
				nextStep = machine._connection != null ? 8 : 17;
			}

			/// <summary>
			/// Mirror of AwaitTask for the OpenAsync awaiter. Storing state 1 lets the resumed run
			/// tell this await apart from the task await.
			/// </summary>
			private static void AwaitOpen(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				state = machine.State = 1;
				machine._openAwaiter = openAwaiter;
				machine.Builder.AwaitUnsafeOnCompleted(ref openAwaiter, ref machine);
				exitCode = 26;
				target = 20;
			}

			/// <summary>
			/// Synchronous counterpart of ResumeTaskAndOpen: the task had already completed, so
			/// GetResult is read straight from the local awaiter and there is no field to clear.
			/// </summary>
			private static void ContinueAndOpen(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				awaiter.GetResult();
				openAwaiter = machine._connection.OpenAsync().GetAwaiter();
				nextStep = openAwaiter.IsCompleted ? 14 : 12;
			}

			/// <summary>
			/// Writes a debug line, calls the owner's
			/// PartialTrustVisibilityLevelListToBindableVectorAdapter with false and
			/// ReservedMaskIObservable with the device id, then continues at step 17, the same step
			/// a null TryCreateFromId result takes.
			/// </summary>
			private static void ReportMissingConnection(ref int nextStep, ref int exitCode, ref int target, Exception error, ref int state, ref RegistryKeySectionManaged owner, ref AudioPlaybackConnection connection, ref TaskAwaiter awaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter, ref object buffer, ref string logPath, ref int? level, ref Exception exception, ref ConnectStateMachine machine)
			{
				char[] chars = new char[]
				{
					(char)(1544556138u ^ 1544556073u), (char)(1172761392u ^ 1172761439u), (char)(2113814114u ^ 2113814028u), (char)(367746122u ^ 367746084u),
					(char)(1148770815u ^ 1148770714u), (char)(1363490895u ^ 1363490860u), (char)(1234182614u ^ 1234182562u), (char)(2076852869u ^ 2076852960u),
					(char)(254693541u ^ 254693569u)
				};
				buffer = chars;
				string text = new string(chars);
				logPath = owner._logFilePath;
				level = null;
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, level, logPath);
				owner.PartialTrustVisibilityLevelListToBindableVectorAdapter(false);
				owner.ReservedMaskIObservable(machine._context.DeviceId);
				nextStep = 17;
			}
		}

		#endregion

	}
}
