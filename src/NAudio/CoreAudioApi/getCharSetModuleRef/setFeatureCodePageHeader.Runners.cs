// Runners of setFeatureCodePageHeader's steps (shapes of the project's dispatch convention): the table
// initializer the static constructor calls, the constructor, properties, HeadphonesChanged, the
// connection-status check and connect/disconnect. Numbers come from the steps' own next/target values;
// one-step members take the free slots.
using MagicPods;
using MagicPods.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation.Collections;
using HeadphonesChangedArgs = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN;

namespace NAudio.CoreAudioApi.getCharSetModuleRef
{
    using unsafe EvStep = delegate*<ref int, ref int, ref int, ref EventHandler<HeadphonesChangedArgs>, ref EventHandler<HeadphonesChangedArgs>, ref EventHandler<HeadphonesChangedArgs>, setFeatureCodePageHeader, EventHandler<HeadphonesChangedArgs>, void>;
    using unsafe RaiseStep = delegate*<ref int, ref int, ref int, setFeatureCodePageHeader, HeadphonesChangedArgs, void>;
    using unsafe SetStep = delegate*<ref int, ref int, ref int, ref object, setFeatureCodePageHeader, string, void>;
    using unsafe StrGet = delegate*<ref int, ref int, ref int, setFeatureCodePageHeader, string>;
    using unsafe GuidGet = delegate*<ref int, ref int, ref int, setFeatureCodePageHeader, Guid>;
    using unsafe FeatGet = delegate*<ref int, ref int, ref int, setFeatureCodePageHeader, List<HeadphoneFeaturesName>>;
    using unsafe EpGet = delegate*<ref int, ref int, ref int, setFeatureCodePageHeader, AudioEndpointInfo>;
    using unsafe BoolGet = delegate*<ref int, ref int, ref int, setFeatureCodePageHeader, bool>;
    using unsafe BufStr = delegate*<ref int, ref int, ref int, ref object, setFeatureCodePageHeader, string>;
    using unsafe StatusGet = delegate*<ref int, ref int, ref int, setFeatureCodePageHeader, AdvancedBluetoothDeviceConnectionStatus>;
    using unsafe LogStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, setFeatureCodePageHeader, void>;
    using unsafe LockStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, setFeatureCodePageHeader, void>;
    using unsafe VoidStep = delegate*<ref int, ref int, ref int, setFeatureCodePageHeader, void>;
    using unsafe EndStepFn = delegate*<ref int, ref int, ref int, void>;
    using unsafe FeatStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, setFeatureCodePageHeader, HeadphoneFeaturesName, void>;
    using unsafe ConnAsync = delegate*<ref int, ref int, ref int, Exception, ref bool, ref object, ref bool, setFeatureCodePageHeader, bool, Task<bool>>;
    using unsafe DiscAsync = delegate*<ref int, ref int, ref int, Exception, ref bool, ref object, ref bool, setFeatureCodePageHeader, Task<bool>>;
    using unsafe ConnStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref int?, ref List<string>.Enumerator, setFeatureCodePageHeader, bool, bool>;
    using unsafe DiscStep = delegate*<ref int, ref int, ref int, Exception, ref List<string>.Enumerator, setFeatureCodePageHeader, bool>;
    using unsafe WaitStep = delegate*<ref int, ref int, ref int, ref DateTime, ref DateTime, setFeatureCodePageHeader, bool, bool>;
    using unsafe InfoStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref AdvancedBluetoothDeviceConnectionStatus, ref ValueSet, ref List<HeadphoneFeaturesName>.Enumerator, ref HeadphoneFeaturesName, ref ValueSet, setFeatureCodePageHeader, ValueSet>;

