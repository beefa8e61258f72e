/*
 * Finds the paired Bluetooth devices, opens them one at a time by id inside a bool-returning async
 * operation, and finishes with a found flag or with the exception that was caught. A second
 * async-void routine awaits a background action and then a bool result, and branches on that
 * result. Every step is a static method that gets the machine and its locals by reference, so a
 * change to a local lasts from one step to the next. Each step picks where control goes by writing
 * next, or action and target. The machine's state field is -1 while running, 0 or 1 while
 * suspended at one of its awaits, and -2 when done; awaiters are parked in fields across
 * suspensions.
 */
namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;

internal partial class wMajorVerNumRemoveAtEnd
{
    private partial struct InternalHighgetCurrencyGroupSeparator : IAsyncStateMachine
    {
        /// <summary>
        /// Jumps straight to step 8, the step also reached once the device enumerator has been
        /// built.
        /// </summary>
        private static void getStartConfiguredGuid(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            next = 8;
        }

        /// <summary>
        /// Jumps straight to step 12, the step that follows loading the current device.
        /// </summary>
        private static void HebrewNumberParsingStateIsPrefix(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            next = 12;
        }

        private static void ContinueWhenAllThrowOnUnmappableCharUseAssem(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // The device query finished without suspending, so its result is read at once;
            // GetResult rethrows if the query failed.
            DeviceInformationCollection result = devicesAwaiter.GetResult();
            devices = result;
            // The enumerator is stored on the machine rather than in a local, so it survives the
            // later suspensions at the per-device await.
            machine.getParentWindowHandleBlobData = devices.GetEnumerator();
            next = 8;
        }

        private static void GenerateIVgetParamNames(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // This path leaves the flag false; it shares the action 34, target 28 pair with the
            // step that sets it true, so both outcomes meet at one completion point.
            bool flag = false;
            found = flag;
            action = 34;
            target = 28;
        }

        private static void HashAlgorithmNameTokenHasRestrictions(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // The selector asks only for Bluetooth devices whose pairing state is paired, and the
            // query runs asynchronously.
            TaskAwaiter<DeviceInformationCollection> awaiter = DeviceInformation.FindAllAsync(BluetoothDevice.GetDeviceSelectorFromPairingState(true)).GetAwaiter();
            devicesAwaiter = awaiter;
            // A completed query gives 1*2+4 = 6, the path that reads the result now; a pending one
            // gives 0*2+4 = 4, the suspend path.
            int num = ((devicesAwaiter.IsCompleted ? 1 : 0) * 2 + 4);
            next = num;
        }

        private static void setSystemAclBleUn(ref int next, ref int action, ref int target, ref InternalHighgetCurrencyGroupSeparator machine, IAsyncStateMachine stateMachine)
        {
            // Hands the boxed machine to the builder, so later resumptions run on that same
            // instance.
            machine.CompareTosetPercentDecimalSeparator.SetStateMachine(stateMachine);
            action = 0;
        }

        private static void CustomQueryInterfaceModeHandle(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // State 1, suspended at the per-device await, gives 15; any other state gives 13.
            int num = ((state == 1 ? 1 : 0) * 2 + 13);
            next = num;
        }

        private static void BaseAddressFilePathgetDefaultBinder(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Opens the current device from its Id; its value is later read only through GetResult
            // and thrown away, so this await matters for completing or throwing.
            TaskAwaiter<BluetoothDevice> awaiter = BluetoothDevice.FromIdAsync(device.Id).GetAwaiter();
            deviceAwaiter = awaiter;
            // A completed open gives 16 and skips suspension; a pending one gives 14.
            int num = ((deviceAwaiter.IsCompleted ? 1 : 0) * 2 + 14);
            next = num;
        }

        private static void LocalSignatureMetadataTokenStoreOperationPinDeployment(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            action = 30;
        }

        private static void IOUtilForegroundYellow(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Synchronous path for the device open: GetResult rethrows any failure, and the 34/21
            // pair matches the resumed path, so both continue the same way.
            deviceAwaiter.GetResult();
            action = 34;
            target = 21;
        }

        private static void SupportsInterfaceConsole(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // State -1 gives (1-1)*-1*2+23 = 23; state 0 or 1 gives (0-1)*-1*2+23 = 25, so only a
            // machine that is not suspended goes to 23.
            int num = (((state < 0 ? 1 : 0) + -1) * -1 * 2 + 23);
            next = num;
        }

