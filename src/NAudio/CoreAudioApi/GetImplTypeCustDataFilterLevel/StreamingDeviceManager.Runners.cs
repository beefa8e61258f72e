// Runners of the streaming-device manager (the PC as a Bluetooth speaker). Slot i of the table is step i.
// Numbers come from the steps: 0 watcher Added; 1 watcher Updated; Removed 2..11 (try 3..7, finally 8..10);
// default-output change 12..20; connect kick-off 21; disconnect 22..24; connection StateChanged 25..29; tray items
// 30..44 (try 31..38, finally 39..41); notify one device 45..47; device ValueSet 48; device list 49..57 (try 50..53,
// finally 54..56); tray item click 58..63; streaming session mute 64..68; stop 69..78 (try 73..76, finally 77).
// Steps 1, 23, 71 and 72 (and the connect machine's 8) are in neither copy of the class; they are written below from
// the steps around them and the calls that need them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Windows.Devices.Enumeration;
using Windows.Foundation.Collections;
using Windows.Media.Audio;
using Mode = NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument;

namespace NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel
{
    using unsafe AddedStep = delegate*<ref int, ref int, ref int, StreamingDeviceManager, DeviceInformation, void>;
    using unsafe UpdatedStep = delegate*<ref int, ref int, ref int, StreamingDeviceManager, DeviceInformationUpdate, void>;
    using unsafe RemovedStep = delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<DeviceInformation>, ref DeviceInformation, StreamingDeviceManager, DeviceInformationUpdate, void>;
    using unsafe ModeStep = delegate*<ref int, ref int, ref int, ref object, ref int?, StreamingDeviceManager, Mode, void>;
    using unsafe KeyStep = delegate*<ref int, ref int, ref int, StreamingDeviceManager, string, void>;
    using unsafe StateStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, AudioPlaybackConnection, StreamingDeviceManager, void>;
    using unsafe MenuStep = delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<DeviceInformation>, ref DeviceInformation, ref bool, ref string, ref bool, ref object, StreamingDeviceManager, CustomContextMenu.ContextMenu, void>;
    using unsafe ValuesStep = delegate*<ref int, ref int, ref int, ref bool, ref object, StreamingDeviceManager, DeviceInformation, ValueSet>;
    using unsafe ListStep = delegate*<ref int, ref int, ref int, Exception, ref ValueSet, ref int, ref IEnumerator<DeviceInformation>, ref DeviceInformation, StreamingDeviceManager, ValueSet>;
    using unsafe StopStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref int?, ref Dictionary<string, AudioPlaybackConnection>.Enumerator, ref KeyValuePair<string, AudioPlaybackConnection>, StreamingDeviceManager, void>;
    using unsafe NameStep = delegate*<ref int, ref int, ref int, DeviceInformation, string>;
    using unsafe PlainStep = delegate*<ref int, ref int, ref int, void>;

    internal unsafe partial class StreamingDeviceManager
    {
        // The watcher over the devices that can stream to this PC; started at once, stopped by ItemsTokenType.
        public StreamingDeviceManager()
        {
            // Its category text stands nowhere (the constructor was lost); the class name serves.
            logCategory = nameof(StreamingDeviceManager);
            // Created before the watcher starts, so any step that an early event runs finds the
            // collection in place.
            streamingDevices = new ObservableCollection<DeviceInformation>();
            // Open playback connections keyed by device id. Step 8 of the connect machine stores
            // each new connection here, and step 23 removes one before disposing it.
            connections = new Dictionary<string, AudioPlaybackConnection>();
            // AudioPlaybackConnection.GetDeviceSelector gives the query for devices that can open
            // a playback connection to this PC, so the watcher reports only those.
            deviceWatcher = DeviceInformation.CreateWatcher(AudioPlaybackConnection.GetDeviceSelector());
            // All three handlers are attached before Start, so no event raised while enumeration
            // begins is lost. Each handler starts its own run at a fixed step: Added at 0, Updated
            // at 1, Removed at 2.
            deviceWatcher.Added += OnDeviceAdded;
            deviceWatcher.Updated += OnDeviceUpdated;
            deviceWatcher.Removed += OnDeviceRemoved;
            // Enumeration begins at once. Added fires for each device found in the first pass and
            // for each device that appears later.
            deviceWatcher.Start();
        }

