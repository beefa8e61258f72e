/*
 * Runs the tray application as a set of small static steps that each take the same ref state,
 * result and flags arguments and end by writing either state, which picks the step to follow, or
 * result, which ends the run. Startup looks for a named mutex, creates it when it is missing, and
 * then launches an async startup handler. Collection-change steps log the event, subscribe to
 * added headphones and test the first added or removed item against a display type and an audio
 * type. Menu steps append VoiceOver, headphone, connection, Settings and Exit entries and then
 * show the menu. Exit steps detach handlers and branch on the exit code. All steps share state
 * through the App instance fields and the static IsPause flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using MagicPods.Properties;

namespace MagicPods
{
    public partial class App : Application
    {
        /// <summary>
        /// Readonly string passed as the last argument to LogInfo by both logging steps, so
        /// added-headphone and removed-headphone entries carry the same value.
        /// </summary>
        private readonly string EncodingNameLockCookie;
        /// <summary>
        /// Holds the named mutex, either opened by TryOpenInstanceMutex or created by
        /// CreateInstanceMutex, so its lifetime follows the App instance.
        /// </summary>
        private Mutex AllocateBufferFromNotGenISubcategoryMembershipEntry;
        public static string iconFolder;
        internal static string msystemTimeZonesWasUsed;
        public static bool Is64BitOperatingSystem;
        /// <summary>
        /// Supplies one of the three handlers that SubscribeHeadphonesChanged attaches to each
        /// added headphones object.
        /// </summary>
        private MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership getRevisionVersionRightToLeft;
        private NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.wMajorVerNumRemoveAtEnd MethodHandleSecurityRuleSet;
        /// <summary>
        /// Raises OnHeadphonesCollctionChanged, which DetachHeadphonesHandlers unsubscribes from on
        /// exit, and holds PairedHeadphones, whose count steers the menu branch in
        /// AddVoiceOverItem.
        /// </summary>
        private NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope getSignatureAlgorithmReleaseFuncDesc;
        private NAudio.CoreAudioApi.KTYPEFLAGFREPLACEABLE.ForkJoinOperationTypeResourceManagerLookupStarted getOperandTypesetPerMilleSymbol;
        /// <summary>
        /// Supplies another HeadphonesChanged handler attached to added headphones.
        /// </summary>
        private MagicPods.Interfaces.getResourceSetTypeSpecialName.UwpConnectionNotifier MinSupportedDateTimeFindMethod;
        private NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.SetDiscretionaryAclProtectiongetHandlerLength IsPrivateRecordDelayedFixup;
        private NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.HotkeyContext StringTypeInfoVTRECORD;
        /// <summary>
        /// Owns PascalSharedLong, a handler that is removed from OnHeadphonesCollctionChanged
        /// during exit.
        /// </summary>
        private MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.InTypeVariableCountFlagEnumInstallationReferences SetGlobalResourceContextDefaultCultureSetUnderlyingWriter;
        /// <summary>
        /// May be null; AddVoiceOverItem checks it before adding its items to the menu.
        /// </summary>
        private NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.StreamingDeviceManager TimeZoneInformationNullableTypeInfo;
        private bool SetLastAccessTimeTaskSchedulerException = false;
        private static IntPtr[] windowHandles;

        /// <summary>
        /// Exit step that removes two handlers from the headphones collection event and then
        /// chooses between two follow-up states based on a build-version flag.
        /// </summary>
        private static void DetachHeadphonesHandlers(ref int state, ref int result, ref int flags, Exception error, ref object buffer, ref int? code, ref string text, ExitEventArgs args, App app)
        {
            // Each -= has to name the same delegate target that was added, or the handler stays
            // attached.
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= app.AppDomainManagerInitializationOptionsStringToLong;
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter.PascalSharedLong;
            // k is 0 when Is10Build19041OrGreater is true, giving 0 + 67 = 67; when the flag is
            // false, k is 1 and the state becomes 68.
            int k = NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.COMExceptionAlloc.Is10Build19041OrGreater ? 0 : 1;
            state = (k * 1) + 67; // 67, 68
        }

        /// <summary>
        /// Builds the mutex name from a 14-element char array before the existence check. If this
        /// name or the one in CreateInstanceMutex is ever changed, the two have to stay equal, or
        /// this check never finds the mutex that the other step creates.
        /// </summary>
        private static void TryOpenInstanceMutex(ref int state, ref int result, ref int flags, ref object buffer, App app, StartupEventArgs args)
        {
            // The array is also stored in buffer, and each character is written through a cast of
            // buffer, so both references point at the same filled array when new string copies it.
            char[] nameChars = new char[14];
            buffer = nameChars;
            ((char[]) buffer)[0] = unchecked((char) (757078984u ^ 757078917u));
            ((char[]) buffer)[1] = unchecked((char) (1792236797u ^ 1792236700u));
            ((char[]) buffer)[2] = unchecked((char) (1193923639u ^ 1193923664u));
            ((char[]) buffer)[3] = unchecked((char) (570627515u ^ 570627538u));
            ((char[]) buffer)[4] = unchecked((char) (525765322u ^ 525765289u));
            ((char[]) buffer)[5] = unchecked((char) (565372704u ^ 565372784u));
            ((char[]) buffer)[6] = unchecked((char) (1705911744u ^ 1705911727u));
            ((char[]) buffer)[7] = unchecked((char) (875366749u ^ 875366713u));
            ((char[]) buffer)[8] = unchecked((char) (2121240315u ^ 2121240200u));
            ((char[]) buffer)[9] = unchecked((char) (1554174243u ^ 1554174318u));
            ((char[]) buffer)[10] = unchecked((char) (1196657265u ^ 1196657156u));
            ((char[]) buffer)[11] = unchecked((char) (770807764u ^ 770807712u));
            ((char[]) buffer)[12] = unchecked((char) (304892505u ^ 304892476u));
            ((char[]) buffer)[13] = unchecked((char) (1204883983u ^ 1204884087u));
            // TryOpenExisting returns true when the named mutex already exists, giving 1*1+1 = 2.
            // Otherwise it gives 0+1 = 1 and startup goes on to create the mutex. On success the
            // opened handle is stored in AllocateBufferFromNotGenISubcategoryMembershipEntry.
            state = (((Mutex.TryOpenExisting(new string(nameChars), out app.AllocateBufferFromNotGenISubcategoryMembershipEntry)) ? 1 : 0) * 1) + 1; // 2, 1
        }

        /// <summary>
        /// Final menu step: it appends a separator, a Settings item and an Exit item, each with its
        /// own Click handler, and then displays the menu.
        /// </summary>
        private static void AddSettingsAndExitItems(ref int state, ref int result, ref int flags, Exception error, ref CustomContextMenu.ContextMenu menu, ref string description, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones, ref object buffer, ref string connectText, ref bool isConnected, ref bool isEnabled, ref string name, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem item, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            // The separator keeps Settings and Exit visually apart from the device entries added
            // by earlier steps.
            menu.AddSeparator();
            char[] settingsChars = new char[0];
            buffer = settingsChars;
            // The first argument, -1, is passed to both items here and to the VoiceOver item as
            // well. The description is built from a zero-length char array.
            menu.AddContextMenuItem(-1, MagicPods.Properties.Resources.Text_Settings, new string(settingsChars), CustomContextMenu.Icons.Settings, false, true, null).Click += app.ObjectHolderListEnumeratoraddProgressChanged;
            char[] exitChars = new char[0];
            buffer = exitChars;
            menu.AddContextMenuItem(-1, MagicPods.Properties.Resources.Text_Exit, new string(exitChars), CustomContextMenu.Icons.Exit, false, true, null).Click += app.getIsMulticastprocessorCount;
            // ShowMenu runs only after every item is appended, so Settings and Exit end up as the
            // last entries of this menu.
            menu.ShowMenu();
            result = 0;
        }

        /// <summary>
        /// Terminal step for the device-event path; it only reports completion through result 0.
        /// </summary>
        private static void FinishDeviceEvent(ref int state, ref int result, ref int flags, ref object buffer, ref int? code, NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.KOREAThrowOnUnmappableCharDisabled deviceEvent, App app) => result = 0;

        /// <summary>
        /// Reads the headphones' extended connection status and maps it to one of five menu states.
        /// </summary>
        private static void SelectConnectionStatusState(ref int state, ref int result, ref int flags, Exception error, ref CustomContextMenu.ContextMenu menu, ref string description, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones, ref object buffer, ref string connectText, ref bool isConnected, ref bool isEnabled, ref string name, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem item, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            // The status value is stored in the shared ref variable so that later menu steps can
            // use it without reading it again.
            status = headphones.ExtendedConnectionStatus;
            int next = (int) status - 1;
            // Status values 1–4 become next values 0–3 and map to states 51–54. Any other value
            // clamps to 4 and maps to 55. For example, status 3 gives 2 + 51 = 53, and status 0
            // gives -1, which as uint is greater than 3, so -1 - (-5) = 4 and 4 + 51 = 55.
            next = (next - ((next - 4) * ((uint) next > 3 ? 1 : 0))) + 51;
            state = next;
        }

        /// <summary>
        /// Launches the connection-message handler as an async void state machine after copying the
        /// app, sender and message into its fields.
        /// </summary>
        private static void StartConnectionMessageHandler(ref int state, ref int result, ref int flags, ref LibraryArrayListDebugView stateMachine, App app, object sender, UwpConnectionMessages message)
        {
            // A fresh builder has to be in place before Start, because Start runs the machine's
            // MoveNext through this builder.
            stateMachine.setParamValuesoutIndex = AsyncVoidMethodBuilder.Create();
            stateMachine.UCOMIStreamArgumentNullException = app;
            stateMachine.COMServerImplementedClsidSoapCheckEnabled = sender;
            stateMachine.RegistryGetLength = message;
            // -1 is the initial state the state machine expects before its first MoveNext.
            stateMachine.CreateMDResourceFallbackManager = -1;
            // Start runs the machine synchronously until its first incomplete await, so this step
            // returns while any remaining work goes on asynchronously.
            stateMachine.setParamValuesoutIndex.Start(ref stateMachine);
            result = 0;
        }

        /// <summary>
        /// Adds the VoiceOver menu entry and a separator, then branches on whether the device menu
        /// source exists and whether any paired headphones are present.
        /// </summary>
        private static void AddVoiceOverItem(ref int state, ref int result, ref int flags, Exception error, ref CustomContextMenu.ContextMenu menu, ref string description, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones, ref object buffer, ref string connectText, ref bool isConnected, ref bool isEnabled, ref string name, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem item, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            // The description always uses the disabled text here, whatever the state of IsPause.
            description = MagicPods.Properties.Resources.Text_ContextMenu_VoiceOver_Disabled;
            // The fifth argument is the negation of the static IsPause flag, which TogglePause
            // flips, so this item reflects the flag each time the menu is built.
            menu.AddContextMenuItem(-1, MagicPods.Properties.Resources.Text_ContextMenu_VoiceOver, description, CustomContextMenu.Icons.VoiceOver, !MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.ConcurrentDictionaryAcquiringAllLocksHidden.IsPause, true, null).Click += app.IDictionaryEnumeratorEncoderFallbackBuffer;
            menu.AddSeparator();
            // A null source skips its items and goes straight to state 32.
            if (app.TimeZoneInformationNullableTypeInfo is null)
            {
                state = 32;
                return;
            }
            // The source adds its own items to the same menu before the paired-headphones check.
            app.TimeZoneInformationNullableTypeInfo.AddItemsToMenu(menu);
            // With at least one paired headphone, the term is (1 - 1) * -1 * 17 = 0, so the state
            // is 33. With none, the term is (0 - 1) * -1 * 17 = 17, so the state is 33 + 17 = 50.
            int next = (((app.getSignatureAlgorithmReleaseFuncDesc.PairedHeadphones.Count > 0) ? 1 : 0) + -1) * -1 * 17 + 33;
            state = next;
        }

        /// <summary>
        /// Terminal exit step that only reports completion.
        /// </summary>
        private static void FinishExitStepA(ref int state, ref int result, ref int flags, Exception error, ref object buffer, ref int? code, ref string text, ExitEventArgs args, App app)
        {
            result = 0;
        }

        /// <summary>
        /// Releases the headphones enumerator and ends with result 4, the same code that
        /// FinishMenuStep returns.
        /// </summary>
        private static void DisposeHeadphonesEnumerator(ref int state, ref int result, ref int flags, Exception error, ref CustomContextMenu.ContextMenu menu, ref string description, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones, ref object buffer, ref string connectText, ref bool isConnected, ref bool isEnabled, ref string name, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem item, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            // Disposing the enumerator here ends the iteration over the headphones that the menu
            // steps walk through.
            headphonesEnumerator.Dispose();
            result = 4;
        }

        /// <summary>
        /// Attaches three handlers to newly added headphones and then tests whether the first added
        /// item is a display.
        /// </summary>
        private static void SubscribeHeadphonesChanged(ref int state, ref int result, ref int flags, ref object buffer, ref string key, ref int? code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly addedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong addedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader addedAudio, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly removedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong removedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader removedAudio, NotifyCollectionChangedEventArgs args, App app)
        {
            // The three subscriptions come from a static member and from two App fields. Adding
            // the same object again would attach each handler a second time.
            addedHeadphones.HeadphonesChanged += NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem.getNumberFormatMethodCall.FromHandlegetMillisecond;
            addedHeadphones.HeadphonesChanged += app.MinSupportedDateTimeFindMethod.IActContextAppDomainID;
            addedHeadphones.HeadphonesChanged += app.getRevisionVersionRightToLeft.getReturnValueInstallerReference;
            // The as cast gives null for a missing NewItems list or for an item of another type,
            // so either case goes to 9, and only a matching display goes to 8.
            int next = (((addedDisplay = args.NewItems?[0] as MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong) is not null) ? 0 : 1) * 1 + 8;
            state = next; // 9, 8
        }

        /// <summary>
        /// Launches the async void startup handler with the app and the startup arguments,
        /// following the same builder-and-Start pattern as the other launchers.
        /// </summary>
        private static void StartStartupHandler(ref int state, ref int result, ref int flags, ref GetFieldStopListening stateMachine, App app, StartupEventArgs args)
        {
            stateMachine.Builder = AsyncVoidMethodBuilder.Create();
            stateMachine.Owner = app;
            stateMachine.StartupArgs = args;
            // -1 marks the state machine as not yet started.
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            result = 0;
        }

        /// <summary>
        /// Same display test as the end of SubscribeHeadphonesChanged, reached when no headphones
        /// object was added.
        /// </summary>
        private static void CheckAddedDisplay(ref int state, ref int result, ref int flags, ref object buffer, ref string key, ref int? code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly addedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong addedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader addedAudio, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly removedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong removedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader removedAudio, NotifyCollectionChangedEventArgs args, App app)
        {
            // A matching first item gives 0 * 1 + 8 = 8; otherwise the result is 1 + 8 = 9.
            int next = (((addedDisplay = args.NewItems?[0] as MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong) is not null) ? 0 : 1) * 1 + 8;
            state = next; // 9, 8
        }

        /// <summary>
        /// Creates the named mutex when TryOpenInstanceMutex found none, keeps it in the App field,
        /// passes the startup arguments on to MinusOneDump and ends with result 3.
        /// </summary>
        private static void CreateInstanceMutex(ref int state, ref int result, ref int flags, ref object buffer, App app, StartupEventArgs args)
        {
            App target = app;
            // Asks for initial ownership for the calling thread. This Mutex constructor overload
            // does not report whether the mutex was newly created.
            bool initiallyOwned = true;
            char[] nameChars = new char[14];
            buffer = nameChars;
            ((char[]) buffer)[0] = unchecked((char) (1843355130u ^ 1843355063u));
            ((char[]) buffer)[1] = unchecked((char) (903393689u ^ 903393784u));
            ((char[]) buffer)[2] = unchecked((char) (2002825359u ^ 2002825448u));
            ((char[]) buffer)[3] = unchecked((char) (16649169u ^ 16649144u));
            ((char[]) buffer)[4] = unchecked((char) (271943452u ^ 271943551u));
            ((char[]) buffer)[5] = unchecked((char) (2028884938u ^ 2028884890u));
            ((char[]) buffer)[6] = unchecked((char) (2048288732u ^ 2048288691u));
            ((char[]) buffer)[7] = unchecked((char) (1295006757u ^ 1295006785u));
            ((char[]) buffer)[8] = unchecked((char) (1595317944u ^ 1595317963u));
            ((char[]) buffer)[9] = unchecked((char) (1845411562u ^ 1845411495u));
            ((char[]) buffer)[10] = unchecked((char) (1597475151u ^ 1597475130u));
            ((char[]) buffer)[11] = unchecked((char) (1350953049u ^ 1350953005u));
            ((char[]) buffer)[12] = unchecked((char) (1007128916u ^ 1007128881u));
            ((char[]) buffer)[13] = unchecked((char) (1552021393u ^ 1552021481u));
            // Storing the mutex on the App object keeps it referenced for as long as the
            // application instance lives.
            target.AllocateBufferFromNotGenISubcategoryMembershipEntry = new Mutex(initiallyOwned, new string(nameChars));
            // MinusOneDump runs only on this path, after the mutex is in place.
            app.MinusOneDump(args);
            result = 3;
        }

        /// <summary>
        /// Tests whether the first removed item is an audio object.
        /// </summary>
        private static void CheckRemovedAudio(ref int state, ref int result, ref int flags, ref object buffer, ref string key, ref int? code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly addedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong addedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader addedAudio, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly removedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong removedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader removedAudio, NotifyCollectionChangedEventArgs args, App app)
        {
            // A matching item gives 0 + 17 = 17; a null OldItems list or another type gives 18.
            int next = (((removedAudio = args.OldItems?[0] as NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader) is not null) ? 0 : 1) * 1 + 17;
            state = next; // 18, 17
        }

        /// <summary>
        /// Flips the static IsPause flag that AddVoiceOverItem reads when it builds the VoiceOver
        /// entry.
        /// </summary>
        private static void TogglePause(ref int state, ref int result, ref int flags)
        {
            // Being a read-then-write on a static, the toggle is not atomic if two threads call
            // it.
            MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.ConcurrentDictionaryAcquiringAllLocksHidden.IsPause = !MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.ConcurrentDictionaryAcquiringAllLocksHidden.IsPause;
            result = 0;
        }

        /// <summary>
        /// Terminal step for a mouse event that only reports completion.
        /// </summary>
        private static void FinishMouseEvent(ref int state, ref int result, ref int flags, System.Windows.Forms.MouseEventArgs args, App app)
        {
            result = 0;
        }

        private static void FinishExitStepB(ref int state, ref int result, ref int flags, Exception error, ref object buffer, ref int? code, ref string text, ExitEventArgs args, App app)
        {
            result = 0;
        }

        /// <summary>
        /// Logs a fixed message for a removal and then tests whether the first removed item is a
        /// headphones object.
        /// </summary>
        private static void ReadRemovedHeadphones(ref int state, ref int result, ref int flags, ref object buffer, ref string key, ref int? code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly addedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong addedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader addedAudio, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly removedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong removedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader removedAudio, NotifyCollectionChangedEventArgs args, App app)
        {
            // The 21 characters are each computed from a pair of constants at runtime before being
            // turned into the log message.
            char[] nameChars = new char[21];
            buffer = nameChars;
            ((char[]) buffer)[0] = unchecked((char) (2028884938u ^ 2028884890u));
            ((char[]) buffer)[1] = unchecked((char) (2048288732u ^ 2048288701u));
            ((char[]) buffer)[2] = unchecked((char) (1295006757u ^ 1295006796u));
            ((char[]) buffer)[3] = unchecked((char) (1595317944u ^ 1595317962u));
            ((char[]) buffer)[4] = unchecked((char) (1845411562u ^ 1845411471u));
            ((char[]) buffer)[5] = unchecked((char) (1597475151u ^ 1597475115u));
            ((char[]) buffer)[6] = unchecked((char) (1350953049u ^ 1350952989u));
            ((char[]) buffer)[7] = unchecked((char) (1007128916u ^ 1007128881u));
            ((char[]) buffer)[8] = unchecked((char) (1552021393u ^ 1552021479u));
            ((char[]) buffer)[9] = unchecked((char) (483331569u ^ 483331480u));
            ((char[]) buffer)[10] = unchecked((char) (150664388u ^ 150664359u));
            ((char[]) buffer)[11] = unchecked((char) (1026131974u ^ 1026132067u));
            ((char[]) buffer)[12] = unchecked((char) (881892583u ^ 881892500u));
            ((char[]) buffer)[13] = unchecked((char) (1575404252u ^ 1575404284u));
            ((char[]) buffer)[14] = unchecked((char) (786990024u ^ 786990010u));
            ((char[]) buffer)[15] = unchecked((char) (1635647362u ^ 1635647463u));
            ((char[]) buffer)[16] = unchecked((char) (1911799165u ^ 1911799056u));
            ((char[]) buffer)[17] = unchecked((char) (1156050978u ^ 1156051021u));
            ((char[]) buffer)[18] = unchecked((char) (1780857655u ^ 1780857665u));
            ((char[]) buffer)[19] = unchecked((char) (1248592192u ^ 1248592165u));
            ((char[]) buffer)[20] = unchecked((char) (1564777790u ^ 1564777818u));
            string name = new string(nameChars);
            // key and code are written to shared ref variables before the call, so later steps see
            // the same values. default makes code a null int?.
            key = app.EncodingNameLockCookie;
            code = default;
            // The second argument is null, and the same argument order is used in
            // ReadAddedHeadphones.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(name, null, code, key);
            // A matching headphones item gives 0 + 13 = 13; a null OldItems list or another type
            // gives 14.
            int next = (((removedHeadphones = args.OldItems?[0] as MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly) is not null) ? 0 : 1) * 1 + 13;
            state = next; // 14, 13
        }

        /// <summary>
        /// Entry step that builds the App, loads its XAML-defined resources and runs the message
        /// loop.
        /// </summary>
        private static void RunApplication(ref int state, ref int result, ref int flags)
        {
            App app = new App();
            // InitializeComponent must run before Run so that resources declared in XAML exist
            // when startup handlers use them.
            app.InitializeComponent();
            // Run blocks until the application shuts down, so result is set only after the
            // dispatcher loop ends.
            app.Run();
            result = 0;
        }

        /// <summary>
        /// Ends the application with exit code -1.
        /// </summary>
        private static void ShutdownApplication(ref int state, ref int result, ref int flags)
        {
            // CheckExitCode compares the exit code against -2, so a shutdown with -1 from here
            // takes its other branch, state 62.
            Current.Shutdown(-1);
            result = 0;
        }

        /// <summary>
        /// Terminal step for the URI path that only reports completion.
        /// </summary>
        private static void FinishUriStep(ref int state, ref int result, ref int flags, ref object buffer, ref Uri uri, App app)
        {
            result = 0;
        }

        /// <summary>
        /// Calls a method on the added audio object and then branches on whether the change was a
        /// removal.
        /// </summary>
        private static void RefreshAddedAudio(ref int state, ref int result, ref int flags, ref object buffer, ref string key, ref int? code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly addedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong addedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader addedAudio, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly removedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong removedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader removedAudio, NotifyCollectionChangedEventArgs args, App app)
        {
            // Runs only after addedAudio was set by an earlier step. A null value here would
            // throw.
            addedAudio.AuthenticatedUserSidSetObjectData();
            // For a Remove action the term is (1 - 1) * -1 * 6 = 0, giving state 12. For any other
            // action it is (0 - 1) * -1 * 6 = 6, giving 12 + 6 = 18.
            int next = (((args.Action == NotifyCollectionChangedAction.Remove) ? 1 : 0) + -1) * -1 * 6 + 12;
            state = next;
        }

        /// <summary>
        /// Chooses the "connect" label for the headphones entry and continues at state 43.
        /// </summary>
        private static void SetConnectText(ref int state, ref int result, ref int flags, Exception error, ref CustomContextMenu.ContextMenu menu, ref string description, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones, ref object buffer, ref string connectText, ref bool isConnected, ref bool isEnabled, ref string name, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem item, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            connectText = MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Connect;
            state = 43;
        }

        /// <summary>
        /// Branches the exit path on the application's exit code.
        /// </summary>
        private static void CheckExitCode(ref int state, ref int result, ref int flags, Exception error, ref object buffer, ref int? code, ref string text, ExitEventArgs args, App app)
        {
            // An exit code of -2 makes the term 0, so the state is 61. Any other code, including
            // the -1 from ShutdownApplication, gives (0 - 1) * -1 * 1 = 1, so the state is 62.
            int k = (((args.ApplicationExitCode == -2) ? 1 : 0) + -1) * -1 * 1 + 61;
            state = k; // 62, 61
        }

        /// <summary>
        /// Logs a fixed 19-character message for an addition and then tests whether the first added
        /// item is a headphones object.
        /// </summary>
        private static void ReadAddedHeadphones(ref int state, ref int result, ref int flags, ref object buffer, ref string key, ref int? code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly addedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong addedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader addedAudio, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly removedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong removedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader removedAudio, NotifyCollectionChangedEventArgs args, App app)
        {
            char[] nameChars = new char[19];
            buffer = nameChars;
            ((char[]) buffer)[0] = unchecked((char) (757078984u ^ 757078936u));
            ((char[]) buffer)[1] = unchecked((char) (1792236797u ^ 1792236700u));
            ((char[]) buffer)[2] = unchecked((char) (1193923639u ^ 1193923678u));
            ((char[]) buffer)[3] = unchecked((char) (570627515u ^ 570627529u));
            ((char[]) buffer)[4] = unchecked((char) (525765322u ^ 525765295u));
            ((char[]) buffer)[5] = unchecked((char) (565372704u ^ 565372740u));
            ((char[]) buffer)[6] = unchecked((char) (1705911744u ^ 1705911684u));
            ((char[]) buffer)[7] = unchecked((char) (875366749u ^ 875366712u));
            ((char[]) buffer)[8] = unchecked((char) (2121240315u ^ 2121240205u));
            ((char[]) buffer)[9] = unchecked((char) (1554174243u ^ 1554174282u));
            ((char[]) buffer)[10] = unchecked((char) (1196657265u ^ 1196657170u));
            ((char[]) buffer)[11] = unchecked((char) (770807764u ^ 770807729u));
            ((char[]) buffer)[12] = unchecked((char) (304892505u ^ 304892458u));
            ((char[]) buffer)[13] = unchecked((char) (1204883983u ^ 1204884015u));
            ((char[]) buffer)[14] = unchecked((char) (1843355130u ^ 1843355035u));
            ((char[]) buffer)[15] = unchecked((char) (903393689u ^ 903393789u));
            ((char[]) buffer)[16] = unchecked((char) (2002825359u ^ 2002825451u));
            ((char[]) buffer)[17] = unchecked((char) (16649169u ^ 16649140u));
            ((char[]) buffer)[18] = unchecked((char) (271943452u ^ 271943544u));
            string name = new string(nameChars);
            key = app.EncodingNameLockCookie;
            code = default;
            // Uses the same key field and null code as the removal log, so the two entries differ
            // only by message.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(name, null, code, key);
            // A matching headphones item gives 0 + 6 = 6, which leads on to subscribing it. A null
            // NewItems list or another type gives 7.
            int next = (((addedHeadphones = args.NewItems?[0] as MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly) is not null) ? 0 : 1) * 1 + 6;
            state = next; // 7, 6
        }

        /// <summary>
        /// Terminal step of an async launcher path that only reports completion.
        /// </summary>
        private static void FinishAsyncStep(ref int state, ref int result, ref int flags, ref LUNARETOKORAddOID stateMachine, ref object buffer, App app, object sender)
        {
            result = 0;
        }

        /// <summary>
        /// Chooses between the removal branch and the later path when no audio object was added.
        /// </summary>
        private static void CheckCollectionAction(ref int state, ref int result, ref int flags, ref object buffer, ref string key, ref int? code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly addedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong addedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader addedAudio, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly removedHeadphones, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong removedDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader removedAudio, NotifyCollectionChangedEventArgs args, App app)
        {
            // Remove gives (1 - 1) * -1 * 6 + 12 = 12. Any other action gives (0 - 1) * -1 * 6 +
            // 12 = 18, the same mapping as in RefreshAddedAudio.
            int next = (((args.Action == NotifyCollectionChangedAction.Remove) ? 1 : 0) + -1) * -1 * 6 + 12;
            state = next;
        }

        /// <summary>
        /// Jumps straight to state 63 and skips the handler-detaching and exit-code checks on the
        /// way.
        /// </summary>
        private static void GoToExitCleanup(ref int state, ref int result, ref int flags, Exception error, ref object buffer, ref int? code, ref string text, ExitEventArgs args, App app)
        {
            state = 63;
        }

        /// <summary>
        /// Ends menu building with result 4, the same code as DisposeHeadphonesEnumerator.
        /// </summary>
        private static void FinishMenuStep(ref int state, ref int result, ref int flags, Exception error, ref CustomContextMenu.ContextMenu menu, ref string description, ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones, ref object buffer, ref string connectText, ref bool isConnected, ref bool isEnabled, ref string name, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem item, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
            => result = 4;

        /// <summary>
        /// Launches an async void worker that receives no App reference, so its state machine only
        /// gets a builder and the initial -1 state.
        /// </summary>
        private static void StartAsyncWorker(ref int state, ref int result, ref int flags, ref SetPrincipalPolicyEnableEvents stateMachine)
        {
            // The builder is created before Start, because Start drives the state machine through
            // it.
            stateMachine.SByteEnumEqualityComparerGetDayName = AsyncVoidMethodBuilder.Create();
            stateMachine.getMemberTarget = -1;
            stateMachine.SByteEnumEqualityComparerGetDayName.Start(ref stateMachine);
            result = 0;
        }
    }
}