    internal unsafe partial class setFeatureCodePageHeader
    {
        /// <summary>
        /// A headphone record for a paired device (called by the paired-headphones manager through
        /// its subclasses): vendor and product id as read from the device properties; the model is the
        /// product id in the advertisement's byte order.
        /// </summary>
        public setFeatureCodePageHeader(Windows.Devices.Bluetooth.BluetoothDevice device, Guid containerId, ushort vendorId, ushort productId, string name)
            : base(name)
        {
            // The fields set here come before the two step-table calls later in this constructor
            // (the ProductId read for deviceModel, and AuthenticatedUserSidSetObjectData). The
            // hands-free look-up in the latter passes containerId on, so these assignments must
            // stay ahead of those calls.
            bluetoothDevice = device;
            this.containerId = containerId;
            CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGUNICODEINTPTRSTRING = vendorId;
            ClassInterfaceAttributeBaseDirectory = productId;
            logCategory = name;
            // The lock object and the feature list are created here, before the AddFeature loop
            // and the endpoint refresh run. Both therefore exist before any step dispatched from
            // this constructor can reach them.
            syncRoot = new object();
            setAsRIMoniker = new List<HeadphoneFeaturesName>();
            // ProductId is computed through the step table at slot 18, so jumpTable must already
            // be filled. The static constructor that calls capacitygetAppend runs before this
            // instance constructor, which guarantees that.
            deviceModel = ProductId;
            // The model's features (the features list, which nothing else hands on) gate the jobs that read Features.
            foreach (HeadphoneFeaturesName feature in global::MagicPods.Interfaces.ReflectionOnlyTypeContextInline.ResetColorTimeSpanFormat.GetFeatures(deviceModel)) AddFeature(feature);
            // Refreshes the endpoints and the hands-free endpoint once at creation. This comes
            // after containerId is set, because the hands-free look-up passes it on.
            AuthenticatedUserSidSetObjectData();
        }

        /// <summary>
        /// Runs once the subclasses have set their fields: follows the link state from here on and
        /// takes the current one.
        /// </summary>
        protected override void ExtendedConstructor()
        {
            // Subscribing with the method group OnConnectionStatusChanged, rather than a lambda,
            // lets Dispose remove the same handler. Delegate removal matches on target and method.
            bluetoothDevice.ConnectionStatusChanged += OnConnectionStatusChanged;
            // Checks straight after subscribing, so a status that already held before this point
            // is taken up without waiting for a change event. A change arriving in between just
            // triggers a second check.
            CheckConnectionStatus();
        }

        /// <summary>
        /// Ignores both the sender and the event args. CheckConnectionStatus takes no input, so
        /// every notification leads to the same full check whatever it carried.
        /// </summary>
        private void OnConnectionStatusChanged(Windows.Devices.Bluetooth.BluetoothDevice sender, object args) => CheckConnectionStatus();

        /// <summary>Stops following the link (App disposes a removed headphone).</summary>
        public virtual void Dispose()
        {
            // Without this, the BluetoothDevice keeps a reference to this instance through the
            // handler and goes on calling CheckConnectionStatus on it after disposal. The method
            // is virtual, so subclasses can add their own cleanup, but an override should still
            // call this one.
            bluetoothDevice.ConnectionStatusChanged -= OnConnectionStatusChanged;
        }