        /// <summary>
        /// Builds the shared step table. Slot i holds step i, cast to nint from a function pointer
        /// with that step's own signature. Every runner below indexes this table and casts the slot
        /// back to the same signature, so a step's position and its signature must stay matched.
        /// This method must have run before any event handler or entry method, since each of them
        /// reads the table.
        /// </summary>
        private static void FromOADatesetTypeFormat() => handlers = new nint[]
        {
            (nint)(AddedStep)(&AddedDevice), (nint)(UpdatedStep)(&WatcherUpdated),                                                            // 0-1
            (nint)(RemovedStep)(&UpdateGetEnumerator), (nint)(RemovedStep)(&UpdateContinue), (nint)(RemovedStep)(&UpdateReadDevice),           // 2-4
            (nint)(RemovedStep)(&UpdateRemoveDevice), (nint)(RemovedStep)(&UpdateMoveNext), (nint)(RemovedStep)(&UpdateFinally),               // 5-7
            (nint)(RemovedStep)(&UpdateCheckEnumerator), (nint)(RemovedStep)(&UpdateDisposeDevices), (nint)(RemovedStep)(&UpdateLeave),        // 8-10
            (nint)(RemovedStep)(&UpdateDisconnectDevice),                                                                                      // 11
            (nint)(ModeStep)(&ModeCheckNoConnections), (nint)(ModeStep)(&ModeReturn), (nint)(ModeStep)(&ModeCheckSetting),                     // 12-14
            (nint)(ModeStep)(&ModeStop), (nint)(ModeStep)(&ModeCheckDefault), (nint)(ModeStep)(&ModeCheckValue),                               // 15-17
            (nint)(ModeStep)(&ModeLogAndStop), (nint)(ModeStep)(&ModeDone), (nint)(ModeStep)(&ModeLogAndStart),                                // 18-20
            (nint)(delegate*<ref int, ref int, ref int, ref ConnectDeviceStateMachine, StreamingDeviceManager, string, void>)(&StartConnect), // 21
            (nint)(KeyStep)(&KeyCheckConnected), (nint)(KeyStep)(&KeyCloseConnection), (nint)(KeyStep)(&KeyReturn),                            // 22-24
            (nint)(StateStep)(&StateCheckClosed), (nint)(StateStep)(&StateDisconnectAndLog), (nint)(StateStep)(&StateCheckOpened),              // 25-27
            (nint)(StateStep)(&StateLogOpened), (nint)(StateStep)(&StateLogChange),                                                            // 28-29
            (nint)(MenuStep)(&MenuOrderDevices), (nint)(MenuStep)(&MenuContinue), (nint)(MenuStep)(&MenuReadDevice),                           // 30-32
            (nint)(MenuStep)(&MenuSetDisconnectText), (nint)(MenuStep)(&MenuSetConnectText), (nint)(MenuStep)(&MenuAddItem),                   // 33-35
            (nint)(MenuStep)(&MenuAddItemEnabled), (nint)(MenuStep)(&MenuMoveNext), (nint)(MenuStep)(&MenuFinally),                            // 36-38
            (nint)(MenuStep)(&MenuCheckEnumerator), (nint)(MenuStep)(&MenuDisposeDevices), (nint)(MenuStep)(&MenuLeave),                       // 39-41
            (nint)(MenuStep)(&MenuCheckDeviceCount), (nint)(MenuStep)(&MenuAddSeparator), (nint)(MenuStep)(&MenuReturn),                       // 42-44
            (nint)(delegate*<ref int, ref int, ref int, ref DeviceIdMatch, ref DeviceInformation, string, StreamingDeviceManager, void>)(&FindDevice),        // 45
            (nint)(delegate*<ref int, ref int, ref int, ref DeviceIdMatch, ref DeviceInformation, string, StreamingDeviceManager, void>)(&FindNotifyUpdated), // 46
            (nint)(delegate*<ref int, ref int, ref int, ref DeviceIdMatch, ref DeviceInformation, string, StreamingDeviceManager, void>)(&FindReturn),        // 47
            (nint)(ValuesStep)(&CreateDeviceValues),                                                                                           // 48
            (nint)(ListStep)(&ListBegin), (nint)(ListStep)(&ListContinue), (nint)(ListStep)(&ListAddDevice),                                   // 49-51
            (nint)(ListStep)(&ListMoveNext), (nint)(ListStep)(&ListFinally), (nint)(ListStep)(&ListCheckEnumerator),                           // 52-54
            (nint)(ListStep)(&ListDisposeDevices), (nint)(ListStep)(&ListLeave), (nint)(ListStep)(&ListReturnValues),                          // 55-57
            (nint)(delegate*<ref int, ref int, ref int, ref MenuClickContext, ref CustomContextMenu.ContextMenuItem, ref object, StreamingDeviceManager, object, void>)(&ClickReadMenuItem),     // 58
            (nint)(delegate*<ref int, ref int, ref int, ref MenuClickContext, ref CustomContextMenu.ContextMenuItem, ref object, StreamingDeviceManager, object, void>)(&ClickReadDevice),       // 59
            (nint)(delegate*<ref int, ref int, ref int, ref MenuClickContext, ref CustomContextMenu.ContextMenuItem, ref object, StreamingDeviceManager, object, void>)(&ClickCheckConnected),   // 60
            (nint)(delegate*<ref int, ref int, ref int, ref MenuClickContext, ref CustomContextMenu.ContextMenuItem, ref object, StreamingDeviceManager, object, void>)(&ClickDisconnectDevice), // 61
            (nint)(delegate*<ref int, ref int, ref int, ref MenuClickContext, ref CustomContextMenu.ContextMenuItem, ref object, StreamingDeviceManager, object, void>)(&ClickRunInBackground),  // 62
            (nint)(delegate*<ref int, ref int, ref int, ref MenuClickContext, ref CustomContextMenu.ContextMenuItem, ref object, StreamingDeviceManager, object, void>)(&ClickReturn),          // 63
            (nint)(delegate*<ref int, ref int, ref int, ref ConnectionMatch, ref AudioPlaybackConnection, StreamingDeviceManager, bool, void>)(&ActiveCheckConnections),     // 64
            (nint)(delegate*<ref int, ref int, ref int, ref ConnectionMatch, ref AudioPlaybackConnection, StreamingDeviceManager, bool, void>)(&ActiveReadFirstConnection),  // 65
            (nint)(delegate*<ref int, ref int, ref int, ref ConnectionMatch, ref AudioPlaybackConnection, StreamingDeviceManager, bool, void>)(&ActiveCheckConnection),      // 66
            (nint)(delegate*<ref int, ref int, ref int, ref ConnectionMatch, ref AudioPlaybackConnection, StreamingDeviceManager, bool, void>)(&ActiveNotifyDevice),         // 67
            (nint)(delegate*<ref int, ref int, ref int, ref ConnectionMatch, ref AudioPlaybackConnection, StreamingDeviceManager, bool, void>)(&ActiveReturn),               // 68
            (nint)(StopStep)(&StopCheckStarted), (nint)(StopStep)(&StopCheckEnumerationCompleted), (nint)(StopStep)(&StopWatcher),             // 69-71
            (nint)(StopStep)(&StopGetConnections), (nint)(StopStep)(&StopContinue), (nint)(StopStep)(&StopDisconnectConnection),               // 72-74
            (nint)(StopStep)(&StopMoveNext), (nint)(StopStep)(&StopFinally), (nint)(StopStep)(&StopDisposeEnumerator),                         // 75-77
            (nint)(StopStep)(&StopLog),                                                                                                        // 78
        };

