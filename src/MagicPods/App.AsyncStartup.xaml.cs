/*
 * Two async state machines for App are split into static step methods. Each step takes the
 * machine's locals by reference, names the next step through nextBlock, and says how to leave
 * through exitCode and exitKind. SetPrincipalPolicyEnableEvents gets the current package's app
 * list entries, launches the first one and awaits both results. GetFieldStopListening hooks the
 * dispatcher exception handler and a connection-request event, then awaits a bool task. After that
 * it handles the startup arguments, opens the log, optionally applies a stored log level, creates
 * the app's service objects and branches on the OS build. SubscribeEvents wires those services to
 * each other. In both machines the state field holds 0 or 1 while suspended, -1 while running and
 * -2 once finished. LoadState copies that field into the local state before any branching step
 * reads it, and each awaiter is stored in a field before suspending and restored and cleared on
 * resume.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using MagicPods.Bluetooth;
using Microsoft.Win32;

namespace MagicPods;

public partial class App : System.Windows.Application
{
    private partial struct SetPrincipalPolicyEnableEvents : System.Runtime.CompilerServices.IAsyncStateMachine
    {
        /// <summary>
        /// Suspends on the launch task. State 1 is written to both the field and the local before
        /// registering, because the continuation may run, and read the field, as soon as
        /// AwaitUnsafeOnCompleted is called. The awaiter is kept in dwLowDateTimeMethodAttributes
        /// so that ResumeLaunch can take it back.
        /// </summary>
        private static void SuspendOnLaunch(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            stateMachine.getMemberTarget = (state = 1);
            stateMachine.dwLowDateTimeMethodAttributes = launchAwaiter;
            // Passing the machine by ref lets the builder box it on the first suspension, so later
            // resumptions see the stored state and awaiter.
            stateMachine.SByteEnumEqualityComparerGetDayName.AwaitUnsafeOnCompleted<System.Runtime.CompilerServices.TaskAwaiter<bool>, App.SetPrincipalPolicyEnableEvents>(ref launchAwaiter, ref stateMachine);
            // Sets the same exit pair, 18 and 12, that SuspendOnEntries and Fail use.
            exitCode = 18;
            exitKind = 12;
        }

        /// <summary>
        /// Suspends on the entries task with state 0, which SelectEntry later maps to block 5. The
        /// awaiter is parked in ManifestBuilderGetSoapActionFromMethodBase until
        /// ResumeEntriesAndLaunch restores it.
        /// </summary>
        private static void SuspendOnEntries(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            stateMachine.getMemberTarget = (state = 0);
            stateMachine.ManifestBuilderGetSoapActionFromMethodBase = entriesAwaiter;
            stateMachine.SByteEnumEqualityComparerGetDayName.AwaitUnsafeOnCompleted<System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, App.SetPrincipalPolicyEnableEvents>(ref entriesAwaiter, ref stateMachine);
            exitCode = 18;
            exitKind = 12;
        }

        private static void StartGetEntries(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            // Starts GetAppListEntriesAsync on the current package. If the result is already
            // available, block 6 continues without suspending; otherwise block 4 is chosen.
            nextBlock = ((entriesAwaiter = global::Windows.ApplicationModel.Package.Current.GetAppListEntriesAsync().GetAwaiter()).IsCompleted ? 6 : 4);
        }

        /// <summary>
        /// Resumes after the entries await and starts the launch of the first entry. On a completed
        /// launch task it goes straight to block 9; otherwise it goes to block 7 to suspend.
        /// </summary>
        private static void ResumeEntriesAndLaunch(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            entriesAwaiter = stateMachine.ManifestBuilderGetSoapActionFromMethodBase;
            // Clears the stored awaiter so the machine no longer keeps the finished task alive,
            // then marks the machine running with -1.
            stateMachine.ManifestBuilderGetSoapActionFromMethodBase = default(System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>);
            stateMachine.getMemberTarget = (state = -1);
            // Enumerable.First throws InvalidOperationException when the package reports no
            // entries, so an empty list never reaches LaunchAsync.
            nextBlock = ((launchAwaiter = Enumerable.First<Windows.ApplicationModel.Core.AppListEntry>(entriesAwaiter.GetResult()).LaunchAsync().GetAwaiter()).IsCompleted ? 9 : 7);
        }

        private static void Leave(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            // Exits with code 14 without touching the builder, as after a suspension has been
            // registered.
            exitCode = 14;
        }

        private static void SelectResumePoint(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            // State 1 means the launch await was pending, so it resumes at block 8; any other
            // state goes to block 3.
            nextBlock = ((state != 1) ? 3 : 8);
        }

        /// <summary>
        /// Final step of the successful path. It marks the machine done with -2 before SetResult so
        /// a re-entry cannot resume it.
        /// </summary>
        private static void Complete(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            stateMachine.getMemberTarget = -2;
            stateMachine.SByteEnumEqualityComparerGetDayName.SetResult();
            exitCode = 14;
        }

        /// <summary>
        /// Resumes after the launch await. It restores and clears the parked awaiter, sets state
        /// -1, and calls GetResult so a failed launch throws here; the bool the launch returns is
        /// discarded.
        /// </summary>
        private static void ResumeLaunch(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            launchAwaiter = stateMachine.dwLowDateTimeMethodAttributes;
            stateMachine.dwLowDateTimeMethodAttributes = default(System.Runtime.CompilerServices.TaskAwaiter<bool>);
            stateMachine.getMemberTarget = (state = -1);
            launchAwaiter.GetResult();
            exitCode = 18;
            exitKind = 11;
        }

        /// <summary>
        /// Gives the builder the boxed copy of this machine, so continuations run on the heap copy
        /// rather than a stale stack copy.
        /// </summary>
        private static void AttachStateMachine(ref int nextBlock, ref int exitCode, ref int exitKind, ref App.SetPrincipalPolicyEnableEvents stateMachine, System.Runtime.CompilerServices.IAsyncStateMachine boxedStateMachine)
        {
            stateMachine.SByteEnumEqualityComparerGetDayName.SetStateMachine(boxedStateMachine);
            exitCode = 0;
        }

        /// <summary>
        /// Entry step for every MoveNext: the local state mirrors the field so that SelectEntry and
        /// SelectResumePoint can branch on it.
        /// </summary>
        private static void LoadState(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            state = stateMachine.getMemberTarget;
            nextBlock = 1;
        }

        private static void SelectEntry(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            // State 0 means the entries await was pending, so it resumes at block 5; otherwise
            // block 2 continues the path from the start or from state 1.
            nextBlock = ((state != 0) ? 2 : 5);
        }

        /// <summary>
        /// Records the exception passed in as caught, marks the machine finished with -2, and
        /// faults the builder's task with it, so awaiting callers observe the failure.
        /// </summary>
        private static void Fail(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            exception = caught;
            stateMachine.getMemberTarget = -2;
            stateMachine.SByteEnumEqualityComparerGetDayName.SetException(exception);
            exitCode = 18;
            exitKind = 12;
        }

        /// <summary>
        /// Fast path for a launch task that completed synchronously: there is no parked awaiter to
        /// restore, and GetResult still rethrows any failure while the bool is ignored.
        /// </summary>
        private static void FinishLaunch(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref System.Runtime.CompilerServices.TaskAwaiter<bool> launchAwaiter, ref System.Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
        {
            launchAwaiter.GetResult();
            exitCode = 18;
            exitKind = 11;
        }

        /// <summary>
        /// The static constructor runs getWaitHandleEventChannel once, before the type is first
        /// used.
        /// </summary>
        static SetPrincipalPolicyEnableEvents() => getWaitHandleEventChannel();
    }

    [StructLayout(LayoutKind.Auto)]
    private partial struct GetFieldStopListening : System.Runtime.CompilerServices.IAsyncStateMachine
    {
        /// <summary>
        /// Holds -1 while running, 0 while suspended on readyAwaiter, and -2 once finished;
        /// SelectEntry branches on 0 as the only resume point.
        /// </summary>
        public int State;

        /// <summary>
        /// AsyncVoidMethodBuilder has no Task for callers to await, so results and faults go only
        /// through SetResult and SetException.
        /// </summary>
        public System.Runtime.CompilerServices.AsyncVoidMethodBuilder Builder;

        /// <summary>
        /// The App whose fields the startup steps fill in; LoadState copies it into the local app.
        /// </summary>
        public App Owner;

        /// <summary>
        /// Passed to GuidArrayRecordDelayedFixup after the await completes, in both the resumed and
        /// the synchronous path.
        /// </summary>
        public System.Windows.StartupEventArgs StartupArgs;

        /// <summary>
        /// Parks the bool awaiter across the suspension in SuspendOnReady; ResumeAndReadLogLevel
        /// restores it and resets the field to default.
        /// </summary>
        private System.Runtime.CompilerServices.TaskAwaiter<bool> readyAwaiter;

        private static nint[] handleTable;

        /// <summary>
        /// Connects the services that the CreateServices steps built, so it depends on those fields
        /// being set, since += on a null member throws NullReferenceException. Handlers for audio
        /// endpoint changes, hotkeys, headphone collection changes, adapter state changes, taskbar
        /// theme and clicks are attached before the two start calls at the end, so events raised
        /// once those start are not lost.
        /// </summary>
        private static void SubscribeEvents(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            // StreamingDeviceManager has to exist before the next line binds one of its methods as
            // a delegate.
            app.TimeZoneInformationNullableTypeInfo = new NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.StreamingDeviceManager();
            app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter.AudioEndpointTypeChanged += new EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>(app.TimeZoneInformationNullableTypeInfo.getGlobalAssemblyCacheModuleBuilderData);
            app.StringTypeInfoVTRECORD.HotkeyPressed += new EventHandler<NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.KOREAThrowOnUnmappableCharDisabled>(app.IsThreadPoolThreadAllocCoTaskMem);
            // Four handlers join OnHeadphonesCollctionChanged, and the multicast delegate calls
            // them in the order they are added here.
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged += new NotifyCollectionChangedEventHandler(app.AppDomainManagerInitializationOptionsStringToLong);
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged += new NotifyCollectionChangedEventHandler(app.getOperandTypesetPerMilleSymbol.GetDigitValueFailed);
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged += new NotifyCollectionChangedEventHandler(app.MinSupportedDateTimeFindMethod.BindHandleGetBoolean);
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged += new NotifyCollectionChangedEventHandler(app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter.PascalSharedLong);
            // Four handlers receive each BluetoothAdapterCoreStates change, again in subscription
            // order.
            app.MethodHandleSecurityRuleSet.OnStateChanged += new EventHandler<BluetoothAdapterCoreStates>(app.getRevisionVersionRightToLeft.getAllInternalsVisibleeventMessage);
            app.MethodHandleSecurityRuleSet.OnStateChanged += new EventHandler<BluetoothAdapterCoreStates>(app.getSignatureAlgorithmReleaseFuncDesc.ProcessMessageStartInherited);
            app.MethodHandleSecurityRuleSet.OnStateChanged += new EventHandler<BluetoothAdapterCoreStates>(app.getOperandTypesetPerMilleSymbol.OSVERSIONINFOPadLeft);
            app.MethodHandleSecurityRuleSet.OnStateChanged += new EventHandler<BluetoothAdapterCoreStates>(app.MinSupportedDateTimeFindMethod.SoapYearPropagationFlags);
            app.IsPrivateRecordDelayedFixup.OnTaskBarThemeChanged += new EventHandler(app.getRevisionVersionRightToLeft.getCheckSumAlgorithmIdConstructorArguments);
            app.getRevisionVersionRightToLeft.DoubleClick += new EventHandler(app.PathHelperIsTransparentProxy);
            app.getRevisionVersionRightToLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(app.BindToTypeHelp);
            // These two calls run only after every subscription above, so whatever they raise
            // already reaches the handlers.
            app.MethodHandleSecurityRuleSet.GetEnvironmentVariablesAddAuditRule();
            app.StringTypeInfoVTRECORD.ResolvePolicyGroupsHashDefinition();
            // Exits with 17 and 11, the pair used for a step that finishes without suspending or
            // failing.
            exitCode = 17;
            exitKind = 11;
        }

        /// <summary>
        /// Entry step: copies the saved state and Owner into locals, then continues at block 1.
        /// </summary>
        private static void LoadState(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            state = stateMachine.State;
            app = stateMachine.Owner;
            nextBlock = 1;
        }

        private static void AttachStateMachine(ref int nextBlock, ref int exitCode, ref int exitKind, ref App.GetFieldStopListening stateMachine, System.Runtime.CompilerServices.IAsyncStateMachine boxedStateMachine)
        {
            stateMachine.Builder.SetStateMachine(boxedStateMachine);
            exitCode = 0;
        }

        /// <summary>
        /// Resumes after the ready await: it restores and clears readyAwaiter and sets state -1.
        /// GetResult rethrows any failure, and the bool is not used. It then handles the startup
        /// arguments and opens the log before any log call below.
        /// </summary>
        private static void ResumeAndReadLogLevel(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            awaiter = stateMachine.readyAwaiter;
            stateMachine.readyAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<bool>);
            stateMachine.State = (state = -1);
            awaiter.GetResult();
            app.GuidArrayRecordDelayedFixup(stateMachine.StartupArgs);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.OpenLog();
            // The setting name is built from this char array at run time; buffer keeps a reference
            // to the same array.
            object nameChars = buffer = new char[7]
            {
                unchecked((char)(869475659u ^ 869475623u)),
                unchecked((char)(855889626u ^ 855889589u)),
                unchecked((char)(967497402u ^ 967497437u)),
                unchecked((char)(1276966903u ^ 1276966824u)),
                unchecked((char)(1925076774u ^ 1925076810u)),
                unchecked((char)(1427060732u ^ 1427060618u)),
                unchecked((char)(1610369360u ^ 1610369340u))
            };
            // The cast throws if the setting holds a non-string object, and a null string makes
            // TryParse return false. TryParse also accepts numeric text such as a stored digit
            // even when no member has that value. Success selects block 6 and failure block 7; the
            // two service-creating steps differ only in whether LogLvl is set.
            nextBlock = (Enum.TryParse<LoggerLevel>((string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])nameChars)), out logLevel) ? 6 : 7);
        }

        /// <summary>
        /// Same setup as ApplyLogLevelAndCreateServices except that LogLvl keeps its current value.
        /// It logs a debug line with EncodingNameLockCookie as detail and no code, writes system
        /// info and settings, hooks DisplaySettingsChanged and creates the window and services.
        /// </summary>
        private static void CreateServices(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            object messageChars = buffer = new char[13]
            {
                unchecked((char)(535922108u ^ 535922159u)),
                unchecked((char)(219622466u ^ 219622454u)),
                unchecked((char)(1245951974u ^ 1245951879u)),
                unchecked((char)(243812698u ^ 243812648u)),
                unchecked((char)(1812406850u ^ 1812406838u)),
                unchecked((char)(1491516693u ^ 1491516725u)),
                unchecked((char)(371273050u ^ 371273002u)),
                unchecked((char)(2045838661u ^ 2045838647u)),
                unchecked((char)(426098156u ^ 426098051u)),
                unchecked((char)(570220204u ^ 570220235u)),
                unchecked((char)(1863191743u ^ 1863191757u)),
                unchecked((char)(1335567253u ^ 1335567348u)),
                unchecked((char)(1175455884u ^ 1175455969u))
            };
            string text = new string((char[])messageChars);
            string detailValue = app.EncodingNameLockCookie;
            detail = detailValue;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, code, detail);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogSystemInfo();
            MagicPodsUI.GlobalSettings.PrintSettings();
            SystemEvents.DisplaySettingsChanged += app.RawAclLdnull;
            // A new empty Window is set as MainWindow before the services are created.
            app.MainWindow = new Window();
            // The service fields are all assigned here, before SubscribeEvents reads them;
            // changing the order between these steps leaves null members behind.
            app.IsPrivateRecordDelayedFixup = new NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.SetDiscretionaryAclProtectiongetHandlerLength();
            app.getRevisionVersionRightToLeft = new MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership();
            app.MethodHandleSecurityRuleSet = new NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.wMajorVerNumRemoveAtEnd();
            app.getSignatureAlgorithmReleaseFuncDesc = new NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope();
            app.getOperandTypesetPerMilleSymbol = new NAudio.CoreAudioApi.KTYPEFLAGFREPLACEABLE.ForkJoinOperationTypeResourceManagerLookupStarted();
            app.MinSupportedDateTimeFindMethod = new MagicPods.Interfaces.getResourceSetTypeSpecialName.UwpConnectionNotifier();
            app.StringTypeInfoVTRECORD = new NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.HotkeyContext();
            app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter = new MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.InTypeVariableCountFlagEnumInstallationReferences();
            // Is10Build19041OrGreater selects block 8 on that build or later, otherwise block 9.
            nextBlock = (NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.COMExceptionAlloc.Is10Build19041OrGreater ? 8 : 9);
        }

        /// <summary>
        /// Marks the machine finished with -2 and completes the async void builder, then exits with
        /// code 13.
        /// </summary>
        private static void Complete(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            stateMachine.State = -2;
            stateMachine.Builder.SetResult();
            exitCode = 13;
        }

        /// <summary>
        /// Hooks DispatcherUnhandledException and EventConnectionRequestReceived before starting
        /// MixedIsPositiveInfinity, so errors and connection requests during the wait reach their
        /// handlers. A completed task continues at block 5; otherwise block 3 suspends.
        /// </summary>
        private static void StartWaitForReady(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            app.DispatcherUnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(app.RevertAllRegisterWithHost);
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.EventConnectionRequestReceived += new EventHandler<UwpConnectionMessages>(app.GetTraitgetLegalKeySizes);
            nextBlock = ((!(awaiter = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.MixedIsPositiveInfinity().GetAwaiter()).IsCompleted) ? 3 : 5);
        }

        private static void SelectEntry(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            // State 0 is the single suspended state and resumes at block 4; the initial -1 goes to
            // block 2 to begin startup.
            nextBlock = ((state != 0) ? 2 : 4);
        }

        /// <summary>
        /// Stores caught, marks the machine finished, and reports the exception through the void
        /// builder; it exits with 17 and 12 like SuspendOnReady.
        /// </summary>
        private static void Fail(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            exception = caught;
            stateMachine.State = -2;
            stateMachine.Builder.SetException(exception);
            exitCode = 17;
            exitKind = 12;
        }

        /// <summary>
        /// State 0 is written to the field and the local before registering, because the
        /// continuation can run at once and reads State through LoadState.
        /// </summary>
        private static void SuspendOnReady(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            stateMachine.State = (state = 0);
            stateMachine.readyAwaiter = awaiter;
            stateMachine.Builder.AwaitUnsafeOnCompleted<System.Runtime.CompilerServices.TaskAwaiter<bool>, App.GetFieldStopListening>(ref awaiter, ref stateMachine);
            exitCode = 17;
            exitKind = 12;
        }

        /// <summary>
        /// Exits with 13 and leaves the builder untouched.
        /// </summary>
        private static void Leave(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            exitCode = 13;
        }

        /// <summary>
        /// Synchronous twin of ResumeAndReadLogLevel, used when the ready task had already
        /// completed: there is no parked awaiter to restore and the state stays unchanged.
        /// </summary>
        private static void ContinueAndReadLogLevel(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            awaiter.GetResult();
            app.GuidArrayRecordDelayedFixup(stateMachine.StartupArgs);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.OpenLog();
            object nameChars = buffer = new char[7]
            {
                unchecked((char)(869475659u ^ 869475623u)),
                unchecked((char)(855889626u ^ 855889589u)),
                unchecked((char)(967497402u ^ 967497437u)),
                unchecked((char)(1276966903u ^ 1276966824u)),
                unchecked((char)(1925076774u ^ 1925076810u)),
                unchecked((char)(1427060732u ^ 1427060618u)),
                unchecked((char)(1610369360u ^ 1610369340u))
            };
            // Same branch as in ResumeAndReadLogLevel: a parsed level leads to block 6, and text
            // that cannot be parsed leads to block 7.
            nextBlock = (Enum.TryParse<LoggerLevel>((string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])nameChars)), out logLevel) ? 6 : 7);
        }

        /// <summary>
        /// Applies the parsed logLevel first, so the debug line, system info and settings output
        /// below are written at that level; the rest matches CreateServices.
        /// </summary>
        private static void ApplyLogLevelAndCreateServices(ref int nextBlock, ref int exitCode, ref int exitKind, System.Exception caught, ref int state, ref App app, ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref System.Nullable<int> code, ref System.Exception exception, ref App.GetFieldStopListening stateMachine)
        {
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogLvl = logLevel;
            object messageChars = buffer = new char[13]
            {
                unchecked((char)(535922108u ^ 535922159u)),
                unchecked((char)(219622466u ^ 219622454u)),
                unchecked((char)(1245951974u ^ 1245951879u)),
                unchecked((char)(243812698u ^ 243812648u)),
                unchecked((char)(1812406850u ^ 1812406838u)),
                unchecked((char)(1491516693u ^ 1491516725u)),
                unchecked((char)(371273050u ^ 371273002u)),
                unchecked((char)(2045838661u ^ 2045838647u)),
                unchecked((char)(426098156u ^ 426098051u)),
                unchecked((char)(570220204u ^ 570220235u)),
                unchecked((char)(1863191743u ^ 1863191757u)),
                unchecked((char)(1335567253u ^ 1335567348u)),
                unchecked((char)(1175455884u ^ 1175455969u))
            };
            string text = new string((char[])messageChars);
            string detailValue = app.EncodingNameLockCookie;
            detail = detailValue;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, code, detail);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogSystemInfo();
            MagicPodsUI.GlobalSettings.PrintSettings();
            SystemEvents.DisplaySettingsChanged += app.RawAclLdnull;
            app.MainWindow = new Window();
            app.IsPrivateRecordDelayedFixup = new NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.SetDiscretionaryAclProtectiongetHandlerLength();
            app.getRevisionVersionRightToLeft = new MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership();
            app.MethodHandleSecurityRuleSet = new NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.wMajorVerNumRemoveAtEnd();
            app.getSignatureAlgorithmReleaseFuncDesc = new NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope();
            app.getOperandTypesetPerMilleSymbol = new NAudio.CoreAudioApi.KTYPEFLAGFREPLACEABLE.ForkJoinOperationTypeResourceManagerLookupStarted();
            app.MinSupportedDateTimeFindMethod = new MagicPods.Interfaces.getResourceSetTypeSpecialName.UwpConnectionNotifier();
            app.StringTypeInfoVTRECORD = new NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.HotkeyContext();
            app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter = new MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.InTypeVariableCountFlagEnumInstallationReferences();
            // Picks block 8 on build 19041 or later and block 9 otherwise, as in CreateServices.
            nextBlock = (NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.COMExceptionAlloc.Is10Build19041OrGreater ? 8 : 9);
        }
    }
}