        private static void FAggregatableSYSMAC(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Copies the machine's saved state into the local, so the branch steps can test where
            // the last suspension happened.
            int savedState = machine.REVISIONNUMBERFusion;
            state = savedState;
            next = 1;
        }

        private static void CDSCollectionETWBCLProviderContractPublicPropertyNameAttribute(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Resumes after the per-device await: the parked awaiter is taken back and its field
            // cleared to default, so the machine no longer keeps the finished awaiter.
            TaskAwaiter<BluetoothDevice> pendingDevice = machine.HMACSHAImportAsAgnostic;
            deviceAwaiter = pendingDevice;
            machine.HMACSHAImportAsAgnostic = default(TaskAwaiter<BluetoothDevice>);
            ref InternalHighgetCurrencyGroupSeparator reference = ref machine;
            // The state goes back to -1 in both the local and the field before GetResult, which
            // can throw, so the machine no longer reads as suspended.
            int num = -1;
            int num2 = num;
            state = num2;
            reference.REVISIONNUMBERFusion = num;
            deviceAwaiter.GetResult();
            action = 34;
            target = 21;
        }

        private static void getFilesetChannelUris(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // A live enumerator gives 24; a null one gives 25. The step that sets found true
            // clears it first, so after that step this test picks 25.
            int num = ((machine.getParentWindowHandleBlobData != null) ? 24 : 25);
            next = num;
        }

        private static void CallElementgetText(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Another device goes to 10, which loads Current; an exhausted enumerator goes to 21,
            // the same target used after each device await.
            int num = ((machine.getParentWindowHandleBlobData.MoveNext()) ? 10 : 21);
            next = num;
        }

        private static void CallingConventionProbeForSufficientStack(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // The enumerator is cleared before the flag is set true, so the null test on it no
            // longer sees a live enumerator.
            machine.getParentWindowHandleBlobData = null;
            bool flag = true;
            found = flag;
            action = 34;
            target = 28;
        }

        private static void MiddleEastFrenchActivityControl(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Resumes after the device-list await in the same way: the parked awaiter is restored
            // and cleared, and the state goes back to -1 before GetResult.
            TaskAwaiter<DeviceInformationCollection> pendingDevices = machine.SyncTextWritersetAllLocalFiles;
            devicesAwaiter = pendingDevices;
            machine.SyncTextWritersetAllLocalFiles = default(TaskAwaiter<DeviceInformationCollection>);
            ref InternalHighgetCurrencyGroupSeparator reference = ref machine;
            int num = -1;
            int num2 = num;
            state = num2;
            reference.REVISIONNUMBERFusion = num;
            // From here on the tail matches the synchronous path: the result becomes the stored
            // enumerator, then step 8.
            DeviceInformationCollection result = devicesAwaiter.GetResult();
            devices = result;
            machine.getParentWindowHandleBlobData = devices.GetEnumerator();
            next = 8;
        }

        private static void IStateManagerNullableTypeInfo(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // State 1 gives 1*4+3 = 7; state 0 or -1 gives 3.
            int num = ((state == 1 ? 1 : 0) * 4 + 3);
            next = num;
        }

        private static void DefineDocumentgetTypedValue(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // -2 marks the machine finished before SetResult completes the awaited task with the
            // current found flag.
            machine.REVISIONNUMBERFusion = -2;
            machine.CompareTosetPercentDecimalSeparator.SetResult(found);
            action = 30;
        }

        private static void EncodedStringSizeGetNextSelector(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // The current device goes into the shared local, where the step that calls FromIdAsync
            // reads its Id.
            DeviceInformation current = machine.getParentWindowHandleBlobData.Current;
            device = current;
            next = 12;
        }

        private static void DisposegetInformationalVersion(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Suspends at the per-device await: state 1 is written to both copies, so a later
            // resume is routed back here.
            ref InternalHighgetCurrencyGroupSeparator reference = ref machine;
            int num = 1;
            int num2 = num;
            state = num2;
            reference.REVISIONNUMBERFusion = num;
            // The awaiter is parked in a field because locals are not kept across the suspension;
            // AwaitUnsafeOnCompleted then schedules the machine to run again when the open
            // completes.
            machine.HMACSHAImportAsAgnostic = deviceAwaiter;
            machine.CompareTosetPercentDecimalSeparator.AwaitUnsafeOnCompleted(ref deviceAwaiter, ref machine);
            action = 34;
            target = 29;
        }

