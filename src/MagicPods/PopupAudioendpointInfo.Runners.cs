// Runners for PopupAudioendpointInfo.cs: step table, constructor, properties, event.
// Slot numbers are the step numbers; 36 steps -> slots 0..35 (0..4 and 16, 29, 35 are
// single-step accessors whose order is a free choice; all other numbers come from the steps).
using System;
using System.ComponentModel;
using CSCore.CoreAudioAPI;

namespace MagicPods
{
    using unsafe StrGet = delegate*<ref int, ref int, ref int, PopupAudioendpointInfo, string>;
    using unsafe StrSet = delegate*<ref int, ref int, ref int, ref object, PopupAudioendpointInfo, string, void>;
    using unsafe DblGet = delegate*<ref int, ref int, ref int, PopupAudioendpointInfo, double>;
    using unsafe VolSet = delegate*<ref int, ref int, ref int, Exception, ref double, ref object, ref bool, ref object, double, PopupAudioendpointInfo, void>;
    using unsafe EpGet = delegate*<ref int, ref int, ref int, PopupAudioendpointInfo, AudioEndpointVolume>;
    using unsafe EpSet = delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, PopupAudioendpointInfo, AudioEndpointVolume, void>;
    using unsafe EvStep = delegate*<ref int, ref int, ref int, ref PropertyChangedEventHandler, ref PropertyChangedEventHandler, ref PropertyChangedEventHandler, PopupAudioendpointInfo, PropertyChangedEventHandler, void>;
    using unsafe RaiseStep = delegate*<ref int, ref int, ref int, PopupAudioendpointInfo, string, void>;
    using unsafe AttachStep = delegate*<ref int, ref int, ref int, PopupAudioendpointInfo, AudioEndpointVolume, void>;
    using unsafe ApplyStep = delegate*<ref int, ref int, ref int, ref double, ref object, ref int?, PopupAudioendpointInfo, double, void>;
    using unsafe NotifyStep = delegate*<ref int, ref int, ref int, ref object, ref int?, AudioEndpointVolumeCallbackEventArgs, PopupAudioendpointInfo, void>;

    public unsafe partial class PopupAudioendpointInfo
    {
        // (d) the static initializer named by the cctor: slot i = step i.
        private static void setWindowgetCulture() => _stateTable = new IntPtr[]
        {
            (IntPtr)(StrGet)(&GetName), (IntPtr)(StrSet)(&SetName), (IntPtr)(StrGet)(&GetLabel), (IntPtr)(StrSet)(&SetLabel),  // 0-3
            (IntPtr)(DblGet)(&GetRoundedVolume),                                                                              // 4
            (IntPtr)(VolSet)(&RoundRequestedVolume), (IntPtr)(VolSet)(&ClampVolumeToMinimum), (IntPtr)(VolSet)(&CheckVolumeUpperBound), // 5-7
            (IntPtr)(VolSet)(&ClampVolumeToMaximum), (IntPtr)(VolSet)(&CompareWithStoredVolume), (IntPtr)(VolSet)(&StoreVolumeAndPrepareLock), // 8-10
            (IntPtr)(VolSet)(&AcquireLockAndApplyVolume), (IntPtr)(VolSet)(&SelectVolumeLockExitState),                         // 11-12
            (IntPtr)(VolSet)(&ReleaseVolumeLock), (IntPtr)(VolSet)(&SkipVolumeLockRelease), (IntPtr)(VolSet)(&NotifyAfterVolumeSet), // 13-15
            (IntPtr)(EpGet)(&GetEndpointVolume),                                                                              // 16
            (IntPtr)(EpSet)(&PrepareEndpointLock), (IntPtr)(EpSet)(&AcquireLockAndAttach), (IntPtr)(EpSet)(&SelectLockExitState),  // 17-19
            (IntPtr)(EpSet)(&ReleaseEndpointLock), (IntPtr)(EpSet)(&SkipLockRelease), (IntPtr)(EpSet)(&EndEndpointUpdate),         // 20-22
            (IntPtr)(EvStep)(&BeginAddHandler), (IntPtr)(EvStep)(&RetryAddHandler), (IntPtr)(EvStep)(&EndAddHandler),             // 23-25
            (IntPtr)(EvStep)(&BeginRemoveHandler), (IntPtr)(EvStep)(&RetryRemoveHandler), (IntPtr)(EvStep)(&EndRemoveHandler),    // 26-28
            (IntPtr)(RaiseStep)(&RaisePropertyChanged),                                                                       // 29
            (IntPtr)(AttachStep)(&ReplaceEndpointVolume), (IntPtr)(AttachStep)(&AttachEndpointVolume),                          // 30-31
            (IntPtr)(ApplyStep)(&VerifyAppliedVolume), (IntPtr)(ApplyStep)(&ApplyMasterVolume), (IntPtr)(ApplyStep)(&EndApplyVolume), // 32-34
            (IntPtr)(NotifyStep)(&HandleVolumeNotification),                                                                  // 35
        };

