/*
 * Runs every App entry point, from Main, the static and instance start-up and the exit to the
 * tray, menu, collection-change and error handlers, as chains of static steps reached through the
 * windowHandles table of function pointers. Each entry point picks a start block and keeps the
 * state its steps share in locals passed by ref. It then loops: it sets action to -1, calls the
 * step in the current slot, and calls again while the step leaves action at -1. A step chooses its
 * successor by writing the next block number, ends the run by setting action to any other value,
 * and names in target where flow resumes after a guarded stretch. OnExit, the tray menu and the
 * two nested async state machines each wrap one stretch of blocks in try, catch or finally, so a
 * block's place in the numbering decides which handler covers it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Win32;

namespace MagicPods
{
    using Device = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
    using HotkeyEntry = MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem;
    using HeadphoneSource = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly;
    using HeadphoneInfo = MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong;
    using HeadphoneHandle = NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader;

    using unsafe PlainStep = delegate*<ref int, ref int, ref int, void>;
    using unsafe AppStep = delegate*<ref int, ref int, ref int, App, void>;
    using unsafe StaticStep = delegate*<ref int, ref int, ref int, ref object, void>;
    using unsafe StartStep = delegate*<ref int, ref int, ref int, ref object, App, StartupEventArgs, void>;
    using unsafe BaseStartStep = delegate*<ref int, ref int, ref int, App, StartupEventArgs, void>;
    using unsafe CollectionStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?,
        ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader,
        ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader,
        NotifyCollectionChangedEventArgs, App, void>;
    using unsafe MouseStep = delegate*<ref int, ref int, ref int, System.Windows.Forms.MouseEventArgs, App, void>;
    using unsafe MenuStep = delegate*<ref int, ref int, ref int, Exception, ref CustomContextMenu.ContextMenu, ref string,
        ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap>, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap,
        ref object, ref string, ref bool, ref bool, ref string, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem,
        ref AdvancedBluetoothDeviceConnectionStatus, ref CustomContextMenu.Icons, App, void>;
    using unsafe UnhandledStep = delegate*<ref int, ref int, ref int, ref object, ref int?, DispatcherUnhandledExceptionEventArgs, void>;
    using unsafe ClickStep = delegate*<ref int, ref int, ref int, ref App.LUNARETOKORAddOID, ref object, App, object, void>;
    using unsafe ExitStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref int?, ref string, ExitEventArgs, App, void>;
    using unsafe UriStep = delegate*<ref int, ref int, ref int, ref object, ref Uri, App, void>;
    using unsafe ListStep = delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int, ref int?, void>;

    // Runners for the App class (App.xaml.cs, App.ExitTeardown.xaml.cs, App.TrayMenu.xaml.cs,
    // App.AsyncStartup.xaml.cs, App.g.cs).
    // Block numbers are the step numbers the steps write; slot i of windowHandles = block i:
    //   0-2 OnStartup (mutex), 3 MinusOneDump (starts the async start-up), 4-18 the headphones collection handler,
    //   19-21 the hotkey handler (App.Link.cs runs those steps by name), 22-24 tray mouse click,
    //   25 voice-over item click, 26 Exit item click, 27-55 the tray menu (try 34-45 + arms 51-55, finally 46-48),
    //   56 unhandled-exception handler, 57-59 headphone item click, 60-77 OnExit (try 63-74, catch 75, finally 76),
    //   78 Main, 79 static paths (cctor), 80-82 and 86-87 one-line handlers, 83-85 InitializeComponent,
    //   88 the base OnStartup call (not run: a static step cannot make a non-virtual base call),
    //   89 the companion-request handler (App.Link.cs), 90 the companion launch, 91 the display-change log.
    // Blocks 14, 55, 65, 69, 71 and 85 are not in the files: they are written below from their neighbours.
    public unsafe partial class App
    {
        /// <summary>
        /// Slot index equals the block number a step writes into next, so every entry must sit at
        /// exactly its index. Each entry is cast to the same pointer type its driver casts it back
        /// to. The cast is not checked, so a mismatch calls a step with the wrong arguments. Slots
        /// left as IntPtr.Zero must never be reached by the drivers in this file.
        /// </summary>
        private static void InitializeWindowHandles() => windowHandles = new IntPtr[]
        {
            (IntPtr)(StartStep)(&TryOpenInstanceMutex), (IntPtr)(StartStep)(&CreateInstanceMutex), (IntPtr)(StartStep)(&ShutdownWithError),        // 0-2
            (IntPtr)(delegate*<ref int, ref int, ref int, ref GetFieldStopListening, App, StartupEventArgs, void>)(&StartStartupHandler),           // 3
            (IntPtr)(CollectionStep)(&IsByRefLikeAttributeTryRemove), (IntPtr)(CollectionStep)(&ReadAddedHeadphones),                              // 4-5
            (IntPtr)(CollectionStep)(&SubscribeHeadphonesChanged), (IntPtr)(CollectionStep)(&CheckAddedDisplay),                                    // 6-7
            (IntPtr)(CollectionStep)(&SharedIntgetDefaultBinder), (IntPtr)(CollectionStep)(&setListSeparatorTimer),                                // 8-9
            (IntPtr)(CollectionStep)(&RefreshAddedAudio), (IntPtr)(CollectionStep)(&CheckCollectionAction),                                        // 10-11
            (IntPtr)(CollectionStep)(&ReadRemovedHeadphones), (IntPtr)(CollectionStep)(&UnsubscribeHeadphoneEvents),                               // 12-13
            (IntPtr)(CollectionStep)(&CheckRemovedDisplay), (IntPtr)(CollectionStep)(&setWriteUnstarted),                                          // 14-15
            (IntPtr)(CollectionStep)(&CheckRemovedAudio), (IntPtr)(CollectionStep)(&DisposeRemovedHeadphone),                                      // 16-17
            (IntPtr)(CollectionStep)(&FinishHeadphonesChanged),                                                                                    // 18
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,                                                                                                 // 19-21 (App.Link.cs)
            (IntPtr)(MouseStep)(&CheckRightMouseButton), (IntPtr)(MouseStep)(&IntegrityStreamgetNextChannelSink), (IntPtr)(MouseStep)(&FinishMouseEvent), // 22-24
            (IntPtr)(PlainStep)(&TogglePause), (IntPtr)(PlainStep)(&ShutdownApplication),                                                          // 25-26
            (IntPtr)(MenuStep)(&CreateContextMenu), (IntPtr)(MenuStep)(&SHAMicrosoft),                                                             // 27-28
            (IntPtr)(MenuStep)(&AddVoiceOverMenuItem), (IntPtr)(MenuStep)(&AddVoiceOverItem), (IntPtr)(MenuStep)(&AddHeadphoneMenuItems),         // 29-31
            (IntPtr)(MenuStep)(&setPositionFileCodeGroup), (IntPtr)(MenuStep)(&ChainSelectorDeploymentMetadataMaximumAge),                        // 32-33
            (IntPtr)(MenuStep)(&LeaveDeviceLoop), (IntPtr)(MenuStep)(&PrepareDeviceMenuItem),                                                      // 34-35
            (IntPtr)(MenuStep)(&getMaxCapacityaction), (IntPtr)(MenuStep)(&SelectConnectionStatusState),                                          // 36-37
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,                                                                       // 38-42 (not in the files, unreached)
            (IntPtr)(MenuStep)(&AddDeviceMenuItem), (IntPtr)(MenuStep)(&ProcessingModeMatchAllKeyword), (IntPtr)(MenuStep)(&EnterDeviceLoopGuard), // 43-45
            (IntPtr)(MenuStep)(&LoadPolicyLevelFromStringObjectUrt), (IntPtr)(MenuStep)(&DisposeHeadphonesEnumerator), (IntPtr)(MenuStep)(&FinishMenuStep), // 46-48
            (IntPtr)(MenuStep)(&AddSettingsAndExitItems), (IntPtr)(MenuStep)(&MayCorruptAppDomaintpHosted),                                       // 49-50
            (IntPtr)(MenuStep)(&getValueTypegetPort), (IntPtr)(MenuStep)(&SetConnectText), (IntPtr)(MenuStep)(&VersioningHelperPersonal),         // 51-53 Connected, Disconnected, Connecting
            (IntPtr)(MenuStep)(&OfflineMakeGenericMethod), (IntPtr)(MenuStep)(&GoToAddDeviceMenuItem),                                            // 54-55 Disconnecting, other
            (IntPtr)(UnhandledStep)(&UnwindgetFieldNames),                                                                                         // 56
            (IntPtr)(ClickStep)(&PrepareMenuItemClick), (IntPtr)(ClickStep)(&RunMenuItemClick), (IntPtr)(ClickStep)(&FinishAsyncStep),             // 57-59
            (IntPtr)(ExitStep)(&CheckExitCode), (IntPtr)(ExitStep)(&FinishExitStepA), (IntPtr)(ExitStep)(&GoToExitCleanup),                        // 60-62
            (IntPtr)(ExitStep)(&dwLowDateTimeTotalMilliseconds), (IntPtr)(ExitStep)(&ParentFieldASSEMBLYFLAGSUNKNOWN),                             // 63-64
            (IntPtr)(ExitStep)(&ReleaseHeadphonesAfterAdapter), (IntPtr)(ExitStep)(&DetachHeadphonesHandlers),                                     // 65-66
            (IntPtr)(ExitStep)(&TicksPerSecondApplicationBasePath), (IntPtr)(ExitStep)(&MarkUsedChange),                                          // 67-68
            (IntPtr)(ExitStep)(&ReleaseThemeWatcherAfterTray), (IntPtr)(ExitStep)(&IStateManagerMutexAuditRule),                                  // 69-70
            (IntPtr)(ExitStep)(&ReleaseOutputPopupsAfterAudio), (IntPtr)(ExitStep)(&NotifyExitAndLog),                                            // 71-72
            (IntPtr)(ExitStep)(&WrapIUnknownWithComObjectGenericComparer), (IntPtr)(ExitStep)(&LogExitCode),                                      // 73-74
            (IntPtr)(ExitStep)(&EnterExitGuard), (IntPtr)(ExitStep)(&ResolveSystemPolicygetUseUserOverride), (IntPtr)(ExitStep)(&FinishExitStepB), // 75-77
            (IntPtr)(PlainStep)(&RunApplication), (IntPtr)(StaticStep)(&InitializeStaticPaths),                                                    // 78-79
            (IntPtr)(AppStep)(&RunDependentSetup), (IntPtr)(AppStep)(&SubtractBitArrayEnumeratorSimple), (IntPtr)(AppStep)(&EnumSByteTypeInfoUNICODEINTPTRSTRING), // 80-82
            (IntPtr)(UriStep)(&CheckPendingFlag), (IntPtr)(UriStep)(&FinishUriStep), (IntPtr)(UriStep)(&MarkContentLoaded),                      // 83-85
            (IntPtr)(AppStep)(&ResolvePolicyGroupsInvalidOperationRegRemoveSubKey), (IntPtr)(AppStep)(&LeftToRightNativeCalendarName),            // 86-87
            (IntPtr)(BaseStartStep)(&RunStartup), IntPtr.Zero,                                                                                     // 88-89 (89: App.Link.cs)
            (IntPtr)(delegate*<ref int, ref int, ref int, ref SetPrincipalPolicyEnableEvents, void>)(&StartAsyncWorker),                          // 90
            (IntPtr)(ListStep)(&LogListCount),                                                                                                     // 91
        };

        /// <summary>
        /// A static constructor runs before Main or any instance member, so every driver below
        /// finds windowHandles already filled.
        /// </summary>
        static App()
        {
            // The table must exist before the next line dispatches block 79 through it.
            InitializeWindowHandles();
            // Only slot 79 is built with the StaticStep signature that this call uses. scratch is
            // the one object the steps can hand to each other.
            int next = 79, action, target = 0; object scratch = null;
            // The loop repeats while the step leaves action at -1. Any other value ends the static
            // constructor.
            do { action = -1; ((StaticStep)windowHandles[next])(ref next, ref action, ref target, ref scratch); } while (action == -1);
        }

        /// <summary>The log category of every App entry.</summary>
        public App()
        {
            // nameof(App) is fixed at compile time to the text App, so renaming the class also
            // changes the value stored here.
            EncodingNameLockCookie = nameof(App);
        }

        /// <summary>
        /// WPF needs its UI thread to be a single-threaded apartment. Without this attribute on
        /// Main, creating the application and its windows fails.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Block 78 runs with the PlainStep signature, the same one slots 25 and 26 use. Main
            // returns once a step sets action to something other than -1.
            int next = 78, action, target = 0;
            do { action = -1; ((PlainStep)windowHandles[next])(ref next, ref action, ref target); } while (action == -1);
        }

        /// <summary>Marks the application content loaded (there is no App.xaml: the App has no resources).</summary>
        public void InitializeComponent()
        {
            int next = 83, action, target = 0; object scratch = null; Uri address = null;
            do { action = -1; ((UriStep)windowHandles[next])(ref next, ref action, ref target, ref scratch, ref address, this); } while (action == -1);
        }

        // Block 85 (not in the files): the branch of CheckPendingFlag that loads the content. Without an
        // App.xaml there is nothing to load, so it only sets the flag.
        private static void MarkContentLoaded(ref int nextState, ref int flowState, ref int handlerState, ref object scratch, ref Uri address, App app)
        {
            // Setting flowState, the driver's action, to 0 stops the loop, since it repeats only
            // while action is -1. This one step therefore ends InitializeComponent.
            app.SetLastAccessTimeTaskSchedulerException = true;
            flowState = 0;
        }

        /// <summary>Single instance: a second copy shuts down with -2; the first owns the mutex and starts up.</summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            // buffer lives in this frame and goes to every step by ref, so whatever one start-up
            // step stores there, the later ones see.
            int next = 0, action, target = 0; object buffer = null;
            do { action = -1; ((StartStep)windowHandles[next])(ref next, ref action, ref target, ref buffer, this, e); } while (action == -1);
        }

        // The compiler's base-call helper that the start-up machine calls (its step, RunStartup, would call
        // the override again).
        private void GuidArrayRecordDelayedFixup(StartupEventArgs e) => base.OnStartup(e);

        /// <summary>Starts the asynchronous start-up (services, events, adapter, hotkeys).</summary>
        private void MinusOneDump(StartupEventArgs e)
        {
            // The screen values are read once before the services start (nothing else fills them).
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LdindRAllowDashes.Initialize();
            // The struct starts zeroed and reaches block 3 by ref, so every change block 3 makes
            // to it lands in this local.
            int next = 3, action, target = 0; GetFieldStopListening machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref GetFieldStopListening, App, StartupEventArgs, void>)windowHandles[next])(ref next, ref action, ref target, ref machine, this, e); } while (action == -1);
        }

        /// <summary>Undoes the start-up in order and releases the mutex (nothing to undo after exit code -2).</summary>
        protected override void OnExit(ExitEventArgs e)
        {
            // buffer, code and text start empty and outlive the guarded stretch, so values the
            // steps inside it leave there are still visible to the blocks run afterwards.
            int next = 60, action, target = 0; object buffer = null; int? code = null; string text = null;
            for (;;)
            {
                // Reaching block 63 opens the guarded stretch. Every block chained from it while
                // action stays -1 runs inside the try. An exception restarts the loop at block 75
                // with that exception passed in, and block 76 runs in every case.
                if (next == 63)
                {
                    try
                    {
                        try { do { action = -1; ((ExitStep)windowHandles[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref text, e, this); } while (action == -1); }
                        catch (Exception exception) { next = 75; do { action = -1; ((ExitStep)windowHandles[next])(ref next, ref action, ref target, exception, ref buffer, ref code, ref text, e, this); } while (action == -1); }
                    }
                    finally { next = 76; do { action = -1; ((ExitStep)windowHandles[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref text, e, this); } while (action == -1); }
                    // The finally's loop has already replaced action, so flow resumes at target.
                    // For example, if the last step left target at 77, block 77 runs next, outside
                    // the try.
                    next = target; continue;
                }
                // Outside the guarded stretch, each pass runs a single block. Leaving action at -1
                // means the step has chosen the next block; any other value ends OnExit at once.
                action = -1; ((ExitStep)windowHandles[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref text, e, this);
                if (action != -1) return;
            }
        }

        // Block 65 (not in the files): the adapter was null; the headphones manager is released as in block 63.
        private static void ReleaseHeadphonesAfterAdapter(ref int nextBlock, ref int leave, ref int spare, Exception error, ref object buffer, ref int? code, ref string path, ExitEventArgs args, App app)
        {
            // For an ordinary event, removing a delegate that is not in its list changes nothing.
            // These two removals therefore hold whether or not those handlers were ever added.
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= app.getOperandTypesetPerMilleSymbol.GetDigitValueFailed;
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= app.MinSupportedDateTimeFindMethod.BindHandleGetBoolean;
            // The release call runs only when the field is set.
            if (app.getSignatureAlgorithmReleaseFuncDesc != null)
                app.getSignatureAlgorithmReleaseFuncDesc.getFormatProviderCultureAwareRandomizedComparer();
            // action stays -1, so the guarded loop goes on to block 66, still inside OnExit's try.
            nextBlock = 66;
        }

        // Block 69 (not in the files): the tray was null; the theme watcher is released as in block 68.
        private static void ReleaseThemeWatcherAfterTray(ref int nextBlock, ref int leave, ref int spare, Exception error, ref object buffer, ref int? code, ref string path, ExitEventArgs args, App app)
        {
            // Only a set field is released. A null one is skipped, and flow still moves on.
            if (app.IsPrivateRecordDelayedFixup != null)
                app.IsPrivateRecordDelayedFixup.stringBuilderIOException();
            // With action untouched, block 70 runs next inside the same try.
            nextBlock = 70;
        }

        // Block 71 (not in the files): the companion notifier was null; the output popup manager is released as in block 70.
        private static void ReleaseOutputPopupsAfterAudio(ref int nextBlock, ref int leave, ref int spare, Exception error, ref object buffer, ref int? code, ref string path, ExitEventArgs args, App app)
        {
            // Only a set field is released. When it is null, nothing is called and flow continues
            // to block 72 inside the try.
            if (app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter != null)
                app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter.DecoderNLSChangeWrapperHandleStrength();
            nextBlock = 72;
        }

        // Block 14 (not in the files): the removal path's display check, as block 13 ends.
        private static void CheckRemovedDisplay(ref int nextState, ref int flowState, ref int handlerState, ref object scratch, ref string text, ref int? optionalValue, ref HeadphoneSource addedSource, ref HeadphoneInfo addedInfo, ref HeadphoneHandle addedHandle, ref HeadphoneSource removedSource, ref HeadphoneInfo removedInfo, ref HeadphoneHandle removedHandle, NotifyCollectionChangedEventArgs changeArgs, App app)
        {
            // Only the first removed item is read. When OldItems is null, or that item is not a
            // HeadphoneInfo, the ?. and as operators yield null.
            removedInfo = changeArgs.OldItems?[0] as HeadphoneInfo;
            // A found item goes to block 15, and null goes to 16. For example, removing an item
            // that is not a HeadphoneInfo skips block 15.
            nextState = removedInfo != null ? 15 : 16;
        }

        /// <summary>Paired headphones added or removed: hooks or unhooks their events and the tray.</summary>
        private void AppDomainManagerInitializationOptionsStringToLong(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every value a step fills for the added or the removed headphone is held here, so it
            // stays visible to all later blocks handling this one change.
            int next = 4, action, target = 0; object buffer = null; string text = null; int? code = null;
            HeadphoneSource addedSource = null, removedSource = null; HeadphoneInfo addedInfo = null, removedInfo = null; HeadphoneHandle addedHandle = null, removedHandle = null;
            do { action = -1; ((CollectionStep)windowHandles[next])(ref next, ref action, ref target, ref buffer, ref text, ref code, ref addedSource, ref addedInfo, ref addedHandle, ref removedSource, ref removedInfo, ref removedHandle, e, this); } while (action == -1);
        }

        /// <summary>Tray icon click: a right click opens the menu.</summary>
        private void BindToTypeHelp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The mouse arguments go unchanged to each of blocks 22-24. The handler returns when a
            // step sets action to anything other than -1.
            int next = 22, action, target = 0;
            do { action = -1; ((MouseStep)windowHandles[next])(ref next, ref action, ref target, e, this); } while (action == -1);
        }

        /// <summary>
        /// Only slots built as PlainStep (25, 26 and 78) may be run here, since the pointer is cast
        /// without a check.
        /// </summary>
        private static void RunPlain(int next)
        {
            int action, target = 0;
            do { action = -1; ((PlainStep)windowHandles[next])(ref next, ref action, ref target); } while (action == -1);
        }

        /// <summary>Voice-over menu item: turns reading notifications aloud on or off.</summary>
        private void IDictionaryEnumeratorEncoderFallbackBuffer(object sender, EventArgs e) => RunPlain(25);

        /// <summary>Exit menu item.</summary>
        private void getIsMulticastprocessorCount(object sender, EventArgs e) => RunPlain(26);

        /// <summary>
        /// This is the same loop for slots built as AppStep (80-82, 86 and 87), with this passed to
        /// each step. The handlers below just start one of those blocks.
        /// </summary>
        private void RunAppStep(int next)
        {
            int action, target = 0;
            do { action = -1; ((AppStep)windowHandles[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        /// <summary>Tray icon double click: opens the companion (settings) app.</summary>
        private void PathHelperIsTransparentProxy(object sender, EventArgs e) => RunAppStep(80);

        /// <summary>The double-click handler that exit unhooks: opens the companion (settings) app.</summary>
        private void StringToCoTaskMemAutoBeginCatchBlock(object sender, EventArgs e) => RunAppStep(81);

        /// <summary>Settings menu item: opens the companion (settings) app.</summary>
        private void ObjectHolderListEnumeratoraddProgressChanged(object sender, EventArgs e) => RunAppStep(82);

        /// <summary>Display settings changed.</summary>
        private void RawAclLdnull(object sender, EventArgs e)
        {
            // The screen values the popups and the tray menu place themselves by (nothing else refreshes them).
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LdindRAllowDashes.Refresh();
            // The refresh finishes before block 86 starts, so the step runs on the updated screen
            // values.
            RunAppStep(86);
        }

        /// <summary>Builds the tray menu (voice-over, streaming devices, one item per paired headphone, Settings, Exit) and shows it.</summary>
        private void getCanTransformMultipleBlocksgetCursorSize()
        {
            // The state of the whole menu build lives here: the menu, the headphones enumerator
            // and current device, and the per-row text, flags, hotkey, status and icon. The steps
            // pass these to one another by ref.
            int next = 27, action, target = 0; CustomContextMenu.ContextMenu menu = null; string text = null; IEnumerator<Device> devices = null; Device device = null;
            object buffer = null; string format = null; bool isChecked = false, isEnabled = false; string subtitle = null; HotkeyEntry hotkey = null;
            AdvancedBluetoothDeviceConnectionStatus status = default; CustomContextMenu.Icons icon = default;
            for (;;)
            {
                // Block 34 opens the guarded stretch, and steps keep chaining inside the try while
                // action stays -1. There is no catch, so an exception runs block 46 onward and
                // then leaves this method.
                if (next == 34)
                {
                    // The foreach over the sorted headphones: its body (34-45 and the status arms 51-55)
                    // leaves to 49; the finally (46-48) disposes the enumerator.
                    try { do { action = -1; ((MenuStep)windowHandles[next])(ref next, ref action, ref target, null, ref menu, ref text, ref devices, ref device, ref buffer, ref format, ref isChecked, ref isEnabled, ref subtitle, ref hotkey, ref status, ref icon, this); } while (action == -1); }
                    finally { next = 46; do { action = -1; ((MenuStep)windowHandles[next])(ref next, ref action, ref target, null, ref menu, ref text, ref devices, ref device, ref buffer, ref format, ref isChecked, ref isEnabled, ref subtitle, ref hotkey, ref status, ref icon, this); } while (action == -1); }
                    // After the finally, flow resumes at target. A body that left with target 49
                    // continues at block 49, outside the try.
                    next = target; continue;
                }
                // Blocks 27-33 and 49-50 run here one at a time. Any action other than -1 returns,
                // which ends the menu build.
                action = -1; ((MenuStep)windowHandles[next])(ref next, ref action, ref target, null, ref menu, ref text, ref devices, ref device, ref buffer, ref format, ref isChecked, ref isEnabled, ref subtitle, ref hotkey, ref status, ref icon, this);
                if (action != -1) return;
            }
        }

        // Block 55 (not in the files): a status with no arm of its own adds the row as prepared.
        private static void GoToAddDeviceMenuItem(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref CustomContextMenu.ContextMenu menu, ref string text, ref IEnumerator<Device> devices, ref Device device, ref object scratch, ref string format, ref bool isChecked, ref bool isEnabled, ref string subtitle, ref HotkeyEntry menuEntry, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            // Only the next block changes, so the guarded loop carries on to block 43 with every
            // ref value as the earlier steps left it.
            nextState = 43;
        }

        /// <summary>Unhandled UI-thread exception: logged and marked handled.</summary>
        private void RevertAllRegisterWithHost(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Block 56 gets the event arguments. buffer and code are the steps' scratch values,
            // which start empty.
            int next = 56, action, target = 0; object buffer = null; int? code = null;
            do { action = -1; ((UnhandledStep)windowHandles[next])(ref next, ref action, ref target, ref buffer, ref code, e); } while (action == -1);
        }

        /// <summary>Headphone menu item: connects or disconnects that headphone off the UI thread.</summary>
        private void SpacebarXmlNsForClrTypeWithNsAndAssembly(object sender, EventArgs e)
        {
            // click starts null and reaches the steps by ref along with the sender, so a closure
            // one step stores there stays visible to blocks 58 and 59.
            int next = 57, action, target = 0; LUNARETOKORAddOID click = null; object scratch = null;
            do { action = -1; ((ClickStep)windowHandles[next])(ref next, ref action, ref target, ref click, ref scratch, this, sender); } while (action == -1);
        }

        /// <summary>Opens the companion (settings) app.</summary>
        private void ProgIdRedirectionSectiongetDependentOSData()
        {
            // Block 90 gets the zeroed launch state machine by ref, in the same way MinusOneDump
            // hands over the start-up one.
            int next = 90, action, target = 0; SetPrincipalPolicyEnableEvents machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref SetPrincipalPolicyEnableEvents, void>)windowHandles[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>Logs how many entries the audio endpoint list holds (on a display change).</summary>
        private void IChannelReceiverGetGroup()
        {
            // entries, count and code start empty. They reach the steps from block 91 onward by
            // ref, so a value one step sets is seen by the next.
            int next = 91, action, target = 0; List<string> entries = null; object scratch = null; int count = 0; int? code = null;
            do { action = -1; ((ListStep)windowHandles[next])(ref next, ref action, ref target, ref entries, ref scratch, ref count, ref code); } while (action == -1);
        }

        /// <summary>
        /// The closure of a headphone menu item's click (and of its hotkey): connects the headphone
        /// when it is not connected, else disconnects it.
        /// </summary>
        internal sealed class LUNARETOKORAddOID
        {
            /// <summary>
            /// The App this closure belongs to. The method below does not read it.
            /// </summary>
            public App AssertFiltergetPathDiscovery;
            /// <summary>
            /// This headphone's connection state decides the action. It must be set before the
            /// method below runs, because that method uses it without a null check.
            /// </summary>
            public Device GetComInterfaceForObjectInContextLicenseFile;

            /// <summary>
            /// Blocks the calling thread until the connect or disconnect finishes. GetResult
            /// rethrows the operation's own exception rather than wrapping it.
            /// </summary>
            public void GetTypeAndMethodNameFromSoapActionCompareExchange()
            {
                // IsConnected is read once: true leads to a disconnect, false to a connect with
                // the argument true.
                if (GetComInterfaceForObjectInContextLicenseFile.IsConnected)
                    GetComInterfaceForObjectInContextLicenseFile.DisconnectAsync().GetAwaiter().GetResult();
                else
                    GetComInterfaceForObjectInContextLicenseFile.ConnectAsync(true).GetAwaiter().GetResult();
            }
        }

        /// <summary>The sort key of the paired headphones in the menu (the compiler's lambda cache).</summary>
        private sealed class EncodingProviderInternalGCCollectionMode
        {
            /// <summary>
            /// One shared instance serves every sort, because the key method keeps no state of its
            /// own.
            /// </summary>
            public static readonly EncodingProviderInternalGCCollectionMode AppDomainManagerTypegetAsyncResult = new EncodingProviderInternalGCCollectionMode();

            /// <summary>
            /// The key is the headphone's Name, so the rows are ordered by that text.
            /// </summary>
            internal string PaddingForgetScheduledExclusive(Device headphones) => headphones.Name;
        }

        // The asynchronous start-up (App.AsyncStartup): 0 load state; try { 1-9 }; catch { 10 }; 11 complete; 12 return;
        // 13 SetStateMachine. Block 9 (builds below 19041, not in the files) wires the events without the
        // streaming manager.
        private partial struct GetFieldStopListening
        {
            /// <summary>
            /// The table is built the first time the struct type is used, before any MoveNext.
            /// Slots 0-12 share one step signature, and slot 13 has its own.
            /// </summary>
            static GetFieldStopListening() => handleTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&SelectEntry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&StartWaitForReady),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&SuspendOnReady),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&ResumeAndReadLogLevel),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&ContinueAndReadLogLevel),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&ApplyLogLevelAndCreateServices),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&CreateServices),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&SubscribeEvents),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&SubscribeEventsWithoutStreaming),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&Complete),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)(&Leave),
                (nint)(delegate*<ref int, ref int, ref int, ref GetFieldStopListening, IAsyncStateMachine, void>)(&AttachStateMachine),
            };

            /// <summary>
            /// Casts a slot to the common step type. Only slots 0-12 fit it, so slot 13 is reached
            /// solely through SetStateMachine.
            /// </summary>
            private static delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void> Step(int i)
                => (delegate*<ref int, ref int, ref int, Exception, ref int, ref App, ref TaskAwaiter<bool>, ref object, ref LoggerLevel, ref string, ref int?, ref Exception, ref GetFieldStopListening, void>)handleTable[i];

            /// <summary>
            /// Blocks are numbered as in the comment above the struct, and slot order in
            /// handleTable must follow that numbering.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // These locals start fresh on every MoveNext call. Any value that must outlast a
                // suspension has to be stored in the struct's fields through the ref to this.
                int next = 0, action, target = 0; int state = 0; App app = null; TaskAwaiter<bool> awaiter = default; object buffer = null;
                LoggerLevel logLevel = default; string detail = null; int? code = null; Exception exception = null;
                for (;;)
                {
                    // Block 1 opens the try. Blocks chained from it while action stays -1 are
                    // guarded, and an exception restarts the loop at block 10 with that exception
                    // passed as caught.
                    if (next == 1)
                    {
                        try { do { action = -1; Step(next)(ref next, ref action, ref target, null, ref state, ref app, ref awaiter, ref buffer, ref logLevel, ref detail, ref code, ref exception, ref this); } while (action == -1); }
                        catch (Exception caught) { next = 10; do { action = -1; Step(next)(ref next, ref action, ref target, caught, ref state, ref app, ref awaiter, ref buffer, ref logLevel, ref detail, ref code, ref exception, ref this); } while (action == -1); }
                        // Either way, flow resumes at target. Block 9, for example, leaves with
                        // action 17 and target 11, so block 11 runs next outside the try.
                        next = target; continue;
                    }
                    // Blocks outside the try, such as 0, 11 and 12, run here one per pass.
                    action = -1; Step(next)(ref next, ref action, ref target, null, ref state, ref app, ref awaiter, ref buffer, ref logLevel, ref detail, ref code, ref exception, ref this);
                    // A step that sets action to anything but -1 makes MoveNext return.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Slot 13 is cast to its own signature, which takes the struct and the machine
                // instead of the step arguments.
                int next = 13, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref GetFieldStopListening, IAsyncStateMachine, void>)handleTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }

            // Block 9: as SubscribeEvents (block 8), for Windows builds below 19041, which have no streaming manager.
            private static void SubscribeEventsWithoutStreaming(ref int nextBlock, ref int exitCode, ref int exitKind, Exception caught, ref int state, ref App app, ref TaskAwaiter<bool> awaiter, ref object buffer, ref LoggerLevel logLevel, ref string detail, ref int? code, ref Exception exception, ref App.GetFieldStopListening stateMachine)
            {
                // The hotkey handler comes first, then four handlers on
                // OnHeadphonesCollctionChanged. A multicast event calls its handlers in the order
                // they were added.
                app.StringTypeInfoVTRECORD.HotkeyPressed += new EventHandler<NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.KOREAThrowOnUnmappableCharDisabled>(app.IsThreadPoolThreadAllocCoTaskMem);
                app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged += new NotifyCollectionChangedEventHandler(app.AppDomainManagerInitializationOptionsStringToLong);
                app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged += new NotifyCollectionChangedEventHandler(app.getOperandTypesetPerMilleSymbol.GetDigitValueFailed);
                app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged += new NotifyCollectionChangedEventHandler(app.MinSupportedDateTimeFindMethod.BindHandleGetBoolean);
                app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged += new NotifyCollectionChangedEventHandler(app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter.PascalSharedLong);
                // Four handlers are attached to OnStateChanged, each from a different App field.
                // All of them are in place before the calls at the end.
                app.MethodHandleSecurityRuleSet.OnStateChanged += new EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>(app.getRevisionVersionRightToLeft.getAllInternalsVisibleeventMessage);
                app.MethodHandleSecurityRuleSet.OnStateChanged += new EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>(app.getSignatureAlgorithmReleaseFuncDesc.ProcessMessageStartInherited);
                app.MethodHandleSecurityRuleSet.OnStateChanged += new EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>(app.getOperandTypesetPerMilleSymbol.OSVERSIONINFOPadLeft);
                app.MethodHandleSecurityRuleSet.OnStateChanged += new EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>(app.MinSupportedDateTimeFindMethod.SoapYearPropagationFlags);
                // The theme-change event of IsPrivateRecordDelayedFixup feeds the tray field, and
                // the tray's double and single clicks go to the App's own handlers.
                app.IsPrivateRecordDelayedFixup.OnTaskBarThemeChanged += new EventHandler(app.getRevisionVersionRightToLeft.getCheckSumAlgorithmIdConstructorArguments);
                app.getRevisionVersionRightToLeft.DoubleClick += new EventHandler(app.PathHelperIsTransparentProxy);
                app.getRevisionVersionRightToLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(app.BindToTypeHelp);
                // These two calls come after every subscription, so any event they raise already
                // finds its handlers attached.
                app.MethodHandleSecurityRuleSet.GetEnvironmentVariablesAddAuditRule();
                app.StringTypeInfoVTRECORD.ResolvePolicyGroupsHashDefinition();
                // action 17 is not -1, so the guarded loop stops. target 11 makes MoveNext
                // continue at block 11 outside the try.
                exitCode = 17;
                exitKind = 11;
            }
        }

        // The companion launch (App.AsyncStartup; StartAsyncWorker starts it): 0 load state; try { 1-9 }; catch { 10 };
        // 11 complete; 12 return; 13 SetStateMachine. Block 6 (the entries list ready at once, not in the
        // files) is the twin of block 5 without the stored awaiter.
        private partial struct SetPrincipalPolicyEnableEvents
        {
            /// <summary>
            /// Steps read and write this field through the ref to the struct. Unlike MoveNext's
            /// locals, it keeps its value across calls.
            /// </summary>
            public int getMemberTarget;
            /// <summary>
            /// The builder that drives this machine is an async void builder, so the starter gets
            /// no task to wait on.
            /// </summary>
            public AsyncVoidMethodBuilder SByteEnumEqualityComparerGetDayName;
            /// <summary>
            /// The awaiters are fields so that an await that suspended can be picked up again on a
            /// later MoveNext. The locals in MoveNext do not survive between calls.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> ManifestBuilderGetSoapActionFromMethodBase;
            private TaskAwaiter<bool> dwLowDateTimeMethodAttributes;
            /// <summary>
            /// A single table serves every instance. It stays null until getWaitHandleEventChannel
            /// fills it.
            /// </summary>
            private static nint[] handleTable;

            /// <summary>
            /// Must run before Step or SetStateMachine indexes the table. Slots 0-12 share the step
            /// signature, and slot 13 has its own.
            /// </summary>
            private static void getWaitHandleEventChannel() => handleTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&SelectEntry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&SelectResumePoint),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&StartGetEntries),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&SuspendOnEntries),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&ResumeEntriesAndLaunch),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&ContinueEntriesAndLaunch),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&SuspendOnLaunch),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&ResumeLaunch),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&FinishLaunch),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&Complete),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)(&Leave),
                (nint)(delegate*<ref int, ref int, ref int, ref SetPrincipalPolicyEnableEvents, IAsyncStateMachine, void>)(&AttachStateMachine),
            };

            /// <summary>
            /// Only slots 0-12 fit this cast, so slot 13 is reached solely through SetStateMachine.
            /// </summary>
            private static delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void> Step(int i)
                => (delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>>, ref TaskAwaiter<bool>, ref Exception, ref SetPrincipalPolicyEnableEvents, void>)handleTable[i];

            /// <summary>
            /// Blocks are numbered as in the comment above the struct, and slot order in
            /// handleTable follows that numbering.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // The locals start fresh on each call. Awaiters that must outlast a suspension are
                // kept in the struct's fields.
                int next = 0, action, target = 0; int state = 0; Exception exception = null;
                TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter = default; TaskAwaiter<bool> launchAwaiter = default;
                for (;;)
                {
                    // Block 1 opens the try. A step that throws sends the loop to block 10 with
                    // the exception passed in.
                    if (next == 1)
                    {
                        try { do { action = -1; Step(next)(ref next, ref action, ref target, null, ref state, ref entriesAwaiter, ref launchAwaiter, ref exception, ref this); } while (action == -1); }
                        catch (Exception caught) { next = 10; do { action = -1; Step(next)(ref next, ref action, ref target, caught, ref state, ref entriesAwaiter, ref launchAwaiter, ref exception, ref this); } while (action == -1); }
                        // The loop resumes at target, the block the last step inside the try or
                        // block 10 named.
                        next = target; continue;
                    }
                    // Blocks outside the try run here one per pass.
                    action = -1; Step(next)(ref next, ref action, ref target, null, ref state, ref entriesAwaiter, ref launchAwaiter, ref exception, ref this);
                    // Any action other than -1 returns from MoveNext.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Slot 13 uses its own signature, taking the struct and the machine passed in.
                int next = 13, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref SetPrincipalPolicyEnableEvents, IAsyncStateMachine, void>)handleTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }

            // Block 6: the package's entry list was ready at once; launch the first entry.
            private static void ContinueEntriesAndLaunch(ref int nextBlock, ref int exitCode, ref int exitKind, Exception caught, ref int state, ref TaskAwaiter<IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry>> entriesAwaiter, ref TaskAwaiter<bool> launchAwaiter, ref Exception exception, ref App.SetPrincipalPolicyEnableEvents stateMachine)
            {
                // First throws on an empty entry list. Because this block runs inside the try,
                // block 10 receives that exception. Otherwise the first entry is launched: a
                // launch already finished leads to block 9, a pending one to block 7 to suspend.
                nextBlock = ((launchAwaiter = System.Linq.Enumerable.First<Windows.ApplicationModel.Core.AppListEntry>(entriesAwaiter.GetResult()).LaunchAsync().GetAwaiter()).IsCompleted ? 9 : 7);
            }
        }
    }
}
