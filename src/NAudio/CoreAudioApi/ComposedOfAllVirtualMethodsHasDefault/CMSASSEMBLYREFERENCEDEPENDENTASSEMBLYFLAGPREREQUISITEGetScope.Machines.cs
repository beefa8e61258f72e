// The paired-headphones manager's async machines, in the shapes of the project's dispatch convention. Each
// machine says where its steps stand; steps copied from the other version's copy of the same machine are kept as
// they stand there (hidden strings as their XOR'd arrays), with that copy's names turned to this copy's.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using MagicPods;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using AudioEndpointInfo = MagicPods.AudioEndpointInfo;
using DataFlow = CSCore.CoreAudioAPI.DataFlow;
using LogWriter = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using NodeKeyValueCollectionIProducerConsumerCollection = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using UTFEncodingSealedBinaryCompatibilityMap = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    internal unsafe partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {

        // Device Added (OnDeviceAdded): the machine stands whole in the other version's manager
        // (MagicPods/Pages/.../DateTimeTypeInfoObjectNullMultiple.DeviceAddedMachine.cs, DeviceAddedMachine, with its fields), and the
        // plain version in .DeviceEnumeration.cs (AddDevice) agrees with it; its steps are copied here, names turned to this copy's.
        // 0 load and 23 return stand in neither and are written. 0 load; try { 1..20; lock taken at 3..7;
        // try { try { 8..14 } catch { 15 } 16 } finally { 17..19 } 20 } catch { 21 }; 22 complete; 23 return; 24 SetStateMachine.
        [StructLayout(LayoutKind.Auto)]
        private struct CryptoKeyRightsValueCollection : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state as the steps use it: -1 while running, 0 while suspended on the lock
            /// wait (step 4), 1 while suspended on the record await (step 10), and -2 once finished
            /// (steps 21 and 22). Steps 1, 2 and 8 branch on it to resume at 5, 7 and 11.
            /// </summary>
            public int getIsAuthenticatedThreadPoolWaitOrTimerCallback;

            /// <summary>
            /// The caller gets no task from an async void builder. A fault passed to SetException
            /// at step 21 is raised on the captured context or the thread pool instead of being
            /// returned.
            /// </summary>
            public AsyncVoidMethodBuilder getKeySizeUnrecognized;

            public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope StringComparerIsMemberRef;

            /// <summary>
            /// Its Id is written into the log line at step 9, and the same object is handed to
            /// getPersistActualValue to build the record.
            /// </summary>
            public DeviceInformation RSAOAEPKeyExchangeDeformatterGetEnvironmentVariable;

            /// <summary>
            /// Set only while suspended at step 4. Step 5 copies it out and clears it.
            /// </summary>
            private TaskAwaiter LockAwaiter;

            /// <summary>
            /// Set only while suspended at step 10. Step 11 copies it out and clears it.
            /// </summary>
            private TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap> DeviceAwaiter;

            private static IntPtr[] AddedSteps;

            /// <summary>
            /// The index of each entry is its step number. Every next, target and block bound in
            /// this struct depends on that numbering, so inserting an entry shifts every later
            /// step. Each entry must be cast back to exactly the signature it was stored with.
            /// </summary>
            static CryptoKeyRightsValueCollection() => AddedSteps = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&LoadAdded),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&BranchOnStart),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&BranchOnLockState),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&WaitLock),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&AwaitLock),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&ResumeLockWait),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&FinishLockWait),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&SkipToLockResult),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&BranchOnDeviceState),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&LogAdded),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&AwaitDevice),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&ResumeDevice),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&GetDevice),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&AddDevice),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&LeaveForExit),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&LogError),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&LeaveForRelease),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&CheckFinally),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&ReleaseLock),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&LeaveForEnd),  // 19
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&LeaveForCatch),  // 20
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&Fail),  // 21
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&Complete),  // 22
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)(&ReturnAdded),  // 23
                (IntPtr)(delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, System.Runtime.CompilerServices.IAsyncStateMachine, void>)(&SetMachine),  // 24
            };

            // step 0 (written)
            private static void LoadAdded(ref int next, ref int leave, ref int target, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter lockAwaiter, ref object buffer, ref string source, ref int? code, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Exception error, ref Exception failure, ref CryptoKeyRightsValueCollection machine)
            {
                // These are copied into locals on every call, because the locals do not survive a
                // suspension.
                state = machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback;
                owner = machine.StringComparerIsMemberRef;
                next = 1;
            }

            // step 23 (written)
            private static void ReturnAdded(ref int next, ref int leave, ref int target, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter lockAwaiter, ref object buffer, ref string source, ref int? code, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Exception error, ref Exception failure, ref CryptoKeyRightsValueCollection machine)
            {
                // Any action other than -1 returns from MoveNext. Both exits of the machine, 21
                // and 22, come through here or set 24 themselves.
                leave = 24;
            }

            // step 1 (from the other version)
   static void BranchOnStart(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // State 0 means the lock wait is resuming, so it goes to step 5. Any other state goes to step
    // 2.
    var branch = (state != 0 ? 0 : 1) * 3 + 2;
    // State 0 gives 1*3+2 = 5. Any other state gives 0*3+2 = 2.
    next = branch;
   }

            // step 2 (from the other version)
   static void BranchOnLockState(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // On resume from the device await (state 1) it goes to step 7, otherwise to step 3.
    var branch = (state == 1 ? 1 : 0) * 4 + 3;
    // State 1 gives 1*4+3 = 7, and anything else gives 0*4+3 = 3. Step 7 only passes on to 8, so a
    // resume from the record await skips the lock wait and keeps the lock it already holds.
    next = branch;
   }

            // step 3 (from the other version)
   static void WaitLock(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // The semaphore wait happens before the protected region starts. If it throws, no release is
    // owed.
    var awaiter = owner.setDataPointerStringToHGlobalAuto.WaitAsync().GetAwaiter();
    lockAwaiter = awaiter;
    // An already completed wait goes to step 6 and takes its result at once. Otherwise it goes to
    // step 4 and suspends.
    var branch = (lockAwaiter.IsCompleted ? 1 : 0) * 2 + 4;
    // Completed gives 1*2+4 = 6. Pending gives 0*2+4 = 4.
    next = branch;
   }

            // step 4 (from the other version)
   static void AwaitLock(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // State 0 must be stored before suspending so the resume dispatch goes to ResumeLockWait and
    // not the device path.
    const int waiting = 0;
    int current = waiting;
    state = current;
    machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback = waiting;
    machine.LockAwaiter = lockAwaiter;
    // No field of machine may be written after this call. On the first suspension the builder
    // copies the struct during the call, and later resumes run on that copy.
    machine.getKeySizeUnrecognized
     .AwaitUnsafeOnCompleted<global::System.Runtime.CompilerServices.TaskAwaiter,
      CryptoKeyRightsValueCollection>(ref lockAwaiter, ref machine);
    // At this point the lock has not yet been acquired and the protected region has not begun, so
    // leaving involves no release.
    leave = 30;
    // Target 23 leaves the outer try and returns. The continuation re-enters at step 0 with state
    // 0 and goes through step 1 to step 5.
    target = 23;
   }

            // step 5 (from the other version)
   static void ResumeLockWait(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // The awaiter is copied out and the field is cleared before GetResult, so the machine no
    // longer holds the finished task.
    var awaiter = machine.LockAwaiter;
    lockAwaiter = awaiter;
    var cleared = default(global::System.Runtime.CompilerServices.TaskAwaiter);
    machine.LockAwaiter = cleared;
    const int running = -1;
    int current = running;
    state = current;
    machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback = running;
    // GetResult rethrows any fault from WaitAsync here, which sends control to the catch before
    // the lock counts as taken.
    lockAwaiter.GetResult();
    // From step 8 on, the machine is inside the region whose finally releases the lock.
    next = 8;
   }

            // step 6 (from the other version)
   static void FinishLockWait(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // The awaiter here came straight from step 3 and was never stored, so there is no field to
    // clear.
    lockAwaiter.GetResult();
    next = 8;
   }

            // step 7 (from the other version)
   static void SkipToLockResult(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine) => next = 8;

            // step 8 (from the other version)
   static void BranchOnDeviceState(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // Inside the protected region, state 1 resumes the device await at step 11. Otherwise it
    // starts the resolve at step 9.
    var branch = (state == 1 ? 1 : 0) * 2 + 9;
    // State 1 gives 1*2+9 = 11, and any other state gives 0*2+9 = 9.
    next = branch;
   }

            // step 9 (from the other version)
   static void LogAdded(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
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
    var id = machine.RSAOAEPKeyExchangeDeformatterGetEnvironmentVariable.Id;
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
    // The message is the fixed prefix, then the raw DeviceInformation Id, then the fixed suffix.
    // The Id is inserted unformatted.
    string message = head + id + new string(suffix);
    string tag = owner.TypeInformationBindableVectorToCollectionAdapter;
    source = tag;
    code = default;
    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(
     message, null, code, source);
    // Resolution starts while the lock is held, so other device handlers queue behind it until it
    // finishes.
    global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> awaiter =
      owner.getPersistActualValue(machine.RSAOAEPKeyExchangeDeformatterGetEnvironmentVariable).GetAwaiter();
    deviceAwaiter = awaiter;
    // A finished task goes to step 12 and reads its result at once. An unfinished one goes to step
    // 10 and suspends.
    var branch = (deviceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
    // Completed gives 1*2+10 = 12. Pending gives 0*2+10 = 10.
    next = branch;
   }

            // step 10 (from the other version)
   static void AwaitDevice(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // State 1 has to be recorded, and the awaiter stored in the machine, before
    // AwaitUnsafeOnCompleted. The continuation can run on another thread at once and reads both.
    const int waiting = 1;
    int current = waiting;
    state = current;
    machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback = waiting;
    machine.DeviceAwaiter = deviceAwaiter;
    // As at step 4, nothing is written to machine after this call. The boxed copy made during it
    // is the one that resumes.
    machine.getKeySizeUnrecognized
     .AwaitUnsafeOnCompleted<global::System.Runtime.CompilerServices.TaskAwaiter<
      UTFEncodingSealedBinaryCompatibilityMap>,
      CryptoKeyRightsValueCollection>(ref deviceAwaiter, ref machine);
    // Leaving here skips the finally because state is now 1, so the lock stays held across the
    // suspension.
    leave = 30;
    // Target 23 leaves both regions. The finally sees state 1 and takes step 19, so the lock stays
    // held until the resumed run releases it at step 18.
    target = 23;
   }

            // step 11 (from the other version)
   static void ResumeDevice(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> awaiter =
      machine.DeviceAwaiter;
    deviceAwaiter = awaiter;
    var cleared = default(global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap>);
    machine.DeviceAwaiter = cleared;
    // State goes back to -1 before GetResult. If the record task faulted, the catch at step 15 and
    // then the finally at step 17 see a running machine, and the lock is released.
    const int running = -1;
    int current = running;
    state = current;
    machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback = running;
    // A null result goes to step 14 and is not added. A non-null result goes to step 13 and is
    // added.
    UTFEncodingSealedBinaryCompatibilityMap result = deviceAwaiter.GetResult();
    device = result;
    var missing = result != null ? 0 : 1;
    // A null result gives 1*1+13 = 14. A non-null one gives 0*1+13 = 13.
    var branch = missing * 1 + 13;
    next = branch;
   }

            // step 12 (from the other version)
   static void GetDevice(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // This is the synchronous path. The task already finished, so GetResult returns at once or
    // rethrows its fault into the catch.
    UTFEncodingSealedBinaryCompatibilityMap result = deviceAwaiter.GetResult();
    device = result;
    var missing = device != null ? 0 : 1;
    // Same mapping as step 11: null gives 14, and a record gives 13.
    var branch = missing * 1 + 13;
    next = branch;
   }

            // step 13 (from the other version)
   static void AddDevice(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // This is checked under the lock. A null collection skips the add instead of throwing.
    var devices = owner.ListEventOpcode;
    if (devices == null)
    {
     next = 14;
     return;
    }

    // Add runs while holding the semaphore, so concurrent handlers cannot interleave changes to
    // the list.
    devices.Add(device);
    // Target 16 is still inside the inner try. Step 16 then leaves it with target 20, and that
    // exit runs the finally and the release.
    leave = 30;
    target = 16;
   }

            // step 14 (from the other version)
   static void
    LeaveForExit(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // Reached when the record is null or the collection is missing. It takes the same exit as a
    // completed add.
    leave = 30;
    target = 16;
   }

            // step 15 (from the other version)
   static void LogError(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // The caught exception is logged and swallowed, so a failure for one device does not stop the
    // handler from completing normally.
    var exception = caught;
    // The exception is kept in error so that its HResult and Message can be formatted below.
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
    // The format takes two arguments, the HResult code first and then the message, in that order.
    string message = string.Format(new string(format), error.HResult, error.Message);
    var tag = owner.TypeInformationBindableVectorToCollectionAdapter;
    source = tag;
    code = default;
    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(
     message, null, code, source);
    // Target 16 keeps a failed device on the normal exit path, so step 22 still calls SetResult.
    leave = 30;
    target = 16;
   }

            // step 16 (from the other version)
   static void LeaveForRelease(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // Target 20 lies outside the inner try, so leaving here runs step 17 first, and step 17
    // releases the lock while state is -1.
    leave = 30;
    target = 20;
   }

            // step 17 (from the other version)
   static void CheckFinally(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // The finally releases the lock only when state < 0, that is when the body really finished or
    // threw (step 18). A nonnegative state means the machine only suspended on an await while
    // still holding the lock, so the release is skipped (step 19). Without this check, every await
    // would release the semaphore early.
    var branch = ((state < 0 ? 1 : 0) - 1) * -1 * 1 + 18;
    // State -1 gives ((1 - 1) * -1) + 18 = 18. State 0 or 1 gives ((0 - 1) * -1) + 18 = 19.
    next = branch;
   }

            // step 18 (from the other version)
   static void
    ReleaseLock(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // Release happens exactly once per successful wait. A second Release could let two handlers
    // into the list together, or throw SemaphoreFullException if a maximum count was set.
    owner.setDataPointerStringToHGlobalAuto.Release();
    // Leave 25 ends the finally and keeps the target the body set, so control continues to that
    // target afterwards.
    leave = 25;
   }

            // step 19 (from the other version)
   static void LeaveForEnd(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // The same exit as step 18 without the Release. After a suspension the carried target is 23,
    // which returns.
    leave = 25;
   }

            // step 20 (from the other version)
   static void LeaveForCatch(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // Target 22 leaves the outer try without a fault, so completion runs outside any protected
    // region.
    leave = 30;
    target = 22;
   }

            // step 21 (from the other version)
   static void Fail(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    // This is the outer catch. Marking the machine -2 first means no later resume can run. Because
    // the builder is AsyncVoidMethodBuilder, SetException rethrows the exception on the captured
    // synchronization context instead of storing it in a task.
    var exception = caught;
    failure = exception;
    // -2 is stored before SetException, so no later MoveNext can act on a machine that has already
    // completed.
    machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback = -2;
    machine.getKeySizeUnrecognized.SetException(failure);
    leave = 30;
    // Target 23 returns without passing through step 22. On this path SetException is the only
    // completion call, and the builder is completed once.
    target = 23;
   }

            // step 22 (from the other version)
   static void Complete(
    ref int next,
    ref int leave,
    ref int target,
    global::System.Exception caught,
    ref int state,
    ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
    ref global::System.Runtime.CompilerServices.TaskAwaiter lockAwaiter,
    ref object buffer,
    ref string source,
    ref int? code,
    ref global::System.Runtime.CompilerServices.TaskAwaiter<
     UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter,
    ref UTFEncodingSealedBinaryCompatibilityMap device,
    ref global::System.Exception error,
    ref global::System.Exception failure,
    ref CryptoKeyRightsValueCollection machine)
   {
    machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback = -2;
    // Normal completion. State -2 keeps a stray continuation from re-entering the machine.
    machine.getKeySizeUnrecognized.SetResult();
    // Leave 24 returns from MoveNext.
    leave = 24;
   }

            // step 24 (from the other version)
   static void SetMachine(
    ref int next,
    ref int leave,
    ref int target,
    ref CryptoKeyRightsValueCollection machine,
    global::System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
   {
    // The builder keeps a boxed copy of this struct. Without this call, continuations would resume
    // a different copy and the state writes would be lost.
    machine.getKeySizeUnrecognized.SetStateMachine(stateMachine);
    // Leave 0 ends the SetStateMachine loop after this single step.
    leave = 0;
   }

            void IAsyncStateMachine.MoveNext()
            {
                // Every local below starts from its default on each call, because the builder
                // re-enters MoveNext after each suspension. Anything needed after an await must be
                // kept in a machine field, as LockAwaiter and DeviceAwaiter are. This is why step
                // 0 reloads state and owner on every call.
                int next = 0, action, target = 0;
                int state = 0;
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner = null;
                TaskAwaiter lockAwaiter = default;
                object buffer = null;
                string source = null;
                int? code = null;
                TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter = default;
                UTFEncodingSealedBinaryCompatibilityMap device = null;
                Exception error = null, failure = null;
                // A step that leaves action at -1 has only chosen the next step. Any other value
                // ends the current block and hands over to target. At this outermost level that
                // means a return, so steps 22 and 23 end the call by setting 24.
                for (;;)
                {
                    // Steps 1 to 20 run inside this try. A fault from the lock wait (steps 3, 5
                    // and 6) therefore reaches step 21 instead of escaping MoveNext.
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // Step 8 is the only way into the region whose finally may release
                                // the lock. It is reached only after the wait has returned at step
                                // 5, 6 or 7, so the release at step 18 always follows a successful
                                // wait.
                                if (next == 8)
                                {
                                    try
                                    {
                                        for (;;)
                                        {
                                            if (next == 8)
                                            {
                                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this); } while (action == -1); }
                                                catch (Exception thrown) { next = 15; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this); } while (action == -1); }
                                                // Targets 8 to 16 stay inside the inner try, and
                                                // anything else leaves it through the finally. For
                                                // example, step 13 sets target 16, so step 16 runs
                                                // here; its target 20 then leaves the try and runs
                                                // step 17.
                                                if (target < 8 || target >= 17) break;
                                                next = target;
                                            }
                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this);
                                            if (action != -1) break;
                                        }
                                    }
                                    finally { next = 17; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this); } while (action == -1); }
                                    // The finally steps never change target, so the body's target
                                    // carries through. Targets 1 to 20 continue inside the outer
                                    // try (20 goes on to 22). Target 21 and above leave it, for
                                    // example 23 after a suspension.
                                    if (target < 1 || target >= 21) break;
                                    next = target; continue;
                                }
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this);
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 21; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this); } while (action == -1); }
                        // Both ways out of the outer try end here. A normal exit carries the
                        // target set inside it, and the catch carries 23 from step 21. Either way
                        // the next step runs outside every protected region.
                        next = target; continue;
                    }
                    // Outside the regions only steps 0, 22 and 23 run. Steps 22 and 23 set a non
                    // -1 action, which returns from MoveNext.
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Only index 24 is dispatched here. Its pointer has a different signature from
                // steps 0 to 23, so MoveNext must never route to 24, and this method must never
                // start anywhere else.
                int next = 24, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, System.Runtime.CompilerServices.IAsyncStateMachine, void>)AddedSteps[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Wait for the device's audio services (AbortRequestedRemoveMember, started by the record machine for a
        // device paired while the manager runs): no step stands in this copy; the other version's manager holds the
        // whole machine (MagicPods/Pages/.../DateTimeTypeInfoObjectNullMultiple.FeatureLookup.cs, StringToIntGetTypeToken, fields
        // included). Its four service ids are the four audio services of DnsTokenImpersonationLevel (only their
        // count is used). 0 load; try { 1..11 } catch { 12 }; 13 complete; 14 return; 15 SetStateMachine.
        [StructLayout(LayoutKind.Auto)]
        private struct UpArrowCMSUSAGEPATTERN : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on the delay (step 7), and -2 once finished
            /// (steps 12 and 13). Step 1 sends 0 to the resume at step 8.
            /// </summary>
            public int DispatchReplyMessageIsMethodSpec;

            /// <summary>
            /// This is a task builder, so a fault passed to SetException at step 12 stays on the
            /// task and is not thrown.
            /// </summary>
            public AsyncTaskMethodBuilder RightToLeftIsolateGetMops;

            /// <summary>
            /// Passed unchanged to the service-id query at step 3 on every attempt. Step 17 of the
            /// record machine calls the same query with a Bluetooth address.
            /// </summary>
            public ulong getServicePackMinorRijndaelManagedTransformMode;

            public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope ApplyToMembersgetCodePage;

            /// <summary>
            /// Set once at step 2 and never moved by later attempts, so both the 15-second check
            /// and the logged time measure from the first attempt.
            /// </summary>
            private DateTime EventWaitHandleAuditRuleMdFieldInfo;

            /// <summary>
            /// Holds a value only while the machine is suspended at step 7. Step 8 clears it.
            /// </summary>
            private TaskAwaiter MaskGenerationMethodBinaryMethodCall;

            private static IntPtr[] SecurityPermissionsetChildren;

            static UpArrowCMSUSAGEPATTERN() => SecurityPermissionsetChildren = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&NoPromptsetViewAndModify),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&SortKeywCode),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&LoaderAllocatorbody),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&CCMACPASCALsetAsUi),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&CCMPWCDECLGetInteropTypeFromXmlElement),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&FiltergetDate),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&ITupleInternalNumberDecimalDigits),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&OemCommaGreen),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&BranchCurrencyNativeName),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&RuntimeInformationMachineKeyStore),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&getStandardNameGetValueList),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&TypeLibTypeFlagsgetTypeId),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&NotInitializedInfiniteTimeSpan),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&CMSFILEHASHALGORITHMSHAgetMethodName),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)(&EVENTACTIVITYCTRLCREATESETIDResult),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, IAsyncStateMachine, void>)(&SetterReadArray),  // 15
            };

            // step 0
            private static void NoPromptsetViewAndModify(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Copy the state and owner into locals first. Every later block reads these
                // locals.
                int currentState = machine.DispatchReplyMessageIsMethodSpec;
                state = currentState;
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope currentOwner = machine.ApplyToMembersgetCodePage;
                owner = currentOwner;
                nextBlock = 1;
            }

            // step 1
            private static void SortKeywCode(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // State 0 means we are re-entering after a suspended await. Resume: 1 * 6 + 2 = 8.
                // Any other state starts fresh: 0 * 6 + 2 = 2.
                int isInitial = state != 0 ? 0 : 1;
                int block = isInitial * 6 + 2;
                nextBlock = block;
            }

            // step 2
            private static void LoaderAllocatorbody(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Starts the window. It must be set before the first window check, which otherwise
                // compares against default(DateTime) and sees the window as expired.
                machine.EventWaitHandleAuditRuleMdFieldInfo = DateTime.UtcNow;
                nextBlock = 10;
            }

            // step 3
            private static void CCMACPASCALsetAsUi(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Count restarts at zero on every attempt, so features from an earlier attempt are
                // never counted twice.
                count = 0;
                // Duplicates in the returned list do not matter, because Contains only tests
                // presence.
                ReadOnlyCollection<Guid> features = DnsTokenImpersonationLevel.CustomAttributeFormatExceptionaddReflectionOnlyNamespaceResolve(machine.getServicePackMinorRijndaelManagedTransformMode);
                // Three services are counted here and the fourth through step 4 or 5, so the total
                // is 0 to 4.
                if (features.Contains(DnsTokenImpersonationLevel.getAsDecimalOneWay))
                {
                    count = count + 1;
                }
                if (features.Contains(DnsTokenImpersonationLevel.ArmTrim))
                {
                    count = count + 1;
                }
                if (features.Contains(DnsTokenImpersonationLevel.getCspKeyContainerInfoIEqualityComparer))
                {
                    count = count + 1;
                }
                // The fourth feature is tested separately. Present: 0 * 1 + 4 = 4. Absent: 1 * 1 +
                // 4 = 5. This lets one path add it to the count.
                int missing = features.Contains(DnsTokenImpersonationLevel.MetadataSectionManifestFlagsStoreOperationUnpinDeployment) ? 0 : 1;
                int block = missing * 1 + 4;
                nextBlock = block;
            }

            // step 4
            private static void CCMPWCDECLGetInteropTypeFromXmlElement(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Counts the fourth feature when present, then runs the same all-four test as the
                // other branch.
                count = count + 1;
                int block = ((count < 4 ? 1 : 0) + -1) * -1 * 5 + 6;
                nextBlock = block;
            }

            // step 5
            private static void FiltergetDate(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Fewer than 4 features: ((1 - 1) * -1 * 5) + 6 = 6. Four features: ((0 - 1) * -1
                // * 5) + 6 = 11. So at most 4 can be reported; 4 means all features are present.
                int block = ((count < 4 ? 1 : 0) + -1) * -1 * 5 + 6;
                nextBlock = block;
            }

            // step 6
            private static void ITupleInternalNumberDecimalDigits(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // The delegate is created once and cached in a static field. Later attempts reuse
                // it and do not allocate a new Action.
                TaskAwaiter started = System.Threading.Tasks.Task.Run(DelayActions.FirstDelay ?? (DelayActions.FirstDelay = new System.Action(DelayActions.Instance.WaitFirstDelay))).GetAwaiter();
                awaiter = started;
                // Already completed: 1 * 2 + 7 = 9, continue synchronously. Pending: 0 * 2 + 7 =
                // 7, suspend.
                int block = (awaiter.IsCompleted ? 1 : 0) * 2 + 7;
                nextBlock = block;
            }

            // step 7
            private static void OemCommaGreen(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Order matters. The state and awaiter must be stored before
                // AwaitUnsafeOnCompleted, because the continuation may run on another thread right
                // away and read them.
                ref var self = ref machine;
                int awaitingState = 0;
                state = awaitingState;
                self.DispatchReplyMessageIsMethodSpec = awaitingState;
                machine.MaskGenerationMethodBinaryMethodCall = awaiter;
                // Pass the machine by ref. The builder boxes it on the first await, and later
                // resumes use that copy.
                machine.RightToLeftIsolateGetMops.AwaitUnsafeOnCompleted<TaskAwaiter, UpArrowCMSUSAGEPATTERN>(ref awaiter, ref machine);
                // Target 14 returns. The continuation re-enters at step 0 with state 0 and resumes
                // at step 8.
                exitAction = 19;
                exitTarget = 14;
            }

            // step 8
            private static void BranchCurrencyNativeName(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Resume path. Take the stored awaiter and reset the field, then set the state
                // back to -1 before GetResult. If GetResult throws, the machine is then not left
                // in the awaiting state.
                TaskAwaiter pending = machine.MaskGenerationMethodBinaryMethodCall;
                awaiter = pending;
                machine.MaskGenerationMethodBinaryMethodCall = default(TaskAwaiter);
                ref var self = ref machine;
                int resumedState = -1;
                state = resumedState;
                self.DispatchReplyMessageIsMethodSpec = resumedState;
                awaiter.GetResult();
                // Within 15 s of the start gives 1*-8+11 = 3, which polls again. Later gives
                // 0*-8+11 = 11, which logs and finishes.
                int block = ((machine.EventWaitHandleAuditRuleMdFieldInfo.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -8 + 11;
                nextBlock = block;
            }

            // step 9
            private static void RuntimeInformationMachineKeyStore(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // GetResult rethrows any exception from the background action before the window
                // check runs.
                awaiter.GetResult();
                // The same check as step 8, for a delay that completed without suspending.
                int block = ((machine.EventWaitHandleAuditRuleMdFieldInfo.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -8 + 11;
                nextBlock = block;
            }

            // step 10
            private static void getStandardNameGetValueList(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // The first check comes straight after step 2 sets the start, so the first poll at
                // step 3 always runs.
                int block = ((machine.EventWaitHandleAuditRuleMdFieldInfo.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -8 + 11;
                nextBlock = block;
            }

            // step 11
            private static void TypeLibTypeFlagsgetTypeId(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                char[] chars = new char[30];
                buffer = chars;
                ((char[])buffer)[0] = unchecked((char)(1806871084u ^ 1806871167u));
                ((char[])buffer)[1] = unchecked((char)(617186738u ^ 617186775u));
                ((char[])buffer)[2] = unchecked((char)(1285941275u ^ 1285941353u));
                ((char[])buffer)[3] = unchecked((char)(2005340405u ^ 2005340291u));
                ((char[])buffer)[4] = unchecked((char)(1256192875u ^ 1256192770u));
                ((char[])buffer)[5] = unchecked((char)(634593815u ^ 634593908u));
                ((char[])buffer)[6] = unchecked((char)(1340720115u ^ 1340720022u));
                ((char[])buffer)[7] = unchecked((char)(2020701461u ^ 2020701542u));
                ((char[])buffer)[8] = unchecked((char)(796101790u ^ 796101822u));
                ((char[])buffer)[9] = unchecked((char)(2029957239u ^ 2029957120u));
                ((char[])buffer)[10] = unchecked((char)(456380683u ^ 456380778u));
                ((char[])buffer)[11] = unchecked((char)(1558790432u ^ 1558790483u));
                ((char[])buffer)[12] = unchecked((char)(2081567288u ^ 2081567256u));
                ((char[])buffer)[13] = unchecked((char)(1757448355u ^ 1757448386u));
                ((char[])buffer)[14] = unchecked((char)(1032078129u ^ 1032078162u));
                ((char[])buffer)[15] = unchecked((char)(1569961617u ^ 1569961701u));
                ((char[])buffer)[16] = unchecked((char)(1474084874u ^ 1474084963u));
                ((char[])buffer)[17] = unchecked((char)(839839846u ^ 839839760u));
                ((char[])buffer)[18] = unchecked((char)(976818581u ^ 976818676u));
                ((char[])buffer)[19] = unchecked((char)(1269720909u ^ 1269720889u));
                ((char[])buffer)[20] = unchecked((char)(823287293u ^ 823287192u));
                ((char[])buffer)[21] = unchecked((char)(1831744362u ^ 1831744270u));
                ((char[])buffer)[22] = unchecked((char)(2118596197u ^ 2118596165u));
                ((char[])buffer)[23] = unchecked((char)(1505740191u ^ 1505740281u));
                ((char[])buffer)[24] = unchecked((char)(1040361452u ^ 1040361347u));
                ((char[])buffer)[25] = unchecked((char)(1038363660u ^ 1038363774u));
                ((char[])buffer)[26] = unchecked((char)(471539802u ^ 471539834u));
                ((char[])buffer)[27] = unchecked((char)(542730793u ^ 542730834u));
                ((char[])buffer)[28] = unchecked((char)(1402844533u ^ 1402844485u));
                ((char[])buffer)[29] = unchecked((char)(621047050u ^ 621047159u));
                // Elapsed time is measured from the window start, not from the latest attempt, so
                // it covers every retry.
                string message = string.Format(new string(chars), (object)(DateTime.UtcNow - machine.EventWaitHandleAuditRuleMdFieldInfo));
                string source = owner.TypeInformationBindableVectorToCollectionAdapter;
                text = source;
                // The log call is given a null code.
                code = default(int?);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, text);
                // Target 13 completes the task normally whether all four services were found or
                // the 15 s ran out. The task does not tell these two cases apart.
                exitAction = 19;
                exitTarget = 13;
            }

            // step 12
            private static void NotInitializedInfiniteTimeSpan(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Any exception from a block ends here. It is stored on the task and never
                // rethrown to the caller of MoveNext.
                Exception failure = caught;
                error = failure;
                machine.DispatchReplyMessageIsMethodSpec = -2;
                machine.RightToLeftIsolateGetMops.SetException(error);
                exitAction = 19;
                exitTarget = 14;
            }

            // step 13
            private static void CMSFILEHASHALGORITHMSHAgetMethodName(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // Mark the machine finished before SetResult, so it cannot be advanced again.
                machine.DispatchReplyMessageIsMethodSpec = -2;
                machine.RightToLeftIsolateGetMops.SetResult();
                // 15 returns from MoveNext.
                exitAction = 15;
            }

            // step 14
            private static void EVENTACTIVITYCTRLCREATESETIDResult(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // This is the exit after a suspension or a fault. It returns without completing
                // the task a second time.
                exitAction = 15;
            }

            // step 15
            private static void SetterReadArray(ref int nextBlock, ref int exitAction, ref int exitTarget, ref UpArrowCMSUSAGEPATTERN machine, IAsyncStateMachine stateMachine)
            {
                // Called by the builder when it boxes the machine. The builder then holds the
                // boxed copy to resume later.
                machine.RightToLeftIsolateGetMops.SetStateMachine(stateMachine);
                exitAction = 0;
            }

            void IAsyncStateMachine.MoveNext()
            {
                // These locals are reset on every call. The window start and the awaiter live in
                // fields because they are needed after a resume.
                int next = 0, action, target = 0;
                int state = 0, count = 0;
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner = null;
                TaskAwaiter awaiter = default;
                object buffer = null;
                string text = null;
                int? code = null;
                Exception error = null;
                for (;;)
                {
                    // Every step from 1 runs inside this one try, so a fault from any step goes to
                    // step 12 and then to the target that step sets.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)SecurityPermissionsetChildren[next])(ref next, ref action, ref target, null, ref state, ref owner, ref count, ref awaiter, ref buffer, ref text, ref code, ref error, ref this); } while (action == -1); }
                        catch (Exception thrown) { next = 12; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)SecurityPermissionsetChildren[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref count, ref awaiter, ref buffer, ref text, ref code, ref error, ref this); } while (action == -1); }
                        // 13 completes, and 14 returns.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)SecurityPermissionsetChildren[next])(ref next, ref action, ref target, null, ref state, ref owner, ref count, ref awaiter, ref buffer, ref text, ref code, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Only index 15 is dispatched here, because its pointer has the SetStateMachine
                // signature.
                int next = 15, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, IAsyncStateMachine, void>)SecurityPermissionsetChildren[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Wait for the new headphone's audio endpoint (AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING,
        // awaited by the record machine twice, render then capture): no step stands in this copy; the other version's
        // manager holds the whole machine (MagicPods/Pages/.../DateTimeTypeInfoObjectNullMultiple.FeatureLookup.cs, InternalPrimitiveTypeEFullVersion, fields included). It asks the
        // Core Audio manager (AudioDeviceManager, the twin of the other version's ToValueTupleNameCache,
        // as the headphone base does) once a second for up to 15 s.
        // 0 load; try { 1..9 } catch { 10 }; 11 complete; 12 return; 13 SetStateMachine.
        [StructLayout(LayoutKind.Auto)]
        private struct InternalPrimitiveTypeEFullVersion : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0 while suspended on the delay (step 4), and -2 once finished
            /// (steps 10 and 11). Step 1 sends 0 to the resume at step 5.
            /// </summary>
            public int LetterNumberGetEqualityComparerForSerialization;

            /// <summary>
            /// The result is the endpoint found, or null when 15 s pass without one.
            /// </summary>
            public AsyncTaskMethodBuilder<AudioEndpointInfo> DISPPARAMSTryGetSwitch;

            /// <summary>
            /// Both GUIDs and the data flow are passed unchanged to the lookup at step 3 on every
            /// attempt.
            /// </summary>
            public Guid getEncodedArgumentgrfLocksSupported;

            public Guid PinnedgetDeclaredEvents;

            public DataFlow ISymbolWriterEnumUIntTypeInfo;

            public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope IssuerNULLPUBLICKEYTOKEN;

            /// <summary>
            /// This is the result of the latest lookup, and null means not found yet. Steps 2, 10
            /// and 11 clear it, so a finished machine keeps no endpoint.
            /// </summary>
            private AudioEndpointInfo DecoderAssembly;

            /// <summary>
            /// Set once at step 2. Both the 15-second check at step 8 and the logged time at step 9
            /// measure from here.
            /// </summary>
            private DateTime SetConstantCustomAttributeNamedParameter;

            /// <summary>
            /// Holds a value only while the machine is suspended at step 4. Step 5 clears it.
            /// </summary>
            private TaskAwaiter TypeRepresentsComTypeInitial;

            private static IntPtr[] CompressedDecoderReplacementFallback;

            static InternalPrimitiveTypeEFullVersion() => CompressedDecoderReplacementFallback = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&DuplicateWaitObjectExceptionWindowsRuntimeMarshal),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&GetFuncCustDataidldesc),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&getPreviousApplicationIdentityGetFrame),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&CreateNewIAssemblyReferenceDependentAssemblyEntry),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&IServerChannelSinkStackMutexIndex),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&ConstructorInfoGetFolderPath),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&ResourceHelperIEnvoyInfo),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&getRuntimeImageVersionImport),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&getUseMachineKeyStoreActivationListener),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&ReleaseKerbSmartCardUnlockLogon),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&EventLevelClosedDelegateOnly),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&setProviderNameNextDouble),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)(&DictionaryValueCollectionsetCurrencyDecimalDigits),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, IAsyncStateMachine, void>)(&ChildReplicaBgeUn),  // 13
            };

            // step 0
            private static void DuplicateWaitObjectExceptionWindowsRuntimeMarshal(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                int currentState = machine.LetterNumberGetEqualityComparerForSerialization;
                state = currentState;
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope currentOwner = machine.IssuerNULLPUBLICKEYTOKEN;
                owner = currentOwner;
                nextBlock = 1;
            }

            // step 1
            private static void GetFuncCustDataidldesc(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // State 0 resumes after an await: 1 * 3 + 2 = 5. Otherwise start: 0 * 3 + 2 = 2.
                int isInitial = state != 0 ? 0 : 1;
                int block = isInitial * 3 + 2;
                nextBlock = block;
            }

            // step 2
            private static void getPreviousApplicationIdentityGetFrame(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // Reset the result and start the window before the first lookup.
                machine.DecoderAssembly = null;
                machine.SetConstantCustomAttributeNamedParameter = DateTime.UtcNow;
                // The result was just cleared, so step 7 always sends the first pass on through
                // step 8 to step 3.
                nextBlock = 7;
            }

            // step 3
            private static void CreateNewIAssemblyReferenceDependentAssemblyEntry(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // The lookup runs synchronously, before the background action starts. Each attempt
                // overwrites the previous result.
                machine.DecoderAssembly = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.InternalCodePageDataItemgetToken(machine.getEncodedArgumentgrfLocksSupported, machine.PinnedgetDeclaredEvents, machine.ISymbolWriterEnumUIntTypeInfo);
                // The delay is started after the lookup, and steps 5 and 6 check the result only
                // once the delay has finished. A hit is therefore returned at least one delay
                // after it was found.
                TaskAwaiter started = System.Threading.Tasks.Task.Run(DelayActions.SecondDelay ?? (DelayActions.SecondDelay = new System.Action(DelayActions.Instance.WaitSecondDelay))).GetAwaiter();
                awaiter = started;
                // Already completed: 1 * 2 + 4 = 6, no suspension. Pending: 0 * 2 + 4 = 4,
                // suspend.
                int block = (awaiter.IsCompleted ? 1 : 0) * 2 + 4;
                nextBlock = block;
            }

            // step 4
            private static void IServerChannelSinkStackMutexIndex(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                ref var self = ref machine;
                int awaitingState = 0;
                state = awaitingState;
                self.LetterNumberGetEqualityComparerForSerialization = awaitingState;
                // Store the awaiter before registering the continuation. Resumption may happen at
                // once on another thread.
                machine.TypeRepresentsComTypeInitial = awaiter;
                machine.DISPPARAMSTryGetSwitch.AwaitUnsafeOnCompleted<TaskAwaiter, InternalPrimitiveTypeEFullVersion>(ref awaiter, ref machine);
                // Target 12 returns. The resume enters at step 5 on state 0.
                exitAction = 19;
                exitTarget = 12;
            }

            // step 5
            private static void ConstructorInfoGetFolderPath(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // Take the awaiter, reset the field, set the state back to -1, then observe the
                // result or exception.
                TaskAwaiter pending = machine.TypeRepresentsComTypeInitial;
                awaiter = pending;
                machine.TypeRepresentsComTypeInitial = default(TaskAwaiter);
                ref var self = ref machine;
                int resumedState = -1;
                state = resumedState;
                self.LetterNumberGetEqualityComparerForSerialization = resumedState;
                awaiter.GetResult();
                int found = machine.DecoderAssembly == null ? 0 : 1;
                // Found gives 1*1+8 = 9, and not found gives 0*1+8 = 8.
                int block = found * 1 + 8;
                nextBlock = block;
            }

            // step 6
            private static void ResourceHelperIEnvoyInfo(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                awaiter.GetResult();
                // Endpoint found: 1 + 8 = 9. Null: 0 + 8 = 8, which checks the window.
                int found = machine.DecoderAssembly == null ? 0 : 1;
                int block = found * 1 + 8;
                nextBlock = block;
            }

            // step 7
            private static void getRuntimeImageVersionImport(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                int found = machine.DecoderAssembly == null ? 0 : 1;
                // On the start path nothing has been looked up yet, so this gives 0*1+8 = 8.
                int block = found * 1 + 8;
                nextBlock = block;
            }

            // step 8
            private static void getUseMachineKeyStoreActivationListener(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // Retry while inside 15 seconds: 1 * -6 + 9 = 3. After that, give up: 0 * -6 + 9 =
                // 9.
                int block = ((machine.SetConstantCustomAttributeNamedParameter.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -6 + 9;
                nextBlock = block;
            }

            // step 9
            private static void ReleaseKerbSmartCardUnlockLogon(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                char[] chars = new char[35];
                buffer = chars;
                ((char[])buffer)[0] = unchecked((char)(1455499193u ^ 1455499256u));
                ((char[])buffer)[1] = unchecked((char)(1478927395u ^ 1478927446u));
                ((char[])buffer)[2] = unchecked((char)(179600343u ^ 179600307u));
                ((char[])buffer)[3] = unchecked((char)(290883862u ^ 290883967u));
                ((char[])buffer)[4] = unchecked((char)(767180991u ^ 767181008u));
                ((char[])buffer)[5] = unchecked((char)(867525139u ^ 867525206u));
                ((char[])buffer)[6] = unchecked((char)(741251051u ^ 741250949u));
                ((char[])buffer)[7] = unchecked((char)(1001218050u ^ 1001218150u));
                ((char[])buffer)[8] = unchecked((char)(486328361u ^ 486328409u));
                ((char[])buffer)[9] = unchecked((char)(1023359637u ^ 1023359738u));
                ((char[])buffer)[10] = unchecked((char)(565811981u ^ 565812068u));
                ((char[])buffer)[11] = unchecked((char)(937559228u ^ 937559250u));
                ((char[])buffer)[12] = unchecked((char)(603595776u ^ 603595892u));
                ((char[])buffer)[13] = unchecked((char)(1336174424u ^ 1336174456u));
                ((char[])buffer)[14] = unchecked((char)(2104913684u ^ 2104913763u));
                ((char[])buffer)[15] = unchecked((char)(212351327u ^ 212351294u));
                ((char[])buffer)[16] = unchecked((char)(2129896427u ^ 2129896344u));
                ((char[])buffer)[17] = unchecked((char)(1484063263u ^ 1484063295u));
                ((char[])buffer)[18] = unchecked((char)(1848816761u ^ 1848816664u));
                ((char[])buffer)[19] = unchecked((char)(857561322u ^ 857561225u));
                ((char[])buffer)[20] = unchecked((char)(808379619u ^ 808379543u));
                ((char[])buffer)[21] = unchecked((char)(1144657964u ^ 1144657989u));
                ((char[])buffer)[22] = unchecked((char)(1120177696u ^ 1120177750u));
                ((char[])buffer)[23] = unchecked((char)(2021540401u ^ 2021540432u));
                ((char[])buffer)[24] = unchecked((char)(2049862810u ^ 2049862894u));
                ((char[])buffer)[25] = unchecked((char)(281902145u ^ 281902116u));
                ((char[])buffer)[26] = unchecked((char)(249220391u ^ 249220419u));
                ((char[])buffer)[27] = unchecked((char)(1174347385u ^ 1174347353u));
                ((char[])buffer)[28] = unchecked((char)(1710353325u ^ 1710353355u));
                ((char[])buffer)[29] = unchecked((char)(793691551u ^ 793691632u));
                ((char[])buffer)[30] = unchecked((char)(443352780u ^ 443352766u));
                ((char[])buffer)[31] = unchecked((char)(1115724569u ^ 1115724601u));
                ((char[])buffer)[32] = unchecked((char)(17493557u ^ 17493582u));
                ((char[])buffer)[33] = unchecked((char)(777132575u ^ 777132591u));
                ((char[])buffer)[34] = unchecked((char)(1810755154u ^ 1810755119u));
                // Logs elapsed time since the lookup started, then returns the endpoint it found.
                string message = string.Format(new string(chars), (object)(DateTime.UtcNow - machine.SetConstantCustomAttributeNamedParameter));
                string source = owner.TypeInformationBindableVectorToCollectionAdapter;
                text = source;
                code = default(int?);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, text);
                // On a timeout the field is still null, so the task completes with null instead of
                // faulting.
                AudioEndpointInfo endpoint = machine.DecoderAssembly;
                result = endpoint;
                exitAction = 19;
                // Target 11 sets the result and finishes.
                exitTarget = 11;
            }

            // step 10
            private static void EventLevelClosedDelegateOnly(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // Failures go onto the task. The endpoint is cleared first so no stale result
                // stays on the machine.
                Exception failure = caught;
                error = failure;
                // -2 is stored before SetException, so no later resume can advance the machine.
                machine.LetterNumberGetEqualityComparerForSerialization = -2;
                machine.DecoderAssembly = null;
                machine.DISPPARAMSTryGetSwitch.SetException(error);
                exitAction = 19;
                exitTarget = 12;
            }

            // step 11
            private static void setProviderNameNextDouble(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // Clear the held endpoint before SetResult. The result was already copied into
                // result.
                machine.LetterNumberGetEqualityComparerForSerialization = -2;
                machine.DecoderAssembly = null;
                machine.DISPPARAMSTryGetSwitch.SetResult(result);
                // 13 returns from MoveNext.
                exitAction = 13;
            }

            // step 12
            private static void DictionaryValueCollectionsetCurrencyDecimalDigits(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                exitAction = 13;
            }

            // step 13
            private static void ChildReplicaBgeUn(ref int nextBlock, ref int exitAction, ref int exitTarget, ref InternalPrimitiveTypeEFullVersion machine, IAsyncStateMachine stateMachine)
            {
                machine.DISPPARAMSTryGetSwitch.SetStateMachine(stateMachine);
                exitAction = 0;
            }

            void IAsyncStateMachine.MoveNext()
            {
                // These locals are reset on every call. The window start, the result and the
                // awaiter live in fields because they are needed after a resume.
                int next = 0, action, target = 0;
                int state = default;
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner = default;
                TaskAwaiter awaiter = default;
                object buffer = default;
                string text = default;
                int? code = default;
                AudioEndpointInfo result = default;
                Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)CompressedDecoderReplacementFallback[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref text, ref code, ref result, ref error, ref this); } while (action == -1); }
                        catch (Exception thrown) { next = 10; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)CompressedDecoderReplacementFallback[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref buffer, ref text, ref code, ref result, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref AudioEndpointInfo, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, void>)CompressedDecoderReplacementFallback[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref text, ref code, ref result, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 13, action, target = 0;
                // Only index 13 is dispatched here, because its pointer has the SetStateMachine
                // signature.
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, IAsyncStateMachine, void>)CompressedDecoderReplacementFallback[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // The one-second delays the two waits run on the thread pool: the class stands in the other version's
        // manager (.DeviceAddedMachine.cs, DelayActions) with its three steps (0 creates the instance, 1 and 2 sleep); its static
        // constructor and the two lambdas' runners are written.
        [Serializable]
        private sealed class DelayActions
        {
            static nint[] Handles;
            /// <summary>
            /// Set by the static constructor, which runs before any static member is first used.
            /// Instance is therefore never null where Task.Run binds its methods.
            /// </summary>
            public static DelayActions Instance;
            /// <summary>
            /// Filled on first use. If two threads fill it at once, each creates an Action and one
            /// is kept; both run the same method.
            /// </summary>
            public static Action FirstDelay;
            public static Action SecondDelay;

            static DelayActions()
            {
                Handles = new IntPtr[] { (IntPtr)(delegate*<ref int, ref int, ref int, void>)(&CreateInstance), (IntPtr)(delegate*<ref int, ref int, ref int, void>)(&WaitFirst), (IntPtr)(delegate*<ref int, ref int, ref int, void>)(&WaitSecond) };
                int next = 0, action, target = 0;
                // Step 0 sets leave to 1, which ends the loop after the instance exists.
                do { action = -1; ((delegate*<ref int, ref int, ref int, void>)Handles[next])(ref next, ref action, ref target); } while (action == -1);
            }

            internal void WaitFirstDelay()
            {
                int next = 1, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, void>)Handles[next])(ref next, ref action, ref target); } while (action == -1);
            }

            internal void WaitSecondDelay()
            {
                int next = 2, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, void>)Handles[next])(ref next, ref action, ref target); } while (action == -1);
            }

   static void CreateInstance(ref int next, ref int leave, ref int target)
   {
    DelayActions.Instance
     = new DelayActions();
    leave = 1;
   }

   static void WaitFirst(ref int next, ref int leave, ref int target)
   {
    // This blocks the calling thread for a full second. Running it on the UI thread would freeze
    // the window.
    global::System.Threading.Thread.Sleep(1_000);
    // Leave 0 ends the single-step loop.
    leave = 0;
   }

   static void WaitSecond(ref int next, ref int leave, ref int target)
   {
    // The same one-second blocking sleep. Through Task.Run it holds a thread-pool thread for the
    // whole second.
    global::System.Threading.Thread.Sleep(1_000);
    leave = 0;
   }
        }

        // Kick-off of the endpoint wait (outer slot 47), as it stands in the other version's manager.
        static Task<AudioEndpointInfo> getLoadHintToCharArray(ref int b, ref int c, ref int d, ref InternalPrimitiveTypeEFullVersion e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f, Guid g, Guid h, DataFlow i)
        {
            // The builder must be in e before Start, because MoveNext suspends and completes
            // through this field.
            e.DISPPARAMSTryGetSwitch = AsyncTaskMethodBuilder<AudioEndpointInfo>.Create();
            e.IssuerNULLPUBLICKEYTOKEN = f;
            e.getEncodedArgumentgrfLocksSupported = g;
            e.PinnedgetDeclaredEvents = h;
            e.ISymbolWriterEnumUIntTypeInfo = i;
            // Same rule: the state must be -1 before Start. Both GUIDs and the data-flow direction
            // are copied into the state machine before it runs.
            e.LetterNumberGetEqualityComparerForSerialization = -1;
            // Start runs MoveNext on this thread until the first suspension or the end. The task
            // read below may therefore already be complete.
            e.DISPPARAMSTryGetSwitch.Start(ref e);
            var j = e.DISPPARAMSTryGetSwitch.Task;
            // c = 0 ends the caller's dispatch loop after this single step.
            c = 0;
            return j;
        }

        private Task<AudioEndpointInfo> AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING(Guid containerId, Guid categoryId, DataFlow flow)
        {
            int next = 47, action, target = 0;
            // Each call starts from a fresh default machine, so the render wait and the capture
            // wait never share a result or a window.
            InternalPrimitiveTypeEFullVersion machine = default;
            Task<AudioEndpointInfo> r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref InternalPrimitiveTypeEFullVersion, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, Guid, Guid, DataFlow, Task<AudioEndpointInfo>>)AddClaimsGetMembers[next])(ref next, ref action, ref target, ref machine, this, containerId, categoryId, flow); } while (action == -1);
            return r;
        }

        // Device Removed as a machine (kick-off MCMWrapperDictionarySetScopeRange): no step stands in either copy; the
        // plain version (.DeviceRemoved.cs, DeviceWatcher_Removed) is whole, and the watcher's Removed runs it. The steps are written
        // from it: 0 load; try { try { try { 1..5; foreach try { 6..9 } finally { 10 }; 11 } catch { 12 } 13 }
        // finally { 14..16 } 17 } catch { 18 }; 19 complete; 20 return; 21 SetStateMachine.
        [StructLayout(LayoutKind.Auto)]
        private struct setAsDispatchBaseConfigHandler : IAsyncStateMachine
        {
            public int getKeySizeSetCode;

            public AsyncVoidMethodBuilder DataCollectorIntrospectiveSortUtilities;

            public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope getCerLookForMyCallersCaller;

            public DeviceInformationUpdate SetOffsetDeleteDirectory;

            private TaskAwaiter PendingAwaiter;

            private static IntPtr[] RemovedSteps;

            static setAsDispatchBaseConfigHandler() => RemovedSteps = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&LoadRemoved),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&RouteRemoved),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&BeginRemovedLock),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&SuspendRemovedLock),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&ResumeRemovedLock),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&BeginRemovedSearch),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&NextRemovedCandidate),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&MatchRemovedCandidate),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&RemoveMatch),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&EndRemovedSearch),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&DisposeRemovedSearch),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&LeaveRemovedTry),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&LogRemovedFailure),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&LeaveRemovedLock),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&CheckRemovedRelease),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&ReleaseRemovedLock),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&SkipRemovedRelease),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&LeaveRemoved),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&FailRemoved),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&CompleteRemoved),  // 19
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)(&ReturnRemoved),  // 20
                (IntPtr)(delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, IAsyncStateMachine, void>)(&SetRemovedMachine),  // 21
            };

            // step 0
            private static void LoadRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                f = o.getKeySizeSetCode;
                g = o.getCerLookForMyCallersCaller;
                b = 1;
            }

            // step 1
            private static void RouteRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                b = ((f == 0) ? 1 : 0) * 3 + 2;
            }

            // step 2
            private static void BeginRemovedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // This is the same lock the Added handler waits on and holds while a record is
                // built, and that build includes endpoint waits of up to 15 s each. A removal
                // queues behind it. Completed gives 1*2+3 = 5, and pending gives 0*2+3 = 3.
                b = (((h = g.setDataPointerStringToHGlobalAuto.WaitAsync().GetAwaiter()).IsCompleted ? 1 : 0) * 2) + 3;
            }

            // step 3
            private static void SuspendRemovedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // State 0 and the awaiter are stored before AwaitUnsafeOnCompleted, because the
                // continuation may run at once on another thread.
                o.getKeySizeSetCode = (f = 0);
                o.PendingAwaiter = h;
                // Nothing is written to o after this call. The builder resumes the copy it boxed
                // during the call.
                o.DataCollectorIntrospectiveSortUtilities.AwaitUnsafeOnCompleted(ref h, ref o);
                c = 22;
                // Target 20 leaves every region. The finally at step 14 sees state 0 and skips the
                // Release, since the lock was not taken.
                d = 20;
            }

            // step 4
            private static void ResumeRemovedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                h = o.PendingAwaiter;
                o.PendingAwaiter = default(TaskAwaiter);
                o.getKeySizeSetCode = (f = -1);
                b = 5;
            }

            // step 5
            private static void BeginRemovedSearch(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // GetResult rethrows a fault from WaitAsync before the collection is touched.
                h.GetResult();
                // The enumerator is taken while the lock is held, so the Added handler cannot add
                // to the collection during the walk.
                i = g.ListEventOpcode.GetEnumerator();
                b = 6;
            }

            // step 6
            private static void NextRemovedCandidate(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // Another record gives 1*-2+9 = 7. The end of the collection gives 0*-2+9 = 9.
                b = (i.MoveNext() ? 1 : 0) * -2 + 9;
            }

            // step 7
            private static void MatchRemovedCandidate(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                j = i.Current;
                // A match gives 1*2+6 = 8. Otherwise 0*2+6 = 6 moves to the next record. The ids
                // are compared with string ==, which is ordinal and case-sensitive.
                b = ((j.DeviceId == o.SetOffsetDeleteDirectory.Id) ? 1 : 0) * 2 + 6;
            }

            // step 8
            private static void RemoveMatch(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // The plain version (.DeviceRemoved.cs) logs the name followed by its text " was removed"; that text stands there only in
                // plain form and no hidden copy of it stands anywhere, so the line is not written here.
                g.ListEventOpcode.Remove(j);
                // Only the first match is removed. The walk ends right here, so the enumerator is
                // never advanced over the changed collection and is only disposed.
                c = 22;
                d = 11;
            }

            // step 9
            private static void EndRemovedSearch(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                c = 22;
                // No record had the id. The exit is the same as after a removal, with nothing
                // removed.
                d = 11;
            }

            // step 10
            private static void DisposeRemovedSearch(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // This runs as the finally of the walk, on a normal exit and on a fault alike. The
                // enumerator is therefore disposed before the lock is released at step 15.
                i.Dispose();
                c = 21;
            }

            // step 11
            private static void LeaveRemovedTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                c = 22;
                // Target 13 is inside the try/finally, and step 13 is the step that leaves it
                // toward completion.
                d = 13;
            }

            // step 12
            private static void LogRemovedFailure(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // As .DeviceRemoved.cs: the HResult and the message; the format ("{0} {1}" there) is the hidden 7-character one that the Added
                // machine above (LogError, from the other version) formats the same two values with.
                m = e;
                k = g.TypeInformationBindableVectorToCollectionAdapter;
                l = null;
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(string.Format(new string(new char[]
                {
                    unchecked((char)(840201131u ^ 840201168u)),
                    unchecked((char)(1475901110u ^ 1475901062u)),
                    unchecked((char)(1696596418u ^ 1696596415u)),
                    unchecked((char)(355920644u ^ 355920676u)),
                    unchecked((char)(1114110329u ^ 1114110210u)),
                    unchecked((char)(1579035371u ^ 1579035354u)),
                    unchecked((char)(783176730u ^ 783176807u))
                }), m.HResult, m.Message), null, l, k);
                // A fault in steps 2 to 11 is logged and swallowed. Target 13 still leads through
                // the release to SetResult at step 19.
                c = 22;
                d = 13;
            }

            // step 13
            private static void LeaveRemovedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                c = 22;
                d = 17;
            }

            // step 14
            private static void CheckRemovedRelease(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // State -1 gives 1*-1+16 = 15, which releases. State 0 gives 0*-1+16 = 16, which
                // skips the release.
                b = ((f < 0) ? 1 : 0) * -1 + 16;
            }

            // step 15
            private static void ReleaseRemovedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                g.setDataPointerStringToHGlobalAuto.Release();
                c = 21;
            }

            // step 16
            private static void SkipRemovedRelease(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // Leave 21 ends the finally and keeps the body's target.
                c = 21;
            }

            // step 17
            private static void LeaveRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                c = 22;
                // Target 19 leaves the outer try and completes normally.
                d = 19;
            }

            // step 18
            private static void FailRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                n = e;
                o.getKeySizeSetCode = -2;
                // Only a fault from outside the inner catch reaches this step. On an async void
                // builder it is raised on the captured context or the thread pool.
                o.DataCollectorIntrospectiveSortUtilities.SetException(n);
                c = 22;
                d = 20;
            }

            // step 19
            private static void CompleteRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                o.getKeySizeSetCode = -2;
                // -2 is stored before SetResult so that the finished machine cannot be advanced
                // again.
                o.DataCollectorIntrospectiveSortUtilities.SetResult();
                c = 21;
            }

            // step 20
            private static void ReturnRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                c = 21;
            }

            // step 21
            private static void SetRemovedMachine(ref int b, ref int c, ref int d, ref setAsDispatchBaseConfigHandler e, IAsyncStateMachine f)
            {
                e.DataCollectorIntrospectiveSortUtilities.SetStateMachine(f);
                c = 0;
            }

            void IAsyncStateMachine.MoveNext()
            {
                // As in the other machines, these locals start from defaults on every call, and
                // only the fields of this struct carry across a suspension.
                int next = 0, action, target = 0;
                int state = 0;
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner = null;
                TaskAwaiter awaiter = default;
                IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> enumerator = null;
                UTFEncodingSealedBinaryCompatibilityMap device = null;
                string source = null;
                int? code = null;
                Exception caught = null, error = null;
                for (;;)
                {
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                if (next == 1)
                                {
                                    try
                                    {
                                        for (;;)
                                        {
                                            if (next == 1)
                                            {
                                                try
                                                {
                                                    for (;;)
                                                    {
                                                        // Steps 6 to 9 make up the walk. Any target of 12 or
                                                        // more, or below 1, leaves it after step 10 has
                                                        // disposed the enumerator.
                                                        if (next == 6)
                                                        {
                                                            try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                            finally { next = 10; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                            // Targets 1 to 11 continue inside the catch block,
                                                            // and 11 leads on to 13.
                                                            if (target < 1 || target >= 12) break;
                                                            next = target; continue;
                                                        }
                                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this);
                                                        if (action != -1) break;
                                                    }
                                                }
                                                catch (Exception thrown) { next = 12; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                // Target 13 stays at this level and is the step that
                                                // leaves it with target 17. Targets of 14 and above
                                                // leave at once through step 14.
                                                if (target < 1 || target >= 14) break;
                                                next = target; continue;
                                            }
                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this);
                                            if (action != -1) break;
                                        }
                                    }
                                    finally { next = 14; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                    // Targets below 18 stay in the outer try; 17 is the one that
                                    // leads on to completion at step 19.
                                    if (target < 1 || target >= 18) break;
                                    next = target; continue;
                                }
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this);
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 18; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                        // 19 completes and 20 returns. A fault caught at step 18 arrives with 20.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 21, action, target = 0;
                // Only index 21 is dispatched here, because its pointer has the SetStateMachine
                // signature.
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, IAsyncStateMachine, void>)RemovedSteps[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Building the record of a paired device (getPersistActualValue): 27 of its 68 steps stand in this copy
        // (.DeviceProperties.cs, .RecordResults.cs, .RecordSetup.cs, .ModelMatch.cs,
        // zh2kgay1.ctt.cs); the other version's manager holds the same machine, numbered alike, in its five *Steps.cs pieces and .g.cs
        // (RepeatSecurityLogonType), whose steps stand here for 27 of the others, names turned to this copy's (its
        // BLE headphone InTypeChainFlagProcessMessageStart is this copy's BleHeadphonesDevice, its keyword table
        // this copy's model table). Where both copies hold a step, this copy's is used; zh2kgay1.ctt.cs's variant of
        // step 37 (ToLowergetFallbackBuffer) disposes a null enumerator, so the other version's ParseGenericRead serves
        // there. Written: 19 and 47 (the no-wait twins of 18 and 46), 33 (keep the record found), 58/59 (return null;
        // what they logged stands nowhere) and the state trampolines 64-67. 3 and 24 are never reached.
        // 0 load; try { 1..59 and 63..67; FromIdAsync try { 4..8 } catch { 9 }; service ids try { 20..24 } finally { 25..27 };
        // records try { 31..35 } finally { 36..39 } } catch { 60 }; 61 complete; 62 return; 68 SetStateMachine.
        private partial struct IntPtrArrayTypeInfoSZGenericArrayEnumerator
        {
            /// <summary>
            /// Step 1 maps states 0 to 3 to the resume steps 63 to 66, which lead on to 4, 17, 43
            /// and 46. Step 16 sets 1 and step 42 sets 2. Any other state, -1 included, starts
            /// afresh at step 2.
            /// </summary>
            public int getCategoryMembershipDataCreatePermissionSet;

            /// <summary>
            /// A null result means no record was made. The Added handler then skips the add.
            /// </summary>
            public AsyncTaskMethodBuilder<UTFEncodingSealedBinaryCompatibilityMap> CCPASCALDomainIsolationByMachine;

            public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope SHASystemAclDefaulted;

            public DeviceInformation getTargetBinaryArray;

            /// <summary>
            /// Set at step 8 and read at steps 12, 13, 17, 32 and 51. It is kept in a field because
            /// those steps may run after a suspension, when the locals have been reset.
            /// </summary>
            private BluetoothDevice permissionSetIDGetTypeAndMethodNameFromSoapAction;

            /// <summary>
            /// Its model text is set at step 47 and compared at steps 49, 51 and 52.
            /// </summary>
            private MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded BuiltinAdministratorsSidCompoundAce;

            private List<string> ActorPreAllocatedOverlapped;

            private string LeftToRightIdnMapping;

            /// <summary>
            /// Compared at step 47 with a hex constant. At step 51 it is passed to the record
            /// narrowed to ushort.
            /// </summary>
            private int KeysOrderedAcrossPartitionsBody;

            /// <summary>
            /// Formatted into the model text at step 47. At step 51 it is passed to the record
            /// narrowed to ushort.
            /// </summary>
            private int WriteToUnderlyingStreamAsyncdFormIdnaDisallowUnassigned;

            /// <summary>
            /// Set from the boxed value at step 29. Both endpoint lookups (steps 41, 43 and 44) and
            /// the record at step 51 use it.
            /// </summary>
            private Guid GetAttributeDayOfWeekToken;

            /// <summary>
            /// Like the other two awaiter fields, this one holds a value only while the machine is
            /// suspended on it.
            /// </summary>
            private TaskAwaiter<BluetoothDevice> GetSourceRangeGetMethodFromDocumentPosition;

            private TaskAwaiter IsSuffixToLongTimeString;

            private TaskAwaiter<AudioEndpointInfo> setNumberNegativePatternGlobalizationAssembly;

            /// <summary>
            /// Entries 3 and 24 are null pointers, so no next or target may ever be 3 or 24.
            /// </summary>
            private static IntPtr[] RecordSteps;

            static IntPtrArrayTypeInfoSZGenericArrayEnumerator() => RecordSteps = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&TypeIdentifierAttributeGetFolderPath),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&InsertAtFailedAssemblyInfo),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&AsyncProcessResponsefromInclusive),  // 2
                IntPtr.Zero,  // 3: no step has this number
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&RaiseContractFailedEventComObject),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&PCalendarType),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&OSDescriptionBuiltinPreWindowsCompatibleAccessSid),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&REQUIREDIDispatchImplType),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&IsValidTextgetEnvoySinks),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&FindIndexQueryChangeID),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&getPreserveEventListnerObjectIdentityInvalidHebrewNumber),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&FreeHStringStrongNamePublicKeyBlob),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ThreadPoolCallBackReAllocHGlobal),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&CachePathCopyright),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&UIntArrayTypeInfoCMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDED),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&GetAsciiHasFieldRVA),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&GetNextChargetSecurityEnabled),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&getSizegetProxyTypeName),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ASCIIEncodingScavenge),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ListServicesWithoutWait),  // 19
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ApplicationDirectoryProgIdRedirectionEntry),  // 20
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&getLanguageBinaryWriter),  // 21
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&BlockgetOutArgs),  // 22
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&IMPFASTFLOWControlPolicy),  // 23
                IntPtr.Zero,  // 24: no step has this number
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&EncodingTableFileAssociationParameter),  // 25
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&HasCreationContextReadLines),  // 26
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&RelativePathToMemoryStream),  // 27
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ReleaseSharedStringMakerVoid),  // 28
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&UIntPtrArrayTypeInfoSysInt),  // 29
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&appendNewLineNestedFamANDAssem),  // 30
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&MemberInfoSerializationHolderFullDateTimePattern),  // 31
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&KeyValuePairComparatorBadHash),  // 32
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&KeepExistingEntry),  // 33
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ThreadInterruptedExceptiongetPermissionSetSection),  // 34
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ProvidedSecurityInfoSetShadowCopyFiles),  // 35
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&CheckAssertionICOMServerEntry),  // 36
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ParseGenericRead),  // 37
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&HMACRIPEMDEventToken),  // 38
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&AssemblySuppliedCanSkipCSEvaluation),  // 39
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&KeyDerivationFunctionsetFlags),  // 40
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&RefreshedEncodingName),  // 41
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&AssemblyConfigurationAttributeSecurityIdentifier),  // 42
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&IncludeSectlprgelemdescParam),  // 43
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&PolicyStatementAttributeExceptionMessage),  // 44
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&getKeyAlgorithmsetFieldNames),  // 45
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&DivPoprefpop),  // 46
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&FinishCaptureEndpointWait),  // 47
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&CspParametersNonCanonicalData),  // 48
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&BinarySearchpartitionerSource),  // 49
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&AddDiscretionaryAclSubcategoryMembershipCategoryMembershipData),  // 50
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&GetDllEntryTickCount),  // 51
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ClaimsPrincipalIsTokenOfType),  // 52
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&InvalidOperationCannotRemoveFromStackOrQueueSelfAffectingProcessMgmt),  // 53
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&getIsUnicodeClassCorrectionAlgorithm),  // 54
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&AsBoolDescriptionMetadataEntryFieldId),  // 55
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&FileImportPathSeek),  // 56
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ConcurrentBagTryPeekStealsWI),  // 57
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ReturnWithoutEntry),  // 58
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ReturnUnsupported),  // 59
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&EnabledForAnyListeneraddEventSourceCreated),  // 60
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ApplicationIdSoapMethodAttribute),  // 61
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&AppContextReadAllBytes),  // 62
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&DivZone),  // 63
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ResumeAtServiceWait),  // 64
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ResumeAtRenderEndpoint),  // 65
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&ResumeAtCaptureEndpoint),  // 66
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)(&StartRecord),  // 67
                (IntPtr)(delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, IAsyncStateMachine, void>)(&DigitFormatCloseMethod),  // 68
            };

