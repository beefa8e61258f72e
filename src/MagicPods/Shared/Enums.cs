// The enums that the program uses but no file declared, one declaration each, in the namespace
// their users name. Members are the ones the code reads; numbers are given where the code casts,
// compares or switches on them (the step tables dispatch on these values).
using System;

namespace MagicPods
{
    /// <summary>Log levels. An entry is written when its level is not above LogLvl (the
    /// logger's filter compares the numbers), so lower numbers are the more severe levels.</summary>
    public enum LoggerLevel
    {
        Error = 0,
        Warn = 1,
        Info = 2,
        Debug = 3,
        Trace = 4,
    }

    /// <summary>Messages exchanged with the companion app; they travel by name.</summary>
    public enum UwpConnectionMessages
    {
        Exit,
        RequestConnect,
        GetNotificationPrograms,
        ConnectDiconnectHeadphone,
        SendTestDeviceData,
        GetBluetoothState,
        ChangeBluetoothStateToOn,
        ChangeBluetoothStateToOff,
        HeadphonesAdded,
        HeadphonesRemoved,
        HeadphonesReset,
        HeadphonesUpdated,
        HeadphonesUpdateBattery,
        LowBattery,
        ProgramStateChanged,
        UpdateTile,
        ClearTile,
        StreamngDeviceConnectionUpdated,
        StreamingDeviceConnectionError,
    }

    /// <summary>Connection state with the pending operation. 1 and 2 are the live states, 3 and 4
    /// a connect or disconnect in progress (the tray and menu switch on 0..4).</summary>
    public enum AdvancedBluetoothDeviceConnectionStatus
    {
        None = 0,
        Connected = 1,
        Disconnected = 2,
        Connecting = 3,
        Disconnecting = 4,
    }

    /// <summary>State sent to the companion app (as its number).</summary>
    public enum ProgramState
    {
        Disconnected = 0,
        Searching = 1,
        Connected = 2,
    }

    /// <summary>Popup theme. The accent and image lookups switch on 0..2; Auto (any other value)
    /// follows the system's light/dark setting.</summary>
    public enum WindowTheme
    {
        Light = 0,
        Dark = 1,
        System = 2,
        Auto = 3,
    }

    /// <summary>Popup size (the battery popup uses Small/Middle/Large, the output popup
    /// Normal/Medium/Large).</summary>
    public enum WindowSize
    {
        Small,
        Normal,
        Middle,
        Medium,
        Large,
    }

    /// <summary>Where a popup appears on the work area.</summary>
    public enum WindowPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center,
        CenterTop,
        CenterBottom,
    }

    /// <summary>Popup animation style saved in the settings (parsed by name). Its only use is
    /// ConvertWindowsAnimationStyleToWindowPosition, so there is one style per WindowPosition.</summary>
    public enum WindowAnimationStyles
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center,
        CenterTop,
        CenterBottom,
    }

    public static class Hotkey
    {
        /// <summary>The fsModifiers flags of RegisterHotKey (the value is passed on as an int).</summary>
        [Flags]
        public enum Modifiers
        {
            None = 0,
            Alt = 0x1,
            Control = 0x2,
            Shift = 0x4,
            Win = 0x8,
            NoRepeat = 0x4000,
        }
    }
}

namespace MagicPods.Interfaces
{
    /// <summary>Per-headphone features, stored and read by name in the settings.</summary>
    public enum HeadphoneFeaturesName
    {
        AutoConnect,
        AutoPause,
        AutoPlay,
        ConnectDisconnectHotkey,
        EarDetection,
        FastSearch,
        LowAudioLatency,
        LowBatteryNotification,
        SwitchAudioOutput,
    }
}

namespace MagicPods.Bluetooth
{
    /// <summary>Adapter states. 0..3 follow Windows' RadioState (Unknown, On, Off, Disabled); the
    /// tray switches on 0..8; the radio-access and session events come after.</summary>
    public enum BluetoothAdapterCoreStates
    {
        Unknown = 0,
        On = 1,
        Off = 2,
        Disabled = 3,
        NoAdaptersFound = 4,
        MultipleAdaptersFound = 5,
        InitializeAdapterError = 6,
        LowEnergyNotSupported = 7,
        BleBluetoothNotSupported = LowEnergyNotSupported,
        ClassicBluetoothNotSupported = 8,
        RadioAccessOn = 9,
        RadioAccessOff = 10,
        SessionLock = 11,
    }
}

namespace CustomContextMenu
{
    /// <summary>Icons of the tray menu items. The icon lookup switches on 1..8; 0 (default) is no icon.</summary>
    public enum Icons
    {
        Settings = 1,
        Exit = 2,
        VoiceOver = 3,
        Streaming = 4,
        Headphones = 5,
        Earphones = 6,
        AirPodsPro = 7,
        AirPodsMax = 8,
    }
}

namespace NAudio.CoreAudioApi.FieldTypessetNegativeSign
{
    /// <summary>Tray icon state. The drawer switches on 0..7; 0 is the idle icon, and the tray
    /// shows battery levels only for states 0..2. The numbers 0, 6 and 7 are used bare.</summary>
    public enum IAppDomainSetupgetDependentAssembly
    {
        setSynchronizationMEMORYSTATUSEX = 1,
        UnkCCPASCAL = 2,
        CMSSECTIONIDgetUseStdAsciiRules = 3,
        TokenInformationClassSuppressMergeCheckAttribute = 4,
        setFaultStringWinBuiltinTerminalServerLicenseServersSid = 5,
    }