        // Missing step 1: the watcher raises Added only while Updated has a handler; nothing to do with an update.
        private static void WatcherUpdated(ref int state, ref int action, ref int target, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            // Writing action ends the run after this one call. state stays 1 and the update is
            // ignored.
            action = 0;
        }

        // Missing step 23 (disconnect, the device is connected): close the connection and drop it from the map, then
        // tell the companion the device's new state, as the connect path does.
        private static void KeyCloseConnection(ref int state, ref int action, ref int target, StreamingDeviceManager manager, string key)
        {
            // The indexer throws KeyNotFoundException when the key is absent, so this step needs
            // the key to be present. The connection is read out first so a reference is kept for
            // Dispose once the entry is gone.
            AudioPlaybackConnection connection = manager.connections[key];
            // Removing the entry before Dispose and before the notice means the map no longer
            // lists the device when the companion is told.
            manager.connections.Remove(key);
            connection.Dispose();
            // Starts a separate run of steps 45..47 with its own locals. That run returns before
            // this step goes on.
            manager.MLangCodePageEncodingAssemblyReferenceFlags(key);
            // action 0 ends the disconnect run here, so no further step of it runs after this one.
            action = 0;
        }

        // Missing step 71 (stop, the watcher runs): stop it, then go on to the connections.
        private static void StopWatcher(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            // DeviceWatcher.Stop is valid only while the watcher is Started or
            // EnumerationCompleted; in any other status it throws InvalidOperationException.
            manager.deviceWatcher.Stop();
            // action stays -1, so on its next pass the outer loop of ItemsTokenType runs step 72,
            // still outside the try.
            state = 72;
        }

