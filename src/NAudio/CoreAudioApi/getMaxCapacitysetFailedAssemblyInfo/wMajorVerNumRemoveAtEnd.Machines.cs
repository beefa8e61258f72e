// The adapter monitor's three machines that the first commit left short (shapes of the project's dispatch
// convention): the wait for the adapter's radio (CodePageParallelLoopState), reading the adapter
// (TypesWhenNeededPoprefpopipopr) and the adapter watcher's Added handler (MixedAddPermission).
// - CodePageParallelLoopState: 5 of its 25 steps stand in the first commit's copy (.ReadAdapter.cs and .cs). The same machine,
//   numbered alike, stands in the other version's adapter monitor (ImageSequence/ResolveRefNumEnd/
//   getFileSectionSearchForChildByTag.UpdateAndRadioWait.cs, NewarrDefineLocalVariable), which holds 14 of the missing steps: they
//   are copied here as they are, with that copy's field and struct names turned to this copy's. Steps 2, 5, 15, 21,
//   22 and 25 stand in neither copy and are written from their neighbours (state routing, await resume, return,
//   fault, SetStateMachine). Step 17 (an attempt that failed with ERROR_NOT_FOUND) stands nowhere: what it did
//   beyond going on to the loop's end is not known; here it goes on.
// - TypesWhenNeededPoprefpopipopr: 10 of its steps stand in .ReadAdapter.cs; no copy holds the rest. They are written from the
//   readable versions (MagicPods/Bluetooth/BluetoothAdapterCore.cs/.Initialize.cs, BluetoothService.cs): adapters, default
//   adapter, its central-role and classic support, the radio (waited for up to 5 s), then the radio's state.
//   The log line of the central-role refusal (step 15) stands nowhere, so that step only sets the state.
// - MixedAddPermission: no step stands anywhere; written like the Updated machine (WaitDelegateFunc, .WatcherEvents.cs): under
//   the state lock, an added adapter while none is held is read; a failure is logged with the Updated machine's
//   own (hidden) format.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using MagicPods.Bluetooth;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    internal unsafe partial class wMajorVerNumRemoveAtEnd
    {
        // Wait for the radio (WaitForRadioAsync): 0 load; try { 1..21; the attempt try { 6..10 } catch { 11 } }
        // catch { 22 }; 23 complete; 24 return; 25 SetStateMachine.
        [StructLayout(LayoutKind.Auto)]
        private partial struct CodePageParallelLoopState : IAsyncStateMachine
        {
            /// <summary>
            /// Persisted state, copied into the local f by step 0. Step 8 sets it to 0 (suspended
            /// at the radio await), step 14 sets it to 1 (suspended at the delay) and step 15 sets
            /// it to -1 once the delay resumes. Step 22 sets -2 when the task faults. Steps 1, 2
            /// and 6 route on this value.
            /// </summary>
            public int setExecutionToBaseString;

            /// <summary>
            /// Builder of the Task&lt;Radio&gt; handed to callers. Steps 8 and 14 register MoveNext
            /// with it for the two awaits, step 22 faults it, and step 25 passes it the machine
            /// given to SetStateMachine.
            /// </summary>
            public AsyncTaskMethodBuilder<Radio> DisconnectContract;

            /// <summary>
            /// Adapter whose GetRadioAsync step 7 calls once per attempt. The steps only read it.
            /// </summary>
            public BluetoothAdapter getContinuationOptionsWindowClassSection;

            public int getUsageAllowedIsolatedStorageFileEnumerator;

            /// <summary>
            /// Deadline of the retry loop. Step 20 compares it with DateTime.UtcNow: another
            /// attempt starts while it is later, and the held radio is returned once it has passed.
            /// It therefore holds a UTC time.
            /// </summary>
            private DateTime SoapTimeJ;

            /// <summary>
            /// Radio kept across suspensions. Step 10 stores the awaited result here, steps 18 and
            /// 19 test it for null, step 21 returns it and step 22 clears it on failure.
            /// </summary>
            private Radio AddAccessIsCompatibilityBehaviorDefined;

            /// <summary>
            /// Radio awaiter parked by step 8 while the machine is suspended, because MoveNext's
            /// locals do not outlive a return.
            /// </summary>
            private TaskAwaiter<Radio> arrayIndexwReserved;

            /// <summary>
            /// Exception of a failed attempt. Step 16 branches on its HResult, and step 18 clears
            /// it before testing the radio.
            /// </summary>
            private Exception FBindableProgIdRedirectionRedirectedGuid;

            /// <summary>
            /// Delay awaiter parked by step 14; step 15 takes it back and clears it.
            /// </summary>
            private TaskAwaiter YeartoDTT;

            /// <summary>
            /// Step table indexed by step number and filled by ReflectionOnlyIEntryPointEntry.
            /// MoveNext casts each slot to the matching function-pointer type before calling it.
            /// </summary>
            private static nint[] TokenPrivilegesGetCountSafe;

			// step 0 (from the twin)
			private static void StrongNameGetBlobFromImageFromFileTime(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Every MoveNext starts with fresh locals, so the persisted state is reloaded into
				// f first. Next 1 then makes MoveNext open the outer try before running any
				// further step.
				f = q.setExecutionToBaseString;
				b = 1;
			}

			// step 1 (from the twin)
			private static void getUniqueKeyContainerNameSecurityContextRunData(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// With f 0 (resuming at the radio await) this gives 1*3+2 = 5, which leads back
				// into the attempt at 6. Any other value gives 0*3+2 = 2, where a resume at the
				// delay is told apart from a fresh start.
				b = ((f == 0) ? 1 : 0) * 3 + 2;
			}

			// step 4 (from the twin)
			private static void ContractRuntimeIgnoredAttributeDefinitionAppIdApplication(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Clears the caught flag so step 12 sees only a failure of this attempt. It then
				// jumps to 6, the slot MoveNext wraps in its inner try.
				h = 0;
				b = 6;
			}

			// step 6 (from the twin)
			private static void getInstalledUICultureIsGenericMethod(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Inside the attempt, f 0 means resuming at the radio await: 1*2+7 = 9. Any other
				// value gives 0*2+7 = 7, which starts a new GetRadioAsync call.
				b = ((f == 0) ? 1 : 0) * 2 + 7;
			}

			// step 7 (from the twin)
			private static void ReadBytesFullTrustZoneInternet(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Asks the adapter for its radio. A task that has already finished gives 1*2+8 =
				// 10, so its result is read without suspending; an unfinished one gives 8, which
				// suspends.
				i = q.getContinuationOptionsWindowClassSection.GetRadioAsync().GetAwaiter();
				b = (i.IsCompleted ? 1 : 0) * 2 + 8;
			}

			// step 8 (from the twin)
			private static void ShaForNonSecretPurposesXsdString(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Writing state 0 to both the local and the field makes the next MoveNext route 0
				// → 1 → 5 → 6 → 9. The awaiter goes into a field because the locals are gone once
				// MoveNext returns.
				q.setExecutionToBaseString = (f = 0);
				q.arrayIndexwReserved = i;
				// Registers this machine so that MoveNext runs again when the radio task finishes.
				q.DisconnectContract.AwaitUnsafeOnCompleted(ref i, ref q);
				// Action 30 with target 24 ends the do-while in the inner try. Because 24 lies
				// outside 1..21, MoveNext also leaves the outer try and runs step 24 outside any
				// handler.
				c = 30;
				d = 24;
			}

			// step 10 (from the twin)
			private static void CMSFILEHASHALGORITHMMDDictionaryEntry(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// GetResult rethrows a failure of GetRadioAsync, and the inner catch turns it into
				// step 11. On success the radio, which may be null, is kept in both the local j
				// and the field.
				j = (q.AddAccessIsCompatibilityBehaviorDefined = i.GetResult());
				// Target 21 lies inside 1..21, so MoveNext stays in the outer try and runs step
				// 21, which returns this radio without any retry.
				c = 30;
				d = 21;
			}

			// step 11 (from the twin)
			private static void EUCJPEncodinggetConfigurationFile(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Keeps the caught exception in the object local k and raises the caught flag h.
				// Target 12 keeps control inside the outer try.
				k = e;
				h = 1;
				c = 30;
				d = 12;
			}

			// step 12 (from the twin)
			private static void StindIPersianCalendar(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// A caught failure (h 1) gives 0*6+13 = 13. Otherwise the result is 1*6+13 = 19,
				// which goes straight to the radio test.
				b = ((h == 1) ? 0 : 1) * 6 + 13;
			}

			// step 14 (from the twin)
			private static void IsLiteralGenerateProgIdForType(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// State 1 makes the next MoveNext route 0 → 1 → 2 → 15. The delay awaiter is
				// parked in its own field before the machine is registered for it.
				q.setExecutionToBaseString = (f = 1);
				q.YeartoDTT = l;
				q.DisconnectContract.AwaitUnsafeOnCompleted(ref l, ref q);
				// As in step 8, action 30 with target 24 leaves both protected regions, and
				// MoveNext goes on at step 24.
				c = 30;
				d = 24;
			}

			// step 16 (from the twin)
			private static void PARAMFLAGLookForMyCallersCaller(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// GetResult observes the finished delay. The step then branches on the stored
				// exception: an HResult equal to -2147023728 gives 0+17 = 17, and any other gives
				// 1+17 = 18.
				l.GetResult();
				b = ((q.FBindableProgIdRedirectionRedirectedGuid.HResult != -2147023728) ? 1 : 0) + 17;
			}

			// step 18 (from the twin)
			private static void actionIndexFileAssociationParameter(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Drops the stored exception before the radio test. A held radio gives 1+20 = 21,
				// which returns it; no radio gives 20, the deadline test.
				q.FBindableProgIdRedirectionRedirectedGuid = null;
				b = ((q.AddAccessIsCompatibilityBehaviorDefined != null) ? 1 : 0) + 20;
			}

			// step 19 (from the twin)
			private static void CrossMachinePolicyLevel(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Same radio test as step 18. It is reached from step 12 when no failure was
				// caught, so there is no exception to clear.
				b = ((q.AddAccessIsCompatibilityBehaviorDefined != null) ? 1 : 0) + 20;
			}

			// step 20 (from the twin)
			private static void FieldInfoCommonDesktopDirectory(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
			{
				// Before the deadline this gives 1*-17+21 = 4, which starts another attempt. At or
				// after the deadline it gives 0*-17+21 = 21, which returns the held radio; that
				// radio may be null.
				b = ((q.SoapTimeJ > DateTime.UtcNow) ? 1 : 0) * -17 + 21;
			}

            // step 2 (written): a resume at the delay (state 1) goes to its resume step 15; anything else starts at 3.
            private static void RouteDelayResume(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
            {
                // f 1 (resuming at the delay) gives 1*12+3 = 15. A fresh start with f -1, or any
                // other value, gives 0*12+3 = 3.
                b = ((f == 1) ? 1 : 0) * 12 + 3;
            }

            // step 5 (written): a resume at the radio await enters the attempt's protected region.
            private static void EnterAttemptOnResume(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
            {
                // A resume at the radio await must pass through slot 6. That way GetResult in step
                // 10 runs under the inner try, and a failure reaches step 11.
                b = 6;
            }

            // step 15 (written): resume after the one-second delay.
            private static void ResumeDelay(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
            {
                // Takes the delay awaiter back from its field and clears the field. Setting state
                // -1 keeps a later routing from treating the machine as suspended.
                l = q.YeartoDTT;
                q.YeartoDTT = default(TaskAwaiter);
                q.setExecutionToBaseString = (f = -1);
                b = 16;
            }

            // step 17: stands nowhere (an attempt that failed with ERROR_NOT_FOUND); goes on to the loop's end.
            private static void ElementNotFoundAttempt(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
            {
                // Joins step 18, which clears the stored exception and tests the radio.
                b = 18;
            }

            // step 21 (written): the radio held (null after the deadline) is the result.
            private static void ReturnHeldRadio(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
            {
                // The held radio goes into the result local o. Action 29 with target 23 lies
                // outside 1..21, so MoveNext leaves the outer try and runs step 23 with o.
                o = q.AddAccessIsCompatibilityBehaviorDefined;
                c = 29;
                d = 23;
            }

            // step 22 (written): the catch handler faults the task.
            private static void FailWait(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref CodePageParallelLoopState q)
            {
                // Handles an exception that escapes the outer region: state becomes -2, the held
                // radio is dropped and the task is faulted. Target 24 skips step 23, so the task
                // is not completed a second time.
                p = e;
                q.setExecutionToBaseString = -2;
                q.AddAccessIsCompatibilityBehaviorDefined = null;
                q.DisconnectContract.SetException(p);
                c = 29;
                d = 24;
            }

            // step 25 (written)
            private static void SetWaitMachine(ref int b, ref int c, ref int d, ref CodePageParallelLoopState e, IAsyncStateMachine f)
            {
                // Passes the boxed machine on to the builder. Action 0 ends the one-step loop in
                // SetStateMachine.
                e.DisconnectContract.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Slot i holds step i. Steps jump by index, so moving an entry means changing every
            /// branch that targets it. Slots 0-24 share one signature; slot 25 has the shorter one
            /// that only SetStateMachine casts to.
            /// </summary>
            private static void ReflectionOnlyIEntryPointEntry() => TokenPrivilegesGetCountSafe = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&StrongNameGetBlobFromImageFromFileTime),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&getUniqueKeyContainerNameSecurityContextRunData),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&RouteDelayResume),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&NopsetChannelUris),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&ContractRuntimeIgnoredAttributeDefinitionAppIdApplication),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&EnterAttemptOnResume),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&getInstalledUICultureIsGenericMethod),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&ReadBytesFullTrustZoneInternet),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&ShaForNonSecretPurposesXsdString),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&GetChannelSinkPropertiessetForegroundColor),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&CMSFILEHASHALGORITHMMDDictionaryEntry),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&EUCJPEncodinggetConfigurationFile),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&StindIPersianCalendar),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&IEnumeratorgetEventId),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&IsLiteralGenerateProgIdForType),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&ResumeDelay),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&PARAMFLAGLookForMyCallersCaller),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&ElementNotFoundAttempt),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&actionIndexFileAssociationParameter),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&CrossMachinePolicyLevel),  // 19
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&FieldInfoCommonDesktopDirectory),  // 20
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&ReturnHeldRadio),  // 21
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&FailWait),  // 22
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&StackBehaviourOnlyOnRanToCompletion),  // 23
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)(&getDayNamesStringSerializer),  // 24
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, IAsyncStateMachine, void>)(&SetWaitMachine),  // 25
            };

            /// <summary>
            /// The outer loop runs steps outside any try. At step 1 it opens the outer try, and at
            /// step 6 an inner try for one attempt. A step chains on by setting next while leaving
            /// action at -1, and ends a loop by setting action and target.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // next selects the step to run. action stays -1 while steps chain, and target
                // names where control goes after a step sets action.
                int next = 0, action, target = 0;
                // These locals and the ones below are rebuilt on every call. Only the struct's
                // fields carry values across a suspension, which is why each resume starts at step
                // 0 and reloads them.
                int state = 0, caughtFlag = 0;
                DateTime deadline = default;
                TaskAwaiter<Radio> radioAwaiter = default;
                Radio radio = null, result = null;
                object caught = null, buffer = null;
                TaskAwaiter delayAwaiter = default;
                int? code = null;
                Exception error = null;
                // Runs until a step outside the protected regions sets action; only then does
                // MoveNext return.
                for (;;)
                {
                    // Step 1 opens the outer protected region. Any exception from steps 1-21,
                    // including one thrown by the attempt's handler steps, runs step 22.
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // Slot 6 opens the attempt. Steps chain in the do-while until one
                                // sets action, and a throw restarts the chain at step 11 with the
                                // exception passed in.
                                if (next == 6)
                                {
                                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)TokenPrivilegesGetCountSafe[next])(ref next, ref action, ref target, null, ref state, ref deadline, ref caughtFlag, ref radioAwaiter, ref radio, ref caught, ref delayAwaiter, ref buffer, ref code, ref result, ref error, ref this); } while (action == -1); }
                                    catch (Exception thrown) { next = 11; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)TokenPrivilegesGetCountSafe[next])(ref next, ref action, ref target, thrown, ref state, ref deadline, ref caughtFlag, ref radioAwaiter, ref radio, ref caught, ref delayAwaiter, ref buffer, ref code, ref result, ref error, ref this); } while (action == -1); }
                                    // Targets 1-21 stay in the outer region (for example step 10 →
                                    // 21 and step 11 → 12). Any other target, such as 24 after a
                                    // suspension, leaves it.
                                    if (target < 1 || target >= 22) break;
                                    next = target; continue;
                                }
                                // Outside slot 6, each turn runs one step, so a jump to 6 is
                                // caught by the check above before the attempt's steps run.
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)TokenPrivilegesGetCountSafe[next])(ref next, ref action, ref target, null, ref state, ref deadline, ref caughtFlag, ref radioAwaiter, ref radio, ref caught, ref delayAwaiter, ref buffer, ref code, ref result, ref error, ref this);
                                // A step that sets action ends the region; its target is taken up
                                // after the try.
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 22; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)TokenPrivilegesGetCountSafe[next])(ref next, ref action, ref target, thrown, ref state, ref deadline, ref caughtFlag, ref radioAwaiter, ref radio, ref caught, ref delayAwaiter, ref buffer, ref code, ref result, ref error, ref this); } while (action == -1); }
                        // Continues at the target outside any try, for example 23 after step 21 or
                        // 24 after a suspension or a fault.
                        next = target; continue;
                    }
                    // Runs step 0 and the steps reached after the region is left. One that sets
                    // action ends MoveNext.
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref DateTime, ref int, ref TaskAwaiter<Radio>, ref Radio, ref object, ref TaskAwaiter, ref object, ref int?, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, void>)TokenPrivilegesGetCountSafe[next])(ref next, ref action, ref target, null, ref state, ref deadline, ref caughtFlag, ref radioAwaiter, ref radio, ref caught, ref delayAwaiter, ref buffer, ref code, ref result, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Runs slot 25 alone. Because that step sets action 0, the loop ends after one
                // call.
                int next = 25, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState, IAsyncStateMachine, void>)TokenPrivilegesGetCountSafe[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // The companion's request handler as a machine: only 3 of its steps stand in the first commit (.RadioOnOff.cs), and the
        // other version's copy numbers its awaits otherwise, so it is not filled from there. Nothing starts it: the
        // handler (OnUwpMessageReceived) runs the whole version (.CompanionRequests.cs) of the same method. Its runner is written for the
        // steps that stand (13 starts the radio-on work, 14 suspends there); the table holds no other step.
        private partial struct getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL
        {
            /// <summary>
            /// Slots 13 and 14 hold steps; every other slot in this 15-entry table is IntPtr.Zero.
            /// </summary>
            static getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL() => getIsNestedAssemblySetSecurityDescriptorBinaryForm = new IntPtr[]
            {
                IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,  // 0-6
                IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,  // 7-12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref Windows.Foundation.Collections.ValueSet, ref object, ref Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponseStatus>, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL, void>)(&CATEGORYSUBCATEGORYContainsKey),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref Windows.Foundation.Collections.ValueSet, ref object, ref Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponseStatus>, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL, void>)(&CounterSectiongetIsCanonical),  // 14
            };

            /// <summary>
            /// Each call starts with fresh locals and passes them by reference to the steps in this
            /// struct's table.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                Windows.Foundation.Collections.ValueSet message = null;
                object payload = null;
                Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs args = null;
                TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponseStatus> sendAwaiter = default;
                TaskAwaiter awaiter = default;
                Exception error = null;
                // Chains steps while action stays -1, and stops at the first step that sets it.
                do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref Windows.Foundation.Collections.ValueSet, ref object, ref Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs, ref TaskAwaiter<Windows.ApplicationModel.AppService.AppServiceResponseStatus>, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL, void>)getIsNestedAssemblySetSecurityDescriptorBinaryForm[next])(ref next, ref action, ref target, null, ref state, ref owner, ref message, ref payload, ref args, ref sendAwaiter, ref awaiter, ref error, ref this); } while (action == -1);
            }

            /// <summary>
            /// Hands the boxed machine straight to ShortInlineVarIMethodCallMessage, without going
            /// through the step table.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine) => ShortInlineVarIMethodCallMessage.SetStateMachine(stateMachine);
        }

        // Reading the adapter (OtherTargetParameterCountException): 0 load; try { 1..27 } catch { 28 }; 29 complete;
        // 30 return; 31 SetStateMachine. 5-8, 12, 14, 17, 21, 22, 29 and 30 stand in .ReadAdapter.cs; the rest is written.
        private partial struct TypesWhenNeededPoprefpopipopr
        {
            /// <summary>
            /// Fills the step table once, before the first MoveNext reads it.
            /// </summary>
            static TypesWhenNeededPoprefpopipopr() => InitializeAdapterReadTable();

            // step 0
            private static void LoadAdapterRead(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Reloads the state and the owning instance from fields. The owner supplies
                // WaitForRadioAsync, AdapterRadio and the state publisher used by the later steps.
                f = r.CreateLinkIsCompatibilityBehaviorDefined;
                g = r.destinationInstance;
                b = 1;
            }

            // step 1
            private static void RouteAdapterRead(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // States 0..3 are the four awaits (adapters, default adapter, radio wait, radio); -1 starts.
                b = f == 0 ? 4 : f == 1 ? 10 : f == 2 ? 20 : f == 3 ? 24 : 2;
            }

            // step 2
            private static void BeginFindAdapters(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Starts finding the devices that match the Bluetooth adapter selector. A finished
                // task gives 1*2+3 = 5; an unfinished one gives 3, which suspends.
                h = DeviceInformation.FindAllAsync(BluetoothAdapter.GetDeviceSelector()).GetAwaiter();
                b = (h.IsCompleted ? 1 : 0) * 2 + 3;
            }

            // step 3
            private static void SuspendFindAdapters(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // State 0 routes the resume through step 1 to 4. Action 42 with target 30 ends the
                // inner loop, leaves the try and runs step 30.
                r.CreateLinkIsCompatibilityBehaviorDefined = (f = 0);
                r.getConfigurationFileCountedMbcsXml = h;
                r.AuditRuleProjection.AwaitUnsafeOnCompleted(ref h, ref r);
                c = 42;
                d = 30;
            }

            // step 4
            private static void ResumeFindAdapters(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Restores the device-list awaiter, clears its field and marks the machine running
                // before step 5 reads the result.
                h = r.getConfigurationFileCountedMbcsXml;
                r.getConfigurationFileCountedMbcsXml = default(TaskAwaiter<DeviceInformationCollection>);
                r.CreateLinkIsCompatibilityBehaviorDefined = (f = -1);
                b = 5;
            }

            // step 9
            private static void SuspendDefaultAdapter(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // State 1 routes the resume to step 10. The default-adapter awaiter is parked in
                // its own field.
                r.CreateLinkIsCompatibilityBehaviorDefined = (f = 1);
                r.IsCompletedDigitShapes = m;
                r.AuditRuleProjection.AwaitUnsafeOnCompleted(ref m, ref r);
                c = 42;
                d = 30;
            }

            // step 10
            private static void ResumeDefaultAdapter(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Restores the adapter awaiter and clears its field, so the result is read in step
                // 11 on the same path as a synchronous completion.
                m = r.IsCompletedDigitShapes;
                r.IsCompletedDigitShapes = default(TaskAwaiter<BluetoothAdapter>);
                r.CreateLinkIsCompatibilityBehaviorDefined = (f = -1);
                b = 11;
            }

            // step 11
            private static void CheckDefaultAdapter(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // A null default adapter gives 0+12 = 12. An adapter gives 13, which stores it.
                n = m.GetResult();
                b = ((n != null) ? 1 : 0) + 12;
            }

            // step 13
            private static void HoldDefaultAdapter(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Keeps the adapter in a field so that steps after later awaits (16 and 18) can
                // read it. Step 28 clears it on failure.
                r.ActivationTypeNamegetShortestDayNames = n;
                b = 14;
            }

            // step 15
            private static void RefuseWithoutCentralRole(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // The log line of this refusal stands nowhere; only the state is published.
                g.getActivationTypeProcessorArchitectureINTEL(BluetoothAdapterCoreStates.BleBluetoothNotSupported);
                // Action 42 with target 29 leaves the try and goes to the completion step. A
                // refused adapter therefore ends the read normally rather than faulting the task.
                c = 42;
                d = 29;
            }

            // step 16
            private static void CheckClassicSupport(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Classic support gives 1+17 = 18, which starts the radio wait. Without it the
                // result is 0+17 = 17.
                b = ((r.ActivationTypeNamegetShortestDayNames.IsClassicSupported ? 1 : 0) * 1) + 17;
            }

            // step 18
            private static void BeginWaitForRadio(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // The readable versions give the radio up to 5000 ms.
                o = g.WaitForRadioAsync(r.ActivationTypeNamegetShortestDayNames, 5000).GetAwaiter();
                // Bounds the wait with 5000 passed to WaitForRadioAsync. A finished task gives
                // 1*2+19 = 21; an unfinished one gives 19, which suspends.
                b = (o.IsCompleted ? 1 : 0) * 2 + 19;
            }

            // step 19, 23
            private static void SuspendRadio(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Shared by slots 19 and 23, with b still holding the slot being run. Slot 19
                // saves state 2 (resumes at 20) and slot 23 saves state 3 (resumes at 24). Both
                // park in one field, since only one of these awaits is pending at a time.
                r.CreateLinkIsCompatibilityBehaviorDefined = (f = b == 19 ? 2 : 3);
                r.OSDescriptionDecimalTypeInfo = o;
                r.AuditRuleProjection.AwaitUnsafeOnCompleted(ref o, ref r);
                // Action 42 with target 30 returns without completing the task; the registered
                // continuation calls MoveNext again.
                c = 42;
                d = 30;
            }

            // step 20
            private static void ResumeWaitForRadio(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Restores the radio-wait awaiter, clears the field and marks the machine running
                // before step 21.
                o = r.OSDescriptionDecimalTypeInfo;
                r.OSDescriptionDecimalTypeInfo = default(TaskAwaiter<Radio>);
                r.CreateLinkIsCompatibilityBehaviorDefined = (f = -1);
                b = 21;
            }

            // step 24
            private static void ResumeRadio(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Restores the second radio awaiter from the same field and clears it; step 25
                // then reads the radio.
                o = r.OSDescriptionDecimalTypeInfo;
                r.OSDescriptionDecimalTypeInfo = default(TaskAwaiter<Radio>);
                r.CreateLinkIsCompatibilityBehaviorDefined = (f = -1);
                b = 25;
            }

            // step 25
            private static void HoldRadio(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Stores the radio on the owner even when it is null. A radio gives 1+26 = 27;
                // null gives 26.
                p = o.GetResult();
                g.AdapterRadio = p;
                b = ((g.AdapterRadio != null) ? 1 : 0) + 26;
            }

            // step 26
            private static void EndWithoutRadio(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // As in the readable versions, no radio leaves the state as it is.
                c = 42;
                // Target 29 completes the task normally, with no state published.
                d = 29;
            }

            // step 27
            private static void PublishRadioState(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // The radio's changes reach OnRadioStateChanged; its present state is published now.
                g.AdapterRadio.StateChanged += g.OnRadioStateChanged;
                // The handler was subscribed before State is read, so a change that happens after
                // the read still reaches it. The current State is passed through
                // TableResolveAsmEvent and handed to getActivationTypeProcessorArchitectureINTEL.
                g.getActivationTypeProcessorArchitectureINTEL(g.TableResolveAsmEvent(g.AdapterRadio.State));
                // Action 42 with target 29 leaves the try and completes the task.
                c = 42;
                d = 29;
            }

            // step 28
            private static void FailAdapterRead(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter<DeviceInformationCollection> h, ref DeviceInformationCollection i, ref object j, ref string k, ref int? l, ref TaskAwaiter<BluetoothAdapter> m, ref BluetoothAdapter n, ref TaskAwaiter<Radio> o, ref Radio p, ref Exception q, ref TypesWhenNeededPoprefpopipopr r)
            {
                // Handles any exception from steps 1-27: state becomes -2, the held adapter is
                // dropped and the task is faulted. Target 30 skips the completion step.
                q = e;
                r.CreateLinkIsCompatibilityBehaviorDefined = -2;
                r.ActivationTypeNamegetShortestDayNames = null;
                r.AuditRuleProjection.SetException(q);
                c = 42;
                d = 30;
            }

            // step 31
            private static void SetAdapterReadMachine(ref int b, ref int c, ref int d, ref TypesWhenNeededPoprefpopipopr e, IAsyncStateMachine f)
            {
                e.AuditRuleProjection.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Slots 19 and 23 both point to SuspendRadio, which tells them apart by the slot
            /// number it is called with. Slot 31 has a different signature and is cast only in
            /// SetStateMachine.
            /// </summary>
            private static void InitializeAdapterReadTable() => ContentTypeAbandonedMutexException = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&LoadAdapterRead),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&RouteAdapterRead),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&BeginFindAdapters),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&SuspendFindAdapters),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&ResumeFindAdapters),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&LinkedSlotgetEvidenceType),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&ModeInvalidEscapeCategoryMembershipSubcategoryMembership),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&NullableComparerStreamingContext),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&RFCPatternEnumerablePartitionerOptions),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&SuspendDefaultAdapter),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&ResumeDefaultAdapter),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&CheckDefaultAdapter),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&getIsValueFaultedNeutralResourcesLanguageAttribute),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&HoldDefaultAdapter),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&setSkipVerificationAddClassAttribute),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&RefuseWithoutCentralRole),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&CheckClassicSupport),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&setScopeSponsorshipTimeout),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&BeginWaitForRadio),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&SuspendRadio),  // 19
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&ResumeWaitForRadio),  // 20
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&PtrToStringAnsiHashHelpers),  // 21
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&EncodedArrayTypeNotSupportedReadOnlyCollection),  // 22
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&SuspendRadio),  // 23
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&ResumeRadio),  // 24
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&HoldRadio),  // 25
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&EndWithoutRadio),  // 26
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&PublishRadioState),  // 27
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&FailAdapterRead),  // 28
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&VolumeUpgetSeconds),  // 29
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)(&PCDatacbStruct),  // 30
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, IAsyncStateMachine, void>)(&SetAdapterReadMachine),  // 31
            };

            /// <summary>
            /// Works like the radio-wait dispatcher but with a single protected region starting at
            /// step 1; any exception in it runs step 28 with the exception passed in.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // Fresh on each call. Values that must survive a suspension live in the struct's
                // fields and are reloaded by step 0 or by the resume steps.
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                TaskAwaiter<DeviceInformationCollection> devicesAwaiter = default;
                DeviceInformationCollection devices = null;
                object buffer = null;
                string source = null;
                int? code = null;
                TaskAwaiter<BluetoothAdapter> adapterAwaiter = default;
                BluetoothAdapter adapter = null;
                TaskAwaiter<Radio> radioAwaiter = default;
                Radio radio = null;
                Exception error = null;
                for (;;)
                {
                    // Step 1 opens the protected region that covers the routing step and every
                    // await.
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // One step runs per turn, and steps chain through next while
                                // action stays -1.
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)ContentTypeAbandonedMutexException[next])(ref next, ref action, ref target, null, ref state, ref owner, ref devicesAwaiter, ref devices, ref buffer, ref source, ref code, ref adapterAwaiter, ref adapter, ref radioAwaiter, ref radio, ref error, ref this);
                                // A step that sets action (a suspension, a refusal or the end)
                                // leaves the try; its target is taken up below.
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 28; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)ContentTypeAbandonedMutexException[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref devicesAwaiter, ref devices, ref buffer, ref source, ref code, ref adapterAwaiter, ref adapter, ref radioAwaiter, ref radio, ref error, ref this); } while (action == -1); }
                        // Goes on outside the try at the target, such as 29 to complete or 30 to
                        // return.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref object, ref string, ref int?, ref TaskAwaiter<BluetoothAdapter>, ref BluetoothAdapter, ref TaskAwaiter<Radio>, ref Radio, ref Exception, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, void>)ContentTypeAbandonedMutexException[next])(ref next, ref action, ref target, null, ref state, ref owner, ref devicesAwaiter, ref devices, ref buffer, ref source, ref code, ref adapterAwaiter, ref adapter, ref radioAwaiter, ref radio, ref error, ref this);
                    // Steps run outside the try end MoveNext once they set action.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Runs slot 31 alone. Because that step sets action 0, the loop ends after one
                // call.
                int next = 31, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr, IAsyncStateMachine, void>)ContentTypeAbandonedMutexException[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Adapter watcher Added (OnAdapterAdded): 0 load; try { 1..12; lock taken at 2..5; try { 6..10 } catch { 11 };
        // 12 release } catch { 13 }; 14 complete; 15 return; 16 SetStateMachine. No step stands in the first commit.
        [StructLayout(LayoutKind.Auto)]
        private struct MixedAddPermission : IAsyncStateMachine
        {
            /// <summary>
            /// Persisted state. Step 3 sets 0 (suspended on the lock wait), step 8 sets 1
            /// (suspended on the adapter read), the resume steps set -1, and steps 13 and 14 set -2
            /// when the handler ends.
            /// </summary>
            public int SetEnvironmentVariableEventCacheKey;

            /// <summary>
            /// Void-returning builder. Steps 13 and 14 report the outcome only to it, since no task
            /// is handed back to the caller.
            /// </summary>
            public AsyncVoidMethodBuilder SetupInformationFindMethod;

            /// <summary>
            /// Owner whose StateLock, AdapterId, OtherTargetParameterCountException and LogSource
            /// the steps use.
            /// </summary>
            public wMajorVerNumRemoveAtEnd TrustedComputingBaseContextProperty;

            public DeviceInformation FileMuiMappingCryptographicException;

            /// <summary>
            /// One awaiter field serves both awaits: step 3 parks the lock wait and step 8 parks
            /// the read, and only one is pending at a time.
            /// </summary>
            private TaskAwaiter PendingAwaiter;

            /// <summary>
            /// Step table indexed by step number and filled by the static constructor below.
            /// </summary>
            private static IntPtr[] AddedSteps;

            static MixedAddPermission() => InitializeAddedTable();

            // step 0
            private static void LoadAdded(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Reloads the state and the owner, because each MoveNext starts with default
                // locals.
                f = n.SetEnvironmentVariableEventCacheKey;
                g = n.TrustedComputingBaseContextProperty;
                b = 1;
            }

            // step 1
            private static void RouteAdded(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // State 0 resumes at the lock wait, state 1 at the adapter read; -1 starts.
                b = f == 0 ? 4 : f == 1 ? 6 : 2;
            }

            // step 2
            private static void BeginAddedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Waits on the owner's StateLock. If it is acquired at once the result is 1*2+3 =
                // 5; otherwise 3 suspends.
                b = (((h = g.StateLock.WaitAsync().GetAwaiter()).IsCompleted ? 1 : 0) * 2) + 3;
            }

            // step 3, 8
            private static void SuspendAdded(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Shared by slots 3 and 8, with b holding the slot being run. Slot 3 saves state 0
                // (resumes via 1 to 4); slot 8 saves 1 (resumes via 1 and 6 to 9). At slot 8 the
                // lock stays held across the suspension.
                n.SetEnvironmentVariableEventCacheKey = (f = b == 3 ? 0 : 1);
                n.PendingAwaiter = h;
                n.SetupInformationFindMethod.AwaitUnsafeOnCompleted(ref h, ref n);
                // Action 17 with target 15 lies outside 1..12, so MoveNext leaves both regions and
                // runs step 15.
                c = 17;
                d = 15;
            }

            // step 4
            private static void ResumeAddedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Restores the lock-wait awaiter, clears the field and marks the machine running
                // before step 5.
                h = n.PendingAwaiter;
                n.PendingAwaiter = default(TaskAwaiter);
                n.SetEnvironmentVariableEventCacheKey = (f = -1);
                b = 5;
            }

            // step 5
            private static void CheckAdapterHeld(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Finishes the lock wait; from here StateLock is held until step 12. A null or
                // empty AdapterId gives 1*-6+12 = 6, which reads the adapter; a held id gives
                // 0*-6+12 = 12, which releases the lock at once.
                h.GetResult();
                // Under the lock: an adapter is read only while none is held.
                b = (string.IsNullOrEmpty(g.AdapterId) ? 1 : 0) * -6 + 12;
            }

            // step 6
            private static void RouteAddedRead(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // f 1 (resuming at the read) gives 1*2+7 = 9. Otherwise 0*2+7 = 7 starts the read.
                b = ((f == 1) ? 1 : 0) * 2 + 7;
            }

            // step 7
            private static void BeginAddedRead(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Starts the owner's adapter read. A finished task gives 1*2+8 = 10; an unfinished
                // one gives 8, which suspends with the lock held.
                b = (((h = g.OtherTargetParameterCountException().GetAwaiter()).IsCompleted ? 1 : 0) * 2) + 8;
            }

            // step 9
            private static void ResumeAddedRead(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Restores the read awaiter and clears the field before step 10 observes the
                // result.
                h = n.PendingAwaiter;
                n.PendingAwaiter = default(TaskAwaiter);
                n.SetEnvironmentVariableEventCacheKey = (f = -1);
                b = 10;
            }

            // step 10
            private static void EndAddedRead(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // GetResult rethrows a read failure, which the inner catch sends to step 11.
                h.GetResult();
                c = 16;
                // On success, target 12 lies inside 1..12, so the lock is released within the
                // outer region.
                d = 12;
            }

            // step 11
            private static void LogAddedReadFailure(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // The Updated machine's own format (HResult, message), kept hidden as it stands there.
                l = e;
                // The format string is built from this seven-char array, held in the object local
                // i, and is not meant to be read as text.
                i = new char[7]
        {
            (char)(1479264261u ^ 1479264382u),
            (char)(1998597902u ^ 1998597950u),
            (char)(345483835u ^ 345483846u),
            (char)(1595415157u ^ 1595415125u),
            (char)(106070745u ^ 106070690u),
            (char)(1449993500u ^ 1449993517u),
            (char)(626638102u ^ 626638187u)
        };
                // Formats that string with the exception's HResult and Message as its two
                // arguments.
                string message = string.Format(new string((char[])i), l.HResult, l.Message);
                // The log source is the owner's LogSource, also kept in the local j.
                string resourceId = (j = g.LogSource);
                k = null;
                // Logs with no exception object and a null code. Target 12 then releases
                // StateLock, so a failed read still frees the lock.
                ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, k, resourceId);
                c = 16;
                d = 12;
            }

            // step 12
            private static void ReleaseAddedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Releases StateLock. Target 14 lies outside 1..12, so MoveNext leaves the outer
                // region and completes.
                g.StateLock.Release();
                c = 16;
                d = 14;
            }

            // step 13
            private static void FailAdded(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Handles an exception that escapes the outer region: state becomes -2 and the
                // builder is faulted. Target 15 skips step 14.
                m = e;
                n.SetEnvironmentVariableEventCacheKey = -2;
                n.SetupInformationFindMethod.SetException(m);
                c = 16;
                d = 15;
            }

            // step 14
            private static void CompleteAdded(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Marks the handler finished and reports success; action 17 ends MoveNext.
                n.SetEnvironmentVariableEventCacheKey = -2;
                n.SetupInformationFindMethod.SetResult();
                c = 17;
            }

            // step 15
            private static void ReturnAdded(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MixedAddPermission n)
            {
                // Ends MoveNext without completing. This is the path after a suspension or a
                // fault.
                c = 17;
            }

            // step 16
            private static void SetAddedMachine(ref int b, ref int c, ref int d, ref MixedAddPermission e, IAsyncStateMachine f)
            {
                e.SetupInformationFindMethod.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Slots 3 and 8 both point to SuspendAdded, which tells them apart by the slot it runs
            /// at. Slot 16 has its own signature, used only by SetStateMachine.
            /// </summary>
            private static void InitializeAddedTable() => AddedSteps = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&LoadAdded),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&RouteAdded),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&BeginAddedLock),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&SuspendAdded),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&ResumeAddedLock),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&CheckAdapterHeld),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&RouteAddedRead),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&BeginAddedRead),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&SuspendAdded),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&ResumeAddedRead),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&EndAddedRead),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&LogAddedReadFailure),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&ReleaseAddedLock),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&FailAdded),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&CompleteAdded),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)(&ReturnAdded),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, IAsyncStateMachine, void>)(&SetAddedMachine),  // 16
            };

            /// <summary>
            /// Same dispatch pattern as the other machines. Step 1 opens the outer try (its
            /// failures run step 13), and slot 6 opens the inner try around the adapter read (its
            /// failures run step 11).
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // next selects the step, action stays -1 while steps chain, and target names where
                // control goes after a step sets action.
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                TaskAwaiter awaiter = default;
                object buffer = null;
                string source = null;
                int? code = null;
                Exception caught = null, error = null;
                for (;;)
                {
                    // Entering the outer region at step 1 means every step up to 12 runs under the
                    // handler that runs step 13.
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // Slot 6 starts the adapter read under the inner try. A throw from
                                // steps 6-10 restarts the chain at 11 with the exception passed
                                // in.
                                if (next == 6)
                                {
                                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                    catch (Exception thrown) { next = 11; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)AddedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                    // Targets 1-12 stay in the outer region (steps 10 and 11 both
                                    // lead to 12). Targets 14 and 15 leave it.
                                    if (target < 1 || target >= 13) break;
                                    next = target; continue;
                                }
                                // One step per turn, so jumps to 6 or 12 are picked up by the
                                // loop's checks.
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this);
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 13; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)AddedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                        // Goes on at the target outside any try: 14 after the release, 15 after a
                        // suspension or a fault.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this);
                    // A step outside the regions that sets action ends MoveNext.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Runs slot 16 alone. Because that step sets action 0, the loop ends after one
                // call.
                int next = 16, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.MixedAddPermission, IAsyncStateMachine, void>)AddedSteps[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }
    }
}