    /// <summary>What the default output became (AudioEndpointTypeChanged): one of the tracked
    /// headphones, or another device; 0 is neither (the streaming manager branches on all three).</summary>
    public enum getHasElementTypeExceptionArgument
    {
        getSoapOptionsGetTypeLibVersionForAssembly = 1,
        NextsetDetail = 2,
    }

    /// <summary>Auto-connect state read from an advertisement.</summary>
    public enum LocalSiteStringAllGroups
    {
        OverlappedLastImmediateValue,
        GetInternalAppIdgetManifestModule,
    }
}

namespace ImageSequence.RegisterObjectBoundsetCreationTime
{
    /// <summary>Tray icon state of the second version (same numbers as
    /// NAudio.CoreAudioApi.FieldTypessetNegativeSign.IAppDomainSetupgetDependentAssembly).</summary>
    public enum CreateLocalDataStoregetXmlNsForClrTypeWithNs
    {
        SerObjectInfoInitgetTotalHours = 1,
        getMaxSizeProvideAppDomainEvidence = 2,
        DebugActivityIdgetPrincipal = 3,
        IAppDomainSetupGetElement = 4,
        LdindRCLRIKeyValuePairImpl = 5,
    }
}

namespace NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH
{
    /// <summary>Switch mode read from an advertisement.</summary>
    public enum StartedgetWindowsCodePage
    {
        CreateOaepIsCompliant,
        AccessRuleOaepSHA,
    }

    /// <summary>Log category of the device-interface activator.</summary>
    public enum TimeoutPreserveEventListnerObjectIdentity
    {
        getStackBehaviourPopsetFlags,
        ILeaseTransform,
    }
}

namespace MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection
{
    /// <summary>Ear / playback state of an advertisement and of the ear-detection actions.</summary>
    public enum RelativeSearchPathgetContextID
    {
        StripAfterObfuscationBlock,
        setDefaultRequestSetgetOffsetLow,
        ServerAsyncReplyTerminatorSinkgetHours,
        MethodImplAttributeCounterSetSection,
    }
}

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    /// <summary>Which side an advertisement comes from.</summary>
    public enum TokenAccessLevelsProcessArchitecture
    {
        ProtectedResourcessetNumberGroupSizes,
        NotFlipped,
    }
}

namespace NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown
{
    /// <summary>Popup animation kind of an advertisement (set as 1 or 2).</summary>
    public enum SerializeTopLevelAssemblyTypeResolver
    {
        TaskWaitContinuationCompleteIMapView = 2,
        BaseGetDeclaredProperty = 1,
    }
}

namespace NAudio.CoreAudioApi.getNamespaceInstalledWinCultures
{
    /// <summary>State of the battery popup controller.</summary>
    public enum TakesSingleByteArgumentFalse
    {
        IsMetriclpvardesc,
        ConfigEventsContinuationResultTaskFromResultTask,
        XmlToFieldTypeMapIEEERemainder,
    }
}

namespace NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor
{
    /// <summary>DWMWINDOWATTRIBUTE (DwmSetWindowAttribute).</summary>
    public enum DMReadonly
    {
        getExclusiveSchedulerNativeStackRegister = 33, // DWMWA_WINDOW_CORNER_PREFERENCE
    }
}

namespace NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute
{
    /// <summary>DWM_WINDOW_CORNER_PREFERENCE.</summary>
    public enum IsBackgroundDefaultDecoder
    {
        YearMonthDurationTypeContractsAreFor = 2, // DWMWCP_ROUND
    }
}

namespace MagicPods.Pages.IsComObjectTypeFilter
{
    /// <summary>DWMWINDOWATTRIBUTE, second version.</summary>
    public enum ReferenceAssemblyAttributeLoaderInformation
    {
        StrongNameGetBlobFromImageDefaultDllImportSearchPathsAttribute = 33, // DWMWA_WINDOW_CORNER_PREFERENCE
    }

    /// <summary>Which side an advertisement comes from, second version.</summary>
    public enum SetWindowPositionIetfLanguageTag
    {
        MessageSmugglerGetObjectsForNativeVariants,
    }
}

namespace ImageSequence.SafeCspHashHandleRuntimeVersion
{
    /// <summary>DWM_WINDOW_CORNER_PREFERENCE, second version.</summary>
    public enum ObjectComparersetSalt
    {
        GetIndexParametersZAP = 2, // DWMWCP_ROUND
    }
}

namespace ImageSequence.AddBinaryCapacity
{
    /// <summary>Auto-connect state, second version.</summary>
    public enum CBeginChildren
    {
        MinSizegetDisallowApplicationBaseProbing,
        RemainderDayNames,
    }
}

namespace ImageSequence.DecoderExceptionFallbackBufferObjectArray
{
    /// <summary>Connection state of an advertisement, second version.</summary>
    public enum getIsArraysetChannel
    {
        GetElementUserProfile,
        IsValueFaultedChars,
    }
}

namespace MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException
{
    /// <summary>Ear / playback event kind, second version.</summary>
    public enum ChannelDataFree
    {
        CreateInstanceFromFaultActor,
        pFqbnIsCompatibilitySwitchSet,
        RightToLeftIsolateMaskGenerationMethod,
        DESChangePermissions,
    }

    /// <summary>Popup animation kind, second version (set as 1 or 2).</summary>
    public enum FUNCDISPATCHAutoLayout
    {
        TokenUIAccessNullTypeInfo = 1,
    }
}