        // (d) the initializer the static constructor calls: slot i = step i.
        private static void capacitygetAppend() => jumpTable = new IntPtr[]
        {
            (IntPtr)(EvStep)(&AddHandlerBegin),  // 0
            (IntPtr)(EvStep)(&AddHandlerRetry),  // 1
            (IntPtr)(EvStep)(&HandlerReturn),  // 2
            (IntPtr)(EvStep)(&RemoveHandlerBegin),  // 3
            (IntPtr)(EvStep)(&RemoveHandlerRetry),  // 4
            (IntPtr)(EvStep)(&HandlerLeave),  // 5
            (IntPtr)(RaiseStep)(&InvokeHeadphonesChanged),  // 6
            (IntPtr)(SetStep)(&SettingSetterCheckDeviceId),  // 7
            (IntPtr)(SetStep)(&SettingSetterCheckValue),  // 8
            (IntPtr)(SetStep)(&SaveSetting),  // 9
            (IntPtr)(SetStep)(&SettingSetterReturn),  // 10
            (IntPtr)(StrGet)(&GetBluetoothDeviceId),  // 11
            (IntPtr)(StrGet)(&GetDeviceModel),  // 12
            (IntPtr)(GuidGet)(&GetContainerId),  // 13
            (IntPtr)(FeatGet)(&GetFeatureList),  // 14
            (IntPtr)(EpGet)(&GetRenderEndpoint),  // 15
            (IntPtr)(EpGet)(&GetCaptureEndpoint),  // 16
            (IntPtr)(BoolGet)(&IsBluetoothConnected),  // 17
            (IntPtr)(BufStr)(&FormatProductId),  // 18
            (IntPtr)(BufStr)(&LoadFirstSetting),  // 19
            (IntPtr)(StatusGet)(&CheckStoredStatus),  // 20
            (IntPtr)(StatusGet)(&CheckConnectedForStatus),  // 21
            (IntPtr)(StatusGet)(&ReturnDisconnectedStatus),  // 22
            (IntPtr)(StatusGet)(&ReturnConnectedStatus),  // 23
            (IntPtr)(StatusGet)(&GetStoredStatus),  // 24
            (IntPtr)(BufStr)(&LoadSecondSetting),  // 25
            (IntPtr)(LogStep)(&NotifyAndLogFirstMessage),  // 26
            (IntPtr)(LogStep)(&NotifyAndLogSecondMessage),  // 27
            (IntPtr)(LockStep)(&StatusBegin),  // 28
            (IntPtr)(LockStep)(&StatusEnterLock),  // 29
            (IntPtr)(LockStep)(&StatusRaiseConnected),  // 30
            (IntPtr)(LockStep)(&StatusSetNotified),  // 31
            (IntPtr)(LockStep)(&StatusCheckNotified),  // 32
            (IntPtr)(LockStep)(&StatusSetNotifiedOnDisconnect),  // 33
            (IntPtr)(LockStep)(&StatusRaiseDisconnected),  // 34
            (IntPtr)(LockStep)(&StatusLeave),  // 35
            (IntPtr)(LockStep)(&StatusCheckLockTaken),  // 36
            (IntPtr)(LockStep)(&StatusExitLock),  // 37
            (IntPtr)(LockStep)(&StatusFinallyDone),  // 38
            (IntPtr)(LockStep)(&StatusReturn),  // 39
            (IntPtr)(VoidStep)(&RefreshEndpoints),  // 40
            (IntPtr)(EndStepFn)(&EndStep),  // 41
            (IntPtr)(FeatStep)(&CheckFeatureKnown),  // 42
            (IntPtr)(FeatStep)(&LogAndAddFeature),  // 43
            (IntPtr)(FeatStep)(&AddFeatureReturn),  // 44
            IntPtr.Zero,  // 45: no step of this class has this number
            IntPtr.Zero,  // 46: no step of this class has this number
            (IntPtr)(ConnAsync)(&ConnectAsyncBegin),  // 47
            (IntPtr)(ConnAsync)(&ConnectAsyncRun),  // 48
            (IntPtr)(ConnAsync)(&ConnectAsyncNotifyAndLeave),  // 49
            (IntPtr)(ConnAsync)(&ConnectAsyncLeave),  // 50
            (IntPtr)(ConnAsync)(&ConnectAsyncCheckLockTaken),  // 51
            (IntPtr)(ConnAsync)(&ConnectAsyncExitLock),  // 52
            (IntPtr)(ConnAsync)(&ConnectAsyncFinallyDone),  // 53
            (IntPtr)(ConnAsync)(&ConnectAsyncComplete),  // 54
            (IntPtr)(DiscAsync)(&DisconnectAsyncBegin),  // 55
            (IntPtr)(DiscAsync)(&DisconnectAsyncRun),  // 56
            (IntPtr)(DiscAsync)(&DisconnectAsyncNotifyAndLeave),  // 57
            (IntPtr)(DiscAsync)(&DisconnectAsyncLeave),  // 58
            (IntPtr)(DiscAsync)(&DisconnectAsyncCheckLockTaken),  // 59
            (IntPtr)(DiscAsync)(&DisconnectAsyncExitLock),  // 60
            (IntPtr)(DiscAsync)(&DisconnectAsyncFinallyDone),  // 61
            (IntPtr)(DiscAsync)(&DisconnectAsyncComplete),  // 62
            (IntPtr)(ConnStep)(&ConnectCheckConnected),  // 63
            (IntPtr)(ConnStep)(&ConnectReturnTrue),  // 64
            (IntPtr)(ConnStep)(&ConnectCheckForce),  // 65
            (IntPtr)(ConnStep)(&ConnectResetBluetoothServices),  // 66
            (IntPtr)(ConnStep)(&ConnectRefreshCaptureEndpoint),  // 67
            (IntPtr)(ConnStep)(&ConnectCheckRenderEndpoint),  // 68
            (IntPtr)(ConnStep)(&ConnectRefreshRenderEndpoint),  // 69
            (IntPtr)(ConnStep)(&ConnectReturnConnected),  // 70
            (IntPtr)(ConnStep)(&ConnectCheckEndpoints),  // 71
            (IntPtr)(ConnStep)(&ConnectCheckCaptureEndpoint),  // 72
            (IntPtr)(ConnStep)(&ConnectStartCaptureIds),  // 73
            (IntPtr)(ConnStep)(&ConnectJumpToCaptureLoop),  // 74
            (IntPtr)(ConnStep)(&ConnectCaptureIdAndAdvance),  // 75
            (IntPtr)(ConnStep)(&ConnectAdvanceCaptureIds),  // 76
            (IntPtr)(ConnStep)(&ConnectLeaveCaptureLoop),  // 77
            (IntPtr)(ConnStep)(&ConnectDisposeFirstIds),  // 78
            (IntPtr)(ConnStep)(&ConnectCheckRenderEndpointForIds),  // 79
            (IntPtr)(ConnStep)(&ConnectStartRenderIds),  // 80
            (IntPtr)(ConnStep)(&ConnectJumpToRenderLoop),  // 81
            (IntPtr)(ConnStep)(&ConnectRenderIdAndAdvance),  // 82
            (IntPtr)(ConnStep)(&ConnectAdvanceRenderIds),  // 83
            (IntPtr)(ConnStep)(&ConnectLeaveRenderLoop),  // 84
            (IntPtr)(ConnStep)(&ConnectDisposeSecondIds),  // 85
            (IntPtr)(ConnStep)(&ConnectBluetooth),  // 86
            (IntPtr)(ConnStep)(&ConnectReturnFalse),  // 87
            (IntPtr)(DiscStep)(&DisconnectCheckConnected),  // 88
            (IntPtr)(DiscStep)(&DisconnectReturnTrue),  // 89
            (IntPtr)(DiscStep)(&DisconnectCheckEndpoints),  // 90
            (IntPtr)(DiscStep)(&DisconnectCheckCaptureEndpoint),  // 91
            (IntPtr)(DiscStep)(&DisconnectStartCaptureIds),  // 92
            (IntPtr)(DiscStep)(&DisconnectJumpToCaptureLoop),  // 93
            (IntPtr)(DiscStep)(&DisconnectCaptureIdAndAdvance),  // 94
            (IntPtr)(DiscStep)(&DisconnectAdvanceCaptureIds),  // 95
            (IntPtr)(DiscStep)(&DisconnectLeaveRenderLoop),  // 96
            (IntPtr)(DiscStep)(&DisconnectDisposeFirstIds),  // 97
            (IntPtr)(DiscStep)(&DisconnectCheckRenderEndpoint),  // 98
            (IntPtr)(DiscStep)(&DisconnectStartRenderIds),  // 99
            (IntPtr)(DiscStep)(&DisconnectJumpToRenderLoop),  // 100
            (IntPtr)(DiscStep)(&DisconnectRenderIdAndAdvance),  // 101
            (IntPtr)(DiscStep)(&DisconnectAdvanceRenderIds),  // 102
            (IntPtr)(DiscStep)(&DisconnectLeaveCaptureLoop),  // 103
            (IntPtr)(DiscStep)(&DisconnectDisposeSecondIds),  // 104
            (IntPtr)(DiscStep)(&DisconnectBluetooth),  // 105
            (IntPtr)(DiscStep)(&DisconnectReturnFalse),  // 106
            (IntPtr)(WaitStep)(&WaitBegin),  // 107
            (IntPtr)(WaitStep)(&WaitPoll),  // 108
            (IntPtr)(WaitStep)(&WaitReturnTrue),  // 109
            (IntPtr)(WaitStep)(&WaitCheckDeadline),  // 110
            (IntPtr)(WaitStep)(&WaitReturnFalse),  // 111
            IntPtr.Zero,  // 112: no step of this class has this number
            (IntPtr)(InfoStep)(&InfoCheckCreated),  // 113
            (IntPtr)(InfoStep)(&InfoCreateAndAddProperties),  // 114
            (IntPtr)(InfoStep)(&InfoAddProperties),  // 115
            (IntPtr)(InfoStep)(&InfoJumpToFeatureLoop),  // 116
            (IntPtr)(InfoStep)(&InfoAddFeatureAndAdvance),  // 117
            (IntPtr)(InfoStep)(&InfoAdvanceFeatures),  // 118
            (IntPtr)(InfoStep)(&InfoLeaveFeatureLoop),  // 119
            (IntPtr)(InfoStep)(&InfoDisposeFeatures),  // 120
            (IntPtr)(InfoStep)(&InfoAddFeatures),  // 121
        };

