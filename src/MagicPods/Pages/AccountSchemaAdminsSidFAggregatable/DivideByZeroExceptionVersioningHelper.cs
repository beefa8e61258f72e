/*
 * Relays messages between this process and a UWP app service connection. For an incoming request,
 * the code walks every UwpConnectionMessages value and raises one shared static event for each
 * value whose name is a key in the request message. Outgoing messages are packed into a ValueSet
 * under the message kind's name and sent through async state-machine structs. One of these sends
 * through the stored connection and, when that field is null, first awaits a bool-returning call;
 * on failure it logs and returns null. Subscriptions to the event go through compare-and-swap
 * loops on a single static delegate field. Every method writes its outcome into the ref ints b, c
 * and d, so the caller learns which step comes next from those numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
namespace MagicPods.Pages.AccountSchemaAdminsSidFAggregatable
{
	internal partial class DivideByZeroExceptionVersioningHelper
	{
		/// <summary>
		/// Log tag passed as the last argument to LogWriter.LogError in both logging paths below
		/// (the failed-status path and the send-exception path). It stays null until
		/// EntryPointIdentityBytesUnknown builds it from a 13-character array.
		/// </summary>
		private static string vmTpInitializedEvidenceCollection;

		/// <summary>
		/// The app service connection that outgoing messages go through. Null means no connection
		/// is held: EncryptAcquirePointer checks it against null and, in that case, awaits the
		/// bool-returning call before sending. EntryPointIdentityBytesUnknown resets it to null.
		/// </summary>
		private static Windows.ApplicationModel.AppService.AppServiceConnection ExplicitGetBaseException;

		/// <summary>
		/// Backing delegate of the message event shared by all subscribers. It is only written
		/// through Interlocked.CompareExchange, so two threads adding or removing handlers at once
		/// cannot overwrite each other's change; the loser sees a failed swap and retries.
		/// </summary>
		private static EventHandler<UwpConnectionMessages> getApplicationTrustRequires;

		private static IntPtr[] ArchitectureIsolatedStorageFilePermission;

		/// <summary>
		/// First step of handling an incoming request. It stores an enumerator over all
		/// UwpConnectionMessages values in f, so that later steps can advance it with MoveNext and
		/// read Current. It then writes 9 into b. The request args in i are left untouched here and
		/// only read by the matching and invoking steps.
		/// </summary>
		private static void ZoneIdentityPermissionSpecifyKind(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			IEnumerator enumerator = Enum.GetValues(typeof(UwpConnectionMessages)).GetEnumerator();
			f = enumerator;
			b = 9;
		}

		/// <summary>
		/// Starts the async-void state machine that sends one message without giving the caller
		/// anything to await. The message kind f and payload g are copied into the struct before
		/// Start, because Start runs MoveNext synchronously up to the first await that has not
		/// completed, and that code reads them from the struct. With a void builder, the caller
		/// cannot observe completion or failure.
		/// </summary>
		private static void setDiscretionaryAclgetStackTrace(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity e, UwpConnectionMessages f, object g)
		{
			e.getYearGetPointArray = AsyncVoidMethodBuilder.Create();
			e.IsThreadOwnerTrackingEnabledOverflowException = f;
			e.CreateFileLSATRANSLATEDSID = g;
			// State -1 means running, not suspended at any await.
			e.AdjustToUniversalDescription = -1;
			e.getYearGetPointArray.Start<DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity>(ref e);
			c = 0;
		}

		/// <summary>
		/// Writes 0 into c and nothing else; none of the delegate refs are read or changed.
		/// </summary>
		private static void VolumeSeparatorCharGetFuncIndexOfMemId(ref int b, ref int c, ref int d, ref EventHandler<UwpConnectionMessages> e, ref EventHandler<UwpConnectionMessages> f, ref EventHandler<UwpConnectionMessages> g, EventHandler<UwpConnectionMessages> h)
		{
			c = 0;
		}

		/// <summary>
		/// Runs once the value enumeration is over. It checks whether the enumerator also
		/// implements IDisposable and leaves the cast result in h. The result selects the next
		/// step: a disposable enumerator gives num 0 and b = 0*1+15 = 15, and a non-disposable one
		/// gives num 1 and b = 16.
		/// </summary>
		private static void TranslateRetval(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			IDisposable disposable = f as IDisposable;
			h = disposable;
			int num;
			if (h != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 15;
			b = num2;
		}

		/// <summary>
		/// One retry step of unsubscribing handler h. f takes the snapshot e, and Delegate.Remove
		/// builds the list without h. The CompareExchange stores that list only if the field still
		/// equals f, and returns the field's value from before the attempt. On success num is 1 and
		/// b = (1-1)*-1*-1+5 = 5. On failure num is 0 and b = (-1)*-1*-1+5 = 4, and e already holds
		/// the newer field value, so the next attempt starts from it.
		/// </summary>
		private static void PulseIsTypeSpec(ref int b, ref int c, ref int d, ref EventHandler<UwpConnectionMessages> e, ref EventHandler<UwpConnectionMessages> f, ref EventHandler<UwpConnectionMessages> g, EventHandler<UwpConnectionMessages> h)
		{
			EventHandler<UwpConnectionMessages> eventHandler = e;
			f = eventHandler;
			EventHandler<UwpConnectionMessages> value = (EventHandler<UwpConnectionMessages>)Delegate.Remove(f, h);
			g = value;
			// The swap happens only if no other thread changed the field since f was read; the
			// returned value is compared with f to see whether it did.
			EventHandler<UwpConnectionMessages> eventHandler2 = Interlocked.CompareExchange<EventHandler<UwpConnectionMessages>>(ref getApplicationTrustRequires, g, f);
			e = eventHandler2;
			int num = (((object)e == (object)f) ? 1 : 0);
			int num2 = (num + -1) * -1 * -1 + 5;
			b = num2;
		}

		/// <summary>
		/// Starts the bool-returning state machine and hands back its Task. The struct's builder
		/// owns that Task; it completes with true only when the awaited connection status is
		/// Success. State -1 marks the machine as running before Start enters MoveNext.
		/// </summary>
		private static Task<bool> CkfiniteLogonIdsSid(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort e)
		{
			e.NotApplicableFor = AsyncTaskMethodBuilder<bool>.Create();
			e.JULIANAsyncStateMachineAttribute = -1;
			e.NotApplicableFor.Start<DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort>(ref e);
			Task<bool> task = e.NotApplicableFor.Task;
			c = 0;
			return task;
		}

		/// <summary>
		/// Reads the enum value the enumerator currently points at into g. It then tests whether
		/// the request's ValueSet has a key equal to that value's name (ToString of an enum value
		/// returns its name). A present key gives num 0 and b = 11; an absent one gives num 1 and b
		/// = 12. For example, when the message carries only one kind's key, only that value leads
		/// to 11.
		/// </summary>
		private static void StaticIsCopyConstructed(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			object current = f.Current;
			g = current;
			int num;
			if (((IDictionary<string, object>)i.Request.Message).ContainsKey(g.ToString()))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 11;
			b = num2;
		}

		/// <summary>
		/// Builds the shared log tag by filling a 13-character array one element at a time into e.
		/// It turns the array into a string and clears the connection field, so the next send takes
		/// the null-connection path in EncryptAcquirePointer.
		/// </summary>
		private static void EntryPointIdentityBytesUnknown(ref int b, ref int c, ref int d, ref object e)
		{
			char[] array = new char[13];
			object obj = array;
			e = obj;
			((char[])e)[0] = unchecked((char)(1431991350u ^ 1431991395u));
			((char[])e)[1] = unchecked((char)(1516369622u ^ 1516369569u));
			((char[])e)[2] = unchecked((char)(1091391562u ^ 1091391546u));
			((char[])e)[3] = unchecked((char)(1840483248u ^ 1840483315u));
			((char[])e)[4] = unchecked((char)(632438759u ^ 632438664u));
			((char[])e)[5] = unchecked((char)(130375715u ^ 130375757u));
			((char[])e)[6] = unchecked((char)(341315807u ^ 341315761u));
			((char[])e)[7] = unchecked((char)(208639247u ^ 208639338u));
			((char[])e)[8] = unchecked((char)(105663582u ^ 105663549u));
			((char[])e)[9] = unchecked((char)(977679902u ^ 977679978u));
			((char[])e)[10] = unchecked((char)(2133426335u ^ 2133426422u));
			((char[])e)[11] = unchecked((char)(290993611u ^ 290993572u));
			((char[])e)[12] = unchecked((char)(442358010u ^ 442357908u));
			// The string constructor copies the characters, so later writes to the array through e
			// do not change the stored tag.
			DivideByZeroExceptionVersioningHelper.vmTpInitializedEvidenceCollection = new string(array);
			DivideByZeroExceptionVersioningHelper.ExplicitGetBaseException = null;
			c = 0;
		}

		/// <summary>
		/// Only writes 0 into c.
		/// </summary>
		private static void ComAliasNameAttributeDuplicateIdentityOption(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			c = 0;
		}

		/// <summary>
		/// Starts the state machine that sends ValueSet f through the stored connection and returns
		/// its Task. The Task completes with the response on success, or with null after an
		/// exception is logged.
		/// </summary>
		private static Task<Windows.ApplicationModel.AppService.AppServiceResponse> ContinueWhenAllAccountCertAdminsSid(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer e, Windows.Foundation.Collections.ValueSet f)
		{
			e.RemotePropertyHolderAttributeThreeLetterISORegionName = AsyncTaskMethodBuilder<Windows.ApplicationModel.AppService.AppServiceResponse>.Create();
			e.SetSourcesetCursorTop = f;
			e.WindowObjectJitOnDemand = -1;
			e.RemotePropertyHolderAttributeThreeLetterISORegionName.Start<DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer>(ref e);
			Task<Windows.ApplicationModel.AppService.AppServiceResponse> task = e.RemotePropertyHolderAttributeThreeLetterISORegionName.Task;
			c = 0;
			return task;
		}

		/// <summary>
		/// Retry step for subscribing handler h, using the snapshot left in e by a failed attempt.
		/// Delegate.Combine appends h to f, and CompareExchange installs the result only if the
		/// field still equals f. Success gives b = (1-1)*-1*-1+2 = 2. Failure gives b = -1+2 = 1,
		/// with e refreshed to the current field value for the next try.
		/// </summary>
		private static void SetActivityIdToIntPtr(ref int b, ref int c, ref int d, ref EventHandler<UwpConnectionMessages> e, ref EventHandler<UwpConnectionMessages> f, ref EventHandler<UwpConnectionMessages> g, EventHandler<UwpConnectionMessages> h)
		{
			EventHandler<UwpConnectionMessages> eventHandler = e;
			f = eventHandler;
			EventHandler<UwpConnectionMessages> value = (EventHandler<UwpConnectionMessages>)Delegate.Combine(f, h);
			g = value;
			EventHandler<UwpConnectionMessages> eventHandler2 = Interlocked.CompareExchange<EventHandler<UwpConnectionMessages>>(ref getApplicationTrustRequires, g, f);
			e = eventHandler2;
			int num = (((object)e == (object)f) ? 1 : 0);
			int num2 = (num + -1) * -1 * -1 + 2;
			b = num2;
		}

		/// <summary>
		/// First attempt at subscribing h. It differs from SetActivityIdToIntPtr only in that it
		/// reads the snapshot from the static field itself instead of taking it from e. The b
		/// values are the same: 2 after a successful swap, 1 when another thread changed the field
		/// in between.
		/// </summary>
		private static void ParallelForkTraceLoggingMetadataCollector(ref int b, ref int c, ref int d, ref EventHandler<UwpConnectionMessages> e, ref EventHandler<UwpConnectionMessages> f, ref EventHandler<UwpConnectionMessages> g, EventHandler<UwpConnectionMessages> h)
		{
			EventHandler<UwpConnectionMessages> eventHandler = DivideByZeroExceptionVersioningHelper.getApplicationTrustRequires;
			e = eventHandler;
			EventHandler<UwpConnectionMessages> eventHandler2 = e;
			f = eventHandler2;
			EventHandler<UwpConnectionMessages> value = (EventHandler<UwpConnectionMessages>)Delegate.Combine(f, h);
			g = value;
			eventHandler = Interlocked.CompareExchange<EventHandler<UwpConnectionMessages>>(ref DivideByZeroExceptionVersioningHelper.getApplicationTrustRequires, g, f);
			e = eventHandler;
			int num = (((object)e == (object)f) ? 1 : 0);
			int num2 = (num + -1) * -1 * -1 + 2;
			b = num2;
		}

		/// <summary>
		/// First attempt at unsubscribing h, reading the snapshot straight from the field.
		/// Delegate.Remove takes out the last occurrence of h, and returns f unchanged when h is
		/// not in the list, so the swap still succeeds. b becomes 5 on success and 4 when a retry
		/// is needed.
		/// </summary>
		private static void AllowParenthesessetRead(ref int b, ref int c, ref int d, ref EventHandler<UwpConnectionMessages> e, ref EventHandler<UwpConnectionMessages> f, ref EventHandler<UwpConnectionMessages> g, EventHandler<UwpConnectionMessages> h)
		{
			EventHandler<UwpConnectionMessages> eventHandler = DivideByZeroExceptionVersioningHelper.getApplicationTrustRequires;
			e = eventHandler;
			EventHandler<UwpConnectionMessages> eventHandler2 = e;
			f = eventHandler2;
			EventHandler<UwpConnectionMessages> value = (EventHandler<UwpConnectionMessages>)Delegate.Remove(f, h);
			g = value;
			eventHandler = Interlocked.CompareExchange<EventHandler<UwpConnectionMessages>>(ref DivideByZeroExceptionVersioningHelper.getApplicationTrustRequires, g, f);
			e = eventHandler;
			int num = (((object)e == (object)f) ? 1 : 0);
			int num2 = (num + -1) * -1 * -1 + 5;
			b = num2;
		}

		/// <summary>
		/// Only writes 12 into b.
		/// </summary>
		private static void APPXFLAGSAPICHECKCopyFromIndirect(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			b = 12;
		}

		/// <summary>
		/// Advances the value enumerator. When a value remains, b = 1*-3+13 = 10, so the walk goes
		/// on with that value. When the enumerator is exhausted, b = 0*-3+13 = 13.
		/// </summary>
		private static void dwCookieGenericInst(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			int num = ((!f.MoveNext()) ? 0 : 1) * -3 + 13;
			b = num;
		}

		/// <summary>
		/// Only writes 3 into c.
		/// </summary>
		private static void IWellKnownStringEqualityComparerTimeSpanThrowStyle(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			c = 3;
		}

		/// <summary>
		/// Raises the message event with the request args as sender and the matched value, cast
		/// back from g, as the event data. The null-conditional reads the field once, so a handler
		/// list emptied by another thread between the check and the call cannot cause a null
		/// invocation. When nothing is subscribed, no handler runs. Then c = 4 and d = 17.
		/// </summary>
		private static void NumberStylesArithmeticException(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			DivideByZeroExceptionVersioningHelper.getApplicationTrustRequires?.Invoke(i, (UwpConnectionMessages)g);
			c = 4;
			d = 17;
		}

		/// <summary>
		/// Starts the argument-less async-void state machine. It awaits a bool task and discards
		/// the result; the caller gets nothing back to observe.
		/// </summary>
		private static void ClientContextTerminatorSinkgetSynchronizationContext(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated e)
		{
			e.BackgroundColorLinkedSlot = AsyncVoidMethodBuilder.Create();
			e.WinKeyList = -1;
			e.BackgroundColorLinkedSlot.Start<DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated>(ref e);
			c = 0;
		}

		/// <summary>
		/// Disposes the enumerator through h. h must already be non-null here, as TranslateRetval
		/// leaves it when it writes 15 into b; if h were null, the call would throw
		/// NullReferenceException.
		/// </summary>
		private static void CDSCollectionETWBCLProviderGetter(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			h.Dispose();
			c = 3;
		}

		/// <summary>
		/// Only writes 3 into c.
		/// </summary>
		private static void getRefusedSetNetCodeGroup(ref int b, ref int c, ref int d, ref EventHandler<UwpConnectionMessages> e, ref EventHandler<UwpConnectionMessages> f, ref EventHandler<UwpConnectionMessages> g, EventHandler<UwpConnectionMessages> h)
		{
			c = 3;
		}

		/// <summary>
		/// Starts the state machine that packs kind f and payload g into a new ValueSet and awaits
		/// the send. Its Task completes with the AppServiceResponse, or faults with the exception
		/// raised by the send.
		/// </summary>
		private static Task<Windows.ApplicationModel.AppService.AppServiceResponse> IsSubsetOfPathDiscoveryInstalled(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen e, UwpConnectionMessages f, object g)
		{
			e.AddPathListgetDigestValue = AsyncTaskMethodBuilder<Windows.ApplicationModel.AppService.AppServiceResponse>.Create();
			e.IMethodReturnMessageApplicationPathLock = f;
			e.CreateQualifiedNameNoKey = g;
			e.getContentTypegetValueCount = -1;
			e.AddPathListgetDigestValue.Start<DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen>(ref e);
			Task<Windows.ApplicationModel.AppService.AppServiceResponse> task = e.AddPathListgetDigestValue.Task;
			c = 0;
			return task;
		}

		/// <summary>
		/// Same c and d values as NumberStylesArithmeticException, but no event is raised. This is
		/// the outcome for a value whose key is absent from the request.
		/// </summary>
		private static void IdManagerCrossAppDomainChannel(ref int b, ref int c, ref int d, Exception e, ref IEnumerator f, ref object g, ref IDisposable h, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs i)
		{
			c = 4;
			d = 17;
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct AllowParenthesisaddEventSourceCreated : IAsyncStateMachine
		{
			/// <summary>
			/// The awaited bool task was already complete, so the result is read directly and
			/// discarded. GetResult rethrows the task's exception if the task faulted.
			/// </summary>
			private static void CompressedStackRunDataWINFILEATTRIBUTEDATA(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref string h, ref int? i, ref TaskAwaiter<bool> j, ref Exception k, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated l)
			{
				j.GetResult();
				c = 13;
				d = 7;
			}

			/// <summary>
			/// Chooses where the machine continues from the saved state in f. State 0 means it is
			/// resuming after its await, giving b = 1*2+2 = 4. Any other state, such as -1 on a
			/// fresh start, gives b = 2.
			/// </summary>
			private static void CaseSensitivesetURI(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref string h, ref int? i, ref TaskAwaiter<bool> j, ref Exception k, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated l)
			{
				int num;
				if (f != 0)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 2 + 2;
				b = num2;
			}

			/// <summary>
			/// Copies the machine's saved state into f and writes 1 into b, so the next step can
			/// branch on it.
			/// </summary>
			private static void CCSTDCALLFileAssociationSection(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref string h, ref int? i, ref TaskAwaiter<bool> j, ref Exception k, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated l)
			{
				int winKeyList = l.WinKeyList;
				f = winKeyList;
				b = 1;
			}

			/// <summary>
			/// Suspends at the await: sets the state to 0 and stores the awaiter in the struct
			/// before registering the continuation. AwaitUnsafeOnCompleted may box a copy of the
			/// struct on the first suspension, so any field written after that call would not be
			/// seen when MoveNext resumes.
			/// </summary>
			private static void CancellationTokenSourceCreateFromCertFile(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref string h, ref int? i, ref TaskAwaiter<bool> j, ref Exception k, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated l)
			{
				ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated allowParenthesisaddEventSourceCreated = ref l;
				int num = 0;
				int num2 = num;
				f = num2;
				allowParenthesisaddEventSourceCreated.WinKeyList = num;
				l.getMessagegetFullName = j;
				l.BackgroundColorLinkedSlot.AwaitUnsafeOnCompleted<TaskAwaiter<bool>, DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated>(ref j, ref l);
				c = 13;
				d = 8;
			}

			/// <summary>
			/// Resumes after the await. It moves the stored awaiter back into j and clears the
			/// field, so the struct no longer references the finished task. The state returns to
			/// -1, and GetResult either yields the bool, which is discarded, or rethrows the task's
			/// exception.
			/// </summary>
			private static void getIsAnonymousBindReferenceToAssemblyIdentity(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref string h, ref int? i, ref TaskAwaiter<bool> j, ref Exception k, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated l)
			{
				TaskAwaiter<bool> getMessagegetFullName = l.getMessagegetFullName;
				j = getMessagegetFullName;
				l.getMessagegetFullName = default(TaskAwaiter<bool>);
				ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated allowParenthesisaddEventSourceCreated = ref l;
				int num = -1;
				int num2 = num;
				f = num2;
				allowParenthesisaddEventSourceCreated.WinKeyList = num;
				j.GetResult();
				c = 13;
				d = 7;
			}

			/// <summary>
			/// Exception path: the state becomes -2 (finished), and the exception goes to the void
			/// builder, which has no Task to put it in.
			/// </summary>
			private static void CreateAttributePoprefpopipop(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref string h, ref int? i, ref TaskAwaiter<bool> j, ref Exception k, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated l)
			{
				Exception ex = e;
				k = ex;
				l.WinKeyList = -2;
				l.BackgroundColorLinkedSlot.SetException(k);
				c = 13;
				d = 8;
			}

			/// <summary>
			/// Only writes 9 into c.
			/// </summary>
			private static void DenyChildAttachToLongDateString(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref string h, ref int? i, ref TaskAwaiter<bool> j, ref Exception k, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated l)
			{
				c = 9;
			}

			/// <summary>
			/// Gives the builder the boxed copy of the machine, so later continuations run MoveNext
			/// on that copy rather than on a stale stack value.
			/// </summary>
			private static void GetNativeOverlappedStateNativeSectionOffset(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated e, IAsyncStateMachine f)
			{
				e.BackgroundColorLinkedSlot.SetStateMachine(f);
				c = 0;
			}

			/// <summary>
			/// Success path: the state becomes -2, which marks the machine finished so it is never
			/// resumed again, and the void builder is told the method has completed.
			/// </summary>
			private static void BindToStorageMuiResourceMapResourceTypeIdIntSize(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref string h, ref int? i, ref TaskAwaiter<bool> j, ref Exception k, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisaddEventSourceCreated l)
			{
				l.WinKeyList = -2;
				l.BackgroundColorLinkedSlot.SetResult();
				c = 9;
			}

			static AllowParenthesisaddEventSourceCreated()
			{
				UIPermissionTargetException();
			}

			/// <summary>
			/// State of this machine: -1 while running, 0 while suspended at its single await, and
			/// -2 once finished.
			/// </summary>
			public int WinKeyList;

			public AsyncVoidMethodBuilder BackgroundColorLinkedSlot;

			/// <summary>
			/// Holds the bool awaiter across a suspension; it is cleared again on resume.
			/// </summary>
			private TaskAwaiter<bool> getMessagegetFullName;

			private static IntPtr[] DynamicILGeneratorContinuationResultTaskFromResultTask;
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct ProgramFilesXThreadAbort : IAsyncStateMachine
		{
			/// <summary>
			/// Only writes 11 into c.
			/// </summary>
			private static void IMonikergetMustFlush(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				c = 11;
			}

			/// <summary>
			/// The status awaiter was already complete, so the status is read at once into k.
			/// Success gives b = 1*1+6 = 7; any other status gives b = 6, which leads to the
			/// logging path.
			/// </summary>
			private static void getFormatJapaneseFirstYearAsANumberArgumentNullException(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				Windows.ApplicationModel.AppService.AppServiceConnectionStatus appServiceConnectionStatus = j.GetResult();
				k = appServiceConnectionStatus;
				int num = ((k == Windows.ApplicationModel.AppService.AppServiceConnectionStatus.Success) ? 1 : 0) * 1 + 6;
				b = num;
			}

			/// <summary>
			/// Exception path: the state becomes -2, and the exception faults the Task&lt;bool&gt;
			/// returned by CkfiniteLogonIdsSid, so awaiters of it see the exception rather than
			/// false.
			/// </summary>
			private static void LockApplicationPathGetFieldToken(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				Exception ex = e;
				n = ex;
				o.JULIANAsyncStateMachineAttribute = -2;
				o.NotApplicableFor.SetException(n);
				c = 15;
				d = 10;
			}

			/// <summary>
			/// Resumes after the status await. The awaiter is moved out of the struct and its field
			/// is cleared, and the state returns to -1. The status is read into k and handled the
			/// same way as on the synchronous path: b = 7 for Success and 6 otherwise.
			/// </summary>
			private static void SurrogateKeyRightToLeftEmbedding(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> commonOemLinksNotifyEventCallback = o.CommonOemLinksNotifyEventCallback;
				j = commonOemLinksNotifyEventCallback;
				o.CommonOemLinksNotifyEventCallback = default(TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus>);
				ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort programFilesXThreadAbort = ref o;
				int num = -1;
				int num2 = num;
				f = num2;
				programFilesXThreadAbort.JULIANAsyncStateMachineAttribute = num;
				Windows.ApplicationModel.AppService.AppServiceConnectionStatus appServiceConnectionStatus = j.GetResult();
				k = appServiceConnectionStatus;
				int num3 = ((k == Windows.ApplicationModel.AppService.AppServiceConnectionStatus.Success) ? 1 : 0) * 1 + 6;
				b = num3;
			}

			/// <summary>
			/// Status other than Success: it builds an 8-character message prefix, appends the
			/// status enum's name, and logs that text with a null second argument, a null int? and
			/// the shared tag. m is then set to false, so the Task's result is false.
			/// </summary>
			private static void RegisteredWaitHandleSafeRevokeObjectBound(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				char[] array = new char[8];
				object obj = array;
				g = obj;
				((char[])g)[0] = unchecked((char)(881579141u ^ 881579222u));
				((char[])g)[1] = unchecked((char)(696451617u ^ 696451669u));
				((char[])g)[2] = unchecked((char)(2030728892u ^ 2030728925u));
				((char[])g)[3] = unchecked((char)(1542340004u ^ 1542340048u));
				((char[])g)[4] = unchecked((char)(1338706842u ^ 1338706927u));
				((char[])g)[5] = unchecked((char)(1279748024u ^ 1279748043u));
				((char[])g)[6] = unchecked((char)(447557730u ^ 447557720u));
				((char[])g)[7] = unchecked((char)(1742356474u ^ 1742356442u));
				string text = new string(array) + k.ToString();
				string vmTpInitializedEvidenceCollection = DivideByZeroExceptionVersioningHelper.vmTpInitializedEvidenceCollection;
				l = vmTpInitializedEvidenceCollection;
				h = default(int?);
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, h, l);
				bool flag = false;
				m = flag;
				c = 15;
				d = 9;
			}

			/// <summary>
			/// Finishes the machine with m as the Task's result. m is true only after
			/// GREGORIANgetInstantiationArgs ran; after the logging path it is false.
			/// </summary>
			private static void LoadedAssemblysetFullDateTimePattern(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				o.JULIANAsyncStateMachineAttribute = -2;
				o.NotApplicableFor.SetResult(m);
				c = 11;
			}

			/// <summary>
			/// Copies the saved state into f and writes 1 into b.
			/// </summary>
			private static void getIsFamilyAndAssemblyDomainCompressedStack(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				int programFilesXThreadAbort = o.JULIANAsyncStateMachineAttribute;
				f = programFilesXThreadAbort;
				b = 1;
			}

			/// <summary>
			/// Suspends at the status await: state 0, awaiter saved in the struct before
			/// AwaitUnsafeOnCompleted, for the same boxing reason as in the void machine above.
			/// </summary>
			private static void AttributeCountObfuscationAttribute(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort programFilesXThreadAbort = ref o;
				int num = 0;
				int num2 = num;
				f = num2;
				programFilesXThreadAbort.JULIANAsyncStateMachineAttribute = num;
				o.CommonOemLinksNotifyEventCallback = j;
				o.NotApplicableFor.AwaitUnsafeOnCompleted<TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus>, DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort>(ref j, ref o);
				c = 15;
				d = 10;
			}

			/// <summary>
			/// Status was Success, so the result becomes true.
			/// </summary>
			private static void GREGORIANgetInstantiationArgs(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				bool flag = true;
				m = flag;
				c = 15;
				d = 9;
			}

			/// <summary>
			/// Resuming at state 0 gives b = 4; a fresh start at -1 gives b = 2.
			/// </summary>
			private static void BStrWrappersetControlEvidence(ref int b, ref int c, ref int d, Exception e, ref int f, ref object g, ref int? h, ref Windows.ApplicationModel.AppService.AppServiceConnection i, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> j, ref Windows.ApplicationModel.AppService.AppServiceConnectionStatus k, ref string l, ref bool m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort o)
			{
				int num;
				if (f != 0)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 2 + 2;
				b = num2;
			}

			/// <summary>
			/// Hands the builder its boxed copy of the machine.
			/// </summary>
			private static void InspectableUnk(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.ProgramFilesXThreadAbort e, IAsyncStateMachine f)
			{
				e.NotApplicableFor.SetStateMachine(f);
				c = 0;
			}

			static ProgramFilesXThreadAbort()
			{
				TypeLibImporterFlagsArray();
			}

			/// <summary>
			/// State: -1 while running, 0 while suspended on the status awaiter, -2 once finished.
			/// </summary>
			public int JULIANAsyncStateMachineAttribute;

			/// <summary>
			/// Builder that owns the Task&lt;bool&gt; handed out by CkfiniteLogonIdsSid.
			/// </summary>
			public AsyncTaskMethodBuilder<bool> NotApplicableFor;

			/// <summary>
			/// Status awaiter kept across a suspension.
			/// </summary>
			private TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceConnectionStatus> CommonOemLinksNotifyEventCallback;

			private static IntPtr[] LApplicationIsolationByMachine;
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct StringSerializerBeginThreadAffinity : IAsyncStateMachine
		{
			/// <summary>
			/// Packs the message into a new ValueSet with a single entry: the kind's name as key
			/// and the payload as value. The ValueSet is new, so Add cannot hit a duplicate key.
			/// The awaiter of the send task goes into g. b becomes 1*2+3 = 5 when the task already
			/// completed, and 3 when the machine must suspend.
			/// </summary>
			private static void getIsOptionalBaseDirectory(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				Windows.Foundation.Collections.ValueSet valueSet = new Windows.Foundation.Collections.ValueSet();
				((IDictionary<string, object>)valueSet).Add(i.IsThreadOwnerTrackingEnabledOverflowException.ToString(), i.CreateFileLSATRANSLATEDSID);
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> awaiter = DivideByZeroExceptionVersioningHelper.DirectoryExistsReservedMask(valueSet).GetAwaiter();
				g = awaiter;
				int num = ((g.IsCompleted ? 1 : 0) * 2 + 3);
				b = num;
			}

			/// <summary>
			/// Resuming at state 0 gives b = 4; a fresh start gives b = 2.
			/// </summary>
			private static void AccessAllowedsetException(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				int num;
				if (f != 0)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 2 + 2;
				b = num2;
			}

			/// <summary>
			/// Resumes after the send: the awaiter is restored and its field cleared, and the state
			/// returns to -1. GetResult rethrows a failure of the send; the response itself is
			/// dropped, because this machine returns nothing.
			/// </summary>
			private static void IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDNetFramework(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> getRoleClaimTypeStrongNameSignatureVerificationFromImage = i.getRoleClaimTypeStrongNameSignatureVerificationFromImage;
				g = getRoleClaimTypeStrongNameSignatureVerificationFromImage;
				i.getRoleClaimTypeStrongNameSignatureVerificationFromImage = default(TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>);
				ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity stringSerializerBeginThreadAffinity = ref i;
				int num = -1;
				int num2 = num;
				f = num2;
				stringSerializerBeginThreadAffinity.AdjustToUniversalDescription = num;
				g.GetResult();
				c = 12;
				d = 7;
			}

			/// <summary>
			/// Exception path: state -2 and SetException on the void builder, so the caller,
			/// holding no task, never sees the failure directly.
			/// </summary>
			private static void APPXFLAGSAPPXMODELDataCollectionStart(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				Exception ex = e;
				h = ex;
				i.AdjustToUniversalDescription = -2;
				i.getYearGetPointArray.SetException(h);
				c = 12;
				d = 8;
			}

			/// <summary>
			/// Copies the saved state into f and writes 1 into b.
			/// </summary>
			private static void CreateInstanceAndUnwrapsetShortestDayNames(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				int adjustToUniversalDescription = i.AdjustToUniversalDescription;
				f = adjustToUniversalDescription;
				b = 1;
			}

			/// <summary>
			/// Only writes 9 into c.
			/// </summary>
			private static void EventArgsMarshalerStore(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				c = 9;
			}

			/// <summary>
			/// The send had already completed, so its response is read and discarded; a failed send
			/// throws here.
			/// </summary>
			private static void TRACEPROVIDERINSTANCEINFOAddRef(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				g.GetResult();
				c = 12;
				d = 7;
			}

			/// <summary>
			/// Hands the builder its boxed copy of the machine.
			/// </summary>
			private static void OptionalParamBindingCMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUT(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity e, IAsyncStateMachine f)
			{
				e.getYearGetPointArray.SetStateMachine(f);
				c = 0;
			}

			/// <summary>
			/// Success path: the state becomes -2 and the void builder records completion.
			/// </summary>
			private static void ISTOREENUMASSEMBLIESFLAGSControllerCommand(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				i.AdjustToUniversalDescription = -2;
				i.getYearGetPointArray.SetResult();
				c = 9;
			}

			/// <summary>
			/// Suspends on the send awaiter: state 0, and the awaiter is stored in the struct
			/// before the continuation is registered, so the boxed copy holds it.
			/// </summary>
			private static void MaxChunkSizegetTargetSite(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Exception h, ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity i)
			{
				ref DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity stringSerializerBeginThreadAffinity = ref i;
				int num = 0;
				int num2 = num;
				f = num2;
				stringSerializerBeginThreadAffinity.AdjustToUniversalDescription = num;
				i.getRoleClaimTypeStrongNameSignatureVerificationFromImage = g;
				i.getYearGetPointArray.AwaitUnsafeOnCompleted<TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>, DivideByZeroExceptionVersioningHelper.StringSerializerBeginThreadAffinity>(ref g, ref i);
				c = 12;
				d = 8;
			}

			static StringSerializerBeginThreadAffinity()
			{
				TokenSourceGetUserStoreForAssembly();
			}

			/// <summary>
			/// State: -1 running, 0 suspended on the send, -2 finished.
			/// </summary>
			public int AdjustToUniversalDescription;

			public AsyncVoidMethodBuilder getYearGetPointArray;

			/// <summary>
			/// Message kind; its name becomes the only key of the outgoing ValueSet.
			/// </summary>
			public UwpConnectionMessages IsThreadOwnerTrackingEnabledOverflowException;

			/// <summary>
			/// Payload stored under that key; it is passed to ValueSet.Add as given.
			/// </summary>
			public object CreateFileLSATRANSLATEDSID;

			/// <summary>
			/// Send awaiter kept across a suspension.
			/// </summary>
			private TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> getRoleClaimTypeStrongNameSignatureVerificationFromImage;

			private static IntPtr[] CharArrayTypeInfoRightWindows;
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct AllowParenthesisArgumentInvalidOffLen : IAsyncStateMachine
		{
			/// <summary>
			/// Suspends on the send awaiter: state 0, awaiter saved in the struct first, then the
			/// continuation is registered with the Task-returning builder.
			/// </summary>
			private static void FormatterConstructionResponse(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen allowParenthesisArgumentInvalidOffLen = ref j;
				int num = 0;
				int num2 = num;
				f = num2;
				allowParenthesisArgumentInvalidOffLen.getContentTypegetValueCount = num;
				j.internalOptionsForReplicasATTType = g;
				j.AddPathListgetDigestValue.AwaitUnsafeOnCompleted<TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>, DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen>(ref g, ref j);
				c = 13;
				d = 8;
			}

			/// <summary>
			/// Resuming at state 0 gives b = 4; a fresh start at -1 gives b = 2.
			/// </summary>
			private static void BeginWriteAuthenticode(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				int num;
				if (f != 0)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 2 + 2;
				b = num2;
			}

			/// <summary>
			/// Builds a one-entry ValueSet keyed by the kind's name with the payload as value, and
			/// starts the send. b becomes 5 when the returned task is already done and 3 when the
			/// machine must suspend.
			/// </summary>
			private static void IsGenericParameterEmit(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				Windows.Foundation.Collections.ValueSet valueSet = new Windows.Foundation.Collections.ValueSet();
				((IDictionary<string, object>)valueSet).Add(j.IMethodReturnMessageApplicationPathLock.ToString(), j.CreateQualifiedNameNoKey);
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> awaiter = DivideByZeroExceptionVersioningHelper.DirectoryExistsReservedMask(valueSet).GetAwaiter();
				g = awaiter;
				int num = ((g.IsCompleted ? 1 : 0) * 2 + 3);
				b = num;
			}

			/// <summary>
			/// Only writes 9 into c.
			/// </summary>
			private static void LinkedSlotVolatileRemoveRange(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				c = 9;
			}

			/// <summary>
			/// Resumes after the send. The awaiter is moved out and its field cleared, and the
			/// state returns to -1. The response is then kept in h for SetResult; GetResult
			/// rethrows if the send faulted.
			/// </summary>
			private static void ZoneIdentityPermissionAttributeShortInlineBrTarget(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> internalOptionsForReplicasATTType = j.internalOptionsForReplicasATTType;
				g = internalOptionsForReplicasATTType;
				j.internalOptionsForReplicasATTType = default(TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>);
				ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen allowParenthesisArgumentInvalidOffLen = ref j;
				int num = -1;
				int num2 = num;
				f = num2;
				allowParenthesisArgumentInvalidOffLen.getContentTypegetValueCount = num;
				Windows.ApplicationModel.AppService.AppServiceResponse appServiceResponse = g.GetResult();
				h = appServiceResponse;
				c = 13;
				d = 7;
			}

			/// <summary>
			/// Copies the saved state into f and writes 1 into b.
			/// </summary>
			private static void ISOEncodersetInitialLeaseTime(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				int num = j.getContentTypegetValueCount;
				f = num;
				b = 1;
			}

			/// <summary>
			/// Completes the returned Task with the response held in h.
			/// </summary>
			private static void getKeyHandleShortInlineI(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				j.getContentTypegetValueCount = -2;
				j.AddPathListgetDigestValue.SetResult(h);
				c = 9;
			}

			/// <summary>
			/// The send finished synchronously; its response goes straight into h.
			/// </summary>
			private static void grfModeInternalMemberValueE(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				Windows.ApplicationModel.AppService.AppServiceResponse appServiceResponse = g.GetResult();
				h = appServiceResponse;
				c = 13;
				d = 7;
			}

			/// <summary>
			/// Exception path: the state becomes -2 and the returned Task faults with the exception
			/// from the send.
			/// </summary>
			private static void getIsContainerHeaderVersionNumber(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> g, ref Windows.ApplicationModel.AppService.AppServiceResponse h, ref Exception i, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen j)
			{
				Exception ex = e;
				i = ex;
				j.getContentTypegetValueCount = -2;
				j.AddPathListgetDigestValue.SetException(i);
				c = 13;
				d = 8;
			}

			/// <summary>
			/// Hands the builder its boxed copy of the machine.
			/// </summary>
			private static void FormatBadDateTimeCalendarETW(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.AllowParenthesisArgumentInvalidOffLen e, IAsyncStateMachine f)
			{
				e.AddPathListgetDigestValue.SetStateMachine(f);
				c = 0;
			}

			static AllowParenthesisArgumentInvalidOffLen()
			{
				getCultureNameCustomFormatClass();
			}

			/// <summary>
			/// State: -1 running, 0 suspended on the send, -2 finished.
			/// </summary>
			public int getContentTypegetValueCount;

			/// <summary>
			/// Builder owning the Task returned by IsSubsetOfPathDiscoveryInstalled.
			/// </summary>
			public AsyncTaskMethodBuilder<Windows.ApplicationModel.AppService.AppServiceResponse> AddPathListgetDigestValue;

			public UwpConnectionMessages IMethodReturnMessageApplicationPathLock;

			public object CreateQualifiedNameNoKey;

			/// <summary>
			/// Send awaiter kept across a suspension.
			/// </summary>
			private TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> internalOptionsForReplicasATTType;

			private static IntPtr[] NativeDigitsgetCategoryMembershipData;
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct EncryptAcquirePointer : IAsyncStateMachine
		{
			/// <summary>
			/// Writes 2 into b without branching on f.
			/// </summary>
			private static void IActContextsetAppDomainInitializerArguments(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				_ = f;
				b = 2;
			}

			/// <summary>
			/// Hands the builder its boxed copy of the machine.
			/// </summary>
			private static void SelfSidConstArray(ref int b, ref int c, ref int d, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer e, IAsyncStateMachine f)
			{
				e.RemotePropertyHolderAttributeThreeLetterISORegionName.SetStateMachine(f);
				c = 0;
			}

			/// <summary>
			/// The send had already completed, so the response is stored in i, which becomes the
			/// Task's result.
			/// </summary>
			private static void GetDataNaN(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				Windows.ApplicationModel.AppService.AppServiceResponse appServiceResponse = h.GetResult();
				i = appServiceResponse;
				c = 22;
				d = 16;
			}

			/// <summary>
			/// Connection field was null: it starts the bool-returning call and takes its awaiter.
			/// b becomes 1*2+6 = 8 when that task is already done, and 6 when the machine must
			/// suspend on it.
			/// </summary>
			private static void MultiSeparateUnmappedIdentities(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				TaskAwaiter<bool> awaiter = DivideByZeroExceptionVersioningHelper.URLComConversionLossAttribute().GetAwaiter();
				g = awaiter;
				int num = ((g.IsCompleted ? 1 : 0) * 2 + 6);
				b = num;
			}

			/// <summary>
			/// Resumes at state 0 after the bool call. The bool result is read and not checked.
			/// SendMessageAsync is then called on whatever connection the field holds at that
			/// moment, with the stored ValueSet; a null field makes this call throw
			/// NullReferenceException. b becomes 12 when the send is already done and 10 otherwise.
			/// </summary>
			private static void RemotePropertyHolderAttributeICustomFormatter(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				TaskAwaiter<bool> codeGroupPositionMarkerLocalVariableInfo = o.CodeGroupPositionMarkerLocalVariableInfo;
				g = codeGroupPositionMarkerLocalVariableInfo;
				o.CodeGroupPositionMarkerLocalVariableInfo = default(TaskAwaiter<bool>);
				ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer encryptAcquirePointer = ref o;
				int num = -1;
				int num2 = num;
				f = num2;
				encryptAcquirePointer.WindowObjectJitOnDemand = num;
				g.GetResult();
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> awaiter = DivideByZeroExceptionVersioningHelper.ExplicitGetBaseException.SendMessageAsync(o.SetSourcesetCursorTop).GetAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>();
				h = awaiter;
				int num3 = ((h.IsCompleted ? 1 : 0) * 2 + 10);
				b = num3;
			}

			/// <summary>
			/// Resumes at state 1 after the send: the awaiter is restored and cleared, the state
			/// returns to -1, and the response goes into i.
			/// </summary>
			private static void QWordISTOREBINDREFERENCETOASSEMBLYFLAGS(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> xmlEntryVersionAdded = o.XmlEntryVersionAdded;
				h = xmlEntryVersionAdded;
				o.XmlEntryVersionAdded = default(TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>);
				ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer encryptAcquirePointer = ref o;
				int num = -1;
				int num2 = num;
				f = num2;
				encryptAcquirePointer.WindowObjectJitOnDemand = num;
				Windows.ApplicationModel.AppService.AppServiceResponse appServiceResponse = h.GetResult();
				i = appServiceResponse;
				c = 22;
				d = 16;
			}

			/// <summary>
			/// Suspends on the bool awaiter: the state becomes 0, which marks the first of this
			/// machine's two awaits.
			/// </summary>
			private static void AssemblyMetadataAttributeMonthNameStyles(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer encryptAcquirePointer = ref o;
				int num = 0;
				int num2 = num;
				f = num2;
				encryptAcquirePointer.WindowObjectJitOnDemand = num;
				o.CodeGroupPositionMarkerLocalVariableInfo = g;
				o.RemotePropertyHolderAttributeThreeLetterISORegionName.AwaitUnsafeOnCompleted<TaskAwaiter<bool>, DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer>(ref g, ref o);
				c = 22;
				d = 17;
			}

			/// <summary>
			/// Resuming at state 0 (the bool await) gives b = 1*4+3 = 7; any other state gives b =
			/// 3.
			/// </summary>
			private static void LocalizedResourcesIndexOutOfRangeException(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				int num;
				if (f != 0)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 4 + 3;
				b = num2;
			}

			/// <summary>
			/// Only writes 18 into c.
			/// </summary>
			private static void DPIsNaN(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				c = 18;
			}

			/// <summary>
			/// Handles an exception from the send sequence. The exception is kept in j, and a
			/// 9-character array is used as the composite format string, with HResult and Message
			/// as its arguments. The text is logged with the shared tag, then c = 22 and d = 14.
			/// </summary>
			private static void SetTypegetLocal(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				Exception ex = e;
				j = ex;
				char[] array = new char[9];
				object obj = array;
				k = obj;
				((char[])k)[0] = unchecked((char)(893347705u ^ 893347586u));
				((char[])k)[1] = unchecked((char)(1272957015u ^ 1272957031u));
				((char[])k)[2] = unchecked((char)(62882739u ^ 62882766u));
				((char[])k)[3] = unchecked((char)(1085747083u ^ 1085747115u));
				((char[])k)[4] = unchecked((char)(1096054068u ^ 1096054030u));
				((char[])k)[5] = unchecked((char)(482625141u ^ 482625109u));
				((char[])k)[6] = unchecked((char)(230553780u ^ 230553807u));
				((char[])k)[7] = unchecked((char)(490782992u ^ 490783009u));
				((char[])k)[8] = unchecked((char)(1501318857u ^ 1501318836u));
				string text = string.Format(new string(array), (object)j.HResult, (object)j.Message);
				string vmTpInitializedEvidenceCollection = DivideByZeroExceptionVersioningHelper.vmTpInitializedEvidenceCollection;
				l = vmTpInitializedEvidenceCollection;
				m = default(int?);
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, m, l);
				c = 22;
				d = 14;
			}

			/// <summary>
			/// Resuming at state 1 (the send await) gives b = 1*7+4 = 11; any other state gives b =
			/// 4.
			/// </summary>
			private static void getUrltbuilder(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				int num;
				if (f == 1)
				{
					num = 1;
				}
				else
				{
					num = 0;
				}
				int num2 = num * 7 + 4;
				b = num2;
			}

			/// <summary>
			/// Completes the returned Task with i, which is either the received response or the
			/// null set after a logged exception.
			/// </summary>
			private static void EpsilonSameProcess(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				o.WindowObjectJitOnDemand = -2;
				o.RemotePropertyHolderAttributeThreeLetterISORegionName.SetResult(i);
				c = 18;
			}

			/// <summary>
			/// Suspends on the send awaiter with state 1, so resumption goes to the second await
			/// rather than the first. The awaiter is saved in its own field before registration.
			/// </summary>
			private static void VARKINDScopeTree(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer encryptAcquirePointer = ref o;
				int num = 1;
				int num2 = num;
				f = num2;
				encryptAcquirePointer.WindowObjectJitOnDemand = num;
				o.XmlEntryVersionAdded = h;
				o.RemotePropertyHolderAttributeThreeLetterISORegionName.AwaitUnsafeOnCompleted<TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>, DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer>(ref h, ref o);
				c = 22;
				d = 17;
			}

			/// <summary>
			/// Sets the result to null, so the Task completes with null instead of faulting.
			/// </summary>
			private static void CategoryMembershipEntryetwSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				Windows.ApplicationModel.AppService.AppServiceResponse appServiceResponse = null;
				i = appServiceResponse;
				c = 22;
				d = 16;
			}

			/// <summary>
			/// Chooses the first action from the connection field: null gives b = 0*4+5 = 5, and an
			/// existing connection gives b = 9.
			/// </summary>
			private static void ForEachMetadataSectionRequestedExecutionLevel(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				int num;
				if (DivideByZeroExceptionVersioningHelper.ExplicitGetBaseException == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 4 + 5;
				b = num2;
			}

			/// <summary>
			/// A connection exists, so it sends the stored ValueSet at once. b becomes 12 if the
			/// response is already available and 10 if the machine must suspend.
			/// </summary>
			private static void SwapMethodBodyByValTStr(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> awaiter = DivideByZeroExceptionVersioningHelper.ExplicitGetBaseException.SendMessageAsync(o.SetSourcesetCursorTop).GetAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>();
				h = awaiter;
				int num = ((h.IsCompleted ? 1 : 0) * 2 + 10);
				b = num;
			}

			/// <summary>
			/// Copies the saved state into f and writes 1 into b.
			/// </summary>
			private static void ViewAclLocalVariableInfo(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				int windowObjectJitOnDemand = o.WindowObjectJitOnDemand;
				f = windowObjectJitOnDemand;
				b = 1;
			}

			/// <summary>
			/// Exception path: the state becomes -2 and the returned Task faults with the
			/// exception.
			/// </summary>
			private static void TerminalServerSidIsWriterLockHeld(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				Exception ex = e;
				n = ex;
				o.WindowObjectJitOnDemand = -2;
				o.RemotePropertyHolderAttributeThreeLetterISORegionName.SetException(n);
				c = 22;
				d = 17;
			}

			/// <summary>
			/// The bool call finished synchronously: its result is read and not checked, then the
			/// send starts just as after resuming, with b = 12 or 10.
			/// </summary>
			private static void getIsAutoLayoutGetHashFromAssemblyFileW(ref int b, ref int c, ref int d, Exception e, ref int f, ref TaskAwaiter<bool> g, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> h, ref Windows.ApplicationModel.AppService.AppServiceResponse i, ref Exception j, ref object k, ref string l, ref int? m, ref Exception n, ref DivideByZeroExceptionVersioningHelper.EncryptAcquirePointer o)
			{
				g.GetResult();
				TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> awaiter = DivideByZeroExceptionVersioningHelper.ExplicitGetBaseException.SendMessageAsync(o.SetSourcesetCursorTop).GetAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse>();
				h = awaiter;
				int num = ((h.IsCompleted ? 1 : 0) * 2 + 10);
				b = num;
			}

			static EncryptAcquirePointer()
			{
				GraygetNaNSymbol();
			}

			/// <summary>
			/// State: -1 running, 0 suspended on the bool call, 1 suspended on the send, -2
			/// finished.
			/// </summary>
			public int WindowObjectJitOnDemand;

			/// <summary>
			/// Builder owning the Task returned by ContinueWhenAllAccountCertAdminsSid.
			/// </summary>
			public AsyncTaskMethodBuilder<Windows.ApplicationModel.AppService.AppServiceResponse> RemotePropertyHolderAttributeThreeLetterISORegionName;

			/// <summary>
			/// Outgoing ValueSet, set before Start and sent unchanged by every send path.
			/// </summary>
			public Windows.Foundation.Collections.ValueSet SetSourcesetCursorTop;

			/// <summary>
			/// Awaiter of the bool call, kept across the state-0 suspension.
			/// </summary>
			private TaskAwaiter<bool> CodeGroupPositionMarkerLocalVariableInfo;

			/// <summary>
			/// Awaiter of the send, kept across the state-1 suspension.
			/// </summary>
			private TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponse> XmlEntryVersionAdded;

			private static IntPtr[] DomainCompressedStackReflectionPermissionAttribute;
		}
	}
}