// step 0 (from the other version)
      private static void TypeIdentifierAttributeGetFolderPath(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref UTFEncodingSealedBinaryCompatibilityMap pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
      {
        int currentState = machine.getCategoryMembershipDataCreatePermissionSet;
        state = currentState;
        CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope self = machine.SHASystemAclDefaulted;
        owner = self;
        nextBlock = 1;
      }

// step 1 (from the other version)
            private static void InsertAtFailedAssemblyInfo(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // Reads the state once, so the comparison and the arithmetic below see the same
                // value.
                int current = state;
                // The unsigned cast folds every negative state into the "greater than 3" case.
                // States 0 to 3 map to steps 63 to 66, and anything else maps to 67. For example,
                // state 2 goes to 65, and state -1 becomes 4294967295 as uint, so it goes to 67.
                nextState = ((uint)current > 3U ? 4 : current) + 63;
            }

// step 8 (from the other version)
            private static void IsValidTextgetEnvoySinks(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref UTFEncodingSealedBinaryCompatibilityMap entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> pair, ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // The device result is written both to the local and to the machine field. Later
                // steps, such as the service-ID read and the class-of-device check, read the
                // field.
                BluetoothDevice result = deviceAwaiter.GetResult();
                device = result;
                machine.permissionSetIDGetTypeAndMethodNameFromSoapAction = device;
                // Target 12 leaves the try whose catch is step 9. Only faults from steps 4 to 8 go
                // to that catch.
                control = 72;
                jump = 12;
            }

// step 12 (from the other version)
            private static void ThreadPoolCallBackReAllocHGlobal(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref UTFEncodingSealedBinaryCompatibilityMap entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> pair, ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // This is an exact equality test, not a flag test. The device must report Audio
                // and Rendering and no other capability bit. A device that also reports any other
                // service goes to step 13, and an exact match goes to step 14.
                next = ((machine.permissionSetIDGetTypeAndMethodNameFromSoapAction.ClassOfDevice.ServiceCapabilities == (BluetoothServiceCapabilities.AudioService | BluetoothServiceCapabilities.RenderingService)) ? 1 : 0) * 1 + 13;
            }

// step 13 (from the other version)
			private static void CachePathCopyright(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				// This reads DeviceId from the device held in the state machine. If that device
				// reference is null, this line throws NullReferenceException.
				string deviceId = z.permissionSetIDGetTypeAndMethodNameFromSoapAction.DeviceId;
				char[] array = new char[40];
				h = array;
				((char[])h)[0] = (char)(218311422U ^ 218311390U);
				((char[])h)[1] = (char)(288697184U ^ 288697089U);
				((char[])h)[2] = (char)(583104562U ^ 583104606U);
				((char[])h)[3] = (char)(1124652667U ^ 1124652553U);
				((char[])h)[4] = (char)(984976308U ^ 984976337U);
				((char[])h)[5] = (char)(1205347276U ^ 1205347245U);
				((char[])h)[6] = (char)(1868885907U ^ 1868886007U);
				((char[])h)[7] = (char)(147498249U ^ 147498352U);
				((char[])h)[8] = (char)(2114055350U ^ 2114055318U);
				((char[])h)[9] = (char)(853970482U ^ 853970515U);
				((char[])h)[10] = (char)(2056768956U ^ 2056768984U);
				((char[])h)[11] = (char)(283460613U ^ 283460705U);
				((char[])h)[12] = (char)(932686979U ^ 932687078U);
				((char[])h)[13] = (char)(1557670528U ^ 1557670628U);
				((char[])h)[14] = (char)(1778619294U ^ 1778619326U);
				((char[])h)[15] = (char)(1032548194U ^ 1032548118U);
				((char[])h)[16] = (char)(1306498708U ^ 1306498811U);
				((char[])h)[17] = (char)(608590832U ^ 608590800U);
				((char[])h)[18] = (char)(33686855U ^ 33686820U);
				((char[])h)[19] = (char)(428485438U ^ 428485457U);
				((char[])h)[20] = (char)(1267403607U ^ 1267403579U);
				((char[])h)[21] = (char)(1767644771U ^ 1767644687U);
				((char[])h)[22] = (char)(155142846U ^ 155142875U);
				((char[])h)[23] = (char)(2076332013U ^ 2076331918U);
				((char[])h)[24] = (char)(140322644U ^ 140322592U);
				((char[])h)[25] = (char)(925548777U ^ 925548672U);
				((char[])h)[26] = (char)(1350684446U ^ 1350684529U);
				((char[])h)[27] = (char)(1948584304U ^ 1948584222U);
				((char[])h)[28] = (char)(773031131U ^ 773031163U);
				((char[])h)[29] = (char)(1801699851U ^ 1801699939U);
				((char[])h)[30] = (char)(978866519U ^ 978866482U);
				((char[])h)[31] = (char)(1509695155U ^ 1509695186U);
				((char[])h)[32] = (char)(43289392U ^ 43289428U);
				((char[])h)[33] = (char)(1532561086U ^ 1532561102U);
				((char[])h)[34] = (char)(255830013U ^ 255829909U);
				((char[])h)[35] = (char)(401742648U ^ 401742679U);
				((char[])h)[36] = (char)(375016238U ^ 375016256U);
				((char[])h)[37] = (char)(201437748U ^ 201437777U);
				((char[])h)[38] = (char)(1222050770U ^ 1222050721U);
				((char[])h)[39] = (char)(129468543U ^ 129468497U);
				// The device id goes first and the fixed suffix second, so log lines from
				// different devices begin with their id.
				string str = deviceId + new string(array);
				// An empty int? is passed as the optional numeric argument, so the log entry
				// carries no number.
				m = default(int?);
				// Unlike the other log calls in this machine, this one passes no source.
				NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(str, null, m, null);
				// Clearing n here means the next step does not see an entry left over from an
				// earlier pass.
				n = null;
				// c and d are read together by the dispatcher. Both must be set before returning,
				// or the machine resumes at the wrong step.
				c = 72;
				d = 61;
			}

// step 16 (from the other version)
            private static void GetNextChargetSecurityEnabled(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z) {
                // State 1 and the awaiter are stored before AwaitUnsafeOnCompleted. Step 1 sends
                // state 1 through step 64 to step 17.
                f = (z.getCategoryMembershipDataCreatePermissionSet = 1);
                z.IsSuffixToLongTimeString = o;
                z.CCPASCALDomainIsolationByMachine.AwaitUnsafeOnCompleted<System.Runtime.CompilerServices.TaskAwaiter, IntPtrArrayTypeInfoSZGenericArrayEnumerator>(ref o, ref z);
                // Target 62 returns without completing the task. The record is finished on the
                // resumed run.
                c = 72;
                d = 62;
            }

// step 17 (from the other version)
      private static void getSizegetProxyTypeName(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref UTFEncodingSealedBinaryCompatibilityMap pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
      {
        // The stored awaiter is moved into the local and the field is reset to default. The
        // resumed machine then holds no reference to the finished task.
        TaskAwaiter pendingAwaiter = machine.IsSuffixToLongTimeString;
        awaiter = pendingAwaiter;
        machine.IsSuffixToLongTimeString = default(TaskAwaiter);
        ref IntPtrArrayTypeInfoSZGenericArrayEnumerator self = ref machine;
        // The state is set to -1 before GetResult is called. The machine is then marked as running
        // rather than suspended at this await, even if GetResult throws.
        int reset = -1;
        int resetState = reset;
        state = resetState;
        self.getCategoryMembershipDataCreatePermissionSet = reset;
        // This rethrows any fault from the awaited operation, so the service-id query below runs
        // only after that operation succeeded.
        awaiter.GetResult();
        // Service identifiers are read for the device's Bluetooth address.
        ReadOnlyCollection<Guid> ids = DnsTokenImpersonationLevel.CustomAttributeFormatExceptionaddReflectionOnlyNamespaceResolve(machine.permissionSetIDGetTypeAndMethodNameFromSoapAction.BluetoothAddress);
        serviceIds = ids;
        object chars = new char[19];
        buffer = chars;
        ((char[])buffer)[0] = (char)(1365528407 ^ 1365528337);
        ((char[])buffer)[1] = (char)(1201981509 ^ 1201981482);
        ((char[])buffer)[2] = (char)(1779052156 ^ 1779052041);
        ((char[])buffer)[3] = (char)(976921664 ^ 976921646);
        ((char[])buffer)[4] = (char)(980103311 ^ 980103403);
        ((char[])buffer)[5] = (char)(454247066 ^ 454247098);
        ((char[])buffer)[6] = (char)(1480636719 ^ 1480636756);
        ((char[])buffer)[7] = (char)(2056645343 ^ 2056645359);
        ((char[])buffer)[8] = (char)(957184928 ^ 957184989);
        ((char[])buffer)[9] = (char)(1781087459 ^ 1781087427);
        ((char[])buffer)[10] = (char)(694192459 ^ 694192440);
        ((char[])buffer)[11] = (char)(995535220 ^ 995535121);
        ((char[])buffer)[12] = (char)(1594737988 ^ 1594737974);
        ((char[])buffer)[13] = (char)(1385495341 ^ 1385495387);
        ((char[])buffer)[14] = (char)(400254293 ^ 400254268);
        ((char[])buffer)[15] = (char)(354647136 ^ 354647043);
        ((char[])buffer)[16] = (char)(420353623 ^ 420353586);
        ((char[])buffer)[17] = (char)(1500127073 ^ 1500126994);
        ((char[])buffer)[18] = (char)(80190166 ^ 80190188);
        // Only the count of identifiers is formatted into the log message. An empty collection
        // logs 0 and still goes on to the enumeration below.
        String message = String.Format(new String((char[])buffer), (object)serviceIds.Count);
        String callerName = owner.TypeInformationBindableVectorToCollectionAdapter;
        caller = callerName;
        line = null;
        // This uses a different logging call from the endpoint message in the other block, with
        // the same null line number and caller name.
        NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, line, caller);
        // The enumerator is kept in the shared locals so that the loop blocks, starting at block
        // 20, can advance it across dispatcher steps.
        IEnumerator<Guid> enumerator = serviceIds.GetEnumerator();
        serviceIdEnumerator = enumerator;
        nextBlock = 20;
      }

// step 20 (from the other version)
            private static void ApplicationDirectoryProgIdRedirectionEntry(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // Unconditional jump to step 22.
                nextState = 22;
            }

// step 22 (from the other version)
            private static void BlockgetOutArgs(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref UTFEncodingSealedBinaryCompatibilityMap entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> pair, ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                int num = (serviceIdEnumerator.MoveNext() ? 1 : 0);
                // Step 21 takes the next id. Step 23 leaves the loop, which runs the finally from
                // step 25.
                next = ((num != 0) ? 21 : 23);
            }

// step 25 (from the other version)
            private static void EncodingTableFileAssociationParameter(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref UTFEncodingSealedBinaryCompatibilityMap entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> pair, ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // A null enumerator goes to step 27 and a non-null one to step 26. This lets the
                // cleanup path skip disposal when enumeration never started.
                int num = ((serviceIdEnumerator == null) ? 1 : 0);
                // A null enumerator gives 1+26 = 27. Any other gives 0+26 = 26.
                next = num + 26;
            }

// step 29 (from the other version)
            private static void UIntPtrArrayTypeInfoSysInt(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref UTFEncodingSealedBinaryCompatibilityMap entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> pair, ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // Unboxing throws InvalidCastException if boxed holds anything but a Guid, and
                // NullReferenceException if it is null.
                machine.GetAttributeDayOfWeekToken = (Guid)boxed;
                // A fresh enumerator is taken over the owner's entry list. The walk that starts at
                // step 31 always begins from the first entry.
                IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> enumerator = owner.ListEventOpcode.GetEnumerator();
                entryEnumerator = enumerator;
                next = 31;
            }

// step 31 (from the other version)
            private static void MemberInfoSerializationHolderFullDateTimePattern(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z) {
                // The walk starts at step 34, which calls MoveNext first, so step 32 never reads
                // Current before the first advance.
                b = 34;
            }

// step 32 (from the other version)
			private static void KeyValuePairComparatorBadHash(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				// Current is read only after the enumerator has advanced. It must not be read
				// before the first MoveNext or after MoveNext has returned false.
				u = t.Current;
				int num;
				// string == compares by ordinal value, so ids that differ only in case count as
				// different devices. A null id equals only another null id.
				if (z.permissionSetIDGetTypeAndMethodNameFromSoapAction.DeviceId == u.DeviceId)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				// Example: a match gives 0*1+33 = 33, and any other id gives 1*1+33 = 34.
				int num2 = num * 1 + 33;
				b = num2;
			}

// step 34 (from the other version)
            private static void ThreadInterruptedExceptiongetPermissionSetSection(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z) {
                // Another record gives 1*-3+35 = 32. The end gives 0*-3+35 = 35.
                b = ((t.MoveNext() ? 1 : 0) * -3 + 35);
            }

// step 37 (from the other version)
      private static void ParseGenericRead(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref UTFEncodingSealedBinaryCompatibilityMap pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
      {
        // A non-null item enumerator gives block 38 (0 + 38) and a null one gives block 39. The
        // null path lets the cleanup code skip disposing an enumerator that was never created.
        int choice;
        if (itemEnumerator != null) choice = 0; else {
          choice = 1;
        }
        int target = choice * 1 + 38;
        nextBlock = target;
      }

// step 38 (from the other version)
            private static void HMACRIPEMDEventToken(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // Disposes the item enumerator when the loop is left, so it is released on both
                // normal and early exits.
                itemEnumerator.Dispose();
                // 70 ends the finally and leaves the body's target unchanged.
                exitState = 70;
            }

// step 39 (from the other version)
            private static void AssemblySuppliedCanSkipCSEvaluation(ref int nextStep, ref int finallyStep, ref int finallyFlowIndex,
                Exception pendingException, ref int position, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
                ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device, ref Exception exception, ref string message,
                ref int? code, ref UTFEncodingSealedBinaryCompatibilityMap entry,
                ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceUuids,
                ref IEnumerator<Guid> uuidEnumerator, ref Guid uuid, ref object propertyValue,
                ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap current,
                ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap created,
                ref KeyValuePair<string, string> pair, ref Exception wrappedException, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // The same exit as step 38, with nothing to dispose.
                finallyStep = 70;
            }

// step 40 (from the other version)
			private static void KeyDerivationFunctionsetFlags(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				int num;
				if (g.ObjectHolderAllInternalsVisible)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				// Example: when the flag is set the next state is 0*7+41 = 41, and when it is
				// clear the next state is 1*7+41 = 48.
				int num2 = num * 7 + 41;
				b = num2;
			}

// step 41 (from the other version)
            private static void RefreshedEncodingName(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z) {
                h = new char[24];
                ((char[])(h))[0] = ((char)(584601514 ^ 584601597));
                ((char[])(h))[1] = ((char)(455760940 ^ 455760973));
                ((char[])(h))[2] = ((char)(10352519 ^ 10352622));
                ((char[])(h))[3] = ((char)(2004714184 ^ 2004714172));
                ((char[])(h))[4] = ((char)(1993311094 ^ 1993311062));
                ((char[])(h))[5] = ((char)(570872965 ^ 570873078));
                ((char[])(h))[6] = ((char)(1883768777 ^ 1883768748));
                ((char[])(h))[7] = ((char)(658595906 ^ 658595875));
                ((char[])(h))[8] = ((char)(1720947639 ^ 1720947653));
                ((char[])(h))[9] = ((char)(767002478 ^ 767002381));
                ((char[])(h))[10] = ((char)(1000989786 ^ 1000989746));
                ((char[])(h))[11] = ((char)(97576040 ^ 97575937));
                ((char[])(h))[12] = ((char)(1838137318 ^ 1838137224));
                ((char[])(h))[13] = ((char)(232718007 ^ 232718032));
                ((char[])(h))[14] = ((char)(1896023496 ^ 1896023528));
                ((char[])(h))[15] = ((char)(598150298 ^ 598150363));
                ((char[])(h))[16] = ((char)(133554338 ^ 133554391));
                ((char[])(h))[17] = ((char)(654256196 ^ 654256160));
                ((char[])(h))[18] = ((char)(984330023 ^ 984330062));
                ((char[])(h))[19] = ((char)(59427531 ^ 59427492));
                ((char[])(h))[20] = ((char)(2002146477 ^ 2002146558));
                ((char[])(h))[21] = ((char)(2067785250 ^ 2067785291));
                ((char[])(h))[22] = ((char)(1521950765 ^ 1521950787));
                ((char[])(h))[23] = ((char)(312355499 ^ 312355520));
                l = g.TypeInformationBindableVectorToCollectionAdapter;
                m = default(System.Nullable<int>);
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string(((char[])(h))), null, m, l);
                // The render lookup uses the GUID stored at step 29. It can take up to 15 s, since
                // it polls once a second.
                v = g.AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING(z.GetAttributeDayOfWeekToken, NAudio.CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.getSettingsFindMethod, CSCore.CoreAudioAPI.DataFlow.Render).GetAwaiter();
                // Completed gives 1*2+42 = 44. Pending gives 0*2+42 = 42.
                b = ((v.IsCompleted ? 1 : 0) * 2 + 42);
            }

// step 42 (from the other version)
            private static void AssemblyConfigurationAttributeSecurityIdentifier(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z) {
                // State 2 and the awaiter are stored before the call. Step 1 sends state 2 through
                // step 65 to step 43.
                f = (z.getCategoryMembershipDataCreatePermissionSet = 2);
                z.setNumberNegativePatternGlobalizationAssembly = v;
                z.CCPASCALDomainIsolationByMachine.AwaitUnsafeOnCompleted<System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo>, IntPtrArrayTypeInfoSZGenericArrayEnumerator>(ref v, ref z);
                // Target 62 returns. The render result is collected on the resumed run at step 43.
                c = 72;
                d = 62;
            }

// step 43 (from the other version)
			private static void IncludeSectlprgelemdescParam(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
			{
				// The awaiter is copied out before its field is reset. Reading it after the reset
				// would give a default awaiter with no task behind it.
				v = z.setNumberNegativePatternGlobalizationAssembly;
				z.setNumberNegativePatternGlobalizationAssembly = default(TaskAwaiter<AudioEndpointInfo>);
				// -1 marks the machine as running, not suspended. It is written to the struct
				// field and to the local copy f so the two stay in agreement.
				int num = z.getCategoryMembershipDataCreatePermissionSet = -1;
				f = num;
				// The result is discarded. GetResult is still needed because it rethrows any
				// exception from the awaited task, and skipping it would hide a failed lookup.
				v.GetResult();
				char[] array = new char[24];
				h = array;
				((char[])h)[0] = (char)(2022587610U ^ 2022587533U);
				((char[])h)[1] = (char)(547073801U ^ 547073896U);
				((char[])h)[2] = (char)(240171221U ^ 240171196U);
				((char[])h)[3] = (char)(1547609540U ^ 1547609520U);
				((char[])h)[4] = (char)(1301840515U ^ 1301840547U);
				((char[])h)[5] = (char)(1376876646U ^ 1376876565U);
				((char[])h)[6] = (char)(657531956U ^ 657531985U);
				((char[])h)[7] = (char)(1105060960U ^ 1105060865U);
				((char[])h)[8] = (char)(1534023709U ^ 1534023791U);
				((char[])h)[9] = (char)(2051701959U ^ 2051701924U);
				((char[])h)[10] = (char)(1991367571U ^ 1991367675U);
				((char[])h)[11] = (char)(811642667U ^ 811642690U);
				((char[])h)[12] = (char)(1757292252U ^ 1757292210U);
				((char[])h)[13] = (char)(297912309U ^ 297912210U);
				((char[])h)[14] = (char)(83020919U ^ 83020887U);
				((char[])h)[15] = (char)(1716933326U ^ 1716933254U);
				((char[])h)[16] = (char)(1189263647U ^ 1189263742U);
				((char[])h)[17] = (char)(692088540U ^ 692088498U);
				((char[])h)[18] = (char)(227636665U ^ 227636701U);
				((char[])h)[19] = (char)(6028652U ^ 6028575U);
				((char[])h)[20] = (char)(800710065U ^ 800710103U);
				((char[])h)[21] = (char)(881290479U ^ 881290397U);
				((char[])h)[22] = (char)(1819041484U ^ 1819041449U);
				((char[])h)[23] = (char)(1958055032U ^ 1958054941U);
				string str = new string(array);
				// The value is kept in l as well as passed to the log call, so later steps can
				// reuse it without reading g again.
				string useNewMaxArraySizeAnnotation = g.TypeInformationBindableVectorToCollectionAdapter;
				l = useNewMaxArraySizeAnnotation;
				m = default(int?);
				// The log call gets the fixed text, no object, an empty int? and the stored value
				// l as its last argument.
				NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(str, null, m, l);
				// The lookup asks only for DataFlow.Capture, so render endpoints are never
				// returned here. The awaiter is kept in v so the machine can suspend on it if it
				// has not finished.
				v = g.AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING(z.GetAttributeDayOfWeekToken, NAudio.CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.IsCaseInsensitivegetNow, DataFlow.Capture).GetAwaiter();
				// The next state depends on whether the lookup has already finished. If it has,
				// the state is 1*2+45 = 47 and execution continues on the same thread. If not, it
				// is 0*2+45 = 45 and the machine must suspend first.
				int num2 = (v.IsCompleted ? 1 : 0) * 2 + 45;
				b = num2;
			}

// step 44 (from the other version)
      private static void PolicyStatementAttributeExceptionMessage(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref UTFEncodingSealedBinaryCompatibilityMap pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
      {
        // This collects the result of the previous endpoint lookup. If that lookup faulted, its
        // exception is rethrown here, before anything is logged or a new lookup starts.
        endpointAwaiter.GetResult();
        object chars = new char[24];
        buffer = chars;
        ((char[])buffer)[0] = (char)(2022587610 ^ 2022587533);
        ((char[])buffer)[1] = (char)(547073801 ^ 547073896);
        ((char[])buffer)[2] = (char)(240171221 ^ 240171196);
        ((char[])buffer)[3] = (char)(1547609540 ^ 1547609520);
        ((char[])buffer)[4] = (char)(1301840515 ^ 1301840547);
        ((char[])buffer)[5] = (char)(1376876646 ^ 1376876565);
        ((char[])buffer)[6] = (char)(657531956 ^ 657531985);
        ((char[])buffer)[7] = (char)(1105060960 ^ 1105060865);
        ((char[])buffer)[8] = (char)(1534023709 ^ 1534023791);
        ((char[])buffer)[9] = (char)(2051701959 ^ 2051701924);
        ((char[])buffer)[10] = (char)(1991367571 ^ 1991367675);
        ((char[])buffer)[11] = (char)(811642667 ^ 811642690);
        ((char[])buffer)[12] = (char)(1757292252 ^ 1757292210);
        ((char[])buffer)[13] = (char)(297912309 ^ 297912210);
        ((char[])buffer)[14] = (char)(83020919 ^ 83020887);
        ((char[])buffer)[15] = (char)(1716933326 ^ 1716933254);
        ((char[])buffer)[16] = (char)(1189263647 ^ 1189263742);
        ((char[])buffer)[17] = (char)(692088540 ^ 692088498);
        ((char[])buffer)[18] = (char)(227636665 ^ 227636701);
        ((char[])buffer)[19] = (char)(6028652 ^ 6028575);
        ((char[])buffer)[20] = (char)(800710065 ^ 800710103);
        ((char[])buffer)[21] = (char)(881290479 ^ 881290397);
        ((char[])buffer)[22] = (char)(1819041484 ^ 1819041449);
        ((char[])buffer)[23] = (char)(1958055032 ^ 1958054941);
        // The message is built from the char array at run time. Its text never appears as a
        // literal anywhere in this code.
        String message = new String((char[])buffer);
        String callerName = owner.TypeInformationBindableVectorToCollectionAdapter;
        caller = callerName;
        // The line number is passed as null. Only the caller name comes from the owner.
        line = null;
        NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, line, caller);
        // Starts a fresh endpoint lookup for the capture (recording) data flow. The awaiter
        // replaces the one that was just consumed, so the earlier lookup must be finished before
        // this point.
        TaskAwaiter<AudioEndpointInfo> nextAwaiter = owner.AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING(machine.GetAttributeDayOfWeekToken, NAudio.CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.IsCaseInsensitivegetNow, CSCore.CoreAudioAPI.DataFlow.Capture).GetAwaiter();
        endpointAwaiter = nextAwaiter;
        // A completed awaiter maps to block 47 (1 * 2 + 45). A pending one maps to block 45 (0 * 2
        // + 45), which is the path that suspends and resumes later.
        int target = (endpointAwaiter.IsCompleted ? 1 : 0) * 2 + 45;
        nextBlock = target;
      }

// step 49 (from the other version)
            private static void BinarySearchpartitionerSource(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref UTFEncodingSealedBinaryCompatibilityMap entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> pair, ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // A derived code found among the known values goes to step 50, and an unknown code
                // goes to step 59.
                int num = ((!Enumerable.Contains(NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor.Values, machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned)) ? 1 : 0);
                next = ((((num == 0) ? 1 : 0) != 0) ? 50 : 59);
            }

// step 51 (from the other version)
            private static void GetDllEntryTickCount(ref int nextStep, ref int finallyStep, ref int finallyFlowIndex,
                Exception pendingException, ref int position, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
                ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device, ref Exception exception, ref string message,
                ref int? code, ref UTFEncodingSealedBinaryCompatibilityMap entry,
                ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceUuids,
                ref IEnumerator<Guid> uuidEnumerator, ref Guid uuid, ref object propertyValue,
                ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap current,
                ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap created,
                ref KeyValuePair<string, string> pair, ref Exception wrappedException, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // The two ints are narrowed to ushort without a check; values above 65535 keep
                // only their low 16 bits, e.g. 65537 becomes 1.
                created = new NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice(
                    machine.permissionSetIDGetTypeAndMethodNameFromSoapAction, machine.GetAttributeDayOfWeekToken,
                    (ushort)machine.KeysOrderedAcrossPartitionsBody, (ushort)machine.WriteToUnderlyingStreamAsyncdFormIdnaDisallowUnassigned,
                    machine.LeftToRightIdnMapping);

                // The mode is tested against six entries of a keyed table; a key missing from the
                // table throws KeyNotFoundException before any comparison is made.
                bool supported =
                    machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(unchecked(new[] {
                        (char)(1446237293u ^ 1446237196u), (char)(330701744u ^ 330701785u), (char)(336159237u ^ 336159351u), (char)(1504239038u ^ 1504239054u),
                        (char)(344070993u ^ 344070974u), (char)(109470522u ^ 109470558u), (char)(2043412473u ^ 2043412362u), (char)(711035978u ^ 711036027u) }))]
                    | machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(unchecked(new[] {
                        (char)(1933919006u ^ 1933919103u), (char)(388834083u ^ 388834122u), (char)(1084380829u ^ 1084380911u), (char)(988341693u ^ 988341709u),
                        (char)(1983125676u ^ 1983125699u), (char)(571235277u ^ 571235241u), (char)(1414880344u ^ 1414880299u), (char)(1017647531u ^ 1017647513u) }))]
                    | machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(unchecked(new[] {
                        (char)(1310057937u ^ 1310057904u), (char)(1840148585u ^ 1840148480u), (char)(1515922112u ^ 1515922098u), (char)(1659129081u ^ 1659128969u),
                        (char)(1141297131u ^ 1141297028u), (char)(875515964u ^ 875515992u), (char)(429599836u ^ 429599791u), (char)(1911071950u ^ 1911071997u) }))]
                    | machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(unchecked(new[] {
                        (char)(1644160800u ^ 1644160833u), (char)(1108688336u ^ 1108688313u), (char)(936771914u ^ 936771896u), (char)(1887953235u ^ 1887953187u),
                        (char)(371400470u ^ 371400569u), (char)(1776896246u ^ 1776896146u), (char)(1327067660u ^ 1327067775u), (char)(1877832492u ^ 1877832540u),
                        (char)(2059295232u ^ 2059295346u), (char)(315785735u ^ 315785832u) }))]
                    | machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(unchecked(new[] {
                        (char)(784267273u ^ 784267385u), (char)(1386231582u ^ 1386231665u), (char)(853104410u ^ 853104493u), (char)(1335333149u ^ 1335333240u),
                        (char)(2031049319u ^ 2031049237u), (char)(2044041778u ^ 2044041808u), (char)(904781239u ^ 904781266u), (char)(170254501u ^ 170254532u),
                        (char)(2032606125u ^ 2032606169u), (char)(1569220949u ^ 1569220902u), (char)(699640408u ^ 699640360u), (char)(816821669u ^ 816821719u),
                        (char)(432546281u ^ 432546182u) }))]
                    | machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(unchecked(new[] {
                        (char)(1297008412u ^ 1297008510u), (char)(2097194675u ^ 2097194710u), (char)(144975708u ^ 144975677u), (char)(1112231423u ^ 1112231307u),
                        (char)(971634973u ^ 971635054u), (char)(1712855357u ^ 1712855387u), (char)(186351586u ^ 186351499u), (char)(988313090u ^ 988313206u),
                        (char)(570721329u ^ 570721345u), (char)(2048585555u ^ 2048585505u), (char)(572570934u ^ 572570969u) }))];

                // 53 continues with a supported mode and 54 with an unsupported one; these numbers
                // must match the dispatcher's step table.
                nextStep = supported ? 53 : 54;
            }