        /// <summary>
        /// Both event accessors run through the step table: add starts at slot 0 (steps 0 to 2) and
        /// remove starts at slot 3 (steps 3 to 5). handler, previous and updated are passed by ref,
        /// so each step of a chain sees what the step before it stored. value, the caller's
        /// handler, goes to every step by value.
        /// </summary>
        public override event EventHandler<HeadphonesChangedArgs> HeadphonesChanged
        {
            add
            {
                int next = 0, action, target = 0;
                EventHandler<HeadphonesChangedArgs> handler = null, previous = null, updated = null;
                do { action = -1; ((EvStep)jumpTable[next])(ref next, ref action, ref target, ref handler, ref previous, ref updated, this, value); } while (action == -1);
            }
            remove
            {
                int next = 3, action, target = 0;
                EventHandler<HeadphonesChangedArgs> handler = null, previous = null, updated = null;
                do { action = -1; ((EvStep)jumpTable[next])(ref next, ref action, ref target, ref handler, ref previous, ref updated, this, value); } while (action == -1);
            }
        }

        /// <summary>
        /// Raises HeadphonesChanged through the step at slot 6. The method is internal, so code
        /// elsewhere in this assembly can raise the event with its own args.
        /// </summary>
        internal void OnHeadphonesChanged(HeadphonesChangedArgs args)
        {
            int next = 6, action, target = 0;
            do { action = -1; ((RaiseStep)jumpTable[next])(ref next, ref action, ref target, this, args); } while (action == -1);
        }

