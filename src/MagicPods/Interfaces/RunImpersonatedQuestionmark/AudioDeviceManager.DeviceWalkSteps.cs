/*
 * Single steps of several routines built on the CSCore Core Audio wrappers: listing devices,
 * reading a device's property store, searching for an endpoint with retries, and walking audio
 * sessions with their peak meters. Each static method does one short step and reports where
 * control goes by writing shared ref counters: nextBlock selects the following step, while
 * exitKind and leaveTarget record how and where the routine leaves. Enumerators, devices and
 * sessions are passed by ref so that the step that opens a resource and the step that disposes it
 * work on the same variable. Steps that finish a routine with a value set exitKind to 0 and return
 * it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CSCore.CoreAudioAPI;
using CSCore.Win32;

namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    internal static partial class AudioDeviceManager
    {
        /// <summary>
        /// Cleanup step for the session walk that takes an exclusion list. It releases the session
        /// enumerator and then signals leaving with exit kind 4.
        /// </summary>
        private static List<string> getCurrentContextCLSCompliantAttribute(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logArgument, List<string> excluded)
        {
            // The enumerator is shared by ref, so disposing it here releases the same instance
            // that earlier steps created. A later step must not read from it again.
            sessionEnumerator.Dispose();
            exitKind = 4;
            return null;
        }

        /// <summary>
        /// Error branch used while looking up a device by id. It picks between two follow-up steps
        /// from the exception that was caught.
        /// </summary>
        private static MMDevice AsyncProcessMessageMD(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object scratch, ref int? logArgument, string deviceId)
        {
            // Only an exact HResult match leads to block 13; every other failure code, including
            // other COM errors, goes to block 14. The caught exception must not be null here, or
            // reading HResult throws.
            nextBlock = caught.HResult == unchecked((int)0x80070490) ? 13 : 14;
            return null;
        }

        /// <summary>
        /// First step of reading a device's hardware id. It logs the attempt and creates the device
        /// enumerator that the property-store step later uses.
        /// </summary>
        private static string getUniqueKeyContainerNameOpenFile(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref object scratch, ref int? logArgument, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string hardwareId, ref Exception error, string deviceId)
        {
            string message = string.Concat("Try to get AudioHardwareID from ", deviceId);
            // The log call takes its integer argument by ref, so the shared field is cleared first
            // so that no stale value from an earlier step is logged.
            logArgument = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logArgument, null);
            // The new enumerator is kept in the ref variable so that the following steps reuse it
            // to open the device by deviceId.
            deviceEnumerator = new MMDeviceEnumerator();
            nextBlock = 152;
            return null;
        }

        /// <summary>
        /// Retry pause for the endpoint search. It logs the current attempt number and waits before
        /// going back to block 101.
        /// </summary>
        private static AudioEndpointInfo getFilterOffsetgetWeek(ref int nextBlock, ref int exitKind, ref int leaveTarget, ref int attempt, ref AudioEndpointInfo endpoint, ref object scratch, ref int? logArgument, Guid containerId, Guid serviceId, DataFlow dataFlow)
        {
            // For example, with attempt equal to 2 the debug line reads "Attempt 2 to
            // SearchAudioEndpoint"; this step only reads attempt, so the counter is advanced
            // elsewhere.
            string message = string.Format("Attempt {0} to SearchAudioEndpoint", attempt);
            logArgument = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logArgument, "AudioControl");
            // Blocks the calling thread for 250 ms, so each further attempt adds at least a
            // quarter second to the whole search.
            Thread.Sleep(250);
            nextBlock = 101;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Cleanup for the session-name walk: it disposes the session iterator and leaves with exit
        /// kind 4.
        /// </summary>
        private static void HasSameLocalValuesArgumentInvalidType(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate closure, ref AudioSessionControl2 session2, ref object scratch, ref int? logArgument, List<string> names)
        {
            sessions.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Unconditional jump to block 69 within the peak-meter session walk.
        /// </summary>
        private static List<string> ValidateSlotFindComponentsByDefinition(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logArgument, ref string processName, ref Exception error)
        {
            nextBlock = 69;
            return null;
        }

        /// <summary>
        /// Terminal error step when no device can be obtained for the requested data flow. It logs
        /// the error and leaves with exit kind 12 towards target 8.
        /// </summary>
        private static MMDevice TypeIdAssemblyFlagsAttribute(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object scratch, ref int? logArgument, DataFlow dataFlow)
        {
            logArgument = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError("No available audio devices", null, logArgument, null);
            exitKind = 12;
            leaveTarget = 8;
            return null;
        }

        /// <summary>
        /// Branches on whether a session enumerator was ever obtained, so that the cleanup path
        /// does not dispose a null enumerator.
        /// </summary>
        private static List<string> StoreTransactionOperationTypegetVisualizerObjectSourceTypeName(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logArgument, ref string processName, ref Exception error)
        {
            nextBlock = sessionEnumerator != null ? 76 : 77;
            return null;
        }

        /// <summary>
        /// Leave step of the session walk that carries a process name and a mute flag. It only
        /// records exit kind 3 and leave target 321.
        /// </summary>
        private static void LSAREFERENCEDDOMAINLISTIEnumerator(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume simpleVolume, ref object scratch, ref int? logArgument, string processName, bool mute)
        {
            exitKind = 3;
            leaveTarget = 321;
        }

        /// <summary>
        /// Classifies the current session by its meter level. Rounding to three decimals treats
        /// tiny levels as silent: a peak of 0.0004 rounds to 0 and goes to block 65, while 0.002
        /// stays positive and goes to block 58.
        /// </summary>
        private static List<string> ResourceManagerGetSatelliteAssemblySucceededgetDependentAssembly(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logArgument, ref string processName, ref Exception error)
        {
            nextBlock = Math.Round(meter.PeakValue, 3) <= 0d ? 65 : 58;
            return null;
        }

        /// <summary>
        /// Cleanup step of the device-name check: it disposes the device enumerator, leaves with
        /// exit kind 3 and returns false as the step's value.
        /// </summary>
        private static bool getFilterGenerateGuidForType(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref bool result, string deviceName)
        {
            deviceEnumerator.Dispose();
            exitKind = 3;
            return false;
        }

        /// <summary>
        /// Reads the property the iterator is positioned on. The iterator must already have been
        /// advanced successfully, or Current is not defined.
        /// </summary>
        private static string FullTrustZoneUntrustedGetArrayMethod(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref object scratch, ref int? logArgument, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string hardwareId, ref Exception error, string deviceId)
        {
            property = properties.Current;
            nextBlock = 155;
            return null;
        }

        /// <summary>
        /// Sets the service check as passed and decides whether the device is a candidate.
        /// </summary>
        private static AudioEndpointInfo ICDFgetIsNull(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool containerMatches, ref bool serviceMatches, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string key, ref string text, ref List<string> ids, ref AudioEndpointInfo candidate, ref int? logArgument, ref List<string>.Enumerator idEnumerator, ref string id, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow, Guid serviceId)
        {
            serviceMatches = true;
            // The non-short-circuit & evaluates both flags; with serviceMatches forced true, the
            // outcome now depends only on containerMatches, going to block 127 when it holds and
            // to block 126 otherwise.
            nextBlock = containerMatches & serviceMatches ? 127 : 126;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Exit step of the volume query; it leaves with exit kind 2 and returns 0 as the step's
        /// value.
        /// </summary>
        private static float getAlgorithmIdStrongNameGetBlobFromImage(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref object scratch, ref MMDevice defaultDevice, ref MMDevice device, ref AudioEndpointVolume endpointVolume, ref float volume, string deviceId)
        {
            exitKind = 2;
            return 0f;
        }

        /// <summary>
        /// Successful end of the endpoint search: it hands back the endpoint stored in result and
        /// sets exit kind 0.
        /// </summary>
        private static AudioEndpointInfo getSecondGetBindOptions(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool containerMatches, ref bool serviceMatches, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string key, ref string text, ref List<string> ids, ref AudioEndpointInfo candidate, ref int? logArgument, ref List<string>.Enumerator idEnumerator, ref string id, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow, Guid serviceId)
        {
            AudioEndpointInfo endpoint = result;
            exitKind = 0;
            return endpoint;
        }

        /// <summary>
        /// Opens the device with the shared enumerator and starts iterating its property store. A
        /// bad deviceId surfaces as an exception from GetDevice, not as an empty property list.
        /// </summary>
        private static string GetFieldNameAssemblyReferenceDependentAssemblyHashAlgorithm(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref object scratch, ref int? logArgument, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string hardwareId, ref Exception error, string deviceId)
        {
            properties = deviceEnumerator.GetDevice(deviceId).PropertyStore.GetEnumerator();
            nextBlock = 153;
            return null;
        }

        /// <summary>
        /// Final step of a routine that waited on a task of process names; it returns the task's
        /// list unchanged.
        /// </summary>
        private static List<string> SynchronousAsyncResultgetLocalType(ref int nextBlock, ref int exitKind, ref int leaveTarget, ref Task<List<string>> task, ref object scratch)
        {
            // Reading Result blocks until the task completes and rethrows a faulted task's error
            // wrapped in an AggregateException.
            List<string> names = task.Result;
            exitKind = 0;
            return names;
        }

        /// <summary>
        /// Terminal error step of the lookup by device id: it logs that no device is available and
        /// leaves with exit kind 4 towards target 18.
        /// </summary>
        private static MMDevice AdjustSessionIdNoArgs(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object scratch, ref int? logArgument, string deviceId)
        {
            logArgument = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError("No available audio devices", null, logArgument, null);
            exitKind = 4;
            leaveTarget = 18;
            return null;
        }

        /// <summary>
        /// Releases the device obtained in this routine before leaving with exit kind 2.
        /// </summary>
        private static string GetHashFromAssemblyFileMethodCacheFlags(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref MMDevice defaultDevice, ref object scratch, ref MMDevice device, ref string deviceId)
        {
            device.Dispose();
            exitKind = 2;
            return null;
        }

        /// <summary>
        /// Successful end of the device listing: it returns the id-keyed dictionary built in
        /// result.
        /// </summary>
        private static Dictionary<string, string> InlineTokCModOpt(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref Dictionary<string, string> result, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref object scratch, ref int? logArgument, ref Exception error)
        {
            Dictionary<string, string> devicesById = result;
            exitKind = 0;
            return devicesById;
        }

        /// <summary>
        /// Returns the task's list of process names without the "svchost" entry.
        /// </summary>
        private static List<string> ArrayListVARFLAGFSOURCE(ref int nextBlock, ref int exitKind, ref int leaveTarget, ref Task<List<string>> task, ref object scratch)
        {
            List<string> names = task.Result;
            // List.Remove drops only the first matching entry and does nothing if none is present,
            // so a list with two "svchost" entries keeps one. The match is case-sensitive.
            names.Remove("svchost");
            // Result returns the same list object on each read, so this second read yields the
            // list that was just modified, not a fresh copy.
            List<string> filtered = task.Result;
            exitKind = 0;
            return filtered;
        }

        /// <summary>
        /// Same silence test as the other session walk: a peak that rounds to 0 at three decimals
        /// goes to block 231, any audible level to block 222.
        /// </summary>
        private static List<string> ArgumentInvalidArgumentForComparisonContainedInManifestFile(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logArgument, List<string> excluded)
        {
            nextBlock = Math.Round(meter.PeakValue, 3) <= 0d ? 231 : 222;
            return null;
        }

        /// <summary>
        /// Cleanup step that disposes the extended session control and then leaves with exit kind
        /// 4.
        /// </summary>
        private static List<string> InvalidProgramExceptioncharLen(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logArgument, List<string> excluded)
        {
            session2.Dispose();
            exitKind = 4;
            return null;
        }

        /// <summary>
        /// Starts iterating the sessions from the enumerator, then continues at block 255 where the
        /// sessions are read.
        /// </summary>
        private static void CurrentEncodingConcurrentExclusiveSchedulerPair(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate closure, ref AudioSessionControl2 session2, ref object scratch, ref int? logArgument, List<string> names)
        {
            sessions = sessionEnumerator.GetEnumerator();
            nextBlock = 255;
        }

        /// <summary>
        /// Leave step of the exclusion-list session walk; it records exit kind 6 with leave target
        /// 235 and returns no list.
        /// </summary>
        private static List<string> getBigEndianUnicodeCpobj(ref int nextBlock, ref int exitKind, ref int leaveTarget, Exception caught, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logArgument, List<string> excluded)
        {
            exitKind = 6;
            leaveTarget = 235;
            return null;
        }
    }
}
