/*
 * Wraps one app service connection to a companion process: it opens the connection on demand,
 * sends single-key ValueSet messages through it, and turns each incoming request into an event
 * carrying the first UwpConnectionMessages value whose name is a key of the request. Every method
 * body is a short driver loop that runs numbered step methods through a table of function
 * pointers, and the async paths do the same inside hand-written IAsyncStateMachine structs driven
 * by the standard method builders. The static fields Connection, MessageReceivedHandlers and
 * LogCategory are shared by all of them: the static constructor fills LogCategory and clears
 * Connection, the connect machine sets Connection, and the ValueSet machine connects first
 * whenever Connection is still null. A send goes from a public method to a send machine, then to
 * the ValueSet machine, which awaits Connection.SendMessageAsync.
 */
using MagicPods;
using NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Windows.ApplicationModel.AppService;
using Windows.Foundation.Collections;

namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType
{
    internal unsafe partial class EventCacheKeyEqualityComparerGetFuncCustData
    {
        /// <summary>
        /// Category string passed to LogWriter.LogError by both failure logs in this class; the
        /// static constructor builds it once from a character table.
        /// </summary>
        private static string LogCategory;
        /// <summary>
        /// The one shared connection: null until the connect machine creates it, and after that
        /// every send goes through it. It is assigned before OpenAsync finishes, so it is non-null
        /// while an open is still pending and also after an open that reported a non-success
        /// status.
        /// </summary>
        private static AppServiceConnection Connection;

        /// <summary>
        /// Backing multicast delegate of EventConnectionRequestReceived. The add and remove steps
        /// only replace it through Interlocked.CompareExchange, and the raise step reads it once
        /// per request.
        /// </summary>
        private static EventHandler<UwpConnectionMessages> MessageReceivedHandlers;
        /// <summary>
        /// Step table for this class. Each slot holds a function pointer whose real signature is
        /// the one written in its cast, and each driver loop must call a slot through exactly that
        /// cast. Slots 0 to 5 serve the event accessors, 6 the static set-up, 7 and 18 to 21 the
        /// async starters, and 8 to 17 the request handler.
        /// </summary>
        private static nint[] FlowTable;

        // Name of the companion's app service: a hidden string that is not in the tree.
        private static string AppServiceName;

        // Runners: slot i = step i.
        private static unsafe void InitializeFlowTable() => FlowTable = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, EventHandler<UwpConnectionMessages>, void>)(&AddMessageHandlerStep), // 0
            (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, EventHandler<UwpConnectionMessages>, void>)(&AddMessageHandlerRetryStep), // 1
            (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, EventHandler<UwpConnectionMessages>, void>)(&HandlerReturn), // 2
            (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, EventHandler<UwpConnectionMessages>, void>)(&RemoveMessageHandlerStep), // 3
            (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, EventHandler<UwpConnectionMessages>, void>)(&RemoveMessageHandlerRetryStep), // 4
            (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, EventHandler<UwpConnectionMessages>, void>)(&HandlerExit), // 5
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, void>)(&InitializeStatics), // 6
            (IntPtr)(delegate*<ref int, ref int, ref int, ref InitializeStateMachine, void>)(&StartInitialize), // 7
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestGetMessageTypes), // 8
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestSkipToCheck), // 9
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestCheckCurrentKey), // 10
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestRaiseMessage), // 11
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestMoveNext), // 12
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestLeaveTry), // 13
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestGetDisposable), // 14
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestDisposeEnumerator), // 15
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestExitLoop), // 16
            (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)(&RequestReturn), // 17
            (IntPtr)(delegate*<ref int, ref int, ref int, ref ConnectStateMachine, Task<bool>>)(&StartConnect), // 18
            (IntPtr)(delegate*<ref int, ref int, ref int, ref SendValueSetStateMachine, ValueSet, Task<AppServiceResponse>>)(&StartSendValueSet), // 19
            (IntPtr)(delegate*<ref int, ref int, ref int, ref SendAndForgetStateMachine, UwpConnectionMessages, object, void>)(&StartSendAndForget), // 20
            (IntPtr)(delegate*<ref int, ref int, ref int, ref SendMessageStateMachine, UwpConnectionMessages, object, Task<AppServiceResponse>>)(&StartSendMessage), // 21
        };

        /// <summary>
        /// Builds the step table and then runs step 6 once. Both must finish before any other
        /// member is used, because every member dispatches through FlowTable.
        /// </summary>
        static EventCacheKeyEqualityComparerGetFuncCustData()
        {
            // Must come first: the loop below reads FlowTable[6], which is null until this call
            // fills the array.
            InitializeFlowTable();
            // Driver variables used by every loop in this file. next is the slot to run. action
            // stays -1 while steps chain, and any other value stops the loop. target names the
            // slot to continue with after a protected block closes.
            int next = 6, action, target = 0; object content = null;
            // Runs one step per pass. Step 6 sets action to 50, so this loop makes a single pass.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, void>)FlowTable[next])(ref next, ref action, ref target, ref content); } while (action == -1);
        }

        /// <summary>Raised for each request from the companion, with the request args as sender.</summary>
        public static event EventHandler<UwpConnectionMessages> EventConnectionRequestReceived
        {
            // Adds a handler without a lock. Step 0 reads the list, combines the handler in and
            // tries CompareExchange. Step 1 repeats from the value CompareExchange returned until
            // the swap lands, and then step 2 stops the loop.
            add
            {
                // current holds what the field held at the last compare, comparand the value a
                // swap expects, and updated the new list; all three carry over between retries.
                int next = 0, action, target = 0; EventHandler<UwpConnectionMessages> current = null, comparand = null, updated = null;
                // Example: if another thread changes the list between the read and the swap,
                // CompareExchange returns that newer list and the equality test fails. Step 0 then
                // picks slot 1, which combines onto the newer list, so neither thread's handler is
                // dropped.
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, EventHandler<UwpConnectionMessages>, void>)FlowTable[next])(ref next, ref action, ref target, ref current, ref comparand, ref updated, value); } while (action == -1);
            }
            // Mirror of add over slots 3, 4 and 5, using Delegate.Remove. Removing a handler that
            // is not in the list leaves the list as it was, and the swap still lands because the
            // value is unchanged.
            remove
            {
                // Starts at slot 3, so the first attempt reads the field fresh; later attempts
                // come from slot 4.
                int next = 3, action, target = 0; EventHandler<UwpConnectionMessages> current = null, comparand = null, updated = null;
                // Stops when slot 5 sets action to 3 after a landed swap.
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, ref EventHandler<UwpConnectionMessages>, EventHandler<UwpConnectionMessages>, void>)FlowTable[next])(ref next, ref action, ref target, ref current, ref comparand, ref updated, value); } while (action == -1);
            }
        }

        /// <summary>Slot 7: the async-void machine that awaits a connect when there is none; App calls it just before it sends Exit.</summary>
        public static void setUrlAnonymous()
        {
            // Slot 7 builds an InitializeStateMachine in this local and starts it. The machine
            // runs on this thread until its first await that is not already complete, and after
            // that the builder drives it, so this local is not read again.
            int next = 7, action, target = 0; InitializeStateMachine machine = default;
            // One pass: StartInitialize sets action to 0 after Start returns. Callers get no task,
            // so they cannot wait for the connect or observe its failure.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref InitializeStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        // Request from the companion: raise the event for the first message type the request holds.
        // try { 9..13 } finally { 14..16 }, then 17.
        private static void OnRequestReceived(AppServiceConnection sender, AppServiceRequestReceivedEventArgs args)
        {
            // Locals for the walk over the message types: enumerator comes from Enum.GetValues,
            // obj holds the current value, and disposable is the enumerator seen as IDisposable,
            // for the cleanup steps.
            int next = 8, action, target = 0; IEnumerator enumerator = null; object obj = null; System.IDisposable disposable = null;
            // Runs one unprotected step per pass, except that reaching slot 9 enters the protected
            // block.
            for (;;)
            {
                // Slot 9 starts the region whose cleanup must always run, so only the chain from 9
                // runs inside try.
                if (next == 9)
                {
                    // The try chain ends at step 11 or step 13, and both set target to 17. The
                    // finally always restarts at slot 14, so the enumerator is disposed even when
                    // a handler or the key lookup throws; in that case the exception leaves this
                    // method after the cleanup.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)FlowTable[next])(ref next, ref action, ref target, null, ref enumerator, ref obj, ref disposable, args); } while (action == -1); }
                    finally { next = 14; do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)FlowTable[next])(ref next, ref action, ref target, null, ref enumerator, ref obj, ref disposable, args); } while (action == -1); }
                    // Resumes at the target the try set, which is 17; the finally chain does not
                    // change target.
                    next = target; continue;
                }
                // Unprotected steps: slot 8 chains to 9 without stopping, and slot 17 stops with
                // action 0.
                action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref IEnumerator, ref object, ref System.IDisposable, AppServiceRequestReceivedEventArgs, void>)FlowTable[next])(ref next, ref action, ref target, null, ref enumerator, ref obj, ref disposable, args);
                // Only slot 17 sets action on this path, so returning here means the request has
                // been handled.
                if (action != -1) return;
            }
        }

        /// <summary>Opens the connection to the companion; false when it could not be opened.</summary>
        public static Task<bool> MixedIsPositiveInfinity()
        {
            // Slot 18 starts a ConnectStateMachine and returns its builder's task. Each call that
            // reaches the open step creates a new connection and replaces Connection.
            int next = 18, action, target = 0; ConnectStateMachine machine = default;
            // One pass: StartConnect sets action to 0. The task yields true only for
            // AppServiceConnectionStatus.Success. Any other status is logged and yields false, and
            // an exception ends the task with that exception.
            Task<bool> r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref ConnectStateMachine, Task<bool>>)FlowTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); return r;
        }

        /// <summary>
        /// Sends a prepared ValueSet over Connection, connecting first if Connection is null. Both
        /// single-message send machines call it.
        /// </summary>
        private static Task<AppServiceResponse> setTimeSeparatorDynamicPartitionEnumeratorAbstract(ValueSet valueSet)
        {
            // Slot 19 puts the ValueSet reference in the machine's Values field before Start,
            // because the send steps read it from there and not from this parameter.
            int next = 19, action, target = 0; SendValueSetStateMachine machine = default;
            // Connect and send errors do not surface through this task: they are caught and
            // logged, and the task then completes with null. Example: if OpenAsync throws, the
            // connect task ends with that exception, GetResult rethrows it in the send machine,
            // step 13 logs the HResult and Message, step 14 clears the response, and the caller
            // gets null.
            Task<AppServiceResponse> r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref SendValueSetStateMachine, ValueSet, Task<AppServiceResponse>>)FlowTable[next])(ref next, ref action, ref target, ref machine, valueSet); } while (action == -1); return r;
        }

        /// <summary>Sends one message to the companion without waiting for its answer.</summary>
        public static void GetTransparentProxypermissionSetID(UwpConnectionMessages uwpConnectionMessages, object obj)
        {
            // Slot 20 starts a SendAndForgetStateMachine with the message type and value. The
            // machine wraps them in a one-entry ValueSet keyed by the enum name.
            int next = 20, action, target = 0; SendAndForgetStateMachine machine = default;
            // One pass. The call returns once the send reaches its first incomplete await, and the
            // response is dropped when it arrives.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref SendAndForgetStateMachine, UwpConnectionMessages, object, void>)FlowTable[next])(ref next, ref action, ref target, ref machine, uwpConnectionMessages, obj); } while (action == -1);
        }

        /// <summary>Sends one message to the companion and returns its answer.</summary>
        public static Task<AppServiceResponse> SendMessageAsync(UwpConnectionMessages uwpConnectionMessages, object obj)
        {
            // Slot 21 starts a SendMessageStateMachine. It builds and sends the ValueSet the same
            // way the fire-and-forget path does, but it also hands back the response.
            int next = 21, action, target = 0; SendMessageStateMachine machine = default;
            // The task can complete with null when the ValueSet machine has logged a connect or
            // send failure, so callers must check the response before reading it.
            Task<AppServiceResponse> r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref SendMessageStateMachine, UwpConnectionMessages, object, Task<AppServiceResponse>>)FlowTable[next])(ref next, ref action, ref target, ref machine, uwpConnectionMessages, obj); } while (action == -1); return r;
        }

        /// <summary>
        /// Step 9 is the first step inside the try. It jumps straight to the MoveNext step, so the
        /// walk begins with an advance, as foreach does.
        /// </summary>
        private static void RequestSkipToCheck(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            num = 12;
        }

        /// <summary>
        /// Step 3 makes the first attempt to remove a handler, reading MessageReceivedHandlers
        /// fresh.
        /// </summary>
        private static void RemoveMessageHandlerStep(
      ref int num,
      ref int num0,
      ref int num1,
      ref EventHandler<UwpConnectionMessages> current,
      ref EventHandler<UwpConnectionMessages> comparand,
      ref EventHandler<UwpConnectionMessages> updated,
      EventHandler<UwpConnectionMessages> handler)
        {
            // One read of the field; current and comparand both start as this snapshot.
            EventHandler<UwpConnectionMessages> eventHandler = MessageReceivedHandlers;
            current = eventHandler;
            EventHandler<UwpConnectionMessages> eventHandler2 = current;
            comparand = eventHandler2;
            // Delegate.Remove works on the snapshot; the field itself is untouched until the swap
            // below.
            EventHandler<UwpConnectionMessages> value = (EventHandler<UwpConnectionMessages>)Delegate.Remove(comparand, handler);
            updated = value;
            // Swaps only if the field still equals the snapshot. The return value is whatever the
            // field held, and it becomes the comparand if a retry is needed.
            eventHandler = Interlocked.CompareExchange(ref MessageReceivedHandlers, updated, comparand);
            current = eventHandler;
            // Branch arithmetic: (x - 1) + 5, where x is 1 when the swap landed. Example: a landed
            // swap gives 0 + 5 = 5, the exit step; a lost one gives -1 + 5 = 4, the retry step.
            num = ((((object)current == (object)comparand ? 1 : 0) + -1) * -1 * -1) + 5;
        }

        /// <summary>
        /// Step 1 retries an add after a lost swap. Unlike step 0, it does not reread the field; it
        /// reuses current, the value the failed CompareExchange returned.
        /// </summary>
        private static void AddMessageHandlerRetryStep(
      ref int num,
      ref int num0,
      ref int num1,
      ref EventHandler<UwpConnectionMessages> current,
      ref EventHandler<UwpConnectionMessages> comparand,
      ref EventHandler<UwpConnectionMessages> updated,
      EventHandler<UwpConnectionMessages> handler)
        {
            // The value seen by the failed swap becomes the new expected value.
            EventHandler<UwpConnectionMessages> eventHandler = current;
            comparand = eventHandler;
            // Combines the handler onto the newer list, so handlers that other threads added in
            // between are kept.
            EventHandler<UwpConnectionMessages> value = (EventHandler<UwpConnectionMessages>)Delegate.Combine(comparand, handler);
            updated = value;
            // Same conditional swap as step 0; it can lose again if the list keeps changing.
            EventHandler<UwpConnectionMessages> eventHandler2 = Interlocked.CompareExchange(ref MessageReceivedHandlers, updated, comparand);
            current = eventHandler2;
            // Same arithmetic as step 0: 2 to stop after success, 1 to try again. The loop repeats
            // for as long as other threads keep changing the list.
            num = ((((object)current == (object)comparand ? 1 : 0) + -1) * -1 * -1) + 2;
        }

        /// <summary>
        /// Step 16 ends the finally chain without disposing; it is used when the enumerator is not
        /// IDisposable.
        /// </summary>
        private static void RequestExitLoop(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            // Stops the finally loop; the handler then resumes at the target saved by the try
            // block.
            num0 = 4;
        }

        /// <summary>
        /// Step 0 makes the first attempt to add a handler.
        /// </summary>
        private static void AddMessageHandlerStep(
      ref int num,
      ref int num0,
      ref int num1,
      ref EventHandler<UwpConnectionMessages> current,
      ref EventHandler<UwpConnectionMessages> comparand,
      ref EventHandler<UwpConnectionMessages> updated,
      EventHandler<UwpConnectionMessages> handler)
        {
            // One read of the field; current and comparand both start as this snapshot.
            EventHandler<UwpConnectionMessages> eventHandler = MessageReceivedHandlers;
            current = eventHandler;
            EventHandler<UwpConnectionMessages> eventHandler2 = current;
            comparand = eventHandler2;
            // Delegate.Combine returns a new list and leaves the snapshot unchanged. Combining
            // onto a null snapshot gives the handler alone.
            EventHandler<UwpConnectionMessages> value = (EventHandler<UwpConnectionMessages>)Delegate.Combine(comparand, handler);
            updated = value;
            // Publishes the new list only if no other thread has replaced the field since the
            // read.
            eventHandler = Interlocked.CompareExchange(ref MessageReceivedHandlers, updated, comparand);
            current = eventHandler;
            // Example: a landed swap gives (1 - 1) + 2 = 2, the stopping step; a lost swap gives
            // (0 - 1) + 2 = 1, the retry step.
            num = ((((object)current == (object)comparand ? 1 : 0) + -1) * -1 * -1) + 2;
        }

        /// <summary>
        /// Step 14 opens the finally chain and decides whether the enumerator needs disposing.
        /// </summary>
        private static void RequestGetDisposable(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            // Tested with as, the way foreach treats a non-generic enumerator, so an enumerator
            // without IDisposable is skipped rather than causing an error.
            System.IDisposable disposable2 = enumerator as System.IDisposable;
            disposable = disposable2;
            int num17;
            if (disposable != null)
                num17 = 0;
            else
                num17 = 1;
            // Example: a disposable enumerator gives 0 + 15 = 15, the dispose step; none gives 1 +
            // 15 = 16, the plain exit step.
            num = (num17 * 1) + 15;
        }

        /// <summary>
        /// Step 13 runs when MoveNext returned false, meaning no message type matched a key. It
        /// leaves the try with target 17 and raises nothing.
        /// </summary>
        private static void RequestLeaveTry(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            // Action 3 ends the try loop; the loop only tests the value against -1.
            num0 = 3;
            // Slot 17 runs after the finally chain and ends the handler.
            num1 = 17;
        }

        /// <summary>
        /// Step 10 tests whether the incoming message has a key equal to the current enum value's
        /// name.
        /// </summary>
        private static void RequestCheckCurrentKey(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            // Current is the boxed UwpConnectionMessages value. It is kept in obj because step 11
            // casts it back to raise the event.
            object current = enumerator.Current;
            obj = current;
            int num18;
            // Keys are compared against the enum's ToString name, the same way the send machines
            // name their single key.
            if (args.Request.Message.ContainsKey(obj.ToString()))
                num18 = 0;
            else
                num18 = 1;
            // Example: a present key gives 0 + 11 = 11, the raise step; an absent key gives 1 + 11
            // = 12, which advances to the next enum value.
            num = (num18 * 1) + 11;
        }

        /// <summary>
        /// Step 11 raises the event for the first matching type and ends the walk. A request
        /// holding several message keys therefore raises only the one that comes first in
        /// Enum.GetValues order.
        /// </summary>
        private static void RequestRaiseMessage(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            // Handlers receive the request args as sender, not the connection, so they read the
            // message through args.Request. The ?. operator reads the delegate once, so a
            // concurrent remove cannot null it between the test and the call.
            MessageReceivedHandlers?.Invoke(args, (UwpConnectionMessages)(obj));
            // Leaves the try with target 17, as step 13 does. An exception thrown by a handler
            // instead leaves through the finally and out of OnRequestReceived.
            num0 = 3;
            num1 = 17;
        }

        /// <summary>
        /// Step 12 advances the enumerator and chooses between checking the new value and giving
        /// up.
        /// </summary>
        private static void RequestMoveNext(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            int moveNext = enumerator.MoveNext() ? 1 : 0;
            // Example: MoveNext true gives -3 + 13 = 10, the key check; false gives 0 + 13 = 13,
            // the leave step.
            num = (moveNext * -3) + 13;
        }

        /// <summary>
        /// Slot 7 starts the connect-if-needed machine that setUrlAnonymous uses.
        /// </summary>
        private static void StartInitialize(
      ref int num,
      ref int num0,
      ref int num1,
      ref InitializeStateMachine machine)
        {
            // AsyncVoidMethodBuilder: the machine exposes no task, and an exception it records is
            // not returned to the caller.
            machine.Builder = AsyncVoidMethodBuilder.Create();
            // State -1 means starting from the top; LoadStateStep reads it to choose the path.
            machine.State = -1;
            // Start runs MoveNext on this thread until the first await that is not already
            // complete.
            machine.Builder.Start(ref machine);
            num0 = 0;
        }

        /// <summary>
        /// Step 8 is the unprotected first step of the request handler. It gets an enumerator over
        /// every UwpConnectionMessages value.
        /// </summary>
        private static void RequestGetMessageTypes(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            // Enum.GetValues sorts the values by the unsigned magnitude of their underlying
            // numbers, and that order decides which key wins when a request holds more than one.
            IEnumerator enumerator2 = Enum.GetValues(typeof(UwpConnectionMessages)).GetEnumerator();
            enumerator = enumerator2;
            // Chains to 9, which the driver runs inside the try.
            num = 9;
        }

        /// <summary>
        /// Step 6 is the only step the static constructor runs; it fills LogCategory and clears
        /// Connection.
        /// </summary>
        private static void InitializeStatics(
      ref int num,
      ref int num0,
      ref int num1,
      ref object content)
        {
            // A 13-character buffer; each character is the XOR of two constants.
            object result = new char[13];
            content = result;
            ((char[])content)[0] = unchecked((char)(1319062359u ^ 1319062274u));
            ((char[])content)[1] = unchecked((char)(1405468236u ^ 1405468219u));
            ((char[])content)[2] = unchecked((char)(61792454u ^ 61792438u));
            ((char[])content)[3] = unchecked((char)(1954840808u ^ 1954840747u));
            ((char[])content)[4] = unchecked((char)(1079871641u ^ 1079871734u));
            ((char[])content)[5] = unchecked((char)(578845550u ^ 578845440u));
            ((char[])content)[6] = unchecked((char)(1228199824u ^ 1228199934u));
            ((char[])content)[7] = unchecked((char)(1325627191u ^ 1325627218u));
            ((char[])content)[8] = unchecked((char)(1203085658u ^ 1203085625u));
            ((char[])content)[9] = unchecked((char)(13062897u ^ 13062789u));
            ((char[])content)[10] = unchecked((char)(727401724u ^ 727401621u));
            ((char[])content)[11] = unchecked((char)(1683835900u ^ 1683835795u));
            ((char[])content)[12] = unchecked((char)(1943046151u ^ 1943046249u));
            // Built once here and shared by every log call in the class.
            LogCategory = new string((char[])content);
            // Connection starts null, so the first send or setUrlAnonymous call opens it.
            Connection = null;
            // Any value other than -1 stops the driver; 50 has no further use.
            num0 = 50;
        }

        /// <summary>
        /// Slot 19 starts the ValueSet sending machine and returns its task.
        /// </summary>
        private static Task<AppServiceResponse> StartSendValueSet(
      ref int num,
      ref int num0,
      ref int num1,
      ref SendValueSetStateMachine machine,
      ValueSet valueSet)
        {
            machine.Builder = AsyncTaskMethodBuilder<AppServiceResponse>.Create();
            // The send steps read Values, possibly after an await, so it is stored before Start.
            machine.Values = valueSet;
            machine.State = -1;
            // Start may finish the whole send on this thread, in which case the task read next is
            // already complete.
            machine.Builder.Start(ref machine);
            // Read after Start; whichever way the machine ends, this is the task it completes.
            Task<AppServiceResponse> task = machine.Builder.Task;
            num0 = 0;
            return task;
        }

        /// <summary>
        /// Step 2 ends a successful add; action 0 stops the loop.
        /// </summary>
        private static void HandlerReturn(
      ref int num,
      ref int num0,
      ref int num1,
      ref EventHandler<UwpConnectionMessages> current,
      ref EventHandler<UwpConnectionMessages> comparand,
      ref EventHandler<UwpConnectionMessages> updated,
      EventHandler<UwpConnectionMessages> handler)
        {
            num0 = 0;
        }

        /// <summary>
        /// Step 5 ends a successful remove.
        /// </summary>
        private static void HandlerExit(
      ref int num,
      ref int num0,
      ref int num1,
      ref EventHandler<UwpConnectionMessages> current,
      ref EventHandler<UwpConnectionMessages> comparand,
      ref EventHandler<UwpConnectionMessages> updated,
      EventHandler<UwpConnectionMessages> handler)
        {
            num0 = 3;
        }

        /// <summary>
        /// Step 4 retries a remove using the value the failed CompareExchange returned, mirroring
        /// step 1.
        /// </summary>
        private static void RemoveMessageHandlerRetryStep(
      ref int num,
      ref int num0,
      ref int num1,
      ref EventHandler<UwpConnectionMessages> current,
      ref EventHandler<UwpConnectionMessages> comparand,
      ref EventHandler<UwpConnectionMessages> updated,
      EventHandler<UwpConnectionMessages> handler)
        {
            EventHandler<UwpConnectionMessages> eventHandler = current;
            comparand = eventHandler;
            // Removes the handler from the newer list, so changes other threads made in between
            // are kept.
            EventHandler<UwpConnectionMessages> value = (EventHandler<UwpConnectionMessages>)Delegate.Remove(comparand, handler);
            updated = value;
            EventHandler<UwpConnectionMessages> eventHandler2 = Interlocked.CompareExchange(ref MessageReceivedHandlers, updated, comparand);
            current = eventHandler2;
            // 5 stops after a landed swap; 4 tries again.
            num = ((((object)current == (object)comparand ? 1 : 0) + -1) * -1 * -1) + 5;
        }

        /// <summary>
        /// Slot 18 starts a ConnectStateMachine with a bool-result builder.
        /// </summary>
        private static Task<bool> StartConnect(
      ref int num,
      ref int num0,
      ref int num1,
      ref ConnectStateMachine machine)
        {
            // The builder must exist before Start, and State must be -1 so the first MoveNext
            // takes the open path rather than the resume path.
            machine
            .Builder = AsyncTaskMethodBuilder<bool>.Create();
            machine.
            State = -1;
            machine.
            Builder.Start(ref machine);
            // Read after Start, so a connect that finished on this thread returns an already
            // completed task.
            Task<bool> task = machine.Builder.Task;
            num0 = 0;
            return task;
        }

        /// <summary>
        /// Step 15 disposes the enumerator and ends the finally chain.
        /// </summary>
        private static void RequestDisposeEnumerator(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            disposable.Dispose();
            num0 = 4;
        }

        /// <summary>
        /// Step 17 runs after the finally chain whether or not a message type matched, and ends
        /// OnRequestReceived.
        /// </summary>
        private static void RequestReturn(
      ref int num,
      ref int num0,
      ref int num1,
      System.Exception ex_State,
      ref IEnumerator enumerator,
      ref object obj,
      ref System.IDisposable disposable,
      AppServiceRequestReceivedEventArgs args)
        {
            num0 = 0;
        }

        /// <summary>
        /// Slot 20 starts the fire-and-forget send machine.
        /// </summary>
        private static void StartSendAndForget(
      ref int num,
      ref int num0,
      ref int num1,
      ref SendAndForgetStateMachine
      machine,
      UwpConnectionMessages uwpConnectionMessages,
      object obj)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            // Type and value are copied into the machine, because SendStep reads them from its
            // fields.
            machine.MessageType = uwpConnectionMessages;
            machine.Value = obj;
            machine.State = -1;
            // Start runs until the first incomplete await; the builder then drives the machine,
            // and this local is not used again.
            machine.Builder.Start(ref machine);
            num0 = 0;
        }

        /// <summary>
        /// Slot 21 does what slot 20 does, but with a result builder whose task carries the
        /// response.
        /// </summary>
        private static Task<AppServiceResponse> StartSendMessage(
      ref int num,
      ref int num0,
      ref int num1,
      ref SendMessageStateMachine machine,
      UwpConnectionMessages uwpConnectionMessages,
      object obj)
        {
            machine.Builder = AsyncTaskMethodBuilder<AppServiceResponse>.Create();
            machine.MessageType = uwpConnectionMessages;
            machine.Value = obj;
            machine.State = -1;
            // Runs until the first incomplete await, or to the end if the send finishes at once.
            machine.Builder.Start(ref machine);
            // The caller awaits this task; it completes with whatever the ValueSet machine
            // returned, including null.
            Task<AppServiceResponse> task = machine.Builder.Task;
            num0 = 0;
            return task;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct InitializeStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on the connect await, -2 once finished.
            /// LoadStateStep copies it into a local each time MoveNext starts.
            /// </summary>
            public int State;
            /// <summary>
            /// Builder for an async void method: completion and failure are recorded, but no task
            /// is exposed.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Holds the connect awaiter only while the machine is suspended; ResumeStep clears it.
            /// </summary>
            private TaskAwaiter<bool> awaiter;
            /// <summary>
            /// Step table for this machine, filled by its static constructor. Slots 0 to 8 share
            /// one signature, and slot 9 has its own.
            /// </summary>
            private static nint[] FlowTable;
            /// <summary>
            /// Slot 9 passes the boxed machine on to the builder, as
            /// IAsyncStateMachine.SetStateMachine requires.
            /// </summary>
            private static void SetStateMachineStep(
          ref int num,
          ref int num0,
          ref int num1,
          ref InitializeStateMachine
          machine,
          IAsyncStateMachine asyncStateMachine)
            {
                machine.Builder.SetStateMachine(asyncStateMachine);
                num0 = 0;
            }

            /// <summary>
            /// Slot 6 runs in the catch around the body. It marks the machine finished, hands the
            /// exception to the builder, and then targets the exit step.
            /// </summary>
            private static void FailStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref TaskAwaiter<bool> awaiter,
          ref System.Exception ex,
          ref InitializeStateMachine
          machine)
            {
                System.Exception ex_State2 = ex_State;
                ex = ex_State2;
                // State -2 marks the machine finished.
                machine.State = -2;
                machine.Builder.SetException(ex);
                // Action 10 ends the catch loop. Target 8 makes MoveNext return through ExitStep
                // without setting a result, because SetException has already completed the
                // builder.
                num0 = 10;
                num1 = 8;
            }

            /// <summary>
            /// Slot 3 suspends on a connect task that has not completed.
            /// </summary>
            private static void AwaitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref TaskAwaiter<bool> awaiter,
          ref System.Exception ex,
          ref InitializeStateMachine
          machine)
            {
                ref InitializeStateMachine h = ref machine;
                int num19 = 0;
                // State 0 tells the next MoveNext to resume rather than start over.
                state = num19;
                h.State = num19;
                // Copied into the machine before AwaitUnsafeOnCompleted, because the resumed
                // MoveNext sees only the machine's fields and not these locals.
                machine.awaiter = awaiter;
                // Registers MoveNext as the continuation; when the connect task completes,
                // MoveNext runs again from slot 0.
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                // Target 8 leaves MoveNext without completing the builder.
                num0 = 10;
                num1 = 8;
            }

            /// <summary>
            /// Slot 1 is the first step inside the try; it picks the fresh path or the resume path.
            /// </summary>
            private static void CheckStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref TaskAwaiter<bool> awaiter,
          ref System.Exception ex,
          ref InitializeStateMachine
          machine)
            {
                int num2;
                if (state != 0)
                    num2 = 0;
                else
                    num2 = 1;
                // Example: state -1 gives 0 * 2 + 2 = 2, ConnectStartStep; state 0 gives 1 * 2 + 2
                // = 4, ResumeStep.
                num = (num2 * 2) + 2;
            }

            /// <summary>
            /// Slot 7 is the normal end: it marks the machine finished and completes the async void
            /// builder.
            /// </summary>
            private static void CompleteStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref TaskAwaiter<bool> awaiter,
          ref System.Exception ex,
          ref InitializeStateMachine
          machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                // Action 9 makes MoveNext return.
                num0 = 9;
            }

            /// <summary>
            /// Slot 4 is the continuation after the connect await.
            /// </summary>
            private static void ResumeStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref TaskAwaiter<bool> awaiter,
          ref System.Exception ex,
          ref InitializeStateMachine
          machine)
            {
                TaskAwaiter<bool> awaiter2 = machine.awaiter;
                awaiter = awaiter2;
                // Clears the stored awaiter so the machine keeps no reference to the finished
                // task.
                machine.awaiter = default(TaskAwaiter<bool>);
                ref InitializeStateMachine machine2 = ref machine;
                // Back to -1 while the body runs.
                state = -1;
                machine2.State = -1;
                // The connect result is discarded: false, a failed open, still goes on to
                // CompleteStep. Only an exception rethrown here reaches FailStep.
                awaiter.GetResult();
                num0 = 10;
                // Target 7 completes normally.
                num1 = 7;
            }

            /// <summary>
            /// Slot 5 does what the tail of ResumeStep does, for a connect task that had already
            /// completed, so no suspension took place.
            /// </summary>
            private static void GetResultStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref TaskAwaiter<bool> awaiter,
          ref System.Exception ex,
          ref InitializeStateMachine
          machine)
            {
                awaiter.GetResult();
                num0 = 10;
                num1 = 7;
            }

            /// <summary>
            /// Slot 8 returns from MoveNext after a suspension or a failure; the builder will
            /// either resume the machine or has already completed.
            /// </summary>
            private static void ExitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref TaskAwaiter<bool> awaiter,
          ref System.Exception ex,
          ref InitializeStateMachine
          machine)
            {
                num0 = 9;
            }

            /// <summary>
            /// Slot 0: every MoveNext starts here and copies State into the local that
            /// CheckStateStep tests.
            /// </summary>
            private static void
            LoadStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref TaskAwaiter<bool> awaiter,
          ref System.Exception ex,
          ref InitializeStateMachine
          machine)
            {
                int currentState = machine.State;
                state = currentState;
                num = 1;
            }

            /// <summary>
            /// Fills the step table before any MoveNext reads it.
            /// </summary>
            static InitializeStateMachine() => NullReferenceExceptionOnAVIsMemberRef();

            // Runners: slot i = step i.
            private static unsafe void NullReferenceExceptionOnAVIsMemberRef() => FlowTable = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&LoadStateStep), // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&CheckStateStep), // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&ConnectStartStep), // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&AwaitStep), // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&ResumeStep), // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&GetResultStep), // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&FailStep), // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&CompleteStep), // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)(&ExitStep), // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, ref InitializeStateMachine, IAsyncStateMachine, void>)(&SetStateMachineStep), // 9
            };

            /// <summary>
            /// Driver for this machine: unprotected steps run one per pass, and reaching slot 1
            /// runs the body chain inside a try whose catch restarts at slot 6.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // These locals are rebuilt on each MoveNext. Anything needed after an await must
                // live in the struct's fields instead, which is why AwaitStep copies the awaiter.
                int next = 0, action, target = 0; int state = default; object buffer = default; string category = default; int? nullable = default; TaskAwaiter<bool> awaiter = default; System.Exception ex = default;
                for (;;)
                {
                    // Slot 1 marks the body; steps 1 to 5 run inside the try.
                    if (next == 1)
                    {
                        // The body chain stops at AwaitStep, ResumeStep or GetResultStep, and each
                        // sets target to 7 or 8.
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref buffer, ref category, ref nullable, ref awaiter, ref ex, ref this); } while (action == -1); }
                        catch (Exception e) { next = 6; do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, e, ref state, ref buffer, ref category, ref nullable, ref awaiter, ref ex, ref this); } while (action == -1); }
                        // Continues at CompleteStep or ExitStep. Both sit outside the try, so a
                        // throw while completing is not handled as a body failure.
                        next = target; continue;
                    }
                    // Runs slot 0 first, then slot 7 or 8, both of which end with action 9.
                    action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref string, ref int?, ref TaskAwaiter<bool>, ref System.Exception, ref InitializeStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref buffer, ref category, ref nullable, ref awaiter, ref ex, ref this);
                    // Returns once a terminal step has set action; slot 0 leaves action at -1 and
                    // so chains on to slot 1.
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// Runs slot 9 once through its own signature.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine asyncStateMachine)
            {
                // Slot 9 is the only slot with the SetStateMachine signature.
                int next = 9, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref InitializeStateMachine, IAsyncStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, ref this, asyncStateMachine); } while (action == -1);
            }

            // Step 2 (absent from the steps): await a connect only when there is no connection. A live
            // one is kept for the Exit send that follows (a completed awaiter: 5, then leave for 7).
            private static void ConnectStartStep(ref int num, ref int num0, ref int num1, System.Exception ex_State, ref int state, ref object buffer, ref string category, ref int? nullable, ref TaskAwaiter<bool> awaiter, ref System.Exception ex, ref InitializeStateMachine machine)
            {
                // With no Connection, this starts a connect. With one, it uses an already
                // completed true task, so the machine finishes without touching the connection.
                TaskAwaiter<bool> connectAwaiter = (Connection == null ? MixedIsPositiveInfinity() : Task.FromResult(true)).GetAwaiter();
                awaiter = connectAwaiter;
                // Example: a completed awaiter gives 1 * 2 + 3 = 5, GetResultStep; a pending one
                // gives 3, AwaitStep.
                num = ((awaiter.IsCompleted ? 1 : 0) * 2) + 3;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ConnectStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on OpenAsync, -2 once finished.
            /// </summary>
            public int State;
            /// <summary>
            /// Its task is what MixedIsPositiveInfinity returns; the result is the succeeded local.
            /// </summary>
            public AsyncTaskMethodBuilder<bool> Builder;
            /// <summary>
            /// The OpenAsync awaiter, kept across a suspension.
            /// </summary>
            private TaskAwaiter<AppServiceConnectionStatus> awaiter
            ;
            /// <summary>
            /// Step table for this machine; slot 11 has the SetStateMachine signature.
            /// </summary>
            private static nint[] FlowTable;
            /// <summary>
            /// Slot 5 reads the status of an OpenAsync that had already completed.
            /// </summary>
            private static void CheckStatusStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                // GetResult rethrows an open failure, and the surrounding catch sends it to
                // FailStep.
                AppServiceConnectionStatus result = awaiter.GetResult();
                status = result;
                int num19 = status == AppServiceConnectionStatus.Success ? 1 : 0;
                // Example: Success gives 1 + 6 = 7, SucceedStep; any other status gives 6,
                // LogFailureStep.
                num = (num19 * 1) + 6;
            }

            /// <summary>
            /// Slot 4 is the continuation after the OpenAsync await; once it restores the awaiter,
            /// it branches as CheckStatusStep does.
            /// </summary>
            private static void ResumeStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                TaskAwaiter<AppServiceConnectionStatus> awaiter2 = machine.awaiter;
                awaiter = awaiter2;
                // Clears the field so the machine keeps no reference to the finished operation.
                machine.awaiter = default(TaskAwaiter<AppServiceConnectionStatus>);
                ref ConnectStateMachine machine2 = ref machine;
                state = -1;
                machine2.State = -1;
                // An exception from the open surfaces here and goes to FailStep.
                AppServiceConnectionStatus result = awaiter.GetResult();
                status = result;
                int num19 = status == AppServiceConnectionStatus.Success ? 1 : 0;
                // Success gives 7; anything else gives 6.
                num = (num19 * 1) + 6;
            }

            /// <summary>
            /// Slot 9 completes the task with succeeded, which is true only after SucceedStep.
            /// </summary>
            private static void CompleteStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                machine.State = -2;
                machine.Builder.SetResult(succeeded);
                // Action 11 makes MoveNext return.
                num0 = 11;
            }

            /// <summary>
            /// Slot 11 passes the boxed machine on to the builder.
            /// </summary>
            private static void SetStateMachineStep(
          ref int num,
          ref int num0,
          ref int num1,
          ref ConnectStateMachine
          machine,
          IAsyncStateMachine asyncStateMachine)
            {
                machine.Builder.SetStateMachine(asyncStateMachine);
                num0 = 0;
            }

            /// <summary>
            /// Slot 6 runs when OpenAsync finished with a non-success status. It logs the status
            /// and completes with false, so the task does not end in an exception.
            /// </summary>
            private static void LogFailureStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                // An 8-character message prefix; each character is the XOR of two constants.
                object result = new char[8];
                buffer = result;
                ((char[])buffer)[0] = unchecked((char)(1453932426u ^ 1453932505u));
                ((char[])buffer)[1] = unchecked((char)(1526684383u ^ 1526684331u));
                ((char[])buffer)[2] = unchecked((char)(1397317468u ^ 1397317437u));
                ((char[])buffer)[3] = unchecked((char)(91514929u ^ 91514949u));
                ((char[])buffer)[4] = unchecked((char)(146221327u ^ 146221434u));
                ((char[])buffer)[5] = unchecked((char)(1314086994u ^ 1314086945u));
                ((char[])buffer)[6] = unchecked((char)(427250262u ^ 427250284u));
                ((char[])buffer)[7] = unchecked((char)(1029267115u ^ 1029267083u));
                // The status enum name is appended to the prefix, so the log shows which status
                // came back.
                string result2 = string.Concat(new string((char[])buffer), status.ToString());
                string logCategory = LogCategory;
                category = logCategory;
                nullable = default(int?);
                // Only the message and LogCategory are passed: no exception and no number.
                LogWriter.LogError(result2, null, nullable, category);
                bool flag = false;
                succeeded = flag;
                // Leaves the try with target 9, the completing step.
                num0 = 14;
                num1 = 9;
            }

            /// <summary>
            /// Slot 1 is the first step inside the try.
            /// </summary>
            private static void CheckStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                int num2;
                if (state != 0)
                    num2 = 0;
                else
                    num2 = 1;
                // Example: state -1 gives 0 * 2 + 2 = 2, OpenStep; state 0 gives 4, ResumeStep.
                num = (num2 * 2) + 2;
            }

            /// <summary>
            /// Slot 7 records success; slot 9 completes the task later, outside the try.
            /// </summary>
            private static void SucceedStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                bool flag = true;
                succeeded = flag;
                num0 = 14;
                num1 = 9;
            }

            /// <summary>
            /// Slot 0 copies State into the local that CheckStateStep tests.
            /// </summary>
            private static void LoadStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                int currentState = machine.State;
                state = currentState;
                num = 1;
            }

            /// <summary>
            /// Slot 3 suspends on an OpenAsync that is still pending.
            /// </summary>
            private static void AwaitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                ref ConnectStateMachine machine2 = ref machine;
                int num20 = 0;
                state = num20;
                machine2.State = num20;
                // Stored in the field because locals do not survive the suspension.
                machine.awaiter = awaiter;
                // The builder calls MoveNext again when the open completes, and the machine then
                // enters at slot 0 with State 0.
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                num0 = 14;
                // Target 10 returns without completing the task.
                num1 = 10;
            }

            /// <summary>
            /// Slot 10 returns from MoveNext after a suspension or after FailStep.
            /// </summary>
            private static void ExitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                num0 = 11;
            }

            /// <summary>
            /// Slot 8 is the catch target. Any exception in the body, including one from OpenStep
            /// or GetResult, ends the task with that exception rather than returning false.
            /// </summary>
            private static void FailStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref object buffer,
          ref int? nullable,
          ref AppServiceConnection connection,
          ref TaskAwaiter<AppServiceConnectionStatus> awaiter,
          ref AppServiceConnectionStatus status,
          ref string category,
          ref bool succeeded,
          ref System.Exception ex,
          ref ConnectStateMachine
          machine)
            {
                System.Exception ex_State2 = ex_State;
                ex = ex_State2;
                machine.State = -2;
                // SetException completes the task, so target 10 returns without SetResult.
                machine.Builder.SetException(ex);
                num0 = 14;
                num1 = 10;
            }

            /// <summary>
            /// Fills the table before first use.
            /// </summary>
            static ConnectStateMachine() => ViewAccessControlCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL();

            // Runners: slot i = step i.
            private static unsafe void ViewAccessControlCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL() => FlowTable = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&LoadStateStep), // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&CheckStateStep), // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&OpenStep), // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&AwaitStep), // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&ResumeStep), // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&CheckStatusStep), // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&LogFailureStep), // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&SucceedStep), // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&FailStep), // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&CompleteStep), // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)(&ExitStep), // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, ref ConnectStateMachine, IAsyncStateMachine, void>)(&SetStateMachineStep), // 11
            };

            /// <summary>
            /// Same driver shape as the other machines: slots 1 to 7 run inside the try, slot 8 is
            /// the catch, and slots 9 and 10 end the run.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // The connection local is used only by OpenStep, before it publishes the
                // connection to the static field.
                int next = 0, action, target = 0; int state = default; object buffer = default; int? nullable = default; AppServiceConnection connection = default; TaskAwaiter<AppServiceConnectionStatus> awaiter = default; AppServiceConnectionStatus status = default; string category = default; bool succeeded = default; System.Exception ex = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref buffer, ref nullable, ref connection, ref awaiter, ref status, ref category, ref succeeded, ref ex, ref this); } while (action == -1); }
                        catch (Exception e) { next = 8; do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, e, ref state, ref buffer, ref nullable, ref connection, ref awaiter, ref status, ref category, ref succeeded, ref ex, ref this); } while (action == -1); }
                        // Continues at 9 or 10.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref object, ref int?, ref AppServiceConnection, ref TaskAwaiter<AppServiceConnectionStatus>, ref AppServiceConnectionStatus, ref string, ref bool, ref System.Exception, ref ConnectStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref buffer, ref nullable, ref connection, ref awaiter, ref status, ref category, ref succeeded, ref ex, ref this);
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// Runs slot 11 once.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine asyncStateMachine)
            {
                int next = 11, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref ConnectStateMachine, IAsyncStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, ref this, asyncStateMachine); } while (action == -1);
            }

            // Step 2 (absent from the steps): create the connection to the companion's app service and
            // open it. The service name is a hidden string that is not in the tree (see AppServiceName).
            private static void OpenStep(ref int num, ref int num0, ref int num1, System.Exception ex_State, ref int state, ref object buffer, ref int? nullable, ref AppServiceConnection connection, ref TaskAwaiter<AppServiceConnectionStatus> awaiter, ref AppServiceConnectionStatus status, ref string category, ref bool succeeded, ref System.Exception ex, ref ConnectStateMachine machine)
            {
                // Each connect creates a fresh AppServiceConnection and replaces whatever
                // Connection held.
                AppServiceConnection created = new AppServiceConnection();
                connection = created;
                // The service name comes from the shared static, and the package family is this
                // app's own, so the service is looked up in the current package.
                connection.AppServiceName = AppServiceName;
                connection.PackageFamilyName = Windows.ApplicationModel.Package.Current.Id.FamilyName;
                // Routes every request the companion sends over this connection to
                // OnRequestReceived.
                connection.RequestReceived += OnRequestReceived;
                // Published before the open result is known, so later Connection tests in
                // ConnectStartStep and CheckConnectionStep see a non-null value even when this
                // open does not succeed.
                Connection = connection;
                // OpenAsync returns a WinRT async operation, and
                // WindowsRuntimeSystemExtensions.GetAwaiter adapts it to a TaskAwaiter.
                TaskAwaiter<AppServiceConnectionStatus> openAwaiter = System.WindowsRuntimeSystemExtensions.GetAwaiter(connection.OpenAsync());
                awaiter = openAwaiter;
                // Example: a completed open gives 1 * 2 + 3 = 5, CheckStatusStep; a pending one
                // gives 3, AwaitStep.
                num = ((awaiter.IsCompleted ? 1 : 0) * 2) + 3;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct SendAndForgetStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on the send, -2 once finished.
            /// </summary>
            public int State;
            /// <summary>
            /// async void builder: neither the response nor a failure reaches the caller.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Enum value whose name becomes the only key of the ValueSet.
            /// </summary>
            public UwpConnectionMessages
            MessageType;
            /// <summary>
            /// Value stored under that key.
            /// </summary>
            public object Value;
            /// <summary>
            /// The send awaiter, kept across the suspension.
            /// </summary>
            private TaskAwaiter<AppServiceResponse> awaiter;
            /// <summary>
            /// Step table; slot 9 has the SetStateMachine signature.
            /// </summary>
            private static nint[] FlowTable;
            /// <summary>
            /// Slot 8 returns from MoveNext after a suspension or a failure.
            /// </summary>
            private static void ExitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                num0 = 9;
            }

            /// <summary>
            /// Slot 6 hands an exception from the send path to the async void builder.
            /// </summary>
            private static void FailStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                System.Exception ex_State2 = ex_State;
                ex = ex_State2;
                machine.State = -2;
                machine.Builder.SetException(ex);
                num0 = 13;
                // Target 8 returns without SetResult.
                num1 = 8;
            }

            /// <summary>
            /// Slot 0 copies State into the local that CheckStateStep tests.
            /// </summary>
            private static void LoadStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                int currentState =
                      machine.State;
                state = currentState;
                num = 1;
            }

            /// <summary>
            /// Slot 5 runs when the send had already completed; the response is read and dropped.
            /// </summary>
            private static void GetResultStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                awaiter.GetResult();
                num0 = 13;
                num1 = 7;
            }

            /// <summary>
            /// Slot 4 runs after the suspension. The response is read and dropped, so only an
            /// exception affects the outcome.
            /// </summary>
            private static void ResumeStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                TaskAwaiter<AppServiceResponse> awaiter2 =
                machine.awaiter;
                awaiter = awaiter2;
                // Clears the field so the machine keeps no reference to the finished task.
                machine.awaiter = default(TaskAwaiter<AppServiceResponse>);
                ref SendAndForgetStateMachine t1 = ref machine;
                state = -1;
                t1.State = -1;
                awaiter.GetResult();
                num0 = 13;
                num1 = 7;
            }

            /// <summary>
            /// Slot 2 builds the one-entry ValueSet and sends it through the shared ValueSet
            /// method.
            /// </summary>
            private static void SendStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                ValueSet valueSet = new ValueSet();
                // Example: a MessageType whose name is A with Value 5 gives a ValueSet holding the
                // single pair A to 5, which OnRequestReceived on the other side would match by
                // that same name.
                valueSet.Add(machine.MessageType.ToString(), machine.Value);
                // That method connects first when needed and logs connect or send failures, so
                // this await yields null in those cases instead of throwing.
                TaskAwaiter<AppServiceResponse> sendAwaiter = EventCacheKeyEqualityComparerGetFuncCustData.setTimeSeparatorDynamicPartitionEnumeratorAbstract(valueSet).GetAwaiter();
                awaiter = sendAwaiter;
                int num19 = awaiter.IsCompleted ? 1 : 0;
                // Example: a completed awaiter gives 1 * 2 + 3 = 5, GetResultStep; a pending one
                // gives 3, AwaitStep.
                num = (num19 * 2) + 3;
            }

            /// <summary>
            /// Slot 1 is the first step inside the try.
            /// </summary>
            private static void CheckStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                int num2;
                if (state != 0)
                    num2 = 0;
                else
                    num2 = 1;
                // Example: state -1 gives 2, SendStep; state 0 gives 4, ResumeStep.
                num = (num2 * 2) + 2;
            }

            /// <summary>
            /// Slot 7 is the normal end; it completes the async void builder.
            /// </summary>
            private static void CompleteStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                num0 = 9;
            }

            /// <summary>
            /// Slot 3 suspends on a pending send.
            /// </summary>
            private static void AwaitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref System.Exception ex,
          ref SendAndForgetStateMachine
          machine)
            {
                ref SendAndForgetStateMachine t1 = ref machine;
                int num19 = 0;
                state = num19;
                t1.State = num19;
                // Stored in the field because the resumed MoveNext starts with fresh locals.
                machine.awaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                num0 = 13;
                // Target 8 returns without completing the builder.
                num1 = 8;
            }

            /// <summary>
            /// Slot 9 passes the boxed machine on to the builder.
            /// </summary>
            private static void SetStateMachineStep(
          ref int num,
          ref int num0,
          ref int num1,
          ref SendAndForgetStateMachine
          machine,
          IAsyncStateMachine asyncStateMachine)
            {
                machine.Builder.SetStateMachine(asyncStateMachine);
                num0 = 0;
            }

            /// <summary>
            /// Fills the table before first use.
            /// </summary>
            static SendAndForgetStateMachine() => GetTypeHandleCaseInsensitive();

            // Runners: slot i = step i.
            private static unsafe void GetTypeHandleCaseInsensitive() => FlowTable = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&LoadStateStep), // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&CheckStateStep), // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&SendStep), // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&AwaitStep), // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&ResumeStep), // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&GetResultStep), // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&FailStep), // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&CompleteStep), // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)(&ExitStep), // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, ref SendAndForgetStateMachine, IAsyncStateMachine, void>)(&SetStateMachineStep), // 9
            };

            /// <summary>
            /// Driver: slots 1 to 5 run inside the try, slot 6 is the catch, and slots 7 and 8 end
            /// the run.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; TaskAwaiter<AppServiceResponse> awaiter = default; System.Exception ex = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref awaiter, ref ex, ref this); } while (action == -1); }
                        catch (Exception e) { next = 6; do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, e, ref state, ref awaiter, ref ex, ref this); } while (action == -1); }
                        // Continues at CompleteStep or ExitStep.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref System.Exception, ref SendAndForgetStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref awaiter, ref ex, ref this);
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// Runs slot 9 once.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine asyncStateMachine)
            {
                int next = 9, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref SendAndForgetStateMachine, IAsyncStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, ref this, asyncStateMachine); } while (action == -1);
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct SendMessageStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on the send, -2 once finished.
            /// </summary>
            public int State;
            /// <summary>
            /// Result builder; its task is what SendMessageAsync returns.
            /// </summary>
            public AsyncTaskMethodBuilder<AppServiceResponse>
            Builder;
            /// <summary>
            /// Enum value whose name becomes the only key of the ValueSet.
            /// </summary>
            public UwpConnectionMessages MessageType;
            /// <summary>
            /// Value stored under that key.
            /// </summary>
            public object Value;
            /// <summary>
            /// The send awaiter, kept across the suspension.
            /// </summary>
            private TaskAwaiter<AppServiceResponse> awaiter;
            /// <summary>
            /// Step table; slot 9 has the SetStateMachine signature.
            /// </summary>
            private static nint[] FlowTable;
            /// <summary>
            /// Slot 3 suspends on a pending send.
            /// </summary>
            private static void AwaitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                ref SendMessageStateMachine t1 = ref machine;
                int num20 = 0;
                state = num20;
                t1.State = num20;
                // Stored in the field because locals do not survive the suspension.
                machine.awaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                num0 = 12;
                // Target 8 returns without completing the task.
                num1 = 8;
            }

            /// <summary>
            /// Slot 8 returns from MoveNext after a suspension or a failure.
            /// </summary>
            private static void ExitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                num0 = 9;
            }

            /// <summary>
            /// Slot 9 passes the boxed machine on to the builder.
            /// </summary>
            private static void SetStateMachineStep(
          ref int num,
          ref int num0,
          ref int num1,
          ref SendMessageStateMachine machine,
          IAsyncStateMachine asyncStateMachine)
            {
                machine.Builder.SetStateMachine(asyncStateMachine);
                num0 = 0;
            }

            /// <summary>
            /// Slot 5 runs when the send had already completed; the response is kept for
            /// CompleteStep.
            /// </summary>
            private static void GetResultStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                AppServiceResponse result = awaiter.GetResult();
                appServiceResponse = result;
                num0 = 12;
                // Target 7 completes the task with the response.
                num1 = 7;
            }

            /// <summary>
            /// Slot 2 builds the one-entry ValueSet and starts the send.
            /// </summary>
            private static void SendStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                ValueSet valueSet = new ValueSet();
                // Same keying as the fire-and-forget machine: the enum name maps to the value.
                valueSet.Add(machine.MessageType.ToString(), machine.Value);
                // The ValueSet method connects when needed, and it returns null after a logged
                // failure rather than throwing.
                TaskAwaiter<AppServiceResponse> awaiter2 = EventCacheKeyEqualityComparerGetFuncCustData.setTimeSeparatorDynamicPartitionEnumeratorAbstract(valueSet).GetAwaiter();
                awaiter = awaiter2;
                int num19 = awaiter.IsCompleted ? 1 : 0;
                // Example: a completed awaiter gives 5, GetResultStep; a pending one gives 3,
                // AwaitStep.
                num = (num19 * 2) + 3;
            }

            /// <summary>
            /// Slot 0 copies State into the local that CheckStateStep tests.
            /// </summary>
            private static void LoadStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                int currentState =
                      machine.State;
                state = currentState;
                num = 1;
            }

            /// <summary>
            /// Slot 1 is the first step inside the try.
            /// </summary>
            private static void CheckStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                int num2;
                if (state != 0)
                    num2 = 0;
                else
                    num2 = 1;
                // Example: state -1 gives 2, SendStep; state 0 gives 4, ResumeStep.
                num = (num2 * 2) + 2;
            }

            /// <summary>
            /// Slot 6 is the catch target; it ends the caller's task with the exception.
            /// </summary>
            private static void FailStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                System.Exception ex_State2 = ex_State;
                ex = ex_State2;
                machine.State = -2;
                machine.Builder.SetException(ex);
                num0 = 12;
                num1 = 8;
            }

            /// <summary>
            /// Slot 7 completes the task with the response, which may be null.
            /// </summary>
            private static void CompleteStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult(appServiceResponse);
                num0 = 9;
            }

            /// <summary>
            /// Slot 4 is the continuation after the send await.
            /// </summary>
            private static void ResumeStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<AppServiceResponse> awaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref SendMessageStateMachine machine)
            {
                TaskAwaiter<AppServiceResponse> awaiter2 =
                machine.awaiter;
                awaiter = awaiter2;
                // Clears the field so the machine keeps no reference to the finished task.
                machine.awaiter = default(TaskAwaiter<AppServiceResponse>);
                ref SendMessageStateMachine t1 = ref machine;
                state = -1;
                t1.State = -1;
                // The response is moved into the local that CompleteStep reads.
                AppServiceResponse result = awaiter.GetResult();
                appServiceResponse = result;
                num0 = 12;
                num1 = 7;
            }

            /// <summary>
            /// Fills the table before first use.
            /// </summary>
            static SendMessageStateMachine() => getOutputBlockSizeUseGenitiveMonth();

            // Runners: slot i = step i.
            private static unsafe void getOutputBlockSizeUseGenitiveMonth() => FlowTable = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&LoadStateStep), // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&CheckStateStep), // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&SendStep), // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&AwaitStep), // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&ResumeStep), // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&GetResultStep), // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&FailStep), // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&CompleteStep), // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)(&ExitStep), // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, ref SendMessageStateMachine, IAsyncStateMachine, void>)(&SetStateMachineStep), // 9
            };

            /// <summary>
            /// Driver: slots 1 to 5 run inside the try, slot 6 is the catch, and slots 7 and 8 end
            /// the run.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // appServiceResponse carries the result from the reading step to CompleteStep
                // within one MoveNext.
                int next = 0, action, target = 0; int state = default; TaskAwaiter<AppServiceResponse> awaiter = default; AppServiceResponse appServiceResponse = default; System.Exception ex = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref awaiter, ref appServiceResponse, ref ex, ref this); } while (action == -1); }
                        catch (Exception e) { next = 6; do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, e, ref state, ref awaiter, ref appServiceResponse, ref ex, ref this); } while (action == -1); }
                        // Continues at CompleteStep or ExitStep.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref SendMessageStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref awaiter, ref appServiceResponse, ref ex, ref this);
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// Runs slot 9 once.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine asyncStateMachine)
            {
                int next = 9, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref SendMessageStateMachine, IAsyncStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, ref this, asyncStateMachine); } while (action == -1);
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct SendValueSetStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on the connect, 1 while suspended on the send,
            /// -2 once finished.
            /// </summary>
            public int State;
            /// <summary>
            /// Result builder; its task is what the ValueSet send method returns.
            /// </summary>
            public AsyncTaskMethodBuilder<AppServiceResponse>
            Builder;
            /// <summary>
            /// The ValueSet to send, set before Start.
            /// </summary>
            public ValueSet Values;
            /// <summary>
            /// Kept while the machine is suspended in state 0.
            /// </summary>
            private TaskAwaiter<bool> connectAwaiter;
            /// <summary>
            /// Kept while the machine is suspended in state 1.
            /// </summary>
            private TaskAwaiter<AppServiceResponse> sendAwaiter;
            /// <summary>
            /// Slots 0 to 17 share one signature; slot 18 is SetStateMachine.
            /// </summary>
            private static nint[] FlowTable;
            /// <summary>
            /// Slot 3 runs for any state other than 0 and tells a resumed send apart from a fresh
            /// start.
            /// </summary>
            private static void CheckSendStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                int num19;
                if (state == 1)
                    num19 = 1;
                else
                    num19 = 0;
                // Example: state 1 gives 1 * 7 + 4 = 11, ResumeSendStep; state -1 gives 4,
                // CheckConnectionStep.
                num = (num19 * 7) + 4;
            }

            /// <summary>
            /// Slot 14 runs after a logged failure and sets the response to null, so the task
            /// completes with null and not with the exception.
            /// </summary>
            private static void ClearResponseStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                AppServiceResponse appServiceResponse2 = null;
                appServiceResponse = appServiceResponse2;
                num0 = 23;
                // Target 16 completes the task. The driver leaves the inner loop because 16 is at
                // least 15.
                num1 = 16;
            }

            /// <summary>
            /// Slot 2 is the first step inside the inner try.
            /// </summary>
            private static void CheckStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                int num2;
                if (state != 0)
                    num2 = 0;
                else
                    num2 = 1;
                // Example: state 0 gives 1 * 4 + 3 = 7, ResumeConnectStep; any other state gives
                // 3, CheckSendStateStep.
                num = (num2 * 4) + 3;
            }

            /// <summary>
            /// Slot 8 runs when the connect finished without suspending; it sends through the
            /// connection that connect just set.
            /// </summary>
            private static void SendAfterConnectStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                // The bool is discarded, so a false result still goes on to the send below; only a
                // connect exception, rethrown here, skips it.
                connectAwaiter.GetResult();
                TaskAwaiter<AppServiceResponse> sendAwaiter2 =
                System.WindowsRuntimeSystemExtensions.GetAwaiter<AppServiceResponse>(EventCacheKeyEqualityComparerGetFuncCustData.Connection.SendMessageAsync(machine.Values));
                // Reads the static Connection that OpenStep assigned.
                sendAwaiter = sendAwaiter2;
                int num19 = sendAwaiter.IsCompleted ? 1 : 0;
                // Example: a completed send gives 1 * 2 + 10 = 12, GetResponseStep; a pending one
                // gives 10, AwaitSendStep.
                num = (num19 * 2) + 10;
            }

            /// <summary>
            /// Slot 11 is the continuation after the send await; it stores the response and targets
            /// CompleteStep.
            /// </summary>
            private static void ResumeSendStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                TaskAwaiter<AppServiceResponse> sendAwaiter2 =
                machine.sendAwaiter;
                sendAwaiter = sendAwaiter2;
                // Clears the field so the machine keeps no reference to the finished operation.
                machine.sendAwaiter = default(TaskAwaiter<AppServiceResponse>);
                ref SendValueSetStateMachine machine2 = ref machine;
                state = -1;
                machine2.State = -1;
                AppServiceResponse result = sendAwaiter.GetResult();
                appServiceResponse = result;
                num0 = 23;
                num1 = 16;
            }

            /// <summary>
            /// Slot 4 connects only when Connection is null; otherwise it goes straight to the
            /// send.
            /// </summary>
            private static void CheckConnectionStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                int num2;
                if (EventCacheKeyEqualityComparerGetFuncCustData.Connection == null)
                    num2 = 0;
                else
                    num2 = 1;
                // Example: null gives 0 * 4 + 5 = 5, ConnectStep; non-null gives 9, SendStep.
                num = (num2 * 4) + 5;
            }

            /// <summary>
            /// Slot 10 suspends on the send with State 1, so the resume passes through
            /// CheckSendStateStep to slot 11.
            /// </summary>
            private static void AwaitSendStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                ref SendValueSetStateMachine machine2 = ref machine;
                int num20 = 1;
                state = num20;
                machine2.State = num20;
                machine.sendAwaiter = sendAwaiter;
                // The builder calls MoveNext again when the send completes.
                machine.Builder.AwaitUnsafeOnCompleted(ref sendAwaiter, ref machine);
                num0 = 23;
                // Target 17 lies outside the inner range, so both loops exit and MoveNext returns
                // through ExitStep.
                num1 = 17;
            }

            /// <summary>
            /// Slot 1 runs inside the outer try only and moves on to slot 2, where the inner try
            /// begins.
            /// </summary>
            private static void DispatchStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                num = 2;
            }

            /// <summary>
            /// Slot 15 is the outer catch. It is reached only by exceptions thrown outside the
            /// inner try, such as one from the logging step, and it ends the task with that
            /// exception.
            /// </summary>
            private static void FailStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                System.Exception ex_State3 = ex_State;
                ex_State2 = ex_State3;
                machine.State = -2;
                machine.Builder.SetException(ex_State2);
                num0 = 23;
                // Target 17 returns without SetResult.
                num1 = 17;
            }

            /// <summary>
            /// Slot 9 sends on an existing Connection without connecting.
            /// </summary>
            private static void SendStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                TaskAwaiter<AppServiceResponse> sendAwaiter2 =
                System.WindowsRuntimeSystemExtensions.GetAwaiter<AppServiceResponse>(EventCacheKeyEqualityComparerGetFuncCustData.Connection.SendMessageAsync(machine.Values));
                sendAwaiter = sendAwaiter2;
                int num19 = sendAwaiter.IsCompleted ? 1 : 0;
                // Example: a completed send gives 12; a pending one gives 10.
                num = (num19 * 2) + 10;
            }

            /// <summary>
            /// Slot 12 runs when the send had already completed; the response is read without
            /// suspending.
            /// </summary>
            private static void GetResponseStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                AppServiceResponse result = sendAwaiter.GetResult();
                appServiceResponse = result;
                num0 = 23;
                // Target 16 completes the task with this response.
                num1 = 16;
            }

            /// <summary>
            /// Slot 7 is the continuation after the connect await. It clears the stored awaiter,
            /// checks the connect for an exception, and then starts the send.
            /// </summary>
            private static void ResumeConnectStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                TaskAwaiter<bool> connectAwaiter2 = machine.connectAwaiter;
                connectAwaiter = connectAwaiter2;
                machine.connectAwaiter = default(TaskAwaiter<bool>);
                ref SendValueSetStateMachine machine2 = ref machine;
                state = -1;
                machine2.State = -1;
                // The bool result is discarded, as in SendAfterConnectStep.
                connectAwaiter.GetResult();
                TaskAwaiter<AppServiceResponse> sendAwaiter2 =
                System.WindowsRuntimeSystemExtensions.GetAwaiter<AppServiceResponse>(EventCacheKeyEqualityComparerGetFuncCustData.Connection.SendMessageAsync(machine.Values));
                sendAwaiter = sendAwaiter2;
                int num19 = sendAwaiter.IsCompleted ? 1 : 0;
                // Example: a completed send gives 12; a pending one gives 10.
                num = (num19 * 2) + 10;
            }

            /// <summary>
            /// Slot 17 returns from MoveNext after a suspension or after FailStep; action 19 stops
            /// the outer loop.
            /// </summary>
            private static void ExitStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                num0 = 19;
            }

            /// <summary>
            /// Slot 6 suspends on a pending connect with State 0, so the resume passes through
            /// CheckStateStep to slot 7.
            /// </summary>
            private static void AwaitConnectStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                ref SendValueSetStateMachine machine2 = ref machine;
                int num19 = 0;
                state = num19;
                machine2.State = num19;
                // Stored in the field because the resumed MoveNext starts with fresh locals.
                machine.connectAwaiter = connectAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref connectAwaiter, ref machine);
                num0 = 23;
                // Target 17 leaves both loops without completing the task.
                num1 = 17;
            }

            /// <summary>
            /// Slot 16 completes the task with the response, which is null after a logged failure.
            /// </summary>
            private static void CompleteStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                machine.State = -2;
                machine.Builder.SetResult(appServiceResponse);
                num0 = 19;
            }

            /// <summary>
            /// Slot 18 passes the boxed machine on to the builder.
            /// </summary>
            private static void SetStateMachineStep(
          ref int num,
          ref int num0,
          ref int num1,
          ref SendValueSetStateMachine
          machine,
          IAsyncStateMachine asyncStateMachine)
            {
                machine.Builder.SetStateMachine(asyncStateMachine);
                num0 = 0;
            }

            /// <summary>
            /// Slot 0 copies State into the local that the dispatch steps test.
            /// </summary>
            private static void LoadStateStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                int currentState = machine.State;
                state = currentState;
                num = 1;
            }

            /// <summary>
            /// Slot 5 starts a connect through MixedIsPositiveInfinity.
            /// </summary>
            private static void ConnectStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                TaskAwaiter<bool> connectAwaiter2 = EventCacheKeyEqualityComparerGetFuncCustData.MixedIsPositiveInfinity().GetAwaiter();
                connectAwaiter = connectAwaiter2;
                int num19 = connectAwaiter.IsCompleted ? 1 : 0;
                // Example: a completed connect gives 1 * 2 + 6 = 8, SendAfterConnectStep; a
                // pending one gives 6, AwaitConnectStep.
                num = (num19 * 2) + 6;
            }

            /// <summary>
            /// Slot 13 is the inner catch for any exception from connecting or sending; it logs the
            /// exception and recovers.
            /// </summary>
            private static void LogFailureStep(
          ref int num,
          ref int num0,
          ref int num1,
          System.Exception ex_State,
          ref int state,
          ref TaskAwaiter<bool> connectAwaiter,
          ref TaskAwaiter<AppServiceResponse> sendAwaiter,
          ref AppServiceResponse appServiceResponse,
          ref System.Exception ex,
          ref object buffer,
          ref string category,
          ref int? nullable,
          ref System.Exception ex_State2,
          ref SendValueSetStateMachine
          machine)
            {
                System.Exception ex_State3 = ex_State;
                ex = ex_State3;
                // A 9-character buffer, used below as the format string; each character is the XOR
                // of two constants.
                object result = new char[9];
                buffer = result;
                ((char[])buffer)[0] = unchecked((char)(1550946642u ^ 1550946601u));
                ((char[])buffer)[1] = unchecked((char)(506424322u ^ 506424370u));
                ((char[])buffer)[2] = unchecked((char)(1575491625u ^ 1575491668u));
                ((char[])buffer)[3] = unchecked((char)(2091496950u ^ 2091496918u));
                ((char[])buffer)[4] = unchecked((char)(2024033309u ^ 2024033319u));
                ((char[])buffer)[5] = unchecked((char)(893223902u ^ 893223934u));
                ((char[])buffer)[6] = unchecked((char)(1480163164u ^ 1480163111u));
                ((char[])buffer)[7] = unchecked((char)(1665646576u ^ 1665646529u));
                ((char[])buffer)[8] = unchecked((char)(407163448u ^ 407163461u));
                // Argument 0 is the HResult and argument 1 the Message. string.Format throws
                // FormatException if the text refers to a missing argument, and that throw passes
                // to the outer catch at slot 15.
                string result2 = string.Format(new string((char[])buffer), (object)ex.HResult, (object)ex.Message);
                string logCategory = LogCategory;
                category = logCategory;
                nullable = default(int?);
                // Logged under LogCategory, with no exception object passed.
                LogWriter.LogError(result2, null, nullable, category);
                num0 = 23;
                // Target 14 is inside the inner range, so the inner loop continues at
                // ClearResponseStep.
                num1 = 14;
            }

            /// <summary>
            /// Fills the table before first use.
            /// </summary>
            static SendValueSetStateMachine() => LoaderAllocatorScoutInstanceCount();

            // Runners: slot i = step i.
            private static unsafe void LoaderAllocatorScoutInstanceCount() => FlowTable = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&LoadStateStep), // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&DispatchStateStep), // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&CheckStateStep), // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&CheckSendStateStep), // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&CheckConnectionStep), // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&ConnectStep), // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&AwaitConnectStep), // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&ResumeConnectStep), // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&SendAfterConnectStep), // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&SendStep), // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&AwaitSendStep), // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&ResumeSendStep), // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&GetResponseStep), // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&LogFailureStep), // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&ClearResponseStep), // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&FailStep), // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&CompleteStep), // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)(&ExitStep), // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, ref SendValueSetStateMachine, IAsyncStateMachine, void>)(&SetStateMachineStep), // 18
            };

            /// <summary>
            /// Two nested protected regions. The outer try covers slots 1 to 14 and its catch is
            /// slot 15; the inner try starts at slot 2 and its catch is slot 13. Slots 16 and 17
            /// run outside both.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // Locals are rebuilt on each MoveNext; the awaiters that must survive a suspension
                // are copied into fields by the await steps.
                int next = 0, action, target = 0; int state = default; TaskAwaiter<bool> connectAwaiter = default; TaskAwaiter<AppServiceResponse> sendAwaiter = default; AppServiceResponse appServiceResponse = default; System.Exception ex = default; object buffer = default; string category = default; int? nullable = default; System.Exception ex_State2 = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // Slot 2 opens the inner try; a resume reaches it again through
                                // slot 1.
                                if (next == 2)
                                {
                                    // The inner chain ends at an await step, a response step or
                                    // the log step, and each of these sets target.
                                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref connectAwaiter, ref sendAwaiter, ref appServiceResponse, ref ex, ref buffer, ref category, ref nullable, ref ex_State2, ref this); } while (action == -1); }
                                    catch (Exception e) { next = 13; do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, e, ref state, ref connectAwaiter, ref sendAwaiter, ref appServiceResponse, ref ex, ref buffer, ref category, ref nullable, ref ex_State2, ref this); } while (action == -1); }
                                    // Targets from 1 to 14 stay in the inner loop, while 16 and 17
                                    // break out to the outer continue. Example: after a logged
                                    // failure the target is 14, so ClearResponseStep runs next
                                    // inside the outer try and sets target 16, which breaks out.
                                    if (target < 1 || target >= 15) break;
                                    next = target; continue;
                                }
                                // Runs slot 1, or slot 14 after a logged failure, one per pass.
                                action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref connectAwaiter, ref sendAwaiter, ref appServiceResponse, ref ex, ref buffer, ref category, ref nullable, ref ex_State2, ref this);
                                // ClearResponseStep sets action, which breaks out to the outer
                                // continue with target 16.
                                if (action != -1) break;
                            }
                        }
                        catch (Exception e) { next = 15; do { action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, e, ref state, ref connectAwaiter, ref sendAwaiter, ref appServiceResponse, ref ex, ref buffer, ref category, ref nullable, ref ex_State2, ref this); } while (action == -1); }
                        // Continues at 16 or 17, outside both protected regions.
                        next = target; continue;
                    }
                    // Runs slot 0 first, then the final slot 16 or 17.
                    action = -1; ((delegate*<ref int, ref int, ref int, System.Exception, ref int, ref TaskAwaiter<bool>, ref TaskAwaiter<AppServiceResponse>, ref AppServiceResponse, ref System.Exception, ref object, ref string, ref int?, ref System.Exception, ref SendValueSetStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, null, ref state, ref connectAwaiter, ref sendAwaiter, ref appServiceResponse, ref ex, ref buffer, ref category, ref nullable, ref ex_State2, ref this);
                    // Returns after slot 16 or 17; slot 0 leaves action at -1 and chains on to
                    // slot 1.
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// Runs slot 18 once through its own signature.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine asyncStateMachine)
            {
                int next = 18, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref SendValueSetStateMachine, IAsyncStateMachine, void>)FlowTable[next])(ref next, ref action, ref target, ref this, asyncStateMachine); } while (action == -1);
            }
        }
    }
}