        private static void ExtensionIsNaN(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            action = 32;
        }

        private static void EqualTogetCurrencyDecimalDigits(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Any state other than 0 gives 2; state 0, suspended at the device-list await, gives
            // 5.
            int num = ((state != 0) ? 2 : 5);
            next = num;
        }

        private static void GetSecurityDescriptorSddlFormWindowClassfVersioned(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Releases the device enumerator, then takes the same action 32 as the step that does
            // nothing else.
            machine.getParentWindowHandleBlobData.Dispose();
            action = 32;
        }

        private static void GetThreadFromFiberCookieSetNumberOfFrames(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // State 1 gives 1*2+9 = 11; any other state gives 9.
            int num = ((state == 1 ? 1 : 0) * 2 + 9);
            next = num;
        }

        private static void ContainerIDAtCData(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            action = 34;
            target = 20;
        }

        private static void ThreadInterruptedExceptionaddCancelKeyPress(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Catch path: the exception is kept in caught, the state set to -2, and the builder
            // faulted with it, so awaiting callers see this exception.
            Exception ex = (caught = exception);
            machine.REVISIONNUMBERFusion = -2;
            machine.CompareTosetPercentDecimalSeparator.SetException(caught);
            // Same 34/29 pair as both suspension steps.
            action = 34;
            target = 29;
        }

        private static void semaphoreLockTaskgetAddressField(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            next = 20;
        }

        private static void getCalendarWeekRuleStrongNameSignatureVerification(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // Suspends at the device-list await with state 0; the awaiter is parked on the machine
            // before the builder registers the continuation.
            ref InternalHighgetCurrencyGroupSeparator reference = ref machine;
            int num = 0;
            int num2 = num;
            state = num2;
            reference.REVISIONNUMBERFusion = num;
            machine.SyncTextWritersetAllLocalFiles = devicesAwaiter;
            machine.CompareTosetPercentDecimalSeparator.AwaitUnsafeOnCompleted(ref devicesAwaiter, ref machine);
            action = 34;
            target = 29;
        }

        private static void ComDefaultInterfaceAttributeIsAppEarlierThanSilverlight(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            action = 34;
            target = 26;
        }

        private static void NumDatesuffPrintScreen(ref int next, ref int action, ref int target, Exception exception, ref int state, ref TaskAwaiter<DeviceInformationCollection> devicesAwaiter, ref DeviceInformationCollection devices, ref DeviceInformation device, ref TaskAwaiter<BluetoothDevice> deviceAwaiter, ref bool found, ref Exception caught, ref InternalHighgetCurrencyGroupSeparator machine)
        {
            // An HResult equal to that constant gives (1-1)*-1+18 = 18; any other HResult gives
            // (0-1)*-1+18 = 19.
            int num = (((exception.HResult == -2147020577) ? 1 : 0) + -1) * -1 * 1 + 18;
            next = num;
        }

        /// <summary>
        /// Runs once, before the struct's static members are first used.
        /// </summary>
        static InternalHighgetCurrencyGroupSeparator() => ContinuationResultTaskFromTaskWinBuiltinTerminalServerLicenseServersSid();
    }

    [StructLayout(LayoutKind.Auto)]
    private partial struct getNextgetIsBitOperatingSystem : IAsyncStateMachine
    {
        /// <summary>
        /// Saved state of this machine: 0 is written when suspending at the background-action
        /// await, and the bool-await resume step sets it to -1.
        /// </summary>
        public int DoubleArrayTypeInfogetIsHeld;

        /// <summary>
        /// An async-void builder, so whoever starts this routine cannot await it or observe its
        /// exceptions through a task.
        /// </summary>
        public AsyncVoidMethodBuilder TKINDENUMAppDomainEvidenceFactory;

        public Radio ReadOnlyDictionaryKeyCollectionCryptographicUnexpectedOperationException;

        /// <summary>
        /// Instance of the outer class that this routine runs on behalf of.
        /// </summary>
        public wMajorVerNumRemoveAtEnd getSkipSizeRevertPermitOnly;

        /// <summary>
        /// Parked awaiter for the background action, kept here across the suspension.
        /// </summary>
        private TaskAwaiter INVOKEPROPERTYGETCurrentEncoding;

        /// <summary>
        /// Parked awaiter for the bool result, kept here across its suspension.
        /// </summary>
        private TaskAwaiter<bool> getApartmentStatePARAMFLAGFHASDEFAULT;