        // Missing step 72 (stop): enumerate the connections (each disconnect removes its entry, which a
        // Dictionary enumerator allows).
        private static void StopGetConnections(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            // The Dictionary enumerator is a struct. It is written through the ref parameter into
            // the runner's local, so the try steps that follow advance this same copy and not a
            // fresh one.
            connectionEnumerator = manager.connections.GetEnumerator();
            // 73 is the try entry of the stop run. On its next pass the loop sees 73 and runs the
            // steps from there inside try, with step 77 in finally.
            state = 73;
        }

        /// <summary>
        /// Runs from step 0 once per Added event with the new device; the run ends when a step
        /// writes action.
        /// </summary>
        private void OnDeviceAdded(DeviceWatcher sender, DeviceInformation device)
        { int state = 0, action, target = 0; do { action = -1; ((AddedStep)handlers[state])(ref state, ref action, ref target, this, device); } while (action == -1); }

        /// <summary>
        /// Starts at step 1, which ends the run at once.
        /// </summary>
        private void OnDeviceUpdated(DeviceWatcher sender, DeviceInformationUpdate update)
        { int state = 1, action, target = 0; do { action = -1; ((UpdatedStep)handlers[state])(ref state, ref action, ref target, this, update); } while (action == -1); }

        // Removed: drop the device from the list and disconnect it.
        private void OnDeviceRemoved(DeviceWatcher sender, DeviceInformationUpdate update)
        {
            // The enumerator and the current device live here and reach each step by reference, so
            // they persist from one step to the next. The exception argument is null in every call
            // of this runner.
            int state = 2, action, target = 0; IEnumerator<DeviceInformation> enumerator = null; DeviceInformation device = null;
            // Outside the try region one step runs per pass, and that step chooses the next state.
            for (;;)
            {
                // On reaching state 3 the run enters the try region, where steps 3..7 run in an
                // inner loop until one of them writes action and stores target.
                if (state == 3)
                {
                    // The finally always restarts at step 8, whether the try steps ended by
                    // writing action or by throwing. The cleanup steps 8..10 therefore run in both
                    // cases, and an exception still leaves the method afterwards.
                    try { do { action = -1; ((RemovedStep)handlers[state])(ref state, ref action, ref target, null, ref enumerator, ref device, this, update); } while (action == -1); }
                    finally { state = 8; do { action = -1; ((RemovedStep)handlers[state])(ref state, ref action, ref target, null, ref enumerator, ref device, this, update); } while (action == -1); }
                    // Example: the try loop runs 3, 4 and so on until a step writes action and a
                    // target, and finally then runs from 8 until action is written again. If
                    // target holds 11, step 11 runs next, outside the try.
                    state = target; continue;
                }
                // One step per pass; steps here get the same null exception and shared locals as
                // those inside the try.
                action = -1; ((RemovedStep)handlers[state])(ref state, ref action, ref target, null, ref enumerator, ref device, this, update);
                // A step that writes action ends the handler; a step that only sets state loops
                // again.
                if (action != -1) return;
            }
        }

        // AudioEndpointTypeChanged of the default-output popup manager.
        public void getGlobalAssemblyCacheModuleBuilderData(object sender, Mode mode)
        { int state = 12, action, target = 0; object buffer = null; int? lineNumber = null; do { action = -1; ((ModeStep)handlers[state])(ref state, ref action, ref target, ref buffer, ref lineNumber, this, mode); } while (action == -1); }

        // Connect a device (async; one connection at a time).
        public void DNMInlineI(string deviceId)
        {
            // The connect machine struct starts at default and is passed by reference to step 21
            // together with the manager and the device id, so whatever step 21 writes into it
            // lands in this local.
            ConnectDeviceStateMachine machine = default; int state = 21, action, target = 0;
            // The run ends as soon as step 21, or any step it passes to, writes action.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref ConnectDeviceStateMachine, StreamingDeviceManager, string, void>)handlers[state])(ref state, ref action, ref target, ref machine, this, deviceId); } while (action == -1);
        }

