/*
 * Handles one app service request as an async state machine split into static steps that share
 * locals through ref parameters. Each step either picks the next step by writing a number into
 * next, or hands control back through branch and target. A run first sends a response ValueSet
 * holding one false entry, keeping a deferral open until the send finishes. It then compares the
 * stored message kind to choose between awaiting the owner's turn-off task, its turn-on task, or
 * the get-state check. The field getUsedSizeDispIdAttribute records the resume point: 0 for the
 * pending send, 1 and 2 for the two command tasks, -1 while running and -2 once finished.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.ApplicationModel.AppService;
using Windows.Foundation.Collections;
namespace ImageSequence.ResolveRefNumEnd
{
	internal partial class getFileSectionSearchForChildByTag
	{
		[StructLayout(LayoutKind.Auto)]
		private partial struct DomainManagerSmuggledMethodReturnMessage : IAsyncStateMachine
		{
			/// <summary>
			/// Resume point of the machine. LoadState copies it into state, SelectResumePoint maps
			/// it to a step, and -2 marks success or failure.
			/// </summary>
			public int getUsedSizeDispIdAttribute;

			/// <summary>
			/// Builder for an async void method: every suspension, completion and failure of this
			/// machine goes through it.
			/// </summary>
			public AsyncVoidMethodBuilder getStoreLocationRegisterWellKnownClientType;

			/// <summary>
			/// Requested message kind; read only after the response has been sent, to choose the
			/// turn-off, turn-on or get-state path.
			/// </summary>
			public MagicPods.UwpConnectionMessages GetMaxThreadsAssemblyContentType;

			/// <summary>
			/// Request event args stored as object; SendReceivedResponse casts it back, so a value
			/// of any other type throws there.
			/// </summary>
			public object SetCachePathgetCurrencyDecimalDigits;

			/// <summary>
			/// Instance whose turn-off and turn-on tasks are awaited; LoadState copies it into the
			/// owner local.
			/// </summary>
			public getFileSectionSearchForChildByTag DarkMagentaSubcategoryMembershipEntryFieldId;

			/// <summary>
			/// Taken before the response is sent and completed then cleared once the send result is
			/// read, on both the immediate and the resumed path.
			/// </summary>
			private AppServiceDeferral deferral;

			/// <summary>
			/// Keeps the send awaiter across a suspension; ResumeSendResponse reloads it and resets
			/// it to default.
			/// </summary>
			private TaskAwaiter<AppServiceResponseStatus> responseAwaiter;

			/// <summary>
			/// Shared by the turn-off and turn-on awaits, since a run suspends on at most one of
			/// them at a time.
			/// </summary>
			private TaskAwaiter commandAwaiter;

			private static nint[] switchTable;

			/// <summary>
			/// Passes the boxed machine to the builder so later continuations resume that copy
			/// rather than a stale struct copy.
			/// </summary>
			private static void SetMachine(ref int next, ref int branch, ref int target, ref DomainManagerSmuggledMethodReturnMessage machine, IAsyncStateMachine stateMachine)
			{
				machine.getStoreLocationRegisterWellKnownClientType.SetStateMachine(stateMachine);
				branch = 0;
			}

			/// <summary>
			/// Builds the response key by XORing each encoded value with the mask at the same index
			/// and keeping the low 16 bits as a char.
			/// </summary>
			private static void SendReceivedResponse(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				response = new ValueSet();
				ValueSet values = response;
				uint[] encoded = new uint[15]
				{
					1649861880u, 1410247440u, 2068319885u, 202624497u, 107576209u,
					1486692980u, 695592122u, 718499561u, 1788213145u, 418495921u,
					2124996825u, 1435953799u, 1045661575u, 1130604464u, 1053828573u
				};
				uint[] masks = new uint[15]
				{
					1649861786u, 1410247548u, 2068319992u, 202624404u, 107576293u,
					1486692891u, 695592149u, 718499485u, 1788213233u, 418495982u,
					2124996778u, 1435953907u, 1045661670u, 1130604484u, 1053828536u
				};
				char[] chars = new char[15];
				keyChars = chars;
				for (int index = 0; index < chars.Length; index++)
				{
					chars[index] = (char)(encoded[index] ^ masks[index]);
				}
				values.Add(new string(chars), false);
				args = (AppServiceRequestReceivedEventArgs)machine.SetCachePathgetCurrencyDecimalDigits;
				// The deferral is taken before sending so the request stays open until the
				// response has been delivered.
				machine.deferral = args.GetDeferral();
				sendAwaiter = args.Request.SendResponseAsync(response).GetAwaiter();
				// If the send already finished, next is 1*2+4 = 6 and the result is read at once;
				// otherwise next is 0*2+4 = 4, which leads to a suspension.
				next = (sendAwaiter.IsCompleted ? 1 : 0) * 2 + 4;
			}

			private static void CompleteMachine(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				// The state is set to -2 before SetResult so that any later resume sees the
				// machine as finished.
				machine.getUsedSizeDispIdAttribute = -2;
				machine.getStoreLocationRegisterWellKnownClientType.SetResult();
				branch = 25;
			}

			private static void JumpToEnd(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				branch = 25;
			}

			/// <summary>
			/// Loads the saved resume point and owner into locals before any step reads them; next
			/// = 1 continues into the dispatch.
			/// </summary>
			private static void LoadState(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				state = machine.getUsedSizeDispIdAttribute;
				owner = machine.DarkMagentaSubcategoryMembershipEntryFieldId;
				next = 1;
			}

			/// <summary>
			/// The state must be stored as 0 before AwaitUnsafeOnCompleted, because the
			/// continuation reads it to return to the send-result step.
			/// </summary>
			private static void AwaitSendResponse(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				state = 0;
				machine.getUsedSizeDispIdAttribute = 0;
				machine.responseAwaiter = sendAwaiter;
				machine.getStoreLocationRegisterWellKnownClientType.AwaitUnsafeOnCompleted(ref sendAwaiter, ref machine);
				branch = 30;
				target = 20;
			}

			/// <summary>
			/// Resume path for the send: reloads the awaiter from the field, clears the field, and
			/// marks the machine as running (-1) before reading the result.
			/// </summary>
			private static void ResumeSendResponse(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				sendAwaiter = machine.responseAwaiter;
				machine.responseAwaiter = default(TaskAwaiter<AppServiceResponseStatus>);
				state = -1;
				machine.getUsedSizeDispIdAttribute = -1;
				sendAwaiter.GetResult();
				machine.deferral.Complete();
				machine.deferral = null;
				// The match flag picks the step: for ChangeBluetoothStateToOff, (1-1)*-1*4+8 = 8;
				// for any other kind, (0-1)*-1*4+8 = 12.
				next = ((machine.GetMaxThreadsAssemblyContentType == MagicPods.UwpConnectionMessages.ChangeBluetoothStateToOff ? 1 : 0) - 1) * -1 * 4 + 8;
			}

			/// <summary>
			/// Starts the owner's turn-off task; next is 11 if it already finished, or 9 to suspend
			/// on it.
			/// </summary>
			private static void StartTurnOff(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				taskAwaiter = owner.WeakReferenceCMSHASHTRANSFORMIDENTITY().GetAwaiter();
				next = (taskAwaiter.IsCompleted ? 1 : 0) * 2 + 9;
			}

			private static void CheckTurnOn(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				// ChangeBluetoothStateToOn gives 13; any other kind gives 17.
				next = ((machine.GetMaxThreadsAssemblyContentType == MagicPods.UwpConnectionMessages.ChangeBluetoothStateToOn ? 1 : 0) - 1) * -1 * 4 + 13;
			}

			private static void SelectResumePoint(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				int resumePoint = state;
				// States 0, 1 and 2 map to 21, 22 and 23. Any other value, including -1, is above
				// 2 as uint, so it gives state-(state-3)+21 = 24.
				next = resumePoint - (resumePoint - 3) * ((uint)resumePoint > 2u ? 1 : 0) + 21;
			}

			/// <summary>
			/// Records resume point 1 and parks the awaiter in commandAwaiter before handing the
			/// machine to the builder to wait on.
			/// </summary>
			private static void AwaitTurnOff(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				state = 1;
				machine.getUsedSizeDispIdAttribute = 1;
				machine.commandAwaiter = taskAwaiter;
				machine.getStoreLocationRegisterWellKnownClientType.AwaitUnsafeOnCompleted(ref taskAwaiter, ref machine);
				branch = 30;
				target = 20;
			}

			/// <summary>
			/// Reads the result from the local awaiter of a task that finished without suspending;
			/// a faulted task throws here and is not caught in this step.
			/// </summary>
			private static void GetCommandResult(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				taskAwaiter.GetResult();
				branch = 30;
				target = 19;
			}

			/// <summary>
			/// Same as AwaitTurnOff but records resume point 2, so resumption goes to the turn-on
			/// result step.
			/// </summary>
			private static void AwaitTurnOn(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				state = 2;
				machine.getUsedSizeDispIdAttribute = 2;
				machine.commandAwaiter = taskAwaiter;
				machine.getStoreLocationRegisterWellKnownClientType.AwaitUnsafeOnCompleted(ref taskAwaiter, ref machine);
				branch = 30;
				target = 20;
			}

			private static void CheckGetState(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				// GetBluetoothState gives 3; any other kind gives 7.
				next = ((machine.GetMaxThreadsAssemblyContentType == MagicPods.UwpConnectionMessages.GetBluetoothState ? 1 : 0) - 1) * -1 * 4 + 3;
			}

			/// <summary>
			/// Reloads and clears the shared command awaiter, marks the machine as running, then
			/// reads the turn-on result.
			/// </summary>
			private static void ResumeTurnOn(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				taskAwaiter = machine.commandAwaiter;
				machine.commandAwaiter = default(TaskAwaiter);
				state = -1;
				machine.getUsedSizeDispIdAttribute = -1;
				taskAwaiter.GetResult();
				branch = 30;
				target = 19;
			}

			private static void CheckTurnOff(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				// Same test as after the send: ChangeBluetoothStateToOff gives 8, anything else
				// 12.
				next = ((machine.GetMaxThreadsAssemblyContentType == MagicPods.UwpConnectionMessages.ChangeBluetoothStateToOff ? 1 : 0) - 1) * -1 * 4 + 8;
			}

			/// <summary>
			/// After the turn-off result is read, the kind is still tested against
			/// ChangeBluetoothStateToOn: 13 on a match, 17 otherwise.
			/// </summary>
			private static void ResumeTurnOff(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				taskAwaiter = machine.commandAwaiter;
				machine.commandAwaiter = default(TaskAwaiter);
				state = -1;
				machine.getUsedSizeDispIdAttribute = -1;
				taskAwaiter.GetResult();
				next = ((machine.GetMaxThreadsAssemblyContentType == MagicPods.UwpConnectionMessages.ChangeBluetoothStateToOn ? 1 : 0) - 1) * -1 * 4 + 13;
			}

			/// <summary>
			/// Leaves the step sequence with the same branch and target pair used after the command
			/// results are read.
			/// </summary>
			private static void LeaveStep(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				branch = 30;
				target = 19;
			}

			/// <summary>
			/// Immediate path for a turn-off task that finished without suspending; it then takes
			/// the same turn-on test as ResumeTurnOff.
			/// </summary>
			private static void FinishTurnOff(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				taskAwaiter.GetResult();
				next = ((machine.GetMaxThreadsAssemblyContentType == MagicPods.UwpConnectionMessages.ChangeBluetoothStateToOn ? 1 : 0) - 1) * -1 * 4 + 13;
			}

			/// <summary>
			/// Immediate path for the send; the deferral is completed only after GetResult, so a
			/// failed send throws before Complete is called.
			/// </summary>
			private static void FinishSendResponse(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				sendAwaiter.GetResult();
				machine.deferral.Complete();
				machine.deferral = null;
				next = ((machine.GetMaxThreadsAssemblyContentType == MagicPods.UwpConnectionMessages.ChangeBluetoothStateToOff ? 1 : 0) - 1) * -1 * 4 + 8;
			}

			/// <summary>
			/// Marks the machine finished (-2) and passes the caught exception to the builder
			/// instead of completing normally.
			/// </summary>
			private static void FailMachine(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				exception = caught;
				machine.getUsedSizeDispIdAttribute = -2;
				machine.getStoreLocationRegisterWellKnownClientType.SetException(exception);
				branch = 30;
				target = 20;
			}

			/// <summary>
			/// Starts the owner's turn-on task; next is 16 if it already finished, or 14 to suspend
			/// on it.
			/// </summary>
			private static void StartTurnOn(ref int next, ref int branch, ref int target, Exception caught, ref int state, ref getFileSectionSearchForChildByTag owner, ref ValueSet response, ref object keyChars, ref AppServiceRequestReceivedEventArgs args, ref TaskAwaiter<AppServiceResponseStatus> sendAwaiter, ref TaskAwaiter taskAwaiter, ref Exception exception, ref DomainManagerSmuggledMethodReturnMessage machine)
			{
				taskAwaiter = owner.ResourceManagerCultureFoundInConfigFileDefaultPort().GetAwaiter();
				next = (taskAwaiter.IsCompleted ? 1 : 0) * 2 + 14;
			}

			/// <summary>
			/// Runs once, before the struct's static members are first used, to prepare the shared
			/// static state such as switchTable.
			/// </summary>
			static DomainManagerSmuggledMethodReturnMessage() => ApplicationIsolationByMachineSimpleEventTypes();
		}
	}
}