// step 52 (from the other version)
            private static void ClaimsPrincipalIsTokenOfType(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // The code is re-read from the target before each comparison, so each check sees
                // its current value.
                string code = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                char[] key = new char[8]
                {
                    (char) (1446237293U ^ 1446237196U), (char) (330701744U ^ 330701785U),
                    (char) (336159237U ^ 336159351U), (char) (1504239038U ^ 1504239054U),
                    (char) (344070993U ^ 344070974U), (char) (109470522U ^ 109470558U),
                    (char) (2043412473U ^ 2043412362U), (char) (711035978U ^ 711036027U)
                };
                scratch = key;
                // The comparison is ordinal and case-sensitive. The code was lower-cased when it
                // was stored, so the looked-up values must be lower-case too, or they can never
                // match.
                bool matched = code == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(key)];

                code = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                key = new char[8]
                {
                    (char) (1933919006U ^ 1933919103U), (char) (388834083U ^ 388834122U),
                    (char) (1084380829U ^ 1084380911U), (char) (988341693U ^ 988341709U),
                    (char) (1983125676U ^ 1983125699U), (char) (571235277U ^ 571235241U),
                    (char) (1414880344U ^ 1414880299U), (char) (1017647531U ^ 1017647513U)
                };
                scratch = key;
                matched |= code == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(key)];

                code = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                key = new char[8]
                {
                    (char) (1310057937U ^ 1310057904U), (char) (1840148585U ^ 1840148480U),
                    (char) (1515922112U ^ 1515922098U), (char) (1659129081U ^ 1659128969U),
                    (char) (1141297131U ^ 1141297028U), (char) (875515964U ^ 875515992U),
                    (char) (429599836U ^ 429599791U), (char) (1911071950U ^ 1911071997U)
                };
                scratch = key;
                matched |= code == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(key)];

                code = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                key = new char[10]
                {
                    (char) (1644160800U ^ 1644160833U), (char) (1108688336U ^ 1108688313U),
                    (char) (936771914U ^ 936771896U), (char) (1887953235U ^ 1887953187U),
                    (char) (371400470U ^ 371400569U), (char) (1776896246U ^ 1776896146U),
                    (char) (1327067660U ^ 1327067775U), (char) (1877832492U ^ 1877832540U),
                    (char) (2059295232U ^ 2059295346U), (char) (315785735U ^ 315785832U)
                };
                scratch = key;
                matched |= code == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(key)];

                code = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                key = new char[13]
                {
                    (char) (784267273U ^ 784267385U), (char) (1386231582U ^ 1386231665U),
                    (char) (853104410U ^ 853104493U), (char) (1335333149U ^ 1335333240U),
                    (char) (2031049319U ^ 2031049237U), (char) (2044041778U ^ 2044041808U),
                    (char) (904781239U ^ 904781266U), (char) (170254501U ^ 170254532U),
                    (char) (2032606125U ^ 2032606169U), (char) (1569220949U ^ 1569220902U),
                    (char) (699640408U ^ 699640360U), (char) (816821669U ^ 816821719U),
                    (char) (432546281U ^ 432546182U)
                };
                scratch = key;
                matched |= code == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(key)];

                code = machine.BuiltinAdministratorsSidCompoundAce.FUNCPUREVIRTUALgetfVersioned;
                key = new char[11]
                {
                    (char) (1297008412U ^ 1297008510U), (char) (2097194675U ^ 2097194710U),
                    (char) (144975708U ^ 144975677U), (char) (1112231423U ^ 1112231307U),
                    (char) (971634973U ^ 971635054U), (char) (1712855357U ^ 1712855387U),
                    (char) (186351586U ^ 186351499U), (char) (988313090U ^ 988313206U),
                    (char) (570721329U ^ 570721345U), (char) (2048585555U ^ 2048585505U),
                    (char) (572570934U ^ 572570969U)
                };
                scratch = key;
                matched |= code == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(key)];

                // Step 53 handles a known code and step 54 handles any other code.
                nextState = matched ? 53 : 54;
            }