        // Disconnect a device if it is connected.
        public void IMethodCallMessageStoreAssemblyFileEnumeration(string key)
        { int state = 22, action, target = 0; do { action = -1; ((KeyStep)handlers[state])(ref state, ref action, ref target, this, key); } while (action == -1); }

        /// <summary>
        /// Attached to each connection by step 8 of the connect machine. Runs steps 25..29 with the
        /// connection as sender; the event arguments are not passed on.
        /// </summary>
        private void OnConnectionStateChanged(AudioPlaybackConnection sender, object args)
        { int state = 25, action, target = 0; object buffer = null; string message = null; int? lineNumber = null; do { action = -1; ((StateStep)handlers[state])(ref state, ref action, ref target, ref buffer, ref message, ref lineNumber, sender, this); } while (action == -1); }

        // The tray items: one per device, by name; a separator after them.
        public override void AddItemsToMenu(CustomContextMenu.ContextMenu menu)
        {
            // Locals that the menu steps share by reference: the device enumerator and the current
            // device, whether the device is active, the item text format, whether the item is
            // enabled and its tag.
            int state = 30, action, target = 0; IEnumerator<DeviceInformation> enumerator = null; DeviceInformation device = null; bool isActive = false, enable = false; string itemFormat = null; object tag = null;
            // Steps 30 and 42..44 run here, one per pass, outside the try.
            for (;;)
            {
                // State 31 opens the try region. Steps 31..38 run in the inner loop and steps from
                // 39 on run in finally, so the device enumerator is disposed even if adding an
                // item throws.
                if (state == 31)
                {
                    // The inner loop keeps the try open across several steps; only a step that
                    // writes action leaves it.
                    try { do { action = -1; ((MenuStep)handlers[state])(ref state, ref action, ref target, null, ref enumerator, ref device, ref isActive, ref itemFormat, ref enable, ref tag, this, menu); } while (action == -1); }
                    finally { state = 39; do { action = -1; ((MenuStep)handlers[state])(ref state, ref action, ref target, null, ref enumerator, ref device, ref isActive, ref itemFormat, ref enable, ref tag, this, menu); } while (action == -1); }
                    // Then the run continues at the step that the try's last step stored in
                    // target, for example 42 if that is what it stored.
                    state = target; continue;
                }
                // The menu passed in reaches every step, so any step may add items to it.
                action = -1; ((MenuStep)handlers[state])(ref state, ref action, ref target, null, ref enumerator, ref device, ref isActive, ref itemFormat, ref enable, ref tag, this, menu);
                // The method returns once a step outside the try writes action.
                if (action != -1) return;
            }
        }

        // Tell the companion about one device's state.
        public void MLangCodePageEncodingAssemblyReferenceFlags(string deviceId)
        {
            // Starts the three-step run 45..47 with an empty match and device; the steps fill both
            // through ref.
            DeviceIdMatch match = null; DeviceInformation device = null; int state = 45, action, target = 0;
            // The device id is handed to every step of the run, so each step can compare it
            // against the devices it reads.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref DeviceIdMatch, ref DeviceInformation, string, StreamingDeviceManager, void>)handlers[state])(ref state, ref action, ref target, ref match, ref device, deviceId, this); } while (action == -1);
        }

        /// <summary>
        /// Runs from step 48 with the device. The value returned by the call that ends the run is
        /// the ValueSet given back; enable and buffer are locals used only by the steps.
        /// </summary>
        public ValueSet AssignPrimaryIIDIEnumSTORECATEGORYINSTANCE(DeviceInformation device)
        { int state = 48, action, target = 0; bool enable = false; object buffer = null; ValueSet r; do { action = -1; r = ((ValuesStep)handlers[state])(ref state, ref action, ref target, ref enable, ref buffer, this, device); } while (action == -1); return r; }

