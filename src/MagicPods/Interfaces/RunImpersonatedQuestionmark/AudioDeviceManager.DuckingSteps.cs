/*
 * Defines a set of small step methods for AudioDeviceManager. Each step does one action against
 * CSCore Core Audio objects: it disposes an enumerator, endpoint volume or session enumerator,
 * advances or reads a property-store enumerator, tests a reference for null, logs a session's
 * process, or starts a worker thread. It then writes an integer outcome into the ref parameters b,
 * c or d. Every value the steps pass along (the current device, the property enumerator, the
 * current key/value pair, the process list) lives in ref parameters. A caller must pass the same
 * variables to consecutive steps for one step's assignment to reach the next; for example, the
 * property enumerator set in workStealingQueueMetadata is the one that
 * NonSerializedAttributeAppendFormat advances. Return values are mostly default, so results travel
 * through the refs. The static constructor and two nested classes add one-time initialization and
 * session-holding objects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using CSCore.CoreAudioAPI;
using CSCore.Win32;

namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    internal static partial class AudioDeviceManager
    {
        /// <summary>
        /// Disposes the device enumerator held in deviceSourceBlockQUEUEDTHREADPOOLWORKITEM and
        /// records 5 in c. The returned AudioEndpointInfo is just the default, and every other
        /// parameter is left untouched. The enumerator reference must be non-null here, or Dispose
        /// throws NullReferenceException; the reference itself is not cleared, so later steps still
        /// see the disposed object.
        /// </summary>
        private static AudioEndpointInfo arrayThreadPool(ref int b, ref int c, ref int d, Exception exceptio, ref MMDeviceEnumerator deviceEnumerato
            , ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM, ref MMDevice deviceSourceMethodBEGINEVENTWRITE
            , ref bool startedFlagSpPropertyStoreStartedFlag, ref bool rawPropertiefSpPropertyStoreRawProperties
            , ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie, ref KeyValuePair<PropertyKey, PropertyVariant> p
            , ref object vaLUE, ref PropertyVariant vALUE, ref string vAdLEtRING, ref string hhh, ref List<string> cutpList
            , ref AudioEndpointInfo audioEndpoInfo, ref int? pid, ref List<string>.Enumerator processList, ref string po
            , ref AudioEndpointInfo audioEndpReturn, ref Exception exceptionShieldReturn, Guid guidEvent_Context_Guid
            , DataFlow directionDateTimeDefault, Guid audioEndpointGuid)
        {
            deviceSourceBlockQUEUEDTHREADPOOLWORKITEM.Dispose();
            c = 5;
            return default(AudioEndpointInfo);
        }



        /// <summary>
        /// Takes the value of the current property-store pair p, stores it in vALUE, turns it into
        /// text in vAdLEtRING, and sets b to 116 when that text is non-null or 119 when it is null.
        /// For example, a value whose ToString yields any string gives b = 116. p must already hold
        /// a pair taken from the enumerator, because a default KeyValuePair would supply a default
        /// PropertyVariant.
        /// </summary>
        private static AudioEndpointInfo LockMemoryHostCanGenerate(ref int b, ref int c, ref int d, Exception exceptio, ref MMDeviceEnumerator deviceEnumerato
            , ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM, ref MMDevice deviceSourceMethodBEGINEVENTWRITE
            , ref bool startedFlagSpPropertyStoreStartedFlag, ref bool rawPropertiefSpPropertyStoreRawProperties
            , ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie, ref KeyValuePair<PropertyKey, PropertyVariant> p
            , ref object vaLUE, ref PropertyVariant vALUE, ref string vAdLEtRING, ref string hhh, ref List<string> cutpList
            , ref AudioEndpointInfo audioEndpoInfo, ref int? pid, ref List<string>.Enumerator processList, ref string po
            , ref AudioEndpointInfo audioEndpReturn, ref Exception exceptionShieldReturn, Guid guidEvent_Context_Guid
            , DataFlow directionDateTimeDefault, Guid audioEndpointGuid)
        {
            vALUE = p.Value;
            vAdLEtRING = vALUE.ToString();
            b = vAdLEtRING != null ? 116 : 119;

            return default(AudioEndpointInfo);
        }



        /// <summary>
        /// Disposes the MMDeviceEnumerator passed in deviceEnumerato, sets c to 3 and returns a
        /// default dictionary. The enumerator must be non-null, and the ref still points at the
        /// disposed object afterwards.
        /// </summary>
        private static Dictionary<string, string> ReadWriteSubTreeTKINDALIAS(ref int b, ref int c, ref int d, Exception exceptio
            , ref Dictionary<string, string> p, ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM
            , ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref object vaLUE, ref int? pid, ref Exception exceptionShieldReturn)
        {
            deviceEnumerato.Dispose();
            c = 3;
            return default(Dictionary<string, string>);
        }

        /// <summary>
        /// Advances the property enumerator and folds the result into b with arithmetic instead of
        /// a branch. MoveNext true gives 1 * -7 + 161 = 154, and false gives 0 * -7 + 161 = 161.
        /// The enumerator must already have been created, and the returned string is always null.
        /// </summary>
        private static string MulticastNotSupportedExceptionInTypeVariableCountFlag(ref int b, ref int c, ref int d, Exception exceptio
            , ref object vaLUE, ref int? pid, ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie
            , ref KeyValuePair<PropertyKey, PropertyVariant> p, ref PropertyVariant vALUE, ref string vAdLEtRING
            , ref Exception exceptionShieldReturn, string hArDWARe)
        {
            b = (propertie.MoveNext() ? 1 : 0) * -7 + 161;
            return default(string);
        }

        /// <summary>
        /// Records in b whether a SimpleAudioVolume was obtained: 295 when simpleAudVol is non-null
        /// and 296 when it is null. Nothing else is read or changed, including the session, pid or
        /// volume parameters.
        /// </summary>
        private static void HashAlgorithmNameEncodeOID(ref int b, ref int c, ref int d, Exception exceptio, ref SimpleAudioVolume simpleAudVol
            , ref int sessionControlRawState, ref int pid, ref float simpleAudVolMasteVolm, ref int simpleAudVolMute
            , AudioSessionControl audioSessiControl, float i)
        {
            b = simpleAudVol != null ? 295 : 296;
        }



        /// <summary>
        /// Sets b to 144 when the device enumerator reference is non-null and 145 when it is null,
        /// so the caller can tell whether the device loop's enumerator exists before using it. The
        /// result is reported only through b.
        /// </summary>
        private static AudioEndpointInfo getFlagsEraseEndOfFile(ref int b, ref int c, ref int d, Exception exceptio, ref MMDeviceEnumerator deviceEnumerato
            , ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM, ref MMDevice deviceSourceMethodBEGINEVENTWRITE
            , ref bool startedFlagSpPropertyStoreStartedFlag, ref bool rawPropertiefSpPropertyStoreRawProperties
            , ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie, ref KeyValuePair<PropertyKey, PropertyVariant> p
            , ref object vaLUE, ref PropertyVariant vALUE, ref string vAdLEtRING, ref string hhh, ref List<string> cutpList
            , ref AudioEndpointInfo audioEndpoInfo, ref int? pid, ref List<string>.Enumerator processList, ref string po
            , ref AudioEndpointInfo audioEndpReturn, ref Exception exceptionShieldReturn, Guid guidEvent_Context_Guid
            , DataFlow directionDateTimeDefault, Guid audioEndpointGuid)
        {
            b = deviceSourceBlockQUEUEDTHREADPOOLWORKITEM != null ? 144 : 145;
            return default(AudioEndpointInfo);
        }



        /// <summary>
        /// Ignores its meter, device and sibling inputs, sets c to 3 and returns false.
        /// </summary>
        private static bool getVersionFileName(ref int b, ref int c, ref int d, Exception exceptio, ref AudioMeterInformation audioMeteInform
            , ref bool sibling, MMDevice deviceSourceMethodBEGINEVENTWRITE)
        {
            c = 3;
            return false;
        }

        /// <summary>
        /// Sets c to 0 and returns string.Empty instead of null, so a caller that uses this string
        /// does not need a null check.
        /// </summary>
        private static string PermissionTokenTypeDefault(ref int b, ref int c, ref int d, Exception exceptio, ref object vaLUE, ref int? pid
            , ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie
            , ref KeyValuePair<PropertyKey, PropertyVariant> p, ref PropertyVariant vALUE, ref string vAdLEtRING
            , ref Exception exceptionShieldReturn, string hArDWARe)
        {
            c = 0;
            return string.Empty;
        }

        /// <summary>
        /// Sets b to 80 when audioSessionManag is non-null and 81 when it is null. The returned
        /// list is default; the caller's processNameList and sessionList are not touched.
        /// </summary>
        private static List<string> CCPASCALgetMinSupportedDateTime(ref int b, ref int c, ref int d, Exception exceptio
            , ref List<string> processNameList, ref AudioSessionManager2 audioSessionManag
            , ref List<string> sessionList, ref AudioSessionEnumerator sessionEnumerato
            , ref IEnumerator<AudioSessionControl> audioSessiControl2Enumerato
            , ref AudioSessionControl sessionControlIn, ref AudioMeterInformation audioMeteInform
            , ref AudioSessionControl2 audioSessiControl2, ref object vaLUE, ref float retrunFlot, ref int? pid
            , ref string cutProcRoundMaskFlta, ref Exception exceptioShieldReturn)
        {
            b = audioSessionManag != null ? 80 : 81;
            return default(List<string>);
        }

        /// <summary>
        /// Starts a scan of the current device's property store. Both flags are cleared first so no
        /// state from an earlier device carries over, then an enumerator over
        /// deviceSourceMethodBEGINEVENTWRITE.PropertyStore is stored in propertie and b is set to
        /// 112. The current device must be non-null and readable, because PropertyStore is read
        /// directly.
        /// </summary>
        private static AudioEndpointInfo workStealingQueueMetadata(ref int b, ref int c, ref int d, Exception exceptio
            , ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM
            , ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref bool startedFlagSpPropertyStoreStartedFlag
            , ref bool rawPropertiefSpPropertyStoreRawProperties, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie
            , ref KeyValuePair<PropertyKey, PropertyVariant> p, ref object vaLUE, ref PropertyVariant vALUE
            , ref string vAdLEtRING, ref string hhh, ref List<string> cutpList, ref AudioEndpointInfo audioEndpoInfo
            , ref int? pid, ref List<string>.Enumerator processList, ref string po, ref AudioEndpointInfo audioEndpReturn
            , ref Exception exceptionShieldReturn, Guid guidEvent_Context_Guid, DataFlow directionDateTimeDefault
            , Guid audioEndpointGuid)
        {
            startedFlagSpPropertyStoreStartedFlag = false;
            rawPropertiefSpPropertyStoreRawProperties = false;
            propertie = deviceSourceMethodBEGINEVENTWRITE.PropertyStore.GetEnumerator();
            b = 112;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Null test on the session manager with the sense reversed from
        /// CCPASCALgetMinSupportedDateTime: b becomes 216 when audioSessionManag is null and 217
        /// when it is non-null. Code that maps b values must keep this inversion in mind.
        /// </summary>
        private static List<string> VisualizerObjectSourceTypeNameCryptoAPITransform(ref int b, ref int c, ref int d
            , Exception exceptio, ref List<string> sessionList, ref AudioSessionManager2 audioSessionManag
            , ref List<string> sessionList1, ref AudioSessionEnumerator sessionEnumerato
            , ref IEnumerator<AudioSessionControl> audioSessiControl2Enumerato
            , ref GetRuntimeMethodsPrepareApplicationState processNameRoundMaskFlag, ref AudioMeterInformation audioMeteInform
            , ref AudioSessionControl2 audioSessiControl2, ref string cutProcRoundMaskFlta, ref object vaLUE
            , ref int? pid, List<string> processNameList)
        {
            b = audioSessionManag == null ? 216 : 217;
            return default(List<string>);
        }

        /// <summary>
        /// Disposes the AudioEndpointVolume in audioEndpVolm, sets c to 2 and returns 0f. The
        /// caller must already have copied any volume or mute value it needs, because
        /// audioEndpVolmMasteMutel is not read here and the COM wrapper is gone afterwards.
        /// </summary>
        private static float CMSTIMEUNITTYPEMONTHSFreeHString(ref int b, ref int c, ref int d, Exception exceptio, ref object vaLUE
            , ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref MMDevice deviceSoudDefM, ref AudioEndpointVolume audioEndpVolm
            , ref float audioEndpVolmMasteMutel, string pRroceCutssssRoundMasdskFlta)
        {
            audioEndpVolm.Dispose();
            c = 2;
            return default(float);
        }

        /// <summary>
        /// Moves the property enumerator created in workStealingQueueMetadata to its next entry. b
        /// becomes 113 while an entry remains and 127 once the store is exhausted; for a store with
        /// three properties, three calls give 113 and the fourth gives 127.
        /// </summary>
        private static AudioEndpointInfo NonSerializedAttributeAppendFormat(ref int b, ref int c, ref int d, Exception exceptio
            , ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM
            , ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref bool startedFlagSpPropertyStoreStartedFlag
            , ref bool rawPropertiefSpPropertyStoreRawProperties, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie
            , ref KeyValuePair<PropertyKey, PropertyVariant> p, ref object vaLUE, ref PropertyVariant vALUE
            , ref string vAdLEtRING, ref string hhh, ref List<string> cutpList, ref AudioEndpointInfo audioEndpoInfo
            , ref int? pid, ref List<string>.Enumerator processList, ref string po, ref AudioEndpointInfo audioEndpReturn
            , ref Exception exceptionShieldReturn, Guid guidEvent_Context_Guid, DataFlow directionDateTimeDefault
            , Guid audioEndpointGuid)
        {
            b = propertie.MoveNext() ? 113 : 127;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Sets c to 1 and returns a null string; the hardware text, property state and pid are not
        /// read.
        /// </summary>
        private static string EnabledForAnyListenerWI(ref int b, ref int c, ref int d, Exception exceptio, ref object vaLUE
            , ref int? pid, ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie
            , ref KeyValuePair<PropertyKey, PropertyVariant> p, ref PropertyVariant vALUE, ref string vAdLEtRING
            , ref Exception exceptionShieldReturn, string hArDWARe)
        {
            c = 1;
            return default(string);
        }

        /// <summary>
        /// Disposes the audio session enumerator and sets c to 4. sessionEnumerato must be
        /// non-null, and it keeps referring to the disposed object, so it must not be iterated
        /// again.
        /// </summary>
        private static void StoreTransactionDataLayout(ref int b, ref int c, ref int d, Exception exceptio, ref AudioSessionManager2 audioSessionManag
            , ref AudioSessionEnumerator sessionEnumerato
            , ref IEnumerator<AudioSessionControl> audioSessiControl2Enumerato
            , ref AudioSessionControl sessionControlIn, ref AudioMeterInformation audioMeteInform
            , ref AudioSessionControl2 audioSessiControl2, ref SimpleAudioVolume simpleAudVolm, ref object vaLUE
            , ref int? pid, string hArDWARe, bool retrunBooleanalize)
        {
            sessionEnumerato.Dispose();
            c = 4;
        }

        /// <summary>
        /// Sets c to 6 and d to 138 and returns the default endpoint info, without touching any of
        /// the device or property references.
        /// </summary>
        private static AudioEndpointInfo EventPayloadscale(ref int b, ref int c, ref int d, Exception exceptio
            , ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM
            , ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref bool startedFlagSpPropertyStoreStartedFlag
            , ref bool rawPropertiefSpPropertyStoreRawProperties, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie
            , ref KeyValuePair<PropertyKey, PropertyVariant> p, ref object vaLUE, ref PropertyVariant vALUE
            , ref string vAdLEtRING, ref string hhh, ref List<string> cutpList, ref AudioEndpointInfo audioEndpoInfo
            , ref int? pid, ref List<string>.Enumerator processList, ref string po, ref AudioEndpointInfo audioEndpReturn
            , ref Exception exceptionShieldReturn, Guid guidEvent_Context_Guid, DataFlow directionDateTimeDefault
            , Guid audioEndpointGuid)
        {
            c = 6;
            d = 138;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Sets c to 1 and returns null; the same outcome as EnabledForAnyListenerWI, kept as a
        /// separate step.
        /// </summary>
        private static string VTSTREAMBackgroundBlue(ref int b, ref int c, ref int d, Exception exceptio, ref object vaLUE
            , ref int? pid, ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie
            , ref KeyValuePair<PropertyKey, PropertyVariant> p, ref PropertyVariant vALUE, ref string vAdLEtRING
            , ref Exception exceptionShieldReturn, string hArDWARe)
        {
            c = 1;
            return default(string);
        }

        /// <summary>
        /// Returns the float already stored in audioEndpVolmMasteMutel and sets c to 0. For
        /// example, if an earlier step stored 0.5f, the result is 0.5f. The endpoint volume object
        /// itself is not queried here.
        /// </summary>
        private static float AssemblyReferenceDependentAssemblySupportUrlExportCspBlob(ref int b, ref int c, ref int d, Exception exceptio, ref object vaLUE
            , ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref MMDevice deviceSoudDefM, ref AudioEndpointVolume audioEndpVolm
            , ref float audioEndpVolmMasteMutel, string pRroceCutssssRoundMasdskFlta)
        {
            // The value is copied into a local before c is written, so the returned number is
            // exactly what the ref held on entry.
            float volume = audioEndpVolmMasteMutel;
            c = 0;
            return volume;
        }

        /// <summary>
        /// Makes the device enumerator's current element the current device and sets b to 203.
        /// MoveNext must have returned true just before this call; otherwise Current has no defined
        /// element under the IEnumerator contract.
        /// </summary>
        private static Dictionary<string, string> getHelpLinkBidiCategory(ref int b, ref int c, ref int d, Exception exceptio
            , ref Dictionary<string, string> p, ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM
            , ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref object vaLUE, ref int? pid, ref Exception exceptionShieldReturn)
        {
            deviceSourceMethodBEGINEVENTWRITE = deviceSourceBlockQUEUEDTHREADPOOLWORKITEM.Current;
            b = 203;
            return default(Dictionary<string, string>);
        }

        /// <summary>
        /// Runs ReadAsyncInternaldCodeGroupPositionMarker once, before the first access to any
        /// static member of AudioDeviceManager. If it throws, the type fails to initialize and
        /// later uses raise TypeInitializationException.
        /// </summary>
        static AudioDeviceManager()
        {
            ReadAsyncInternaldCodeGroupPositionMarker();
        }

        [Serializable]
        private sealed partial class SetPermissionGetHashCode
        {
            /// <summary>
            /// A single shared instance, created when the nested type is first initialized and
            /// never reassigned because the field is readonly.
            /// </summary>
            public static readonly SetPermissionGetHashCode getVersionDefaultEncoder = new SetPermissionGetHashCode();

            private static nint[] CompletionStategetProperties;

            /// <summary>
            /// Gets a list from HSTYPEDESC, sets c to 0 and hands the same list object back, so the
            /// caller receives whatever HSTYPEDESC produced, including null if that is what it
            /// returns.
            /// </summary>
            private static List<string> getAccessMaskgetOriginalException(ref int b, ref int c, ref int d)
            {
                List<string> list = HSTYPEDESC();
                c = 0;
                return list;
            }

            /// <summary>
            /// Sets c to 2 and does nothing else.
            /// </summary>
            private static void BackgroundIntensityMemberType(ref int b, ref int c, ref int d)
            {
                c = 2;
            }

            /// <summary>
            /// A public static delegate that produces a list of strings. The field is not readonly,
            /// so any code that can reach it may replace or clear it, and a caller must check for
            /// null before invoking it.
            /// </summary>
            public static Func<List<string>> MetadataSectionResourceTypeResourcesDependencyFindTokenByIndex;
        }

        private sealed partial class GetRuntimeMethodsPrepareApplicationState
        {
            /// <summary>
            /// The session control this instance works on. ServiceSidUri reads it, and the thread
            /// started in ArgumentOutOfRangeInvalidThresholdComUnregisterFunctionAttribute runs a
            /// method on an instance of this class.
            /// </summary>
            public AudioSessionControl KeyCharUsedSize;
            private static nint[] ExceptionTypeIDLFLAGFLCID;

            /// <summary>
            /// Passes the given instance's session control and the float 0.85F to
            /// getControlFlagsRemoveMemoryPressure, then sets c to 0. KeyCharUsedSize must be set
            /// before this call, or a null session control is passed on.
            /// </summary>
            private static void ServiceSidUri(ref int b, ref int c, ref int d, GetRuntimeMethodsPrepareApplicationState getRuntimeMethodsPrepareApplicationState)
            {
                getControlFlagsRemoveMemoryPressure(getRuntimeMethodsPrepareApplicationState.KeyCharUsedSize, 0.85F);
                c = 0;
            }

            /// <summary>
            /// Calls SubcategoryMembershipEntrygetVisualizerObjectSourceTypeName once, before the
            /// first use of this nested class.
            /// </summary>
            static GetRuntimeMethodsPrepareApplicationState()
            {
                SubcategoryMembershipEntrygetVisualizerObjectSourceTypeName();
            }
        }

        private sealed partial class AppendCharHaveDate
        {
            /// <summary>
            /// The session control held by this nested object; it is a public field, so any code
            /// with the instance can set or replace it.
            /// </summary>
            public AudioSessionControl AreDefinitionsEqualGetLibStatistics;
            private static nint[] CORINFOEHCLAUSECallConvFastcall;
        }

        /// <summary>
        /// Sets c to 6 and d to 246 and returns a default list; none of the session inputs are
        /// used.
        /// </summary>
        private static List<string> IMembershipConditionSecurityControlEvidence(ref int b, ref int c, ref int d, Exception exceptio
            , ref List<string> sessionList, ref AudioSessionManager2 audioSessionManag
            , ref List<string> sessionList1, ref AudioSessionEnumerator sessionEnumerato
            , ref IEnumerator<AudioSessionControl> audioSessiControl2Enumerato
            , ref GetRuntimeMethodsPrepareApplicationState processNameRoundMaskFlag, ref AudioMeterInformation audioMeteInform
            , ref AudioSessionControl2 audioSessiControl2, ref string cutProcRoundMaskFlta, ref object vaLUE
            , ref int? pid, List<string> product)
        {
            c = 6;
            d = 246;
            return default(List<string>);
        }

        /// <summary>
        /// Sets b to 305 when an AudioSessionControl2 is available and 314 when it is null, so
        /// later steps that read its process or volume are reached only with a non-null session.
        /// </summary>
        private static void LogLevelgetCounterSetSection(ref int b, ref int c, ref int d, Exception exceptio
            , ref AudioSessionManager2 audioSessionManag, ref AudioSessionEnumerator sessionEnumerato
            , ref IEnumerator<AudioSessionControl> audioSessiControl2Enumerato, ref AudioSessionControl sessionControlIn
            , ref AudioMeterInformation audioMeteInform, ref AudioSessionControl2 audioSessiControl2
            , ref SimpleAudioVolume simpleAudVolm, ref object vaLUE, ref int? pid, string hArDWARe
            , bool retrunBooleanalize)
        {
            b = audioSessiControl2 != null ? 305 : 314;
        }

        /// <summary>
        /// Sets c to 3 and returns a null session manager; the device and direction arguments are
        /// not used.
        /// </summary>
        private static CSCore.CoreAudioAPI.AudioSessionManager2 ObjectModeLegalKeySizes(ref int b, ref int c, ref int d
            , Exception exceptio, ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref MMDevice deviceSoudDefM
            , ref AudioSessionManager2 audioSessionManag, DataFlow directionDateTimeDefault)
        {
            c = 3;
            return default(AudioSessionManager2);
        }

        /// <summary>
        /// Sets c to 12 and d to 8. The literal 08 is an ordinary decimal 8, since C# has no octal
        /// literals. The result is a null device.
        /// </summary>
        private static CSCore.CoreAudioAPI.MMDevice ForegroundBluesetDecoderFallback(ref int b, ref int c, ref int d
            , Exception exceptio, ref MMDeviceEnumerator deviceEnumerato, ref MMDevice deviceSourceMethodBEGINEVENTWRITE
            , ref object vaLUE, ref int? pid, DataFlow directionDateTimeDefault)
        {
            c = 12;
            d = 08;
            return default(MMDevice);
        }

        /// <summary>
        /// Sets b to 6 when the device enumerator exists and 7 when it is null, before any device
        /// is fetched from it.
        /// </summary>
        private static MMDevice DenyOnlyPrimaryGroupSidDSASignatureFormatter(ref int b, ref int c, ref int d
            , Exception exceptio, ref MMDeviceEnumerator deviceEnumerato, ref MMDevice deviceSourceMethodBEGINEVENTWRITE
            , ref object vaLUE, ref int? pid, DataFlow directionDateTimeDefault)
        {
            b = deviceEnumerato != null ? 6 : 7;
            return default(MMDevice);
        }

        /// <summary>
        /// Adds audioEndpoInfo to the dictionary under a Guid read from a static field of another
        /// class. Dictionary.Add throws ArgumentException if that key is already present, so this
        /// step must run only once per dictionary. It then calls ICustomFormattergetDynamicBase
        /// with the context Guid, a second static value and DataFlow.Capture, keeps the result in
        /// audioEndpReturn, and sets b to 94 if it is non-null or 95 if it is null.
        /// </summary>
        private static Dictionary<Guid, AudioEndpointInfo> TYPEFLAGSSystemThreadingTasksTaskSchedulerDebugView(ref int b, ref int c, ref int d
            , ref Dictionary<Guid, AudioEndpointInfo> audioEndpointDictionary, ref AudioEndpointInfo audioEndpoInfo
            , ref AudioEndpointInfo audioEndpReturn, Guid guidEvent_Context_Guid)
        {
            audioEndpointDictionary.Add(NAudio.CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.getSettingsFindMethod, audioEndpoInfo);
            audioEndpReturn = ICustomFormattergetDynamicBase(guidEvent_Context_Guid, NAudio.CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.IsCaseInsensitivegetNow, DataFlow.Capture);
            b = audioEndpReturn != null ? 94 : 95;
            return default(Dictionary<Guid, AudioEndpointInfo>);
        }

        private static AudioEndpointInfo NTAuthorityGetServerContextSink(ref int b, ref int c, ref int d, Exception exceptio
            , ref MMDeviceEnumerator deviceEnumerato, ref IEnumerator<MMDevice> deviceSourceBlockQUEUEDTHREADPOOLWORKITEM
            , ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref bool startedFlagSpPropertyStoreStartedFlag
            , ref bool rawPropertiefSpPropertyStoreRawProperties, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> propertie
            , ref KeyValuePair<PropertyKey, PropertyVariant> p, ref object vaLUE, ref PropertyVariant vALUE
            , ref string vAdLEtRING, ref string hhh, ref List<string> cutpList, ref AudioEndpointInfo audioEndpoInfo
            , ref int? pid, ref List<string>.Enumerator processList, ref string po, ref AudioEndpointInfo audioEndpReturn
            , ref Exception exceptionShieldReturn, Guid guidEvent_Context_Guid, DataFlow directionDateTimeDefault
            , Guid audioEndpointGuid)
        {
            c = 6;
            d = 141;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Records one audio session's process and hands work to a background thread. The session's
        /// trimmed process name is appended to processNameList, and a log line with the process id
        /// and name is built and written. A new thread then runs
        /// ExternalProcessMgmtgetScheduledConcurrent on the given state object. The method sets c
        /// to 6 and d to 235 and returns without waiting for that thread.
        /// </summary>
        private static List<string> ArgumentOutOfRangeInvalidThresholdComUnregisterFunctionAttribute(ref int b
            , ref int c, ref int d, Exception exceptio, ref List<string> processNameList
            , ref AudioSessionManager2 audioSessionManag, ref List<string> sessionList
            , ref AudioSessionEnumerator sessionEnumerato
            , ref IEnumerator<AudioSessionControl> audioSessiControl2Enumerato
            , ref GetRuntimeMethodsPrepareApplicationState getRuntimeMethodsPrepareApplicationState
            , ref AudioMeterInformation audioMeteInform, ref AudioSessionControl2 audioSessiControl2
            , ref string cutProcRoundMaskFlta, ref object vaLUE, ref int? pid, List<string> product)
        {
            // The name goes into the caller's list before any logging, so it is recorded even if
            // the logging below throws; a null name is added as null.
            processNameList.Add(cutProcRoundMaskFlta);
            // The 28 characters of the log format string are built one by one, each from two
            // constants combined with XOR, and the array is also exposed through vaLUE.
            char[] array = new char[28];
            vaLUE = array;
            ((char[])vaLUE)[0] = unchecked((char)(1745309329u ^ 1745309424u));
            ((char[])vaLUE)[1] = unchecked((char)(437744367u ^ 437744267u));
            ((char[])vaLUE)[2] = unchecked((char)(1316727514u ^ 1316727486u));
            ((char[])vaLUE)[3] = unchecked((char)(2003237585u ^ 2003237556u));
            ((char[])vaLUE)[4] = unchecked((char)(1364428527u ^ 1364428427u));
            ((char[])vaLUE)[5] = unchecked((char)(1512391743u ^ 1512391711u));
            ((char[])vaLUE)[6] = unchecked((char)(1434504235u ^ 1434504287u));
            ((char[])vaLUE)[7] = unchecked((char)(1382928087u ^ 1382928056u));
            ((char[])vaLUE)[8] = unchecked((char)(1709048232u ^ 1709048200u));
            ((char[])vaLUE)[9] = unchecked((char)(831128674u ^ 831128596u));
            ((char[])vaLUE)[10] = unchecked((char)(681706812u ^ 681706835u));
            ((char[])vaLUE)[11] = unchecked((char)(866161969u ^ 866162013u));
            ((char[])vaLUE)[12] = unchecked((char)(1569926155u ^ 1569926270u));
            ((char[])vaLUE)[13] = unchecked((char)(920058151u ^ 920058186u));
            ((char[])vaLUE)[14] = unchecked((char)(1369511662u ^ 1369511563u));
            ((char[])vaLUE)[15] = unchecked((char)(1758817771u ^ 1758817739u));
            ((char[])vaLUE)[16] = unchecked((char)(1022622522u ^ 1022622558u));
            ((char[])vaLUE)[17] = unchecked((char)(187387129u ^ 187387030u));
            ((char[])vaLUE)[18] = unchecked((char)(2139531767u ^ 2139531648u));
            ((char[])vaLUE)[19] = unchecked((char)(328901845u ^ 328901819u));
            ((char[])vaLUE)[20] = unchecked((char)(1032475398u ^ 1032475430u));
            ((char[])vaLUE)[21] = unchecked((char)(1460655061u ^ 1460655022u));
            ((char[])vaLUE)[22] = unchecked((char)(1701999780u ^ 1701999764u));
            ((char[])vaLUE)[23] = unchecked((char)(599603525u ^ 599603512u));
            ((char[])vaLUE)[24] = unchecked((char)(1460452145u ^ 1460452107u));
            ((char[])vaLUE)[25] = unchecked((char)(1557819463u ^ 1557819452u));
            ((char[])vaLUE)[26] = unchecked((char)(1152048459u ^ 1152048506u));
            ((char[])vaLUE)[27] = unchecked((char)(1105865382u ^ 1105865435u));
            // The finished array becomes the format string for the log line.
            string str_Process = new string(array);
            // Process is read once here for the id; the name further down reads it again through a
            // null-conditional access, so a missing process yields a null name instead of an
            // exception.
            Process process = audioSessiControl2.Process;
            int? processId;
            // With no process, both the pid ref and the local id are set to null, so the log line
            // gets an empty id argument rather than failing.
            if (process == null)
            {
                pid = null;
                processId = pid;
            }
            else
            {
                processId = process.Id;
            }
            // string.Format replaces null arguments with empty text, so a session without a
            // process still produces a log line.
            var log = string.Format(str_Process, processId, audioSessiControl2.Process?.ProcessName);
            // pid is cleared before the call to LogInfo, so the pid argument given there is null
            // even when the session had a process id.
            pid = null;
            // A second 12-character string is built the same way and is passed to the logger as
            // its last argument.
            char[] array1 = new char[12];
            vaLUE = array1;
            ((char[])vaLUE)[0] = unchecked((char)(2073197603u ^ 2073197666u));
            ((char[])vaLUE)[1] = unchecked((char)(438297445u ^ 438297360u));
            ((char[])vaLUE)[2] = unchecked((char)(975585279u ^ 975585179u));
            ((char[])vaLUE)[3] = unchecked((char)(1613341474u ^ 1613341515u));
            ((char[])vaLUE)[4] = unchecked((char)(1916835615u ^ 1916835696u));
            ((char[])vaLUE)[5] = unchecked((char)(1649929814u ^ 1649929749u));
            ((char[])vaLUE)[6] = unchecked((char)(126201939u ^ 126201916u));
            ((char[])vaLUE)[7] = unchecked((char)(1504001049u ^ 1504001143u));
            ((char[])vaLUE)[8] = unchecked((char)(1174069928u ^ 1174069980u));
            ((char[])vaLUE)[9] = unchecked((char)(106104686u ^ 106104604u));
            ((char[])vaLUE)[10] = unchecked((char)(601987386u ^ 601987413u));
            ((char[])vaLUE)[11] = unchecked((char)(1065401275u ^ 1065401303u));
            string filter = new string(array1);
            // Writes the built line through the LogWriter shared across the program, passing null
            // for the second argument and the null pid.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(log, null, pid, filter);

            // Starts a new foreground thread on the given state object's method. Its Thread
            // reference is not kept, so nothing here can join or stop it, and a null state object
            // throws NullReferenceException when the delegate is created.
            new Thread(new ThreadStart(getRuntimeMethodsPrepareApplicationState.ExternalProcessMgmtgetScheduledConcurrent)).Start();
            // c and d are set only after the thread has started, so the caller sees 6 and 235
            // while the worker may still be running.
            c = 6;
            d = 235;
            return default(List<string>);
        }

        /// <summary>
        /// Disposes the enumerator over the session controls and sets c to 3. The ref still holds
        /// the disposed enumerator, so it must not be advanced again.
        /// </summary>
        private static List<string> TokenizerShortBlockBuffer(ref int b, ref int c, ref int d, Exception exceptio
            , ref List<string> processNameList, ref AudioSessionManager2 audioSessionManag, ref List<string> sessionList
            , ref AudioSessionEnumerator sessionEnumerato, ref IEnumerator<AudioSessionControl> audioSessiControl2Enumerato
            , ref AudioSessionControl sessionControlIn, ref AudioMeterInformation audioMeteInform
            , ref AudioSessionControl2 audioSessiControl2, ref object vaLUE, ref float retrunFlot, ref int? pid
            , ref string cutProcRoundMaskFlta, ref Exception exceptioShieldReturn)
        {
            audioSessiControl2Enumerato.Dispose();
            c = 3;
            return default(List<string>);
        }

        /// <summary>
        /// Sets c to 4 and leaves every session, volume and pid ref as it was.
        /// </summary>
        private static void AcquireCCMkeys(ref int b, ref int c, ref int d, Exception exceptio, ref AudioSessionManager2 audioSessionManag
            , ref AudioSessionEnumerator sessionEnumerato
            , ref IEnumerator<AudioSessionControl> audioSessiControl2Enumerato
            , ref AudioSessionControl sessionControlIn, ref AudioMeterInformation audioMeteInform
            , ref AudioSessionControl2 audioSessiControl2, ref SimpleAudioVolume simpleAudVolm, ref object vaLUE
            , ref int? pid, string hArDWARe, bool retrunBooleanalize)
        {
            c = 4;
        }

        /// <summary>
        /// Sets c to 3 and returns a null device; the hardware string and enumerator are not read.
        /// </summary>
        private static MMDevice SystemAclProtectedCATEGORY(ref int b, ref int c, ref int d, Exception exceptio
            , ref MMDeviceEnumerator deviceEnumerato, ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref object vaLUE
            , ref int? pid, string hArDWARe)
        {
            c = 3;
            return default(MMDevice);
        }


        /// <summary>
        /// Disposes the device enumerator and sets c to 14, then returns a null device. The
        /// enumerator must be non-null, and any device objects obtained from it earlier are not
        /// disposed here.
        /// </summary>
        private static MMDevice IStringableHelperStfld(ref int b, ref int c, ref int d, Exception exceptio
            , ref MMDeviceEnumerator deviceEnumerato, ref MMDevice deviceSourceMethodBEGINEVENTWRITE, ref object vaLUE
            , ref int? pid, DataFlow directionDateTimeDefault)
        {
            deviceEnumerato.Dispose();
            c = 14;
            return default(MMDevice);
        }
    }
}