        /// <summary>
        /// The getter and setter use separate chains: get starts at slot 19 and set starts at slot
        /// 7 (steps 7 to 10). buffer is a by-ref scratch object shared by the steps of one call and
        /// discarded afterwards.
        /// </summary>
        public override string CustomPicture
        {
            get
            {
                int next = 19, action, target = 0;
                object buffer = null;
                string r = default;
                do { action = -1; r = ((BufStr)jumpTable[next])(ref next, ref action, ref target, ref buffer, this); } while (action == -1);
                return r;
            }
            set
            {
                int next = 7, action, target = 0;
                object buffer = null;
                do { action = -1; ((SetStep)jumpTable[next])(ref next, ref action, ref target, ref buffer, this, value); } while (action == -1);
            }
        }

        /// <summary>
        /// Each plain getter below starts at its own slot (11 here) and returns whatever the step
        /// that ends its chain returns. A step that leaves action at -1 moves the chain to the slot
        /// in next before any value comes back.
        /// </summary>
        public override string DeviceId
        {
            get
            {
                int next = 11, action, target = 0;
                string r = default;
                do { action = -1; r = ((StrGet)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        public override string Model
        {
            get
            {
                int next = 12, action, target = 0;
                string r = default;
                do { action = -1; r = ((StrGet)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        public Guid ContainerId
        {
            get
            {
                int next = 13, action, target = 0;
                Guid r = default;
                do { action = -1; r = ((GuidGet)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        /// <summary>
        /// Slots 14, 15 and 16 back Features, AudioSink and AudioSource. The two endpoint getters
        /// share the EpGet shape.
        /// </summary>
        public List<HeadphoneFeaturesName> Features
        {
            get
            {
                int next = 14, action, target = 0;
                List<HeadphoneFeaturesName> r = default;
                do { action = -1; r = ((FeatGet)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        public AudioEndpointInfo AudioSink
        {
            get
            {
                int next = 15, action, target = 0;
                AudioEndpointInfo r = default;
                do { action = -1; r = ((EpGet)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        public AudioEndpointInfo AudioSource
        {
            get
            {
                int next = 16, action, target = 0;
                AudioEndpointInfo r = default;
                do { action = -1; r = ((EpGet)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        /// <summary>
        /// Assigned in AuthenticatedUserSidSetObjectData right after the endpoint refresh.
        /// Handsfree just returns this field, so it holds the result of the last look-up, not a
        /// fresh one.
        /// </summary>
        AudioEndpointInfo handsfreeEndpoint;

        /// <summary>
        /// The hands-free render endpoint the output switcher compares with the default render device,
        /// found with the two endpoints above when they are refreshed: render, since the default it is
        /// compared with is a render device, and the capture endpoint's GUID, since the stereo sink
        /// (AudioSink) it is switched away to is the render endpoint of the other; null when there is none.
        /// </summary>
        public AudioEndpointInfo Handsfree => handsfreeEndpoint;

        /// <summary>
        /// Slot 17, using the same one-chain pattern as the getters above.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                int next = 17, action, target = 0;
                bool r = default;
                do { action = -1; r = ((BoolGet)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        /// <summary>
        /// Slot 18. Unlike the plain getters, it also carries a by-ref buffer between steps. The
        /// constructor reads this property to set deviceModel, so it has to work before
        /// ExtendedConstructor has run.
        /// </summary>
        public string ProductId
        {
            get
            {
                int next = 18, action, target = 0;
                object buffer = null;
                string r = default;
                do { action = -1; r = ((BufStr)jumpTable[next])(ref next, ref action, ref target, ref buffer, this); } while (action == -1);
                return r;
            }
        }

        /// <summary>
        /// Slot 25, with the same BufStr shape as ProductId and the CustomPicture getter.
        /// </summary>
        public string SECONDSETTING
        {
            get
            {
                int next = 25, action, target = 0;
                object buffer = null;
                string r = default;
                do { action = -1; r = ((BufStr)jumpTable[next])(ref next, ref action, ref target, ref buffer, this); } while (action == -1);
                return r;
            }
        }

        /// <summary>
        /// Starts at slot 20. Steps 20 to 24 form one chain, and the status returned is the one
        /// from whichever of those steps ends it.
        /// </summary>
        public override AdvancedBluetoothDeviceConnectionStatus ExtendedConnectionStatus
        {
            get
            {
                int next = 20, action, target = 0;
                AdvancedBluetoothDeviceConnectionStatus r = default;
                do { action = -1; r = ((StatusGet)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        /// <summary>
        /// Starts at slot 26, with buffer, source and code as by-ref scratch. The method is
        /// virtual, so a subclass override replaces this chain unless it calls base.
        /// </summary>
        protected virtual void OnConnected()
        {
            int next = 26, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((LogStep)jumpTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        /// <summary>
        /// Same shape as OnConnected, starting at slot 27.
        /// </summary>
        protected virtual void OnDisconnected()
        {
            int next = 27, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((LogStep)jumpTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        // (b) try { 29..35 } finally { 36..38 }; 39 returns.
        private void CheckConnectionStatus()
        {
            // Step 28 runs outside any region; once a step sets next to 29, the loop enters the
            // try region. lockObject and lockTaken are passed by ref to both the try steps and the
            // finally steps. So what the try region records is exactly what the cleanup steps see,
            // even if a step throws.
            int next = 28, action, target = 0;
            object lockObject = null;
            bool lockTaken = false;
            for (;;)
            {
                if (next == 29)
                {
                    // The finally sets next to 36 itself, so the cleanup chain always starts at
                    // its first step, whatever slot the try region reached or threw from. A thrown
                    // exception propagates out of the method after the cleanup has run.
                    try { do { action = -1; ((LockStep)jumpTable[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this); } while (action == -1); }
                    finally { next = 36; do { action = -1; ((LockStep)jumpTable[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this); } while (action == -1); }
                    // next has been overwritten by the cleanup chain, so the loop resumes at
                    // target instead. For example, a try step ends with target 39; the finally
                    // runs 36 onward; then next becomes 39 and step 39 ends the method.
                    next = target; continue;
                }
                // Outside a region, only one step runs per pass, so the next == 29 check happens
                // before every step. A do-while here would run past the region's entry without its
                // try/finally.
                action = -1; ((LockStep)jumpTable[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this);
                if (action != -1) return;
            }
        }

        /// <summary>
        /// This method is internal and can be called again later. Each call refreshes the endpoints
        /// through step 40 and then redoes the hands-free look-up, so the two always reflect the
        /// same refresh.
        /// </summary>
        internal void AuthenticatedUserSidSetObjectData()
        {
            int next = 40, action, target = 0;
            do { action = -1; ((VoidStep)jumpTable[next])(ref next, ref action, ref target, this); } while (action == -1);
            // The look-up is keyed on containerId and DataFlow.Render, so changing either one
            // changes which endpoint Handsfree reports.
            handsfreeEndpoint = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.InternalCodePageDataItemgetToken(
                containerId, CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.IsCaseInsensitivegetNow, CSCore.CoreAudioAPI.DataFlow.Render);
        }

        /// <summary>
        /// Starts at slot 42 and runs steps 42 to 44. The method is protected, so subclasses add
        /// their own features through the same steps. The constructor calls it once for each
        /// feature the model's list yields.
        /// </summary>
        protected void AddFeature(HeadphoneFeaturesName feature)
        {
            int next = 42, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((FeatStep)jumpTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this, feature); } while (action == -1);
        }

        // (b) try { 48..50 } finally { 51..53 }; 54 returns the task.
        public Task<bool> ConnectAsync(bool force)
        {
            // Runs steps 47 to 54. result, lockObject and lockTaken are shared by ref across the
            // try and finally steps, and force goes to every step. The method is not async: the
            // Task it returns is whatever the step that ends the loop returns, and r values from
            // earlier steps, including the finally chain, are dropped.
            int next = 47, action, target = 0;
            bool result = false;
            object lockObject = null;
            bool lockTaken = false;
            Task<bool> r = default;
            for (;;)
            {
                if (next == 48)
                {
                    // Works as in CheckConnectionStatus: next is forced to 51 for the cleanup,
                    // then the loop resumes at target.
                    try { do { action = -1; r = ((ConnAsync)jumpTable[next])(ref next, ref action, ref target, null, ref result, ref lockObject, ref lockTaken, this, force); } while (action == -1); }
                    finally { next = 51; do { action = -1; r = ((ConnAsync)jumpTable[next])(ref next, ref action, ref target, null, ref result, ref lockObject, ref lockTaken, this, force); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; r = ((ConnAsync)jumpTable[next])(ref next, ref action, ref target, null, ref result, ref lockObject, ref lockTaken, this, force);
                if (action != -1) return r;
            }
        }

        // (b) try { 56..58 } finally { 59..61 }; 62 returns the task.
        public Task<bool> DisconnectAsync()
        {
            // Same layout as ConnectAsync but with steps 55 to 62: the try region is entered at
            // 56, cleanup is forced to 59, and there is no force argument.
            int next = 55, action, target = 0;
            bool result = false;
            object lockObject = null;
            bool lockTaken = false;
            Task<bool> r = default;
            for (;;)
            {
                if (next == 56)
                {
                    try { do { action = -1; r = ((DiscAsync)jumpTable[next])(ref next, ref action, ref target, null, ref result, ref lockObject, ref lockTaken, this); } while (action == -1); }
                    finally { next = 59; do { action = -1; r = ((DiscAsync)jumpTable[next])(ref next, ref action, ref target, null, ref result, ref lockObject, ref lockTaken, this); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; r = ((DiscAsync)jumpTable[next])(ref next, ref action, ref target, null, ref result, ref lockObject, ref lockTaken, this);
                if (action != -1) return r;
            }
        }

        // (b) two foreach regions: try { 74..77 } finally { 78 }, try { 81..84 } finally { 85 }.
        private bool getApplicationTrustManagerConsoleStream(bool force)
        {
            // Starts at 63, with force handed to every step and the rest of the state passed by
            // ref. Two regions run in turn: one entered at 74 with cleanup at 78, and one entered
            // at 81 with cleanup at 85.
            int next = 63, action, target = 0;
            object buffer = null;
            int? code = null;
            // One List<string>.Enumerator serves both regions. They never overlap, because the
            // loop leaves a region only after its cleanup has run. The enumerator is a struct, so
            // it must be passed by ref; a by-value copy would let each step's MoveNext advance
            // only its own copy, losing the position between steps.
            List<string>.Enumerator ids = default;
            bool r = default;
            for (;;)
            {
                // Region entries are checked before each single step, as in CheckConnectionStatus.
                // The cleanup step at 78 runs even when a step from 74 to 77 throws.
                if (next == 74)
                {
                    try { do { action = -1; r = ((ConnStep)jumpTable[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref ids, this, force); } while (action == -1); }
                    finally { next = 78; do { action = -1; r = ((ConnStep)jumpTable[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref ids, this, force); } while (action == -1); }
                    next = target; continue;
                }
                // The second region is handled the same way, with entry at 81 and cleanup forced
                // to 85.
                if (next == 81)
                {
                    try { do { action = -1; r = ((ConnStep)jumpTable[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref ids, this, force); } while (action == -1); }
                    finally { next = 85; do { action = -1; r = ((ConnStep)jumpTable[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref ids, this, force); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; r = ((ConnStep)jumpTable[next])(ref next, ref action, ref target, null, ref buffer, ref code, ref ids, this, force);
                if (action != -1) return r;
            }
        }

        // (b) try { 93..96 } finally { 97 }, try { 100..103 } finally { 104 }.
        private bool CustomErrorsEnabledPseudoCustomAttribute()
        {
            // The disconnect counterpart of the method above. It starts at 88, enters its regions
            // at 93 and 100, and forces cleanup to 97 and 104. ids is again one by-ref struct
            // enumerator shared by both regions, and there is no buffer or code scratch.
            int next = 88, action, target = 0;
            List<string>.Enumerator ids = default;
            bool r = default;
            for (;;)
            {
                if (next == 93)
                {
                    try { do { action = -1; r = ((DiscStep)jumpTable[next])(ref next, ref action, ref target, null, ref ids, this); } while (action == -1); }
                    finally { next = 97; do { action = -1; r = ((DiscStep)jumpTable[next])(ref next, ref action, ref target, null, ref ids, this); } while (action == -1); }
                    next = target; continue;
                }
                if (next == 100)
                {
                    try { do { action = -1; r = ((DiscStep)jumpTable[next])(ref next, ref action, ref target, null, ref ids, this); } while (action == -1); }
                    finally { next = 104; do { action = -1; r = ((DiscStep)jumpTable[next])(ref next, ref action, ref target, null, ref ids, this); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; r = ((DiscStep)jumpTable[next])(ref next, ref action, ref target, null, ref ids, this);
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// There is no try region, so a plain do-while runs the whole chain from 107 to its end.
        /// start and deadline are by ref, so once a step sets them, every later step of the chain
        /// measures against the same pair. expected goes to each step unchanged.
        /// </summary>
        private bool CheckValueWritePermissionCacheCoherencyGuid(bool expected)
        {
            int next = 107, action, target = 0;
            DateTime start = default, deadline = default;
            bool r = default;
            do { action = -1; r = ((WaitStep)jumpTable[next])(ref next, ref action, ref target, ref start, ref deadline, this, expected); } while (action == -1);
            return r;
        }

        // (b) try { 116..119 } finally { 120 }; 121 returns info.
        public virtual ValueSet GetHeadphoneInfo(ValueSet info)
        {
            // Starts at 113. The feature loop is the region entered at 116 with cleanup at 120,
            // and featureEnumerator is a struct enumerator passed by ref for the same reason as in
            // the connect helper. info is by ref, so a step may assign a new ValueSet to it. That
            // changes only this method's copy of the parameter; the caller gets the ValueSet the
            // final step returns.
            int next = 113, action, target = 0;
            object buffer = null;
            AdvancedBluetoothDeviceConnectionStatus status = default;
            ValueSet features = null;
            List<HeadphoneFeaturesName>.Enumerator featureEnumerator = default;
            HeadphoneFeaturesName feature = default;
            ValueSet r = default;
            for (;;)
            {
                if (next == 116)
                {
                    try { do { action = -1; r = ((InfoStep)jumpTable[next])(ref next, ref action, ref target, null, ref buffer, ref status, ref features, ref featureEnumerator, ref feature, ref info, this); } while (action == -1); }
                    finally { next = 120; do { action = -1; r = ((InfoStep)jumpTable[next])(ref next, ref action, ref target, null, ref buffer, ref status, ref features, ref featureEnumerator, ref feature, ref info, this); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; r = ((InfoStep)jumpTable[next])(ref next, ref action, ref target, null, ref buffer, ref status, ref features, ref featureEnumerator, ref feature, ref info, this);
                if (action != -1) return r;
            }
        }

    }
}