        // The device list for the companion.
        public ValueSet IsNewContextOKCreateDecryptor()
        {
            // The ValueSet being built, a running index and the device enumerator are shared by
            // all list steps by reference.
            int state = 49, action, target = 0; ValueSet values = null, r; int index = 0; IEnumerator<DeviceInformation> enumerator = null; DeviceInformation device = null;
            // Steps 49 and 57 run here, outside the try.
            for (;;)
            {
                // State 50 opens the try region over steps 50..53, with 54..56 in finally.
                if (state == 50)
                {
                    // Calls made inside the try discard their return value, so the ValueSet this
                    // method returns can come only from a step run outside the try.
                    try { do { action = -1; ((ListStep)handlers[state])(ref state, ref action, ref target, null, ref values, ref index, ref enumerator, ref device, this); } while (action == -1); }
                    finally { state = 54; do { action = -1; ((ListStep)handlers[state])(ref state, ref action, ref target, null, ref values, ref index, ref enumerator, ref device, this); } while (action == -1); }
                    // After the finally steps from 54, the run resumes at target.
                    state = target; continue;
                }
                // r is overwritten on every pass; only the call that writes action supplies the
                // returned ValueSet.
                action = -1; r = ((ListStep)handlers[state])(ref state, ref action, ref target, null, ref values, ref index, ref enumerator, ref device, this);
                // Returns the last r once a step writes action; passes that only move state loop
                // again.
                if (action != -1) return r;
            }
        }

        // Click of a device's tray item: disconnect it, or connect it in the background.
        private void setUnmanagedCodesetCurrencyGroupSizes(object sender, EventArgs e)
        {
            // The sender goes to step 58 as its last argument. The click context, menu item and
            // tag start null and are filled by the steps through ref.
            MenuClickContext context = null; CustomContextMenu.ContextMenuItem menuItem = null; object tag = null; int state = 58, action, target = 0;
            // The click run has no try region, so each step runs in this single loop until one
            // writes action.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref MenuClickContext, ref CustomContextMenu.ContextMenuItem, ref object, StreamingDeviceManager, object, void>)handlers[state])(ref state, ref action, ref target, ref context, ref menuItem, ref tag, this, sender); } while (action == -1);
        }