        // (a) plain members: run from the entry step until a step sets action.
        // The constructor callers use (no steps of its own): the lock for the two setters and the
        // endpoint callback whose notifications feed OnVolumeNotification.
        public PopupAudioendpointInfo()
        {
            // The lock object and the volume callback are created before the constructor returns,
            // so both exist before any property accessor or notification step can receive this
            // instance.
            _syncRoot = new object();
            _volumeCallback = new AudioEndpointVolumeCallback();
            // The subscription gives _volumeCallback a reference to this instance; each
            // NotifyRecived event runs the step chain that starts at slot 35.
            _volumeCallback.NotifyRecived += OnVolumeNotification;
        }

        public string Name
        {
            // Each accessor follows the same loop: next names the slot to call, action is reset to
            // -1 before every step, and the loop ends as soon as a step leaves action at another
            // value. Here the string from the last step called is the one returned, and earlier
            // results are overwritten.
            get { int next = 0, action, target = 0; string r; do { action = -1; r = ((StrGet)_stateTable[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
            // buffer starts as null on every set and is passed by reference, so steps in one chain
            // can share it while separate calls do not.
            set { int next = 1, action, target = 0; object buffer = null; do { action = -1; ((StrSet)_stateTable[next])(ref next, ref action, ref target, ref buffer, this, value); } while (action == -1); }
        }

        public string ImagePath
        {
            // This getter uses the same loop as Name's getter but starts at slot 2.
            get { int next = 2, action, target = 0; string r; do { action = -1; r = ((StrGet)_stateTable[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
            // This setter uses the same loop as Name's setter but starts at slot 3.
            set { int next = 3, action, target = 0; object buffer = null; do { action = -1; ((StrSet)_stateTable[next])(ref next, ref action, ref target, ref buffer, this, value); } while (action == -1); }
        }

        public double Volume
        {
            // Slot 4 is the entry step; its double result is returned once a step sets action.
            get { int next = 4, action, target = 0; double r; do { action = -1; r = ((DblGet)_stateTable[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
            // (b) try { 11 } finally { 12..14 }: 11 leaves (code 4) to 15, 13/14 end the finally (code 3), 15 returns (code 0).
            set
            {
                // volume, lockObject, buffer and lockTaken are locals passed by reference to every
                // step, so they carry working state from one slot to the next. They are reset on
                // each call, and the Exception argument is always null here.
                int next = 5, action, target = 0; double volume = 0; object lockObject = null, buffer = null; bool lockTaken = false;
                // This loop calls one step per pass instead of looping inside a do-while, so that
                // reaching slot 11 can be caught and wrapped in try/finally.
                for (;;)
                {
                    // The check runs before any call, so slot 11 is entered only when an earlier
                    // step has set next to 11.
                    if (next == 11)
                    {
                        // If a step inside the try throws, the finally still runs the chain from
                        // slot 12 with the same locals. The cleanup steps therefore see lockObject
                        // and lockTaken as the try left them, and the exception then propagates
                        // past this setter.
                        try { do { action = -1; ((VolSet)_stateTable[next])(ref next, ref action, ref target, null, ref volume, ref lockObject, ref lockTaken, ref buffer, value, this); } while (action == -1); }
                        finally { next = 12; do { action = -1; ((VolSet)_stateTable[next])(ref next, ref action, ref target, null, ref volume, ref lockObject, ref lockTaken, ref buffer, value, this); } while (action == -1); }
                        // The finally overwrote next, so the resume point comes from target, which
                        // the try step chose. For example, if step 11 sets target to 15, the
                        // finally runs 12 and then 13 or 14, and the loop resumes at 15.
                        next = target; continue;
                    }
                    action = -1; ((VolSet)_stateTable[next])(ref next, ref action, ref target, null, ref volume, ref lockObject, ref lockTaken, ref buffer, value, this);
                    // A step that leaves action at -1 has already set next, so the loop continues.
                    // Any other value ends the setter, and the meaning of that code is not checked
                    // here.
                    if (action != -1) return;
                }
            }
        }

        public AudioEndpointVolume AudioEndpointVolume
        {
            // This getter starts at slot 16 and returns the endpoint object that the last step
            // produced.
            get { int next = 16, action, target = 0; AudioEndpointVolume r; do { action = -1; r = ((EpGet)_stateTable[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
            // (b) try { 18 } finally { 19..21 }: 18 leaves (code 5) to 22, 20/21 end the finally (code 2), 22 returns (code 0).
            set
            {
                // This setter works like the Volume setter with fewer shared locals: there is no
                // volume or buffer, only the lock pair, the value and this instance.
                int next = 17, action, target = 0; object lockObject = null; bool lockTaken = false;
                for (;;)
                {
                    // Slot 18 is the only step that runs inside the try, matching slot 11 in the
                    // Volume setter.
                    if (next == 18)
                    {
                        try { do { action = -1; ((EpSet)_stateTable[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this, value); } while (action == -1); }
                        finally { next = 19; do { action = -1; ((EpSet)_stateTable[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this, value); } while (action == -1); }
                        // As in the Volume setter, the step that ran inside the try picks the
                        // resume slot through target, because the finally has already changed
                        // next.
                        next = target; continue;
                    }
                    action = -1; ((EpSet)_stateTable[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this, value);
                    if (action != -1) return;
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // current, comparand and updated start as null on each add or remove and are passed by
            // reference, so the steps in slots 23 to 25 or 26 to 28 can hand handler values to one
            // another, possibly over several rounds, until one sets action.
            add { int next = 23, action, target = 0; PropertyChangedEventHandler current = null, comparand = null, updated = null; do { action = -1; ((EvStep)_stateTable[next])(ref next, ref action, ref target, ref current, ref comparand, ref updated, this, value); } while (action == -1); }
            remove { int next = 26, action, target = 0; PropertyChangedEventHandler current = null, comparand = null, updated = null; do { action = -1; ((EvStep)_stateTable[next])(ref next, ref action, ref target, ref current, ref comparand, ref updated, this, value); } while (action == -1); }
        }

        /// <summary>
        /// propertyName is passed unchanged to every step in the chain that starts at slot 29.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        { int next = 29, action, target = 0; do { action = -1; ((RaiseStep)_stateTable[next])(ref next, ref action, ref target, this, propertyName); } while (action == -1); }

        /// <summary>
        /// The chain starts at slot 30 and passes endpointVolume unchanged to each step, using the
        /// same loop as the property accessors.
        /// </summary>
        private void IsMailNewsSaveMuiResourceTypeIdIntEntry(AudioEndpointVolume endpointVolume)
        { int next = 30, action, target = 0; do { action = -1; ((AttachStep)_stateTable[next])(ref next, ref action, ref target, this, endpointVolume); } while (action == -1); }

        /// <summary>
        /// volume, buffer and the nullable category start as 0, null and null on each call. They
        /// are shared by reference among the steps from slot 32 onward, while requestedVolume is
        /// passed to each step unchanged.
        /// </summary>
        private void continuationIdGetErrorDetails(double requestedVolume)
        { int next = 32, action, target = 0; double volume = 0; object buffer = null; int? category = null; do { action = -1; ((ApplyStep)_stateTable[next])(ref next, ref action, ref target, ref volume, ref buffer, ref category, this, requestedVolume); } while (action == -1); }

        // Handler for _volumeCallback.NotifyRecived, wired in the constructor.
        private void OnVolumeNotification(object sender, AudioEndpointVolumeCallbackEventArgs e)
        { int next = 35, action, target = 0; object buffer = null; int? category = null; do { action = -1; ((NotifyStep)_stateTable[next])(ref next, ref action, ref target, ref buffer, ref category, e, this); } while (action == -1); }
    }
}
