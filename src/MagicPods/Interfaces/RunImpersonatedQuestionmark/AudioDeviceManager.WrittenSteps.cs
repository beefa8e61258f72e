using System;
using System.Collections.Generic;
using CSCore.CoreAudioAPI;
using CSCore.Win32;

namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    // Steps that none of the slices holds, written from their neighbours, the state numbers that
    // lead to them and the same function in the other version (Pages/getWorkingSetCORINFOEHCLAUSE).
    internal static partial class AudioDeviceManager
    {
        // Default device, step 2 (catch): "not found" (0x80070490) takes 3, which logs it; any
        // other failure takes 4.
        private static MMDevice DefaultDeviceCheckError(ref int state, ref int action, ref int target, Exception exception, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref object buffer, ref int? pid, DataFlow dataFlow)
        {
            state = exception.HResult == unchecked((int)0x80070490) ? 3 : 4;
            return default(MMDevice);
        }

        // Default device, step 8: after a failure there is no device.
        private static MMDevice DefaultDeviceNone(ref int state, ref int action, ref int target, Exception exception, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref object buffer, ref int? pid, DataFlow dataFlow)
        {
            action = 10;
            return null;
        }

        // Volume of a device, step 23: the render device with the given device id.
        private static float GetVolumeFindNamedDevice(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
        {
            g = getSignatureEncoderFallback(k, DataFlow.Render);
            b = g == null ? 24 : 25;
            return 0f;
        }

        // Volume of a device, step 25: the device is kept for the using block that releases it.
        private static float GetVolumeHoldDevice(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
        {
            h = g;
            b = 26;
            return 0f;
        }

        // Volume of a device, step 31 (finally): 32 releases the device, 33 skips.
        private static float GetVolumeDeviceCheck(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
        {
            b = h != null ? 32 : 33;
            return 0f;
        }

        // Volume of a device, step 32 (finally): the device is released.
        private static float GetVolumeDisposeDevice(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
        {
            h.Dispose();
            c = 2;
            return 0f;
        }

        // Device by id, step 14 (catch): any other failure than "not found" leaves without a notice.
        private static MMDevice GetDeviceOtherError(ref int state, ref int leaveState, ref int handlerState, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object buffer, ref int? code, string deviceId)
        {
            leaveState = 4;
            handlerState = 18;
            return default;
        }

        // Device by id, step 16 (finally): the enumerator is released.
        private static MMDevice GetDeviceDisposeEnumerator(ref int state, ref int leaveState, ref int handlerState, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object buffer, ref int? code, string deviceId)
        {
            deviceEnumerator.Dispose();
            leaveState = 3;
            return default;
        }

        // Device by id, step 19: the device found.
        private static MMDevice GetDeviceReturn(ref int state, ref int leaveState, ref int handlerState, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object buffer, ref int? code, string deviceId)
        {
            leaveState = 0;
            return device;
        }

        // Device playing, step 38 (finally): the meter is released.
        private static bool IsDevicePlayingDisposeMeter(ref int state, ref int leaveState, ref int handlerState, Exception caught, ref AudioMeterInformation meter, ref bool result, MMDevice device)
        {
            meter.Dispose();
            leaveState = 3;
            return false;
        }

        // Device playing, step 40: whether the device's peak was above zero.
        private static bool IsDevicePlayingReturn(ref int state, ref int leaveState, ref int handlerState, Exception caught, ref AudioMeterInformation meter, ref bool result, MMDevice device)
        {
            leaveState = 0;
            return result;
        }

        // Device names, step 201: the walk starts at its loop test (205).
        private static Dictionary<string, string> GetDeviceNamesStartWalk(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
        {
            b = 205;
            return default(Dictionary<string, string>);
        }

        // Device names, step 208 (finally): the device list is released.
        private static Dictionary<string, string> GetDeviceNamesDisposeDevices(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
        {
            h.Dispose();
            c = 3;
            return default(Dictionary<string, string>);
        }

        // Session manager, step 44 (try body): the manager comes from the device found for the flow.
        private static AudioSessionManager2 CreateSessionManagerFromDevice(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDevice device, ref MMDevice defaultDevice, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
        {
            sessionManager = AudioSessionManager2.FromMMDevice(device);
            exitKind = 4;
            resumeState = 48;
            return default;
        }

        // Session manager, step 46 (finally): the device copy held by the using block is released.
        private static AudioSessionManager2 DisposeSessionDevice(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDevice device, ref MMDevice defaultDevice, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
        {
            defaultDevice.Dispose();
            exitKind = 3;
            return default;
        }

        // Session manager, step 48: hands the manager back.
        private static AudioSessionManager2 ReturnSessionManager(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDevice device, ref MMDevice defaultDevice, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
        {
            exitKind = 0;
            return sessionManager;
        }

        // Playing apps, step 54: the session walk starts on the enumerator's own enumerator.
        private static List<string> GetActiveSessionsStartWalk(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            sessions = sessionEnumerator.GetEnumerator();
            state = 55;
            return default;
        }

        // Playing apps, step 56: the current session and its peak meter.
        private static List<string> GetActiveSessionsReadSession(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            session = sessions.Current;
            meter = ((ComObject)session).QueryInterface<AudioMeterInformation>();
            state = 57;
            return default;
        }

        // Playing apps, step 66 (finally of the meter): 67 releases a meter that exists, 68 skips.
        private static List<string> GetActiveSessionsCheckMeter(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            state = meter != null ? 67 : 68;
            return default;
        }

        // Playing apps, step 67.
        private static List<string> GetActiveSessionsDisposeMeter(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            meter.Dispose();
            exitKind = 3;
            return default;
        }

        // Playing apps, step 76: the session enumerator is released.
        private static List<string> GetActiveSessionsDisposeEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            ((IDisposable)sessionEnumerator).Dispose();
            exitKind = 3;
            return default;
        }

        // Playing apps, step 80: the session manager is released.
        private static List<string> GetActiveSessionsDisposeManager(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            ((IDisposable)sessionManager).Dispose();
            exitKind = 3;
            return default;
        }

        // Endpoints of a headphone, step 93: no render endpoint, the capture one is still looked up.
        private static Dictionary<Guid, AudioEndpointInfo> GetEndpointsFindCapture(ref int state, ref int exitKind, ref int exitTarget, ref Dictionary<Guid, AudioEndpointInfo> endpoints, ref AudioEndpointInfo output, ref AudioEndpointInfo input, Guid containerId)
        {
            input = ICustomFormattergetDynamicBase(containerId, NAudio.CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.IsCaseInsensitivegetNow, DataFlow.Capture);
            state = input != null ? 94 : 95;
            return default;
        }

        // Endpoint search, step 105: without a container id there is nothing to look for.
        private static AudioEndpointInfo FindEndpointNoContainer(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            exitKind = 0;
            return null;
        }

        // Endpoint search, step 117: the property's text is the container id that is looked for.
        private static AudioEndpointInfo FindEndpointCompareContainer(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            value = property.Value;
            state = Guid.Parse(value.ToString()) == containerId ? 118 : 119;
            return default;
        }

        // Endpoint search, step 118: the container matched; with the second id matched too the
        // property walk ends (127), otherwise it goes on (126).
        private static AudioEndpointInfo FindEndpointContainerMatched(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            found = true;
            state = found & matched ? 127 : 126;
            return default;
        }

        // Endpoint search, step 123: the property's text is the second id that is looked for.
        private static AudioEndpointInfo FindEndpointCompareDeviceId(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            value = property.Value;
            state = deviceId == Guid.Parse(value.ToString()) ? 124 : 125;
            return default;
        }

        // Endpoint search, step 132: the matching endpoint with the ids of the device behind it;
        // the ids are then logged one by one (133-137).
        private static AudioEndpointInfo FindEndpointBuildInfo(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            hardwareIds = NAudio.CoreAudioApi.getCharSetModuleRef.DNMObjectWithMapAssemId.GetConnectedDeviceIds(device);
            info = new AudioEndpointInfo(device.DeviceID, hardwareIds);
            hardwareIdEnumerator = info.HardwareIds.GetEnumerator();
            state = 133;
            return default;
        }

        // Endpoint search, step 135: the loop test of the id walk.
        private static AudioEndpointInfo FindEndpointNextHardwareId(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            state = hardwareIdEnumerator.MoveNext() ? 134 : 136;
            return default;
        }

        // Device present, step 172: the walk starts at its loop test (175).
        private static bool DeviceExistsStartWalk(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i)
        {
            b = 175;
            return default(bool);
        }

        // Device present, step 177 (finally of the walk): 178 releases the device list, 179 skips.
        private static bool DeviceExistsCheckDevices(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i)
        {
            b = g != null ? 178 : 179;
            return default(bool);
        }

        // Default device id, step 195 (finally): 196 releases the device, 197 skips.
        private static string DefaultDeviceIdCheckDevice(ref int state, ref int action, ref int target, Exception exception, ref MMDevice device, ref object buffer, ref MMDevice current, ref string result)
        {
            state = current != null ? 196 : 197;
            return default(string);
        }

        // Lower the listed apps, step 219: the session walk starts at its loop test (235).
        private static List<string> DuckSessionsStartWalk(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
        {
            b = 235;
            return default(List<string>);
        }

        // Restore the listed apps, step 250: render sessions only, as in the lowering walk.
        private static void RestoreSessionsGetManager(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate context, ref AudioSessionControl2 session, ref object scratch, ref int? logLevel, List<string> processNames)
        {
            sessionManager = InvokeGacIdentityPermission(DataFlow.Render);
            state = 251;
        }

        // Restore, step 261 (finally): the session's extended control is released.
        private static void RestoreSessionsDisposeSession(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate context, ref AudioSessionControl2 session, ref object scratch, ref int? logLevel, List<string> processNames)
        {
            session.Dispose();
            exitKind = 4;
        }

        // Restore, step 263: the loop test of the session walk.
        private static void RestoreSessionsNextSession(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate context, ref AudioSessionControl2 session, ref object scratch, ref int? logLevel, List<string> processNames)
        {
            state = sessions.MoveNext() ? 256 : 264;
        }

        // Restore, step 268 (finally): 269 releases the session enumerator, 270 skips.
        private static void RestoreSessionsCheckEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate context, ref AudioSessionControl2 session, ref object scratch, ref int? logLevel, List<string> processNames)
        {
            state = sessionEnumerator != null ? 269 : 270;
        }

        // Fade up, step 287: the session's volume control.
        private static void FadeInQueryVolume(ref int state, ref int action, ref int target, Exception exception, ref SimpleAudioVolume volume, ref int retry, ref int index, ref float level, ref int step, AudioSessionControl session, float newVolume)
        {
            volume = ((ComObject)session).QueryInterface<SimpleAudioVolume>();
            state = 288;
        }

        // Fade up, step 292: the loop test of the fade steps.
        private static void FadeInNextStep(ref int state, ref int action, ref int target, Exception exception, ref SimpleAudioVolume volume, ref int retry, ref int index, ref float level, ref int step, AudioSessionControl session, float newVolume)
        {
            state = step < retry ? 289 : 293;
        }

        // Fade up, step 293: the fade is done.
        private static void FadeInDone(ref int state, ref int action, ref int target, Exception exception, ref SimpleAudioVolume volume, ref int retry, ref int index, ref float level, ref int step, AudioSessionControl session, float newVolume)
        {
            action = 4;
            target = 297;
        }

        // Mute, step 300: the walk over the session enumerator.
        private static void MuteSessionsGetWalk(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            sessionEnumerator = sessions.GetEnumerator();
            state = 301;
        }

        // Mute, step 301: the session walk starts at its loop test (321).
        private static void MuteSessionsStartWalk(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            state = 321;
        }

        // Mute, step 302: the current session and its meter.
        private static void MuteSessionsReadSession(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            session = sessionEnumerator.Current;
            meter = ((ComObject)session).QueryInterface<AudioMeterInformation>();
            state = 303;
        }

        // Mute, step 309: the session's mute flag takes the requested value.
        private static void MuteSessionsSetMute(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            volume.IsMuted = mute;
            state = 310;
        }

        // Mute, step 316 (finally): the session's extended control is released.
        private static void MuteSessionsDisposeSession(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            session2.Dispose();
            action = 4;
        }

        // Mute, step 323 (finally): 324 releases the session walk, 325 skips.
        private static void MuteSessionsCheckWalk(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            state = sessionEnumerator != null ? 324 : 325;
        }
    }
}
