/*
 * Holds single steps of state-machine routines that work with Core Audio through CSCore: searching
 * audio endpoints by their property keys, getting a session manager, walking audio sessions,
 * reading meters and setting session volume. Each step gets the routine's locals by ref, does one
 * small piece of work, such as advancing an enumerator, disposing an object, comparing a key or
 * logging, and then writes the next state number or sets control (and sometimes target) for the
 * caller to read. Because all data passes through these ref locals, a step relies on values stored
 * by earlier steps. For example, properties must already be set before the step that calls
 * MoveNext on it. Branches turn a condition into 0 or 1, then scale and offset it into the next
 * state number. Return values are almost always default; results travel in the ref locals.
 */
using System;
using System.Collections.Generic;
using MagicPods;
using MagicPods.Pages;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal static partial class ToValueTupleNameCache
    {
        /// <summary>
        /// Runs getUrlValuesetBufferHeight once, before any member of the class is first used, so
        /// its work is done before any step below executes.
        /// </summary>
        static ToValueTupleNameCache() => getUrlValuesetBufferHeight();

        #region ThrowOnUnmappableCharUseAsmAllInternalsVisible

        /// <summary>
        /// First step of the endpoint search's flag test. Nothing is returned; only state changes.
        /// </summary>
        private static AudioEndpointInfo ThrowOnUnmappableCharUseAsmAllInternalsVisible(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.MMDevice> devices, ref CSCore.CoreAudioAPI.MMDevice device, ref bool matchFlag, ref bool checkFlag, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> properties, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> property, ref object chars, ref CSCore.Win32.PropertyVariant propertyValue, ref string firstText, ref string secondText, ref List<string> hardwareIds, ref AudioEndpointInfo endpointInfo, ref int? code, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception caughtException, Guid classId, CSCore.CoreAudioAPI.DataFlow flow, Guid otherClassId)
        {
            // Forcing checkFlag to true makes the AND below equal to matchFlag alone, so whatever
            // checkFlag held on entry has no effect.
            checkFlag = true;
            // matchFlag true gives 1*1 + 126 = 127, and false gives 0 + 126 = 126, so exactly one
            // of two next states is chosen.
            state = (((matchFlag & checkFlag) ? 1 : 0) * 1) + (126 ^ 0);
            return default(AudioEndpointInfo);
        }

        #endregion

        #region SecurityRulesAttributeOptionalParamBinding

        /// <summary>
        /// Ends the session-manager routine's step with a fixed control code. The returned manager
        /// is always null, so the caller's real value must sit in the sessionManager ref.
        /// </summary>
        private static CSCore.CoreAudioAPI.AudioSessionManager2 SecurityRulesAttributeOptionalParamBinding(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDevice device, ref CSCore.CoreAudioAPI.MMDevice defaultDevice, ref CSCore.CoreAudioAPI.AudioSessionManager2 sessionManager, CSCore.CoreAudioAPI.DataFlow flow)
        {
            // Control value 4 is also used by other exit steps in this class. This step leaves
            // target unchanged.
            control = 4;
            return default(CSCore.CoreAudioAPI.AudioSessionManager2);
        }

        #endregion

        #region EncoderprocessorCount

        /// <summary>
        /// Exception handler step of the string-reading routine: it keeps the exception, logs it as
        /// an error, then hands control back with control 4 and target 160. It returns null; result
        /// is not touched here.
        /// </summary>
        private static string EncoderprocessorCount(ref int state, ref int control, ref int target, Exception exception, ref object chars, ref int? code, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> properties, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> property, ref CSCore.Win32.PropertyVariant propertyValue, ref string result, ref Exception caughtException, string input)
        {
            // Stored in the ref so steps that run after this handler can still reach the same
            // exception.
            caughtException = exception;
            chars = (
            new[]
            {
                (char) (1715868777 ^ 1715868705), (char) (2029849116 ^ 2029849166), (char) (595339391 ^ 595339290), (char) (1392249379 ^ 1392249424), (char) (1836532591 ^ 1836532506), (char) (992531833 ^ 992531733), (char) (1987116702 ^ 1987116778), (char) (592400419 ^ 592400409), (char) (1753865398 ^ 1753865421), (char) (2109564926 ^ 2109564878), (char) (928066839 ^ 928066922), (char) (1096109840 ^ 1096109884), (char) (525368021 ^ 525368053), (char) (1305680580 ^ 1305680521), (char) (1911189225 ^ 1911189132), (char) (371455538 ^ 371455553), (char) (551828744 ^ 551828859), (char) (1707993799 ^ 1707993766), (char) (98402959 ^ 98403048), (char) (944477758 ^ 944477787), (char) (469583923 ^ 469583944), (char) (1991415007 ^ 1991415022), (char) (838538381 ^ 838538480),
            }
            );
            // The exception's Message and HResult are passed to the format in that order. A null
            // exception would throw here, before anything is logged.
            string message = string.Format(
            new string(
            (
            chars as char[])), caughtException.Message, caughtException.HResult);
            // code is cleared and copied into a local so that the logger receives a null code, not
            // a value left over from earlier steps.
            code = null;
            int? codeCopy = code;
            chars = (
            new[]
            {
                (char) (1330644742 ^ 1330644801), (char) (920633727 ^ 920633626), (char) (337170556 ^ 337170440), (char) (86760498 ^ 86760560), (char) (2099937737 ^ 2099937693), (char) (1858625296 ^ 1858625361), (char) (760360309 ^ 760360192), (char) (1334311358 ^ 1334311386), (char) (1513587921 ^ 1513587896), (char) (1141621142 ^ 1141621241), (char) (886076485 ^ 886076438), (char) (795527197 ^ 795527288), (char) (955211614 ^ 955211564), (char) (2130245139 ^ 2130245221), (char) (2104782307 ^ 2104782218), (char) (677199763 ^ 677199856), (char) (516743712 ^ 516743749), (char) (262091345 ^ 262091298),
            }
            );
            // The second argument is null, and the last argument is a second string built from its
            // own character table.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, codeCopy, new string((chars as char[])));
            // Set only after logging finishes, so a throw from the logger would leave control and
            // target unchanged.
            control = 4;
            target = 160;
            return default(string);
        }

        #endregion

        #region TokenElevationTypeCustomErrorsEnabled

        /// <summary>
        /// Branches on whether the volume interface has been obtained.
        /// </summary>
        private static void TokenElevationTypeCustomErrorsEnabled(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.SimpleAudioVolume simpleAudioVolume, ref int firstNumber, ref int secondNumber, ref float currentVolume, ref int thirdNumber, CSCore.CoreAudioAPI.AudioSessionControl audioSessionControl, float volume)
        {
            // Non-null simpleAudioVolume gives 0 + 295 = 295; null gives 1 + 295 = 296.
            state = (((simpleAudioVolume != null) ? 0 : 1) * 1) + (295 ^ 0);
        }

        #endregion

        #region getOffsetLowUsedSize

        /// <summary>
        /// Cleanup step of the session walk: it releases the session enumerator and then signals
        /// control 3.
        /// </summary>
        private static void getOffsetLowUsedSize(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref CSCore.CoreAudioAPI.AudioSessionControl audioSessionControl, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref CSCore.CoreAudioAPI.SimpleAudioVolume simpleAudioVolume, ref object chars, ref int? code, string name, bool enabled)
        {
            // Requires sessionEnumerator to be non-null, or this throws before control is set.
            sessionEnumerator.Dispose();
            control = ((0 | 2) + 1);
        }

        #endregion

        #region PrivilegeNotHeldExceptionCodeGroupStack

        /// <summary>
        /// Sets only control and target, and does nothing to the sessions or the meter it receives.
        /// </summary>
        private static void PrivilegeNotHeldExceptionCodeGroupStack(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref CSCore.CoreAudioAPI.AudioSessionControl audioSessionControl, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref CSCore.CoreAudioAPI.SimpleAudioVolume simpleAudioVolume, ref object chars, ref int? code, string name, bool enabled)
        {
            // control 4 paired with target 321; the caller decides where target leads.
            control = 4;
            target = 321;
        }

        #endregion

        #region getManifestFlagsStageComponentFile

        /// <summary>
        /// Final step of the process-list routine.
        /// </summary>
        private static List<string> getManifestFlagsStageComponentFile(ref int state, ref int control, ref int target, Exception exception, ref List<string> supportedDevices, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref List<string> processesIary, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref ToValueTupleNameCache.EventFieldFormatAddRef addRef, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref string value, ref object chars, ref int? code, List<string> output)
        {
            // Hands back the same list instance held in processesIary, so the caller sees every
            // item earlier steps added to it, not a copy.
            List<string> list = processesIary;
            control = 0;
            return list;
        }

        #endregion

        #region setCurrentPrincipalCATEGORYSUBCATEGORY

        /// <summary>
        /// Null check on the session enumerator before it is used.
        /// </summary>
        private static List<string> setCurrentPrincipalCATEGORYSUBCATEGORY(ref int state, ref int control, ref int target, Exception exception, ref List<string> supportedDevices, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref List<string> processesIary, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref ToValueTupleNameCache.EventFieldFormatAddRef addRef, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref string value, ref object chars, ref int? code, List<string> output)
        {
            // Non-null sessions gives state 238; null gives 239.
            state = (((sessions != null) ? 0 : 1) * 1) + (238 ^ 0);
            return default(List<string>);
        }

        #endregion

        #region getWantsToListensetTreatControlCAsInput

        /// <summary>
        /// Null check on the meter obtained for the current session.
        /// </summary>
        private static List<string> getWantsToListensetTreatControlCAsInput(ref int state, ref int control, ref int target, Exception exception, ref List<string> supportedDevices, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref List<string> processesIary, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref ToValueTupleNameCache.EventFieldFormatAddRef addRef, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref string value, ref object chars, ref int? code, List<string> output)
        {
            // Non-null meter gives 233 and null gives 234, so a session with no meter can take a
            // separate path.
            state = (((audioMeterInformation != null) ? 0 : 1) * 1) + (233 ^ 0);
            return default(List<string>);
        }

        #endregion

        #region WaitForFullGCApproachDynamicTypeUsage

        /// <summary>
        /// Loop head over the current device's property store.
        /// </summary>
        private static AudioEndpointInfo WaitForFullGCApproachDynamicTypeUsage(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.MMDevice> devices, ref CSCore.CoreAudioAPI.MMDevice device, ref bool matchFlag, ref bool checkFlag, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> properties, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> property, ref object chars, ref CSCore.Win32.PropertyVariant propertyValue, ref string firstText, ref string secondText, ref List<string> hardwareIds, ref AudioEndpointInfo endpointInfo, ref int? code, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception caughtException, Guid classId, CSCore.CoreAudioAPI.DataFlow flow, Guid otherClassId)
        {
            // Each run advances the enumerator by one, so a property is consumed every time this
            // step executes. With more items, 1 * -14 + 127 = 113; when exhausted, 0 + 127 = 127.
            state = (((properties.MoveNext() ? 1 : 0) * -14) + 127);
            return default(AudioEndpointInfo);
        }

        #endregion

        #region BeginScopeIgnoreKanaType

        /// <summary>
        /// Sets control 3 and target 138. The endpoint result is left to the ref locals.
        /// </summary>
        private static AudioEndpointInfo BeginScopeIgnoreKanaType(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.MMDevice> devices, ref CSCore.CoreAudioAPI.MMDevice device, ref bool matchFlag, ref bool checkFlag, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> properties, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> property, ref object chars, ref CSCore.Win32.PropertyVariant propertyValue, ref string firstText, ref string secondText, ref List<string> hardwareIds, ref AudioEndpointInfo endpointInfo, ref int? code, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception caughtException, Guid classId, CSCore.CoreAudioAPI.DataFlow flow, Guid otherClassId)
        {
            control = 3;
            target = 138;
            return default(AudioEndpointInfo);
        }

        #endregion

        #region NumberListCodesSendTo

        /// <summary>
        /// Opening step of the device lookup by type.
        /// </summary>
        private static CSCore.CoreAudioAPI.MMDevice NumberListCodesSendTo(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref CSCore.CoreAudioAPI.MMDevice device, ref object chars, ref int? code, string type)
        {
            // Creates a new COM device enumerator and stores it in the caller's ref.
            // GetRandomFileNamePreferredBit takes the same parameter list and disposes a
            // deviceEnumerator.
            deviceEnumerator = new CSCore.CoreAudioAPI.MMDeviceEnumerator();
            // Fixed next state; no branch is taken here.
            state = 11;
            return default(CSCore.CoreAudioAPI.MMDevice);
        }

        #endregion

        #region setUriReadBoolean

        /// <summary>
        /// Signals control 3 and changes nothing else, not even the volume or the session.
        /// </summary>
        private static void setUriReadBoolean(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.SimpleAudioVolume simpleAudioVolume, ref int firstNumber, ref int secondNumber, ref float currentVolume, ref int thirdNumber, CSCore.CoreAudioAPI.AudioSessionControl audioSessionControl, float volume)
        {
            control = ((0 | 2) + 1);
        }

        #endregion

        #region OIAlgorithmID

        /// <summary>
        /// Loop head over the audio sessions of the session walk.
        /// </summary>
        private static void OIAlgorithmID(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref CSCore.CoreAudioAPI.AudioSessionControl audioSessionControl, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref CSCore.CoreAudioAPI.SimpleAudioVolume simpleAudioVolume, ref object chars, ref int? code, string name, bool enabled)
        {
            // Advances sessions by one. A next session gives -20 + 322 = 302; no more sessions
            // gives 322. OR with 0 ^ 0 changes nothing.
            state = ((((sessions.MoveNext() ? 1 : 0) * -20) + 322) | (0 ^ 0));
        }

        #endregion

        #region CancelAfterSwapMethodBody

        /// <summary>
        /// Retry guard for the endpoint search.
        /// </summary>
        private static AudioEndpointInfo CancelAfterSwapMethodBody(ref int state, ref int control, ref int target, ref int attempt, ref AudioEndpointInfo info, ref object chars, ref int? code, Guid renderClassId, Guid eventClassId, CSCore.CoreAudioAPI.DataFlow flow)
        {
            // attempt below 5 gives -6 + 102 + 1 = 97; at 5 or more it gives 102 + 1 = 103. For
            // example, attempts 0 to 4 lead to 97 and attempt 5 leads to 103. This step does not
            // increment attempt.
            state = ((((attempt < 5) ? 1 : 0) * -6) + 102 + (1 ^ 0));
            return default(AudioEndpointInfo);
        }

        #endregion

        #region GetRandomFileNamePreferredBit

        /// <summary>
        /// Cleanup for the device lookup routine.
        /// </summary>
        private static CSCore.CoreAudioAPI.MMDevice GetRandomFileNamePreferredBit(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref CSCore.CoreAudioAPI.MMDevice device, ref object chars, ref int? code, string type)
        {
            // Dispose comes before control is set, so the COM object is released even though the
            // lookup's result is carried only in the device ref.
            deviceEnumerator.Dispose();
            control = ((0 | 2) + 1);
            return default(CSCore.CoreAudioAPI.MMDevice);
        }

        #endregion

        #region RandomAccessCheckValueCreatePermission

        /// <summary>
        /// Releases the session enumerator of the process-list routine.
        /// </summary>
        private static List<string> RandomAccessCheckValueCreatePermission(ref int state, ref int control, ref int target, Exception exception, ref List<string> supportedDevices, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref List<string> processesIary, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref ToValueTupleNameCache.EventFieldFormatAddRef addRef, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref string value, ref object chars, ref int? code, List<string> output)
        {
            // Disposes the IEnumerator itself, not the AudioSessionEnumerator, which stays in its
            // own ref.
            sessions.Dispose();
            // Evaluates to control 2.
            control = ((0 | 2) + 0);
            return default(List<string>);
        }

        #endregion

        #region HASHALGIDInvalidOperationException

        /// <summary>
        /// Cleanup step of the meter check. It always returns false; any real result has to be in
        /// the value ref.
        /// </summary>
        private static bool HASHALGIDInvalidOperationException(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.AudioMeterInformation meter, ref bool value, CSCore.CoreAudioAPI.MMDevice device)
        {
            // meter must be non-null here, or Dispose throws and control is not set.
            meter.Dispose();
            // Evaluates to control 4.
            control = ((0 | 4) + (0 ^ 0));
            return default(bool);
        }

        #endregion

        #region getCLRSurrogateSectionAssemblyReferenceDependentAssemblyCodebase

        /// <summary>
        /// Leaves the level, message and exception refs untouched.
        /// </summary>
        private static List<string> getCLRSurrogateSectionAssemblyReferenceDependentAssemblyCodebase(ref int state, ref int control, ref int target, Exception exception, ref List<string> supportedDevices, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref List<string> processesIary, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref CSCore.CoreAudioAPI.AudioSessionControl audioSessionControl, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref object chars, ref float level, ref int? code, ref string message, ref Exception caughtException)
        {
            // control 3 with target 74.
            control = 3;
            target = 74;
            return default(List<string>);
        }

        #endregion

        #region FinallyGetExtension

        /// <summary>
        /// Exit step that yields no session manager. Returning null together with control 0 lets
        /// the caller end with an empty result.
        /// </summary>
        private static CSCore.CoreAudioAPI.AudioSessionManager2 FinallyGetExtension(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDevice device, ref CSCore.CoreAudioAPI.MMDevice defaultDevice, ref CSCore.CoreAudioAPI.AudioSessionManager2 sessionManager, CSCore.CoreAudioAPI.DataFlow flow)
        {
            control = 0;
            return null;
        }

        #endregion

        #region ThreadHelperCallConvStdcall

        /// <summary>
        /// Releases the per-session AudioSessionControl2 before control 6 is signaled.
        /// </summary>
        private static void ThreadHelperCallConvStdcall(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref ToValueTupleNameCache.IgnoreWidthgetIsLiteral sessionState, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref object chars, ref int? code, List<string> audioProcessIds)
        {
            // Only this interface is disposed; sessionEnumerator and sessions stay in the caller's
            // refs for later steps.
            audioSessionControl2.Dispose();
            control = 6;
        }

        #endregion

        #region HOSTEDSourceFilePath

        /// <summary>
        /// Null check on the property store before it is iterated.
        /// </summary>
        private static AudioEndpointInfo HOSTEDSourceFilePath(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.MMDevice> devices, ref CSCore.CoreAudioAPI.MMDevice device, ref bool matchFlag, ref bool checkFlag, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> properties, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> property, ref object chars, ref CSCore.Win32.PropertyVariant propertyValue, ref string firstText, ref string secondText, ref List<string> hardwareIds, ref AudioEndpointInfo endpointInfo, ref int? code, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception caughtException, Guid classId, CSCore.CoreAudioAPI.DataFlow flow, Guid otherClassId)
        {
            // Non-null properties gives 129 and null gives 130, which keeps a device without a
            // readable store out of the MoveNext step.
            state = (((properties != null) ? 0 : 1) * 1) + (129 ^ 0);
            return default(AudioEndpointInfo);
        }

        #endregion

        #region CharSetMaskCorrectionAlgorithm

        /// <summary>
        /// Compares the current property's key against a known key looked up by name.
        /// </summary>
        private static AudioEndpointInfo CharSetMaskCorrectionAlgorithm(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.MMDevice> devices, ref CSCore.CoreAudioAPI.MMDevice device, ref bool matchFlag, ref bool checkFlag, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> properties, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> property, ref object chars, ref CSCore.Win32.PropertyVariant propertyValue, ref string firstText, ref string secondText, ref List<string> hardwareIds, ref AudioEndpointInfo endpointInfo, ref int? code, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception caughtException, Guid classId, CSCore.CoreAudioAPI.DataFlow flow, Guid otherClassId)
        {
            // Written back to the ref so the state chosen below can read the same property entry,
            // including its value.
            property = properties.Current;
            // Only the key's GUID is used in this comparison.
            Guid propertyId = property.Key.ID;
            chars = (
            new[]
            {
                (char) (1207198000 ^ 1207198068), (char) (1241580317 ^ 1241580376), (char) (1544244036 ^ 1544243986), (char) (427804472 ^ 427804520), (char) (2128783149 ^ 2128783206), (char) (554483306 ^ 554483247), (char) (532400575 ^ 532400614), (char) (887528529 ^ 887528462), (char) (1761415633 ^ 1761415573), (char) (1594124440 ^ 1594124541), (char) (1891631822 ^ 1891631800), (char) (355279086 ^ 355278983), (char) (216593281 ^ 216593378), (char) (799318957 ^ 799318984), (char) (2053474903 ^ 2053474824), (char) (40589827 ^ 40589888), (char) (1634758432 ^ 1634758479), (char) (1788617187 ^ 1788617101), (char) (1481050956 ^ 1481050936), (char) (1684778172 ^ 1684778205), (char) (488265368 ^ 488265457), (char) (833072087 ^ 833072057), (char) (1505558687 ^ 1505558778), (char) (1416139380 ^ 1416139270), (char) (96847717 ^ 96847660), (char) (1304797387 ^ 1304797359),
            }
            );
            // A matching GUID gives 114, which compares the PropertyID. Any other GUID gives
            // 114 + 5 = 119, which moves to the next property. The indexer throws if the key is
            // absent.
            state = (((propertyId ==
                 (MagicPods.Pages.CompressedStackDynamicPartitionerForIndexRangeAbstract.HResultsHashtable.GetVersiongetPartialTrustVisibilityLevel
                 )[new string((chars as char[]))].ID
                 ) ? 0 : 1) * 5) + (114 ^ 0);
            // The outcome is carried only in state; the return is always default.
            return default(AudioEndpointInfo);
        }

        #endregion

        #region mpublicKeyBlobTimeSpanToken

        /// <summary>
        /// Sets control 4 and target 168 without changing result, so whatever earlier steps stored
        /// there is kept.
        /// </summary>
        private static string mpublicKeyBlobTimeSpanToken(ref int state, ref int control, ref int target, Exception exception, ref object chars, ref int? code, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> properties, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> property, ref CSCore.Win32.PropertyVariant propertyValue, ref string result, ref Exception caughtException, string input)
        {
            control = 4;
            target = 168;
            return default(string);
        }

        #endregion

        #region StringBuilderUnicodecImplTypes

        /// <summary>
        /// Obtains the volume interface for one audio session.
        /// </summary>
        private static void StringBuilderUnicodecImplTypes(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.SimpleAudioVolume simpleAudioVolume, ref int firstNumber, ref int secondNumber, ref float currentVolume, ref int thirdNumber, CSCore.CoreAudioAPI.AudioSessionControl audioSessionControl, float volume)
        {
            // The session control is cast to its ComObject base and asked for SimpleAudioVolume
            // through COM QueryInterface. A failed query surfaces here, before the state is set.
            simpleAudioVolume = ((CSCore.Win32.ComObject) audioSessionControl).QueryInterface<CSCore.CoreAudioAPI.SimpleAudioVolume>();
            // Fixed move to state 288. The null test on simpleAudioVolume happens in a separate
            // step.
            state = 288;
        }

        #endregion

        #region RecycleThreadPoolWorkQueue

        /// <summary>
        /// Null check on the meter in the level-reading routine.
        /// </summary>
        private static List<string> RecycleThreadPoolWorkQueue(ref int state, ref int control, ref int target, Exception exception, ref List<string> supportedDevices, ref CSCore.CoreAudioAPI.AudioSessionManager2 audioSessionManager2, ref List<string> processesIary, ref CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> sessions, ref CSCore.CoreAudioAPI.AudioSessionControl audioSessionControl, ref CSCore.CoreAudioAPI.AudioMeterInformation audioMeterInformation, ref CSCore.CoreAudioAPI.AudioSessionControl2 audioSessionControl2, ref object chars, ref float level, ref int? code, ref string message, ref Exception caughtException)
        {
            // Non-null meter gives 67 and null gives 68.
            state = (((audioMeterInformation != null) ? 0 : 1) * 1) + 67;
            return default(List<string>);
        }

        #endregion

        #region AccessAllowedCallbackObjectContinueWhenAny

        /// <summary>
        /// Builds the result for a matching device, logs it, and prepares to iterate its hardware
        /// IDs.
        /// </summary>
        private static AudioEndpointInfo AccessAllowedCallbackObjectContinueWhenAny(ref int state, ref int control, ref int target, Exception exception, ref CSCore.CoreAudioAPI.MMDeviceEnumerator deviceEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.MMDevice> devices, ref CSCore.CoreAudioAPI.MMDevice device, ref bool matchFlag, ref bool checkFlag, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> properties, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> property, ref object chars, ref CSCore.Win32.PropertyVariant propertyValue, ref string firstText, ref string secondText, ref List<string> hardwareIds, ref AudioEndpointInfo endpointInfo, ref int? code, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception caughtException, Guid classId, CSCore.CoreAudioAPI.DataFlow flow, Guid otherClassId)
        {
            // Hardware IDs are collected from the device by a helper, before endpointInfo is
            // built, because the constructor needs them.
            hardwareIds = ImageSequence.ImplementedClsidgetDaylightTransitionEnd.EndBufferedArrayHandle.CoClassAttributegetWrapNonExceptionThrows(device);
            // The endpoint record pairs the device's ID string with the collected IDs.
            endpointInfo = new AudioEndpointInfo(device.DeviceID, hardwareIds);
            chars = (
            new[]
            {
                (char) ((632754198 ^ 632754285) ^ (0 ^ 0)), (char) ((256219980 ^ 256220028) ^ (0 ^ 0)), (char) ((2000098696 ^ 2000098805) ^ (0 ^ 0)), (char) ((1986483659 ^ 1986483691) ^ (0 ^ 0)), (char) ((2120139037 ^ 2120139110) ^ (0 ^ 0)), (char) ((1115982224 ^ 1115982241) ^ (0 ^ 0)), (char) ((1247064147 ^ 1247064110) ^ (0 ^ 0)), (char) ((184370607 ^ 184370575) ^ (0 ^ 0)), (char) ((599846428 ^ 599846452) ^ (0 ^ 0)), (char) ((224579756 ^ 224579799) ^ (0 ^ 0)), (char) ((238475937 ^ 238475923) ^ (0 ^ 0)), (char) ((1685523966 ^ 1685523843) ^ (0 ^ 0)), (char) ((1469926463 ^ 1469926422) ^ (0 ^ 0)), (char) ((913733177 ^ 913733145) ^ (0 ^ 0)), (char) ((468112462 ^ 468112437) ^ (0 ^ 0)), (char) ((802859542 ^ 802859557) ^ (0 ^ 0)), (char) ((1615998844 ^ 1615998721) ^ (0 ^ 0)), (char) ((548052466 ^ 548052434) ^ (0 ^ 0)), (char) ((1023920888 ^ 1023920784) ^ (0 ^ 0)), (char) ((1808887524 ^ 1808887429) ^ (0 ^ 0)), (char) ((318870960 ^ 318870979) ^ (0 ^ 0)), (char) ((1173647595 ^ 1173647563) ^ (0 ^ 0)), (char) ((141423996 ^ 141423903) ^ (0 ^ 0)), (char) ((1424187737 ^ 1424187702) ^ (0 ^ 0)), (char) ((673547486 ^ 673547440) ^ (0 ^ 0)), (char) ((611755832 ^ 611755862) ^ (0 ^ 0)), (char) ((1938864818 ^ 1938864855) ^ (0 ^ 0)), (char) ((1331487736 ^ 1331487643) ^ (0 ^ 0)), (char) ((469695978 ^ 469695902) ^ (0 ^ 0)), (char) ((771814867 ^ 771814844) ^ (0 ^ 0)), (char) ((1004102613 ^ 1004102567) ^ (0 ^ 0)), (char) ((1725935839 ^ 1725935788) ^ (0 ^ 0)), (char) ((1346933878 ^ 1346933836) ^ (0 ^ 0)),
            }
            );
            // Four arguments fill the message in this order: friendly name, device ID, class GUID
            // and data flow. Reading FriendlyName and DeviceID queries the device again.
            string message = string.Format(
            new string(
            (
            chars as char[])), new object[]
            {
                device.FriendlyName,
                device.DeviceID,
                classId,
                flow
            }
            );
            // code is reset so the info log is written with a null code.
            code = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, null);
            // List<string>.Enumerator is a struct, so it is stored in the ref, which lets later
            // steps advance this one enumerator instead of separate copies.
            hardwareIdEnumerator = endpointInfo.HardwareIds.GetEnumerator();
            // Fixed next state, 133, which continues with the hardware ID enumeration.
            state = 133;
            return default(AudioEndpointInfo);
        }

        #endregion
    }
}