// step 55 (from the other version)
            private static void AsBoolDescriptionMetadataEntryFieldId(ref int nextState, ref int exitState, ref int resumeState, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception caughtException, ref string text, ref int? optionalValue, ref UTFEncodingSealedBinaryCompatibilityMap result, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object box, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> itemEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap pendingResult, ref KeyValuePair<string, string> pair, ref Exception innerException, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // The record built at step 51 becomes the result that step 61 completes the task
                // with.
                result = pendingResult;
                exitState = 72;
                // Target 61 lies in the 60 to 62 range that leaves the outer try, so completion
                // runs outside it.
                resumeState = 61;
            }

// step 63 (from the other version)
            private static void DivZone(ref int next, ref int control, ref int jump, Exception exception, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object temp, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref Exception error, ref string tag, ref int? level, ref UTFEncodingSealedBinaryCompatibilityMap entry, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator, ref UTFEncodingSealedBinaryCompatibilityMap currentEntry, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap match, ref KeyValuePair<string, string> pair, ref Exception failure, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {
                // A resume on state 0 goes back to step 4, inside the try/catch, so a fault on
                // resume still reaches step 9.
                next = 4;
            }

            // step 19 (written): as 18, for a device seen before the enumeration completed (no wait to finish).
            private static void ListServicesWithoutWait(
                ref int state,
                ref int nextState,
                ref int resumeState,
                global::System.Exception exception,
                ref int index,
                ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
                ref object buffer,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device,
                ref global::System.Exception error,
                ref string callerName,
                ref int? lineNumber,
                ref UTFEncodingSealedBinaryCompatibilityMap result,
                ref global::System.Runtime.CompilerServices.TaskAwaiter awaiter,
                ref global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Guid> serviceIds,
                ref global::System.Collections.Generic.IEnumerator<global::System.Guid> serviceIdEnumerator,
                ref global::System.Guid serviceId,
                ref object current,
                ref global::System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator,
                ref UTFEncodingSealedBinaryCompatibilityMap currentEntry,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter,
                ref UTFEncodingSealedBinaryCompatibilityMap matchedEntry,
                ref global::System.Collections.Generic.KeyValuePair<string, string> pair,
                ref global::System.Exception lastError,
                ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {

                // GetResult rethrows any exception from the awaited task here. The service lookup
                // below therefore runs only after that awaited work has completed without error.
                // The service ids are looked up by the device's Bluetooth address. They are kept
                // in serviceIds so the count that is logged and the enumerator come from the same
                // snapshot.
                System.Collections.ObjectModel.ReadOnlyCollection<Guid> readOnlyCollection = DnsTokenImpersonationLevel.CustomAttributeFormatExceptionaddReflectionOnlyNamespaceResolve(machine.permissionSetIDGetTypeAndMethodNameFromSoapAction.BluetoothAddress);
                serviceIds = readOnlyCollection;
                // This 19-character array is the format used for the service count line, and the
                // buffer is overwritten with it.
                char[] array = new char[19];
                object value = array;
                buffer = value;
                ((char[])buffer)[0] = unchecked((char)(1094325570u ^ 1094325508u));
                ((char[])buffer)[1] = unchecked((char)(29595674u ^ 29595765u));
                ((char[])buffer)[2] = unchecked((char)(1218830710u ^ 1218830595u));
                ((char[])buffer)[3] = unchecked((char)(2098704591u ^ 2098704545u));
                ((char[])buffer)[4] = unchecked((char)(1261327220u ^ 1261327120u));
                ((char[])buffer)[5] = unchecked((char)(822821157u ^ 822821125u));
                ((char[])buffer)[6] = unchecked((char)(1293840690u ^ 1293840713u));
                ((char[])buffer)[7] = unchecked((char)(1216859460u ^ 1216859508u));
                ((char[])buffer)[8] = unchecked((char)(417423427u ^ 417423422u));
                ((char[])buffer)[9] = unchecked((char)(117372005u ^ 117371973u));
                ((char[])buffer)[10] = unchecked((char)(1819529113u ^ 1819529194u));
                ((char[])buffer)[11] = unchecked((char)(919599517u ^ 919599608u));
                ((char[])buffer)[12] = unchecked((char)(1602149226u ^ 1602149144u));
                ((char[])buffer)[13] = unchecked((char)(244013177u ^ 244013071u));
                ((char[])buffer)[14] = unchecked((char)(2053131023u ^ 2053131110u));
                ((char[])buffer)[15] = unchecked((char)(1982048617u ^ 1982048522u));
                ((char[])buffer)[16] = unchecked((char)(881691020u ^ 881691113u));
                ((char[])buffer)[17] = unchecked((char)(865585025u ^ 865585138u));
                ((char[])buffer)[18] = unchecked((char)(686802494u ^ 686802436u));
                // The count is the number of ids returned by the lookup. A device that exposes
                // three services logs a count of 3 in the format built just above.
                string code = string.Format(new string(array), serviceIds.Count);
                string methodName = owner.TypeInformationBindableVectorToCollectionAdapter;
                callerName = methodName;
                lineNumber = default;
                // The count is logged through a different logging entry point than the device
                // lines, before the walk through the ids begins.
                LogWriter.LogInfo(code, null, lineNumber, callerName);
                // If the collection is empty, this enumerator yields nothing. The walk then ends
                // on its first MoveNext without visiting any id.
                IEnumerator<Guid> enumerator = serviceIds.GetEnumerator();
                // The first parameter of this step is the dispatcher's next-step slot, whatever
                // its name. The assignment after this line therefore moves to step 20 and does not
                // touch the machine's state field.
                serviceIdEnumerator = enumerator;
                // The service id enumerator is stored before the state moves to 20, so the step
                // that walks the ids can read it from shared state. Setting the state first would
                // leave that step with a missing or stale enumerator.
                state = 20;
            }            // step 33 (written): a headphone already listed keeps its record: none is made and null is
            // returned (through the finally to 61), as the Added handler adds any record it gets.
            private static void KeepExistingEntry(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
            {
                n = null;
                // 70 with target 61 leaves the record walk through the finally that starts at step
                // 36. That finally disposes the enumerator, and the task then completes with a
                // null record.
                c = 70;
                d = 61;
            }

            // step 47 (written): as 46 (resume), for a wait that finished at once.
            private static void FinishCaptureEndpointWait(ref int nextBlock, ref int exitBlock, ref int resumeBlock, System.Exception caughtException, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter, ref BluetoothDevice device, ref System.Exception error, ref string text, ref int? number, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> serviceUuids, ref System.Collections.Generic.IEnumerator<System.Guid> uuidEnumerator, ref System.Guid uuid, ref object item, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap createdDevice, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref System.Exception exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator stateMachine) {
                // GetResult rethrows any exception from the awaited task here, so a failed
                // endpoint lookup leaves this block with that exception.
                endpointAwaiter.GetResult();
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded model = stateMachine.BuiltinAdministratorsSidCompoundAce;
                // This is a ref alias to the field, so the value formatted below is the current
                // product code, not a copy taken earlier.
                ref int productId = ref stateMachine.WriteToUnderlyingStreamAsyncdFormIdnaDisallowUnassigned;
                char[] formatChars = new char[1];
                object buffer = formatChars;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(1471960755u ^ 1471960811u));
                // The product code is formatted with the one-character format string, passed
                // through the string helper, and lowercased. Comparisons against this model string
                // are therefore case-sensitive on lowercase text.
                model.FUNCPUREVIRTUALgetfVersioned = AddResourcePushi.AirpodsTables.MaxOpaqueLengthgetIsSingleByte(productId.ToString(new string(formatChars))).ToLower();
                // The stored vendor code is compared with a hexadecimal string parsed in base 16,
                // for example "004C" parses to 76. A match gives (1 - 1) * -1 * 10 + 49 = 49, and
                // a mismatch gives (0 - 1) * -1 * 10 + 49 = 59. Convert.ToInt32 throws
                // FormatException on non-hex text and OverflowException on values beyond 32 bits.
                int next = ((stateMachine.KeysOrderedAcrossPartitionsBody == Convert.ToInt32(AddResourcePushi.AirpodsTables.MaxOpaqueLengthgetIsSingleByte(AddResourcePushi.AirpodsTables.GetMethodBaseFromMethodMessageCursorSize), 16) ? 1 : 0) + -1) * -1 * 10 + 49;
                nextBlock = next;
            }            // step 58 (written)
            private static void ReturnWithoutEntry(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
            {
                // Stands nowhere (no record was made for this model); any log line it had stands nowhere either.
                n = null;
                // n stays null, so the task completes with a null record.
                c = 70;
                d = 61;
            }

            // step 59 (written)
            private static void ReturnUnsupported(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
            {
                // Stands nowhere (vendor or model not supported); any log line it had stands nowhere either.
                n = null;
                // Same exit as step 58, so the task again completes with a null record.
                c = 70;
                d = 61;
            }

            // step 64 (written)
            private static void ResumeAtServiceWait(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
            {
                // State 1 resumes at step 17, after the wait that step 16 suspended on.
                b = 17;
            }

            // step 65 (written)
            private static void ResumeAtRenderEndpoint(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
            {
                // State 2 resumes at step 43, after the render endpoint wait.
                b = 43;
            }

            // step 66 (written)
            private static void ResumeAtCaptureEndpoint(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
            {
                // State 3 resumes at step 46, after the capture endpoint wait.
                b = 46;
            }

            // step 67 (written)
            private static void StartRecord(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref object h, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref UTFEncodingSealedBinaryCompatibilityMap n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t, ref UTFEncodingSealedBinaryCompatibilityMap u, ref TaskAwaiter<MagicPods.AudioEndpointInfo> v, ref UTFEncodingSealedBinaryCompatibilityMap w, ref KeyValuePair<string, string> x, ref Exception y, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator z)
            {
                // A fresh run starts at step 2. Every state outside 0 to 3, -1 included, lands
                // here.
                b = 2;
            }


            void IAsyncStateMachine.MoveNext()
            {
                // These locals are reset on every call, so anything used after a resume is read
                // back from the fields.
                int next = 0, action, target = 0;
                int f = default;
                CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g = default;
                object h = default;
                TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i = default;
                Windows.Devices.Bluetooth.BluetoothDevice j = default;
                Exception k = default;
                string l = default;
                int? m = default;
                UTFEncodingSealedBinaryCompatibilityMap n = default;
                TaskAwaiter o = default;
                ReadOnlyCollection<Guid> p = default;
                IEnumerator<Guid> q = default;
                Guid r = default;
                object s = default;
                IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> t = default;
                UTFEncodingSealedBinaryCompatibilityMap u = default;
                TaskAwaiter<MagicPods.AudioEndpointInfo> v = default;
                UTFEncodingSealedBinaryCompatibilityMap w = default;
                KeyValuePair<string, string> x = default;
                Exception y = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // Steps 4 to 8 await the Bluetooth device. A fault there goes to
                                // step 9 and does not end the machine.
                                if (next == 4)
                                {
                                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this); } while (action == -1); }
                                    catch (Exception thrown) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, thrown, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this); } while (action == -1); }
                                    // Targets below 1 and targets 60 to 62 leave the outer try.
                                    // Every other target continues inside it, for example 12 from
                                    // step 8.
                                    if (target < 1 || (target >= 60 && target < 63)) break;
                                    next = target; continue;
                                }
                                // Steps 20 to 24 walk the service ids. The finally from step 25
                                // runs on every way out.
                                if (next == 20)
                                {
                                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this); } while (action == -1); }
                                    finally { next = 25; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this); } while (action == -1); }
                                    if (target < 1 || (target >= 60 && target < 63)) break;
                                    next = target; continue;
                                }
                                // Steps 31 to 35 walk the existing records. The finally from step
                                // 36 disposes their enumerator on every way out.
                                if (next == 31)
                                {
                                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this); } while (action == -1); }
                                    finally { next = 36; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this); } while (action == -1); }
                                    if (target < 1 || (target >= 60 && target < 63)) break;
                                    next = target; continue;
                                }
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this);
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 60; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, thrown, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this); } while (action == -1); }
                        // 61 completes the task and 62 returns. A fault caught at step 60
                        // continues with the target that step sets.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref object, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref Windows.Devices.Bluetooth.BluetoothDevice, ref Exception, ref string, ref int?, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter, ref ReadOnlyCollection<Guid>, ref IEnumerator<Guid>, ref Guid, ref object, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref TaskAwaiter<MagicPods.AudioEndpointInfo>, ref UTFEncodingSealedBinaryCompatibilityMap, ref KeyValuePair<string, string>, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, void>)RecordSteps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, ref r, ref s, ref t, ref u, ref v, ref w, ref x, ref y, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Only index 68 is dispatched here, because its pointer has the SetStateMachine
                // signature.
                int next = 68, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.IntPtrArrayTypeInfoSZGenericArrayEnumerator, IAsyncStateMachine, void>)RecordSteps[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // The model holder of the record machine (its model text and the model-table look-up by value): the class
        // stands in the other version's manager (.DeviceAddedMachine.cs, ValueFilter, with its one step); its field and runner here.
        private sealed unsafe class MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded
        {
            static nint[] Handles;
            /// <summary>
            /// Compared by ordinal equality in Matches and in steps 49, 51 and 52 of the record
            /// machine.
            /// </summary>
            public string FUNCPUREVIRTUALgetfVersioned;

            static MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded() => Handles = new IntPtr[] { (IntPtr)(delegate*<ref int, ref int, ref int, ref KeyValuePair<string, string>, MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded, bool>)(&Matches) };

            /// <summary>
            /// Predicate for a table pair. It is true when the pair's value equals the model text,
            /// and the key is not looked at.
            /// </summary>
            internal bool IsNegativeInfinityCreateActContextParametersSourceDefinitionAppid(KeyValuePair<string, string> pair)
            {
                int next = 0, action, target = 0;
                bool r;
                do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref KeyValuePair<string, string>, MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded, bool>)Handles[next])(ref next, ref action, ref target, ref pair, this); } while (action == -1);
                return r;
            }

   static bool Matches(
    ref int next,
    ref int leave,
    ref int target,
    ref global::System.Collections.Generic.KeyValuePair<string, string> pair,
    MatchExactVersionResourceManagerGetSatelliteAssemblySucceeded filter)
   {
    // This is ordinal string equality. A null Value matches only a null pair value, and a
    // comparison against null does not throw.
    var matches = pair.Value == filter.FUNCPUREVIRTUALgetfVersioned;
    // Leave 0 ends the single-step loop, and the comparison result is returned.
    leave = 0;
    return matches;
   }

        }
    }
}