        // Mute or unmute the app session of the device that streams (if any).
        public void getRealErrorObjectOutputBlockSize(bool isActive)
        {
            // isActive goes unchanged to every step of 64..68; the matching helper and the found
            // connection start null.
            ConnectionMatch match = null; AudioPlaybackConnection connection = null; int state = 64, action, target = 0;
            // If no step finds a connection, the run still ends when a step writes action, with
            // nothing changed by this loop itself.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref ConnectionMatch, ref AudioPlaybackConnection, StreamingDeviceManager, bool, void>)handlers[state])(ref state, ref action, ref target, ref match, ref connection, this, isActive); } while (action == -1); }

        // At exit: stop the watcher and close every connection.
        public void ItemsTokenType()
        {
            // Locals for the log steps: a buffer, a message and an optional line number, all
            // passed by reference.
            int state = 69, action, target = 0; object buffer = null; string message = null; int? lineNumber = null;
            // enumerator and entry stay default structs until step 72 fills the enumerator and the
            // try steps read entries from it.
            Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator = default; KeyValuePair<string, AudioPlaybackConnection> entry = default;
            // Steps 69..72 and 78 run here, one per pass.
            for (;;)
            {
                // State 73 opens the try region over the connections. Step 77 runs in finally, so
                // the enumerator is disposed even if closing a connection throws.
                if (state == 73)
                {
                    // The try steps share the same enumerator local, so each MoveNext advances the
                    // one started in step 72.
                    try { do { action = -1; ((StopStep)handlers[state])(ref state, ref action, ref target, null, ref buffer, ref message, ref lineNumber, ref enumerator, ref entry, this); } while (action == -1); }
                    finally { state = 77; do { action = -1; ((StopStep)handlers[state])(ref state, ref action, ref target, null, ref buffer, ref message, ref lineNumber, ref enumerator, ref entry, this); } while (action == -1); }
                    // The run resumes at target once the finally step has written action.
                    state = target; continue;
                }
                // Outside the try a single step runs per pass with the same shared locals.
                action = -1; ((StopStep)handlers[state])(ref state, ref action, ref target, null, ref buffer, ref message, ref lineNumber, ref enumerator, ref entry, this);
                // The method returns when a step outside the try writes action.
                if (action != -1) return;
            }
        }

        private sealed unsafe partial class DeviceNameSelector
        {
            // Slot 0: the sort key; slot 1: the flattened static constructor body.
            static DeviceNameSelector()
            {
                // Two slots with different signatures. Slot 1 runs once here, during type
                // initialization; slot 0 serves each later name request.
                handlers = new nint[] { (nint)(NameStep)(&GetName), (nint)(PlainStep)(&CreateInstance) };
                // Starts at state 1, so the initializer step runs and the name step does not.
                int state = 1, action, target = 0; do { action = -1; ((PlainStep)handlers[state])(ref state, ref action, ref target); } while (action == -1);
            }

            /// <summary>
            /// Runs slot 0 and returns the string it gives for the device.
            /// </summary>
            internal string JapaneseCalendarMatchExactVersion(DeviceInformation device)
            { int state = 0, action, target = 0; string r; do { action = -1; r = ((NameStep)handlers[state])(ref state, ref action, ref target, device); } while (action == -1); return r; }
        }

        private sealed unsafe partial class DeviceIdMatch
        {
            /// <summary>
            /// A one-slot table. It must be filled before the match method below runs, since that
            /// method reads slot 0.
            /// </summary>
            private static void ContainedInManifestFilegetUniversalSortableDateTimePattern() => handlers = new nint[]
            { (nint)(delegate*<ref int, ref int, ref int, DeviceInformation, DeviceIdMatch, bool>)(&IsMatch) };

            /// <summary>
            /// Passes the device and this helper to the step in slot 0 and returns its bool once
            /// the step writes action.
            /// </summary>
            internal bool ResourceManagerNeutralResourcesSufficientMakeTypedReference(DeviceInformation device)
            { int state = 0, action, target = 0; bool r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, DeviceInformation, DeviceIdMatch, bool>)handlers[state])(ref state, ref action, ref target, device, this); } while (action == -1); return r; }
        }

        private sealed unsafe partial class MenuClickContext
        {
            /// <summary>
            /// A one-slot table. It must be filled before the method below runs, since that method
            /// reads slot 0.
            /// </summary>
            private static void getSkipVerificationUmAlQuraCalendar() => handlers = new nint[]
            { (nint)(delegate*<ref int, ref int, ref int, MenuClickContext, void>)(&ToggleDevice) };

            /// <summary>
            /// Runs slot 0 with this context and returns nothing; its effect is only what that step
            /// does.
            /// </summary>
            internal void AddArgumentsMidpointRounding()
            { int state = 0, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, MenuClickContext, void>)handlers[state])(ref state, ref action, ref target, this); } while (action == -1); }
        }

        private sealed unsafe partial class ConnectionMatch
        {
            /// <summary>
            /// A one-slot table that the method below reads at slot 0.
            /// </summary>
            private static void PinnableBufferCacheEventSourceResourceManagerCultureNotFoundInConfigFile() => handlers = new nint[]
            { (nint)(delegate*<ref int, ref int, ref int, DeviceInformation, ConnectionMatch, bool>)(&IsMatch) };

            /// <summary>
            /// Returns the bool that slot 0 gives for the device and this helper.
            /// </summary>
            internal bool FullTrustZoneInternetsetAMDesignator(DeviceInformation device)
            { int state = 0, action, target = 0; bool r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, DeviceInformation, ConnectionMatch, bool>)handlers[state])(ref state, ref action, ref target, device, this); } while (action == -1); return r; }
        }

        private sealed unsafe partial class ConnectDeviceContext
        {
            /// <summary>
            /// A one-slot table that the method below reads at slot 0.
            /// </summary>
            private static void LoadAssemblyFromStringsetApplicationIdentity() => handlers = new nint[]
            { (nint)(delegate*<ref int, ref int, ref int, DeviceInformation, ConnectDeviceContext, bool>)(&IsMatch) };

            /// <summary>
            /// Returns the bool that slot 0 gives for the device and this context.
            /// </summary>
            internal bool GenericUnmarshal(DeviceInformation device)
            { int state = 0, action, target = 0; bool r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, DeviceInformation, ConnectDeviceContext, bool>)handlers[state])(ref state, ref action, ref target, device, this); } while (action == -1); return r; }
        }

        // Connect machine: 0 LoadState; try {1..17}: 1/2 resume checks, 3 context, 4 busy, 5 known device, 6 unknown,
        // 7 create, 8 start, 9 suspend on start, 10 resume start, 11 start done, 12 suspend on open, 13 resume open,
        // 14 open done, 15 opened, 16 failed, 17 leave; catch {18}; 19 SetResult; 20 return; 21 SetStateMachine.
        private unsafe partial struct ConnectDeviceStateMachine
        {
            /// <summary>
            /// Slots 0..20 share one signature, with the machine passed by reference. Slot 21 takes
            /// the machine interface instead, so only SetStateMachine may index it.
            /// </summary>
            private static void FromXmlStringConditionString() => handlers = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&LoadState), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&CheckInitialState), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&CheckResumeState), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&CreateContext),     // 0-3
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&ExitTry), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&CheckDeviceKnown), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&ExitTryNext), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&CreateConnection),          // 4-7
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&StartConnection), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&AwaitTask), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&ResumeAwaiter), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&OpenAfterTask),          // 8-11
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&AwaitOpen), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&ResumeOpen), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&CheckOpenResult), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&LogConnected),              // 12-15
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&HandleOpenFailure), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&ExitTryFinal), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&SetError), (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&SetDone),                // 16-19
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)(&ExitMoveNext),                                                                                                     // 20
                (nint)(delegate*<ref int, ref int, ref int, ref ConnectDeviceStateMachine, IAsyncStateMachine, void>)(&SetMachine),              // 21
            };

            // Missing step 8 (a connection was created): keep it in the map under the device id, follow its state,
            // and start it; completed goes to 11, otherwise 9 suspends.
            private static void StartConnection(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                // Adds the entry, or replaces one already held under the same id.
                owner.connections[machine.context.DeviceId] = machine.connection;
                // Subscribed before StartAsync, so state changes raised while starting reach
                // OnConnectionStateChanged.
                machine.connection.StateChanged += owner.OnConnectionStateChanged;
                // AsTask wraps the WinRT start operation in a Task, so its awaiter can be checked
                // and awaited like any Task.
                taskAwaiter = WindowsRuntimeSystemExtensions.AsTask(machine.connection.StartAsync()).GetAwaiter();
                // action stays -1, so the inner try loop runs the chosen step next without leaving
                // the try.
                state = taskAwaiter.IsCompleted ? 11 : 9;
            }

            /// <summary>
            /// Each call starts at step 0 with fresh locals. Anything that must outlive a
            /// suspension is kept in the struct, which every step receives by reference as this.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // currentState, owner and connection start empty on each call; a step has to load
                // them before later steps use them.
                int state = 0, action, target = 0, currentState = 0; StreamingDeviceManager owner = null; AudioPlaybackConnection connection = null;
                // The two awaiters are locals here, so across a suspension they survive only in
                // what the steps store into the struct.
                TaskAwaiter taskAwaiter = default; TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter = default; object buffer = null; string message = null; int? lineNumber = null; Exception error = null;
                // Outside the try one step runs per pass.
                for (;;)
                {
                    // State 1 opens the try region, which covers steps 1..17.
                    if (state == 1)
                    {
                        // Only a throw reaches step 18. The caught exception is passed in as its
                        // argument, unlike the null that every other call gets.
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)handlers[state])(ref state, ref action, ref target, null, ref currentState, ref owner, ref connection, ref taskAwaiter, ref resultAwaiter, ref buffer, ref message, ref lineNumber, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { state = 18; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)handlers[state])(ref state, ref action, ref target, e, ref currentState, ref owner, ref connection, ref taskAwaiter, ref resultAwaiter, ref buffer, ref message, ref lineNumber, ref error, ref this); } while (action == -1); }
                        // After a normal exit and after the catch steps alike, the run resumes at
                        // target.
                        state = target; continue;
                    }
                    // Steps outside the try run one per pass: step 0 first, then those from 19 on.
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref StreamingDeviceManager, ref AudioPlaybackConnection, ref TaskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult>, ref object, ref string, ref int?, ref Exception, ref ConnectDeviceStateMachine, void>)handlers[state])(ref state, ref action, ref target, null, ref currentState, ref owner, ref connection, ref taskAwaiter, ref resultAwaiter, ref buffer, ref message, ref lineNumber, ref error, ref this);
                    // Returns when a step outside the try writes action.
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// Runs slot 21 alone with the boxed machine that the async builder supplies.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int state = 21, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref ConnectDeviceStateMachine, IAsyncStateMachine, void>)handlers[state])(ref state, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }
    }
}
