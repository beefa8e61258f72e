/*
 * Handles a newly reported device as an async void state machine. It waits on the owner's gate
 * object, logs the device id, awaits a lookup that turns the DeviceInformation into a device
 * object, adds a non-null result to the owner's observable collection, then releases the gate and
 * completes the builder. Failures are logged with HResult and message. Each step is a static
 * method that shares locals through ref parameters and reports where to go next by writing step
 * numbers into next, leave and target. The remaining helpers stop the device watcher, test the
 * device collection, sleep for a second or compare a pair's value.
 */
using System;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
 internal partial class DateTimeTypeInfoObjectNullMultiple
 {
  /// <summary>
  /// Captures the object in owner.MaxDegreeOfParallelismsetFaultCode into lockObject and starts
  /// lockTaken at false, then moves to step 3. Because the object is copied into the ref local
  /// once, later steps use that same instance even if the owner's field is reassigned afterwards.
  /// </summary>
  static void PrepareDevicesLock(
   ref int next,
   ref int leave,
   ref int target,
   Exception caught,
   ref object lockObject,
   ref bool lockTaken,
   DateTimeTypeInfoObjectNullMultiple owner,
   global::System.Collections.Specialized.NotifyCollectionChangedEventHandler handler)
  {
   var syncRoot = owner.MaxDegreeOfParallelismsetFaultCode;
   lockObject = syncRoot;
   const bool taken = default;
   // lockTaken starts false on every call, so until some later step sets it, nothing counts as
   // held.
   lockTaken = taken;
   next = 3;
  }

  /// <summary>
  /// Returns the owner's observable collection of devices as is, without copying it, so callers see
  /// and change the live collection. It writes 2 into leave as its exit code.
  /// </summary>
  static global::System.Collections.ObjectModel.ObservableCollection<
   global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted>
   GetDevices(ref int next, ref int leave, ref int target, global::MagicPods
    .Pages.GetStringConstantTYPEFLAGFREVERSEBIND.DateTimeTypeInfoObjectNullMultiple owner)
  {
   var devices = owner.EventSinkHelperWritergetIsMailNewsSave;
   leave = 2;
   return devices;
  }

  /// <summary>
  /// Chooses the next step from the watcher's status and nothing else.
  /// </summary>
  static void CheckWatcherStopped(
   ref int next,
   ref int leave,
   ref int target,
   ref object buffer,
   ref string source,
   ref int? code,
   DateTimeTypeInfoObjectNullMultiple owner)
  {
   // Stopped gives 1 + 24 = 25; any other status gives 0 + 24 = 24, so only an already stopped
   // watcher takes step 25.
   var branch = (owner.SetAsNULLLPUTFStr.Status == global::Windows.Devices.Enumeration.DeviceWatcherStatus.Stopped ? 1 : 0)
    + 24;
   next = branch;
  }

  /// <summary>
  /// Stops the watcher, calls owner.IsAnsiClassgetMembershipCondition, then logs the watcher status
  /// at debug level.
  /// </summary>
  static void StopWatcher(
   ref int next,
   ref int leave,
   ref int target,
   ref object buffer,
   ref string source,
   ref int? code,
   DateTimeTypeInfoObjectNullMultiple owner)
  {
   // Stop runs first, so the status read for the log message below is the status after the stop
   // request, not before it.
   owner.SetAsNULLLPUTFStr.Stop();
   owner.IsAnsiClassgetMembershipCondition();
   // The 19-character format text is built one character at a time in a fresh array. Buffer keeps
   // a reference to that same array, so each write through buffer fills format.
   char[] format = new char[19];
   object chars = format;
   buffer = chars;
   ((char[])buffer)[0] = unchecked((char)(1111218235u ^ 1111218303u));
   ((char[])buffer)[1] = unchecked((char)(1166834833u ^ 1166834932u));
   ((char[])buffer)[2] = unchecked((char)(1039811056u ^ 1039810950u));
   ((char[])buffer)[3] = unchecked((char)(1595371979u ^ 1595371938u));
   ((char[])buffer)[4] = unchecked((char)(571191518u ^ 571191485u));
   ((char[])buffer)[5] = unchecked((char)(1838942406u ^ 1838942371u));
   ((char[])buffer)[6] = unchecked((char)(584830095u ^ 584830127u));
   ((char[])buffer)[7] = unchecked((char)(1000643306u ^ 1000643229u));
   ((char[])buffer)[8] = unchecked((char)(1036384773u ^ 1036384868u));
   ((char[])buffer)[9] = unchecked((char)(2056136063u ^ 2056135947u));
   ((char[])buffer)[10] = unchecked((char)(976052657u ^ 976052690u));
   ((char[])buffer)[11] = unchecked((char)(1212028644u ^ 1212028556u));
   ((char[])buffer)[12] = unchecked((char)(232157385u ^ 232157356u));
   ((char[])buffer)[13] = unchecked((char)(228470211u ^ 228470193u));
   ((char[])buffer)[14] = unchecked((char)(190122518u ^ 190122540u));
   ((char[])buffer)[15] = unchecked((char)(1323231305u ^ 1323231337u));
   ((char[])buffer)[16] = unchecked((char)(311742642u ^ 311742665u));
   ((char[])buffer)[17] = unchecked((char)(1183844759u ^ 1183844775u));
   ((char[])buffer)[18] = unchecked((char)(1763121973u ^ 1763121992u));
   // The status is passed to string.Format as its single argument.
   string message = string.Format(new string(format), owner.SetAsNULLLPUTFStr.Status);
   // Every log call in this file uses owner.UseNewMaxArraySizeAnnotation as its source tag and a
   // null code.
   var tag = owner.UseNewMaxArraySizeAnnotation;
   source = tag;
   code = default;
   global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
   // Writes 0 into leave once the log call has returned. If Stop or logging throws, that write
   // never happens.
   leave = 0;
  }

  /// <summary>
  /// Chooses the next step by whether the owner's device collection is empty.
  /// </summary>
  static void CheckDevicesEmpty(
   ref int next,
   ref int leave,
   ref int target,
   ref object buffer,
   ref string source,
   ref int? code,
   DateTimeTypeInfoObjectNullMultiple owner)
  {
   // An empty collection gives 0 * -2 + 34 = 34; a non-empty one gives 1 * -2 + 34 = 32. The
   // collection field is read directly, so if it is null the Count access throws.
   var branch = (owner.EventSinkHelperWritergetIsMailNewsSave.Count == 0 ? 0 : 1) * -2 + 34;
   next = branch;
  }

  /// <summary>
  /// The static constructor runs EmptyCAHolderOpenText once, before the type's first use.
  /// </summary>
  static DateTimeTypeInfoObjectNullMultiple() => EmptyCAHolderOpenText();

  /// <summary>
  /// Holds the single shared instance and the one-second wait steps.
  /// </summary>
  [Serializable]
  private sealed class DelayActions
  {
   static nint[] Handles;
   public static DateTimeTypeInfoObjectNullMultiple.DelayActions Instance;
   public static Action FirstDelay;
   public static Action SecondDelay;

   /// <summary>
   /// Blocks the calling thread for 1,000 ms, then writes 0 into leave. On a UI thread this freezes
   /// the UI for that second.
   /// </summary>
   static void WaitFirst(ref int next, ref int leave, ref int target)
   {
    global::System.Threading.Thread.Sleep(1_000);
    leave = 0;
   }

   /// <summary>
   /// Same one-second blocking wait as WaitFirst, kept as a separate step.
   /// </summary>
   static void WaitSecond(ref int next, ref int leave, ref int target)
   {
    global::System.Threading.Thread.Sleep(1_000);
    leave = 0;
   }

   /// <summary>
   /// Replaces Instance with a new object each time it runs, so anyone holding the earlier instance
   /// keeps the old one. It writes 1 into leave.
   /// </summary>
   static void CreateInstance(ref int next, ref int leave, ref int target)
   {
    global::MagicPods
      .Pages.GetStringConstantTYPEFLAGFREVERSEBIND.DateTimeTypeInfoObjectNullMultiple
      .DelayActions.Instance
     = new global::MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND.DateTimeTypeInfoObjectNullMultiple
      .DelayActions();
    leave = 1;
   }
  }

  /// <summary>
  /// Holds one string to compare against the values of key/value pairs.
  /// </summary>
  sealed class ValueFilter
  {
   static nint[] Handles;
   /// <summary>
   /// The value Matches compares with; it may be null.
   /// </summary>
   public string Value;

   static ValueFilter() => UnsafePackAssemblyRegistrationFlags();

   /// <summary>
   /// Compares only pair.Value with filter.Value and ignores the key. The pair is passed by ref so
   /// it is not copied, but it is only read.
   /// </summary>
   static bool Matches(
    ref int next,
    ref int leave,
    ref int target,
    ref global::System.Collections.Generic.KeyValuePair<string, string> pair,
    global::MagicPods.Pages
     .GetStringConstantTYPEFLAGFREVERSEBIND.DateTimeTypeInfoObjectNullMultiple
     .ValueFilter filter)
   {
    // String == is ordinal and case-sensitive. Two nulls are equal; null against any string is
    // not.
    var matches = pair.Value == filter.Value;
    leave = 0;
    return matches;
   }
  }

  [global::System.Runtime.InteropServices.StructLayout(
   global::System.Runtime.InteropServices.LayoutKind.Auto)]
  partial struct DeviceAddedMachine
   : global::System.Runtime.CompilerServices.IAsyncStateMachine
  {
   static nint[] Handles;
   /// <summary>
   /// -1 while running, 0 while suspended on the gate wait, 1 while suspended on the device lookup,
   /// -2 once finished by a result or an exception.
   /// </summary>
   public int State;
   /// <summary>
   /// Async void builder, so there is no task a caller can await or inspect. A failure passed to
   /// SetException does not come back to the method that raised the event.
   /// </summary>
   public global::System.Runtime.CompilerServices.AsyncVoidMethodBuilder Builder;
   /// <summary>
   /// The instance whose gate, device collection and lookup method the steps use.
   /// </summary>
   public DateTimeTypeInfoObjectNullMultiple Owner;
   /// <summary>
   /// The reported device. Its Id goes into the log line and the whole object goes to the lookup.
   /// </summary>
   public global::Windows.Devices.Enumeration.DeviceInformation
    Info;
   /// <summary>
   /// Holds the gate wait's awaiter only across a suspension in state 0. It is cleared when work
   /// resumes.
   /// </summary>
   global::System.Runtime.CompilerServices.TaskAwaiter LockAwaiter;

   /// <summary>
   /// Holds the lookup's awaiter only across a suspension in state 1, and is cleared when work
   /// resumes.
   /// </summary>
   global::System.Runtime.CompilerServices.TaskAwaiter<
    global::MagicPods.Pages.BeginChildrenCallbackParallelFor
    .FailedAccessTaskWaitContinuationStarted> DeviceAwaiter;

   /// <summary>
   /// Logs the added device at info level, starts the lookup and chooses a step by whether the
   /// lookup has already finished. Every step method takes the same long list of ref locals, so any
   /// step can read or update the shared working values.
   /// </summary>
   static void LogAdded(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // The 7-character prefix is built one character at a time. Buffer points at the same array, so
    // writes through buffer fill prefix.
    char[] prefix = new char[7];
    object chars = prefix;
    buffer = chars;
    ((char[])buffer)[0] = unchecked((char)(504790444u ^ 504790504u));
    ((char[])buffer)[1] = unchecked((char)(2003055866u ^ 2003055775u));
    ((char[])buffer)[2] = unchecked((char)(1829259750u ^ 1829259664u));
    ((char[])buffer)[3] = unchecked((char)(1230672946u ^ 1230672987u));
    ((char[])buffer)[4] = unchecked((char)(1532284236u ^ 1532284207u));
    ((char[])buffer)[5] = unchecked((char)(1763200258u ^ 1763200359u));
    ((char[])buffer)[6] = unchecked((char)(1310280829u ^ 1310280797u));
    string head = new string(prefix);
    // Info is read from the machine copy passed by ref, not from the owner, so it is the device
    // this run was created for.
    var id = machine.Info.Id;
    char[] suffix = new char[10];
    chars = suffix;
    buffer = chars;
    ((char[])buffer)[0] = unchecked((char)(1116394586u ^ 1116394618u));
    ((char[])buffer)[1] = unchecked((char)(948197097u ^ 948197022u));
    ((char[])buffer)[2] = unchecked((char)(1626714763u ^ 1626714858u));
    ((char[])buffer)[3] = unchecked((char)(64181481u ^ 64181402u));
    ((char[])buffer)[4] = unchecked((char)(1175225597u ^ 1175225565u));
    ((char[])buffer)[5] = unchecked((char)(228794175u ^ 228794206u));
    ((char[])buffer)[6] = unchecked((char)(1620401715u ^ 1620401751u));
    ((char[])buffer)[7] = unchecked((char)(1047182604u ^ 1047182696u));
    ((char[])buffer)[8] = unchecked((char)(1290307549u ^ 1290307512u));
    ((char[])buffer)[9] = unchecked((char)(1281310559u ^ 1281310523u));
    // The message is prefix + device id + 10-character suffix, plain concatenation with no
    // formatting.
    string message = head + id + new string(suffix);
    string tag = owner.UseNewMaxArraySizeAnnotation;
    source = tag;
    code = default;
    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(
     message, null, code, source);
    // Passes the full DeviceInformation to the owner's lookup and takes the awaiter of the task it
    // returns. If the lookup throws before returning a task, nothing has been awaited yet.
    global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> awaiter =
      owner.GregorianCalendarNullInput(machine.Info).GetAwaiter();
    deviceAwaiter = awaiter;
    // An already finished task gives 1 * 2 + 10 = 12, which skips suspending. An unfinished one
    // gives 10, which leads to the awaiting step.
    var branch = (deviceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
    next = branch;
   }

   /// <summary>
   /// Ends the async method with an exception. The state goes to -2 first so that no later
   /// continuation treats the machine as resumable.
   /// </summary>
   static void Fail(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    var exception = caught;
    // Failure keeps the caught exception, so it stays reachable through that ref local after this
    // step.
    failure = exception;
    machine.State = -2;
    // SetException runs after the state is set to -2. Reversing the two lines could let the
    // builder's continuation observe a machine that does not look finished.
    machine.Builder.SetException(failure);
    // Writes 30 into leave with target 23. AwaitDevice and AwaitLock use the same target 23 when
    // they suspend, so 23 is the shared path out of the current run.
    leave = 30;
    target = 23;
   }

   /// <summary>
   /// Ends the async method normally: the state becomes -2 and then the builder gets its result, in
   /// that order, as in Fail.
   /// </summary>
   static void Complete(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    machine.State = -2;
    machine.Builder.SetResult();
    // Completion exits with leave 24, which differs from the 30-plus-target pairs used elsewhere.
    leave = 24;
   }

   /// <summary>
   /// Picks the path inside the gated region by which await, if any, the machine is resuming from.
   /// </summary>
   static void BranchOnLockState(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // State 1 (resuming after the lookup) gives 1 * 4 + 3 = 7. Any other state, including -1 on a
    // first pass and 0, gives 3.
    var branch = (state == 1 ? 1 : 0) * 4 + 3;
    next = branch;
   }

   /// <summary>
   /// Writes 25 into leave, the same exit code ReleaseLock uses after releasing the gate.
   /// </summary>
   static void LeaveForEnd(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    leave = 25;
   }

   /// <summary>
   /// Writes 30 into leave with target 20, a destination no other step here uses.
   /// </summary>
   static void LeaveForRelease(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    leave = 30;
    target = 20;
   }

   /// <summary>
   /// Same test as BranchOnLockState but with other step numbers. State 1 gives 1 * 2 + 9 = 11, any
   /// other state gives 9.
   /// </summary>
   static void BranchOnDeviceState(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    var branch = (state == 1 ? 1 : 0) * 2 + 9;
    next = branch;
   }

   /// <summary>
   /// Completes the gate wait on the path where the awaiter finished without suspending. Both lock
   /// paths then continue at step 8.
   /// </summary>
   static void FinishLockWait(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // GetResult rethrows any exception from the wait task, so a failed wait goes to the error
    // handling instead of reaching step 8.
    lockAwaiter.GetResult();
    next = 8;
   }

   /// <summary>
   /// Resumes after a suspension in state 0. It moves the stored awaiter back into the shared
   /// local, clears the field and marks the machine as running before reading the result.
   /// </summary>
   static void ResumeLockWait(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    var awaiter = machine.LockAwaiter;
    lockAwaiter = awaiter;
    var cleared = default(global::System.Runtime.CompilerServices.TaskAwaiter);
    // Clearing the stored awaiter drops its reference to the finished task so the machine does not
    // keep it alive.
    machine.LockAwaiter = cleared;
    const int running = -1;
    int current = running;
    state = current;
    // The state is set to -1 in both the ref local and the machine, because later branch steps
    // read the local while the machine copy must also show the run is active.
    machine.State = running;
    // Reads the result only after the state changes, so if it throws, the finally check sees a
    // negative state.
    lockAwaiter.GetResult();
    next = 8;
   }

   /// <summary>
   /// Chooses between the two finally paths by the state's sign. A negative state means the method
   /// is running or finished, and a non-negative one means an await is pending.
   /// </summary>
   static void CheckFinally(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // State below zero: (1 - 1) * -1 + 18 = 18. State zero or above: (0 - 1) * -1 + 18 = 19. So a
    // suspended machine never takes the same path as one that is leaving the region for good.
    var branch = ((state < 0 ? 1 : 0) - 1) * -1 * 1 + 18;
    next = branch;
   }

   /// <summary>
   /// Writes 30 into leave with target 16, the same exit that AddDevice and LogError use.
   /// </summary>
   static void
    LeaveForExit(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    leave = 30;
    target = 16;
   }

   /// <summary>
   /// Adds the looked-up device to the owner's collection, or diverts when the collection is
   /// missing.
   /// </summary>
   static void AddDevice(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    var devices = owner.EventSinkHelperWritergetIsMailNewsSave;
    // A null collection goes to step 14, the same step a null lookup result reaches in
    // ResumeDevice and GetDevice, so no Add happens in either case.
    if (devices == null)
    {
     next = 14;
     return;
    }

    // Adds to the live observable collection, so its CollectionChanged handlers run here, on
    // whatever thread this step runs on.
    devices.Add(device);
    // After a successful add, exits with leave 30 and target 16.
    leave = 30;
    target = 16;
   }

   /// <summary>
   /// Suspends the method until the device lookup finishes.
   /// </summary>
   static void AwaitDevice(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // State 1 marks this await, so ResumeDevice and the branch steps know which awaiter to use
    // when the machine runs again.
    const int waiting = 1;
    int current = waiting;
    state = current;
    machine.State = waiting;
    // The awaiter is stored in the machine before scheduling, because the resumed run reads it
    // back from the machine field.
    machine.DeviceAwaiter = deviceAwaiter;
    // Registers the machine as the continuation. The builder may box the struct on first use, so
    // the machine fields set just above must already hold their values.
    machine.Builder
     .AwaitUnsafeOnCompleted<global::System.Runtime.CompilerServices.TaskAwaiter<
      global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted>,
      DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine>(ref deviceAwaiter, ref machine);
    // Writes 30 into leave with target 23, which returns from the current run while the lookup is
    // pending.
    leave = 30;
    target = 23;
   }

   /// <summary>
   /// Resumes after the lookup completes. It restores the awaiter, clears the field, marks the
   /// machine as running, then reads the device.
   /// </summary>
   static void ResumeDevice(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> awaiter =
      machine.DeviceAwaiter;
    deviceAwaiter = awaiter;
    var cleared = default(global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted>);
    // Resetting the field drops the finished task so the machine holds no reference to it.
    machine.DeviceAwaiter = cleared;
    const int running = -1;
    int current = running;
    state = current;
    // The state must be -1 before GetResult, so that if GetResult throws, the finally check takes
    // the non-suspended path.
    machine.State = running;
    // GetResult returns the lookup's device or rethrows its exception.
    global::MagicPods.Pages.BeginChildrenCallbackParallelFor
     .FailedAccessTaskWaitContinuationStarted result = deviceAwaiter.GetResult();
    device = result;
    // A non-null device gives 0 + 13 = 13. A null device gives 1 + 13 = 14, which skips the add.
    var missing = result != null ? 0 : 1;
    var branch = missing * 1 + 13;
    next = branch;
   }

   /// <summary>
   /// Passes the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine requires, then
   /// writes 0 into leave.
   /// </summary>
   static void SetMachine(
    ref int next,
    ref int leave,
    ref int target,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine,
    global::System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
   {
    machine.Builder.SetStateMachine(stateMachine);
    leave = 0;
   }

   /// <summary>
   /// Writes 30 into leave with target 22, a destination no other step here uses.
   /// </summary>
   static void LeaveForCatch(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    leave = 30;
    target = 22;
   }

   /// <summary>
   /// Logs a caught exception at error level and then takes the same exit as a normal add, so a
   /// failure inside the region does not reach Fail.
   /// </summary>
   static void LogError(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // Error keeps the exception in the shared locals, and the message is built from it.
    var exception = caught;
    error = exception;
    char[] format = new char[7];
    object chars = format;
    buffer = chars;
    ((char[])buffer)[0] = unchecked((char)(840201131u ^ 840201168u));
    ((char[])buffer)[1] = unchecked((char)(1475901110u ^ 1475901062u));
    ((char[])buffer)[2] = unchecked((char)(1696596418u ^ 1696596415u));
    ((char[])buffer)[3] = unchecked((char)(355920644u ^ 355920676u));
    ((char[])buffer)[4] = unchecked((char)(1114110329u ^ 1114110210u));
    ((char[])buffer)[5] = unchecked((char)(1579035371u ^ 1579035354u));
    ((char[])buffer)[6] = unchecked((char)(783176730u ^ 783176807u));
    // The 7-character format text receives the HResult as its first argument and the exception
    // message as its second.
    string message = string.Format(new string(format), error.HResult, error.Message);
    var tag = owner.UseNewMaxArraySizeAnnotation;
    source = tag;
    code = default;
    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(
     message, null, code, source);
    // Exits with leave 30 and target 16, like AddDevice, so a logged error and a successful add
    // continue at the same step.
    leave = 30;
    target = 16;
   }

   /// <summary>
   /// Chooses the first step of a run by the state.
   /// </summary>
   static void BranchOnStart(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // State 0 (resuming the gate wait) gives 1 * 3 + 2 = 5. Any other state, such as -1 on a fresh
    // start or 1 after the lookup, gives 2.
    var branch = (state != 0 ? 0 : 1) * 3 + 2;
    next = branch;
   }

   /// <summary>
   /// Starts waiting on the owner's gate object and chooses a step by whether the wait already
   /// finished.
   /// </summary>
   static void WaitLock(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // The awaiter comes from the task WaitAsync returns. Release in ReleaseLock goes to the same
    // owner field, so the two must refer to the same object.
    var awaiter = owner.CreateFallbackBufferSecurityInfrastructure.WaitAsync().GetAwaiter();
    lockAwaiter = awaiter;
    // An already finished wait gives 1 * 2 + 4 = 6 and continues without suspending. An unfinished
    // one gives 4, which leads to the awaiting step.
    var branch = (lockAwaiter.IsCompleted ? 1 : 0) * 2 + 4;
    next = branch;
   }

   /// <summary>
   /// Releases the owner's gate object once, then writes 25 into leave. It must run exactly once
   /// for each wait that succeeded, or later device events will wait forever or over-release.
   /// </summary>
   static void
    ReleaseLock(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    owner.CreateFallbackBufferSecurityInfrastructure.Release();
    leave = 25;
   }

   /// <summary>
   /// Goes straight to step 8, the same step FinishLockWait and ResumeLockWait reach after the gate
   /// wait.
   /// </summary>
   static void SkipToLockResult(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine) => next = 8;

   /// <summary>
   /// Reads the device on the path where the lookup finished without suspending. The awaiter is
   /// already in the shared local, so no field needs restoring or clearing.
   /// </summary>
   static void GetDevice(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted result = deviceAwaiter.GetResult();
    device = result;
    // Same test as ResumeDevice: a non-null device gives step 13, a null one gives step 14.
    var missing = device != null ? 0 : 1;
    var branch = missing * 1 + 13;
    next = branch;
   }

   /// <summary>
   /// Suspends the method until the gate wait finishes.
   /// </summary>
   static void AwaitLock(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref DateTimeTypeInfoObjectNullMultiple owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> deviceAwaiter,
    ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine machine)
   {
    // State 0 marks the gate wait, which is the value BranchOnStart tests to route the next run to
    // step 5.
    const int waiting = 0;
    int current = waiting;
    state = current;
    machine.State = waiting;
    // The awaiter is copied into the machine before registration, because ResumeLockWait reads it
    // back from this field.
    machine.LockAwaiter = lockAwaiter;
    // Registers the machine as the continuation for the gate wait. The builder calls MoveNext
    // again once the wait finishes.
    machine.Builder
     .AwaitUnsafeOnCompleted<global::System.Runtime.CompilerServices.TaskAwaiter,
      DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine>(ref lockAwaiter, ref machine);
    // Writes 30 into leave with target 23, the exit shared with AwaitDevice and Fail, which
    // returns from this run while the wait is pending.
    leave = 30;
    target = 23;
   }
  }
 }
}
