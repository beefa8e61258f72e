// The paired-headphones manager's async machines, in the shapes of the project's dispatch convention. Each
// machine says where its steps stand; steps copied from the other version's copy of the same machine are kept as
// they stand there (hidden strings as their XOR'd arrays), with that copy's names turned to this copy's.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using MagicPods;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using AudioEndpointInfo = MagicPods.AudioEndpointInfo;
using DataFlow = CSCore.CoreAudioAPI.DataFlow;
using UTFEncodingSealedBinaryCompatibilityMap = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    internal unsafe partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {

        // Device Added (OnDeviceAdded): the machine stands whole in the other version's manager
        // (MagicPods/Pages/.../DateTimeTypeInfoObjectNullMultiple.2.cs, DeviceAddedMachine, with its fields), and the
        // plain version in .2 (AddDevice) agrees with it; its steps are copied here, names turned to this copy's.
        // 0 load and 23 return stand in neither and are written. 0 load; try { 1..20; lock taken at 3..7;
        // try { try { 8..14 } catch { 15 } 16 } finally { 17..19 } 20 } catch { 21 }; 22 complete; 23 return; 24 SetStateMachine.
        [StructLayout(LayoutKind.Auto)]
        private struct CryptoKeyRightsValueCollection : IAsyncStateMachine
        {
            public int getIsAuthenticatedThreadPoolWaitOrTimerCallback;

            public AsyncVoidMethodBuilder getKeySizeUnrecognized;

            public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope StringComparerIsMemberRef;

            public DeviceInformation RSAOAEPKeyExchangeDeformatterGetEnvironmentVariable;

            private TaskAwaiter LockAwaiter;

            private TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap> DeviceAwaiter;

            private static IntPtr[] AddedSteps;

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
                state = machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback;
                owner = machine.StringComparerIsMemberRef;
                next = 1;
            }

            // step 23 (written)
            private static void ReturnAdded(ref int next, ref int leave, ref int target, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter lockAwaiter, ref object buffer, ref string source, ref int? code, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap> deviceAwaiter, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Exception error, ref Exception failure, ref CryptoKeyRightsValueCollection machine)
            {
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
    machine.getKeySizeUnrecognized
     .AwaitUnsafeOnCompleted<global::System.Runtime.CompilerServices.TaskAwaiter,
      CryptoKeyRightsValueCollection>(ref lockAwaiter, ref machine);
    // At this point the lock has not yet been acquired and the protected region has not begun, so
    // leaving involves no release.
    leave = 30;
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
    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.AbbreviatedMonthGenitiveNamesopAddition.GetFilterAsTuplegetStackBehaviourPush(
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
    machine.getKeySizeUnrecognized
     .AwaitUnsafeOnCompleted<global::System.Runtime.CompilerServices.TaskAwaiter<
      UTFEncodingSealedBinaryCompatibilityMap>,
      CryptoKeyRightsValueCollection>(ref deviceAwaiter, ref machine);
    // Leaving here skips the finally because state is now 1, so the lock stays held across the
    // suspension.
    leave = 30;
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
    const int running = -1;
    int current = running;
    state = current;
    machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback = running;
    // A null result goes to step 14 and is not added. A non-null result goes to step 13 and is
    // added.
    UTFEncodingSealedBinaryCompatibilityMap result = deviceAwaiter.GetResult();
    device = result;
    var missing = result != null ? 0 : 1;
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
    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.AbbreviatedMonthGenitiveNamesopAddition.KeyContainerPermissionAttributegetSecurityZone(
     message, null, code, source);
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
    machine.getIsAuthenticatedThreadPoolWaitOrTimerCallback = -2;
    machine.getKeySizeUnrecognized.SetException(failure);
    leave = 30;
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
    leave = 0;
   }

            void IAsyncStateMachine.MoveNext()
            {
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
                for (;;)
                {
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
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
                                                if (target < 8 || target >= 17) break;
                                                next = target;
                                            }
                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this);
                                            if (action != -1) break;
                                        }
                                    }
                                    finally { next = 17; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this); } while (action == -1); }
                                    if (target < 1 || target >= 21) break;
                                    next = target; continue;
                                }
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this);
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 21; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref object, ref string, ref int?, ref TaskAwaiter<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, void>)AddedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref lockAwaiter, ref buffer, ref source, ref code, ref deviceAwaiter, ref device, ref error, ref failure, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 24, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.CryptoKeyRightsValueCollection, System.Runtime.CompilerServices.IAsyncStateMachine, void>)AddedSteps[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Wait for the device's audio services (AbortRequestedRemoveMember, started by the record machine for a
        // device paired while the manager runs): no step stands in this copy; the other version's manager holds the
        // whole machine (BelvaNex/Pages/.../DateTimeTypeInfoObjectNullMultiple.cs, StringToIntGetTypeToken, fields
        // included). Its four service ids are the four audio services of DnsTokenImpersonationLevel (only their
        // count is used). 0 load; try { 1..11 } catch { 12 }; 13 complete; 14 return; 15 SetStateMachine.
        [StructLayout(LayoutKind.Auto)]
        private struct UpArrowCMSUSAGEPATTERN : IAsyncStateMachine
        {
            public int DispatchReplyMessageIsMethodSpec;

            public AsyncTaskMethodBuilder RightToLeftIsolateGetMops;

            public ulong getServicePackMinorRijndaelManagedTransformMode;

            public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope ApplyToMembersgetCodePage;

            private DateTime EventWaitHandleAuditRuleMdFieldInfo;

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
                int block = ((machine.EventWaitHandleAuditRuleMdFieldInfo.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -8 + 11;
                nextBlock = block;
            }

            // step 9
            private static void RuntimeInformationMachineKeyStore(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
                // GetResult rethrows any exception from the background action before the window
                // check runs.
                awaiter.GetResult();
                int block = ((machine.EventWaitHandleAuditRuleMdFieldInfo.AddSeconds(15d) > DateTime.UtcNow) ? 1 : 0) * -8 + 11;
                nextBlock = block;
            }

            // step 10
            private static void getStandardNameGetValueList(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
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
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.AbbreviatedMonthGenitiveNamesopAddition.IidParameterIndexAltDirectorySeparatorChar(message, null, code, text);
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
                exitAction = 15;
            }

            // step 14
            private static void EVENTACTIVITYCTRLCREATESETIDResult(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref int count, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref Exception error, ref UpArrowCMSUSAGEPATTERN machine)
            {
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
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)SecurityPermissionsetChildren[next])(ref next, ref action, ref target, null, ref state, ref owner, ref count, ref awaiter, ref buffer, ref text, ref code, ref error, ref this); } while (action == -1); }
                        catch (Exception thrown) { next = 12; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)SecurityPermissionsetChildren[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref count, ref awaiter, ref buffer, ref text, ref code, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref int, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, void>)SecurityPermissionsetChildren[next])(ref next, ref action, ref target, null, ref state, ref owner, ref count, ref awaiter, ref buffer, ref text, ref code, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 15, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.UpArrowCMSUSAGEPATTERN, IAsyncStateMachine, void>)SecurityPermissionsetChildren[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Wait for the new headphone's audio endpoint (AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING,
        // awaited by the record machine twice, render then capture): no step stands in this copy; the other version's
        // manager holds the whole machine (BelvaNex/..., InternalPrimitiveTypeEFullVersion, fields included). It asks the
        // Core Audio manager (setKeyContainerNameSecurityIdentifier, the twin of the other version's ToValueTupleNameCache,
        // as the headphone base does) once a second for up to 15 s.
        // 0 load; try { 1..9 } catch { 10 }; 11 complete; 12 return; 13 SetStateMachine.
        [StructLayout(LayoutKind.Auto)]
        private struct InternalPrimitiveTypeEFullVersion : IAsyncStateMachine
        {
            public int LetterNumberGetEqualityComparerForSerialization;

            public AsyncTaskMethodBuilder<AudioEndpointInfo> DISPPARAMSTryGetSwitch;

            public Guid getEncodedArgumentgrfLocksSupported;

            public Guid PinnedgetDeclaredEvents;

            public DataFlow ISymbolWriterEnumUIntTypeInfo;

            public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope IssuerNULLPUBLICKEYTOKEN;

            private AudioEndpointInfo DecoderAssembly;

            private DateTime SetConstantCustomAttributeNamedParameter;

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
                nextBlock = 7;
            }

            // step 3
            private static void CreateNewIAssemblyReferenceDependentAssemblyEntry(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // The lookup runs synchronously, before the background action starts. Each attempt
                // overwrites the previous result.
                machine.DecoderAssembly = MagicPods.Interfaces.RunImpersonatedQuestionmark.setKeyContainerNameSecurityIdentifier.InternalCodePageDataItemgetToken(machine.getEncodedArgumentgrfLocksSupported, machine.PinnedgetDeclaredEvents, machine.ISymbolWriterEnumUIntTypeInfo);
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
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.AbbreviatedMonthGenitiveNamesopAddition.IidParameterIndexAltDirectorySeparatorChar(message, null, code, text);
                AudioEndpointInfo endpoint = machine.DecoderAssembly;
                result = endpoint;
                exitAction = 19;
                exitTarget = 11;
            }

            // step 10
            private static void EventLevelClosedDelegateOnly(ref int nextBlock, ref int exitAction, ref int exitTarget, Exception caught, ref int state, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner, ref TaskAwaiter awaiter, ref object buffer, ref string text, ref int? code, ref AudioEndpointInfo result, ref Exception error, ref InternalPrimitiveTypeEFullVersion machine)
            {
                // Failures go onto the task. The endpoint is cleared first so no stale result
                // stays on the machine.
                Exception failure = caught;
                error = failure;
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
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.InternalPrimitiveTypeEFullVersion, IAsyncStateMachine, void>)CompressedDecoderReplacementFallback[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // The one-second delays the two waits run on the thread pool: the class stands in the other version's
        // manager (.2, DelayActions) with its three steps (0 creates the instance, 1 and 2 sleep); its static
        // constructor and the two lambdas' runners are written.
        [Serializable]
        private sealed class DelayActions
        {
            static nint[] Handles;
            public static DelayActions Instance;
            public static Action FirstDelay;
            public static Action SecondDelay;

            static DelayActions()
            {
                Handles = new IntPtr[] { (IntPtr)(delegate*<ref int, ref int, ref int, void>)(&CreateInstance), (IntPtr)(delegate*<ref int, ref int, ref int, void>)(&WaitFirst), (IntPtr)(delegate*<ref int, ref int, ref int, void>)(&WaitSecond) };
                int next = 0, action, target = 0;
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
    leave = 0;
   }

   static void WaitSecond(ref int next, ref int leave, ref int target)
   {
    global::System.Threading.Thread.Sleep(1_000);
    leave = 0;
   }
        }

        // Kick-off of the endpoint wait (outer slot 47), as it stands in the other version's manager.
        static Task<AudioEndpointInfo> getLoadHintToCharArray(ref int b, ref int c, ref int d, ref InternalPrimitiveTypeEFullVersion e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f, Guid g, Guid h, DataFlow i)
        {
            e.DISPPARAMSTryGetSwitch = AsyncTaskMethodBuilder<AudioEndpointInfo>.Create();
            e.IssuerNULLPUBLICKEYTOKEN = f;
            e.getEncodedArgumentgrfLocksSupported = g;
            e.PinnedgetDeclaredEvents = h;
            e.ISymbolWriterEnumUIntTypeInfo = i;
            // Same rule: the state must be -1 before Start. Both GUIDs and the data-flow direction
            // are copied into the state machine before it runs.
            e.LetterNumberGetEqualityComparerForSerialization = -1;
            e.DISPPARAMSTryGetSwitch.Start(ref e);
            var j = e.DISPPARAMSTryGetSwitch.Task;
            c = 0;
            return j;
        }

        private Task<AudioEndpointInfo> AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING(Guid containerId, Guid categoryId, DataFlow flow)
        {
            int next = 47, action, target = 0;
            InternalPrimitiveTypeEFullVersion machine = default;
            Task<AudioEndpointInfo> r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref InternalPrimitiveTypeEFullVersion, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, Guid, Guid, DataFlow, Task<AudioEndpointInfo>>)AddClaimsGetMembers[next])(ref next, ref action, ref target, ref machine, this, containerId, categoryId, flow); } while (action == -1);
            return r;
        }

        // Device Removed as a machine (kick-off MCMWrapperDictionarySetScopeRange): no step stands in either copy; the
        // plain version (.3, DeviceWatcher_Removed) is whole, and the watcher's Removed runs it. The steps are written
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
                b = (((h = g.setDataPointerStringToHGlobalAuto.WaitAsync().GetAwaiter()).IsCompleted ? 1 : 0) * 2) + 3;
            }

            // step 3
            private static void SuspendRemovedLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                o.getKeySizeSetCode = (f = 0);
                o.PendingAwaiter = h;
                o.DataCollectorIntrospectiveSortUtilities.AwaitUnsafeOnCompleted(ref h, ref o);
                c = 22;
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
                h.GetResult();
                i = g.ListEventOpcode.GetEnumerator();
                b = 6;
            }

            // step 6
            private static void NextRemovedCandidate(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                b = (i.MoveNext() ? 1 : 0) * -2 + 9;
            }

            // step 7
            private static void MatchRemovedCandidate(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                j = i.Current;
                b = ((j.DeviceId == o.SetOffsetDeleteDirectory.Id) ? 1 : 0) * 2 + 6;
            }

            // step 8
            private static void RemoveMatch(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // The plain version (.3) logs the name followed by its text " was removed"; that text stands there only in
                // plain form and no hidden copy of it stands anywhere, so the line is not written here.
                g.ListEventOpcode.Remove(j);
                c = 22;
                d = 11;
            }

            // step 9
            private static void EndRemovedSearch(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                c = 22;
                d = 11;
            }

            // step 10
            private static void DisposeRemovedSearch(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                i.Dispose();
                c = 21;
            }

            // step 11
            private static void LeaveRemovedTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                c = 22;
                d = 13;
            }

            // step 12
            private static void LogRemovedFailure(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                // As .3: the HResult and the message; the format ("{0} {1}" in .3) is the hidden 7-character one that the Added
                // machine above (LogError, from the other version) formats the same two values with.
                m = e;
                k = g.TypeInformationBindableVectorToCollectionAdapter;
                l = null;
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.AbbreviatedMonthGenitiveNamesopAddition.KeyContainerPermissionAttributegetSecurityZone(string.Format(new string(new char[]
                {
                    unchecked((char)(840201131u ^ 840201168u)),
                    unchecked((char)(1475901110u ^ 1475901062u)),
                    unchecked((char)(1696596418u ^ 1696596415u)),
                    unchecked((char)(355920644u ^ 355920676u)),
                    unchecked((char)(1114110329u ^ 1114110210u)),
                    unchecked((char)(1579035371u ^ 1579035354u)),
                    unchecked((char)(783176730u ^ 783176807u))
                }), m.HResult, m.Message), null, l, k);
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
                c = 21;
            }

            // step 17
            private static void LeaveRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                c = 22;
                d = 19;
            }

            // step 18
            private static void FailRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                n = e;
                o.getKeySizeSetCode = -2;
                o.DataCollectorIntrospectiveSortUtilities.SetException(n);
                c = 22;
                d = 20;
            }

            // step 19
            private static void CompleteRemoved(ref int b, ref int c, ref int d, Exception e, ref int f, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope g, ref TaskAwaiter h, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> i, ref UTFEncodingSealedBinaryCompatibilityMap j, ref string k, ref int? l, ref Exception m, ref Exception n, ref setAsDispatchBaseConfigHandler o)
            {
                o.getKeySizeSetCode = -2;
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
                                                        if (next == 6)
                                                        {
                                                            try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                            finally { next = 10; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                            if (target < 1 || target >= 12) break;
                                                            next = target; continue;
                                                        }
                                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this);
                                                        if (action != -1) break;
                                                    }
                                                }
                                                catch (Exception thrown) { next = 12; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                if (target < 1 || target >= 14) break;
                                                next = target; continue;
                                            }
                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this);
                                            if (action != -1) break;
                                        }
                                    }
                                    finally { next = 14; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                    if (target < 1 || target >= 18) break;
                                    next = target; continue;
                                }
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this);
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 18; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ref TaskAwaiter, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref string, ref int?, ref Exception, ref Exception, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, void>)RemovedSteps[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref enumerator, ref device, ref source, ref code, ref caught, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 21, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope.setAsDispatchBaseConfigHandler, IAsyncStateMachine, void>)RemovedSteps[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }
    }
}