        private static nint[] DecryptZ;

        private static void getParamNamesLockRegion(ref int next, ref int action, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref TaskAwaiter runAwaiter, ref TaskAwaiter<bool> boolAwaiter, ref object value, ref string text, ref int? number, ref Exception caught, ref getNextgetIsBitOperatingSystem machine)
        {
            // State 1 gives 1*9+3 = 12; any other state gives 3.
            int num = ((state == 1 ? 1 : 0) * 9 + 3);
            next = num;
        }

        private static void ManifestFlagsEnumeratorToIteratorAdapter(ref int next, ref int action, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref TaskAwaiter runAwaiter, ref TaskAwaiter<bool> boolAwaiter, ref object value, ref string text, ref int? number, ref Exception caught, ref getNextgetIsBitOperatingSystem machine)
        {
            // The delegate is built once and cached in a static field, so later runs reuse it; the
            // awaiter then picks 1*2+7 = 9 if the work already finished, or 7 to suspend.
            TaskAwaiter awaiter = Task.Run(CachedLambdas.CachedAction2 ?? (CachedLambdas.CachedAction2 = new Action(CachedLambdas.Instance.charPosIsOverloaded))).GetAwaiter();
            runAwaiter = awaiter;
            int num = ((runAwaiter.IsCompleted ? 1 : 0) * 2 + 7);
            next = num;
        }

        private static void SafeCspHandleStindR(ref int next, ref int action, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref TaskAwaiter runAwaiter, ref TaskAwaiter<bool> boolAwaiter, ref object value, ref string text, ref int? number, ref Exception caught, ref getNextgetIsBitOperatingSystem machine)
        {
            // A true result goes to 14 and a false one to 6; GetResult rethrows if the bool task
            // failed.
            int num = ((boolAwaiter.GetResult()) ? 14 : 6);
            next = num;
        }

        private static void BinderStateHasClaim(ref int next, ref int action, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref TaskAwaiter runAwaiter, ref TaskAwaiter<bool> boolAwaiter, ref object value, ref string text, ref int? number, ref Exception caught, ref getNextgetIsBitOperatingSystem machine)
        {
            // Suspends at the background-action await: state 0 goes into both copies, and the
            // awaiter is parked before AwaitUnsafeOnCompleted schedules the resume.
            ref getNextgetIsBitOperatingSystem reference = ref machine;
            int num = 0;
            int num2 = num;
            state = num2;
            reference.DoubleArrayTypeInfogetIsHeld = num;
            machine.INVOKEPROPERTYGETCurrentEncoding = runAwaiter;
            machine.TKINDENUMAppDomainEvidenceFactory.AwaitUnsafeOnCompleted(ref runAwaiter, ref machine);
            // This machine uses the 21/18 pair after suspending, not the 34/29 pair used by the
            // device machine.
            action = 21;
            target = 18;
        }

        private static void DNDSFrameworkDescription(ref int next, ref int action, ref int target, ref getNextgetIsBitOperatingSystem machine, IAsyncStateMachine stateMachine)
        {
            // Hands the boxed machine to the async-void builder so resumptions reach that
            // instance.
            machine.TKINDENUMAppDomainEvidenceFactory.SetStateMachine(stateMachine);
            action = 0;
        }

        private static void WorkingSetAppDomainSetup(ref int next, ref int action, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref TaskAwaiter runAwaiter, ref TaskAwaiter<bool> boolAwaiter, ref object value, ref string text, ref int? number, ref Exception caught, ref getNextgetIsBitOperatingSystem machine)
        {
            // Resumes after the bool await: the parked awaiter is restored and its field cleared.
            TaskAwaiter<bool> awaiter = (boolAwaiter = machine.getApartmentStatePARAMFLAGFHASDEFAULT);
            machine.getApartmentStatePARAMFLAGFHASDEFAULT = default(TaskAwaiter<bool>);
            ref getNextgetIsBitOperatingSystem reference = ref machine;
            // The state goes back to -1 before GetResult can throw.
            int num = -1;
            int num2 = num;
            state = num2;
            reference.DoubleArrayTypeInfogetIsHeld = num;
            // Same branch as the synchronous path: true gives 14 and false gives 6.
            int num3 = ((boolAwaiter.GetResult()) ? 14 : 6);
            next = num3;
        }
    }
}
