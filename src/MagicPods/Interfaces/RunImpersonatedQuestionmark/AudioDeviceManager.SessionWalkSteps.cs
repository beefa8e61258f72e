/*
 * Holds single steps of state machines that walk Core Audio endpoints and audio sessions through
 * CSCore, compare endpoint property keys with keys looked up by name, mute or unmute sessions, and
 * log COM failures. Each step receives the whole machine state by ref, does one small action, and
 * writes the number of the following step into num. When a section ends or fails, a step writes
 * fixed codes into num2 and num3 instead. Branches are arithmetic: a condition becomes 0 or 1,
 * which is scaled and offset so each outcome picks one of two step numbers. Return values are
 * placeholders except in the step that returns the collected session list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using Win32 = CSCore.Win32;

namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    internal static partial class AudioDeviceManager
    {
        /// <summary>
        /// Starts the device walk by opening an enumerator over active endpoints of every data
        /// flow, render and capture alike, and moves to step 172. The result is always false, so it
        /// carries no information from this step.
        /// </summary>
        private static bool SysIntRsaAny(ref int num, ref int num2, ref int num3, Exception obj, ref MMDeviceEnumerator obj2, ref IEnumerator<MMDevice> enumerator, ref bool flag, string text)
        {
            enumerator = obj2.EnumAudioEndpoints(DataFlow.All, DeviceState.Active).GetEnumerator();
            num = 172;
            return false;
        }
        /// <summary>
        /// Sets num2 to 3 and returns a null list. num and num3 are not written, so whatever step
        /// numbers they already hold stay in force.
        /// </summary>
        private static List<string> IsPinvokeImplgetGenerated(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl item, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object obj2, ref float num4, ref int? num5, ref string text, ref Exception obj3)
        {
            num2 = 3;
            return default(List<string>);
        }
        /// <summary>
        /// Writes the pair num2 = 5, num3 = 275 and leaves num untouched. None of the other
        /// arguments, list included, are read.
        /// </summary>
        private static void StoreDeploymentMetadataEnumerationPseudoCustomAttribute(ref int num, ref int num2, ref int num3, Exception obj, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AppendCharHaveDate appendCharHaveDate, ref AudioSessionControl2 audioSessionControl, ref object obj2, ref int? num4, List<string> list)
        {
            num2 = 5;
            num3 = 275;
        }
        /// <summary>
        /// Checks whether the session's mute flag already equals the requested value b, so the next
        /// step is chosen by whether a change is needed.
        /// </summary>
        private static void RecentGrantedSet(ref int num, ref int num2, ref int num3, Exception obj, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl item, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref SimpleAudioVolume simpleAudioVolume, ref object obj2, ref int? num4, string text, bool b)
        {
            // Worked cases: IsMuted true and b true gives 1*1+309 = 310; IsMuted false and b true
            // gives 0+309 = 309. simpleAudioVolume must be non-null here.
            // PreviousApplicationIdentityIsEnabled sends a null volume to 310, the same step
            // chosen here when the flag already matches.
            num = ((simpleAudioVolume.IsMuted == b) ? 1 : 0) * 1 + 309;
        }
        /// <summary>
        /// Advances the session enumerator and picks the next step from the outcome.
        /// </summary>
        private static List<string> STOREASSEMBLYgetUseMachineKeyStore(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState getRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object obj2, ref int? num4, List<string> list3)
        {
            // A further session gives 1*-16+236 = 220, and an exhausted enumerator gives 236. The
            // negative scale makes the case with more sessions the lower step number.
            num = ((enumerator.MoveNext() ? 1 : 0) * -16 + 236);
            return default(List<string>);
        }
        /// <summary>
        /// Examines the current entry of an endpoint's property store. This step compares the GUID
        /// part of the key, and the property id is compared in a later step.
        /// </summary>
        private static AudioEndpointInfo LoaderInformationAssemblyReferenceFlags(ref int num, ref int num2, ref int num3, Exception obj, ref MMDeviceEnumerator obj2, ref IEnumerator<MMDevice> enumerator, ref MMDevice obj3, ref bool flag, ref bool b, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> enumerator2, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> pair, ref object obj4, ref Win32.PropertyVariant propertyVariant, ref string text, ref string text2, ref List<string> stringList, ref AudioEndpointInfo audioEndpointInfo, ref int? num4, ref List<string>.Enumerator enumerator3, ref string s, ref AudioEndpointInfo item, ref Exception ex, Guid id_, DataFlow dataFlow, Guid other)
        {
            // The pair is written back through ref so that step 114 reads the same key when it
            // compares the property id.
            pair = enumerator2.Current;
            Guid id = pair.Key.ID;
            // Maps names to property keys. The indexer throws KeyNotFoundException if the name
            // built from chars is absent, and then num is not set by this step.
            Dictionary<string, Win32.PropertyKey> objectParamRegisteredActivatedSvcTypes = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.DelegategetHasDefaultValue.GetObjectParamGetRegisteredActivatedServiceTypes;
            // The key name is rebuilt from this character array each time the step runs. Only the
            // key stored under that name is used.
            char[] chars = new char[]
            {
                '\u0005',
                '7',
                'P',
                '.',
                '8',
                '.',
                'V',
                'a',
                'l',
                'u',
                'e',
                '\u0017',
                'W',
                'H',
                'A',
                '\u0002',
                '\\',
                'A',
                'm',
                'b',
                '\u0016',
                '\u0014',
                'G',
                'G',
                'G',
                'V'
            };
            // This step compares the GUID part of the key; step 114 compares the property id. The
            // next state is 114 on a match and 119 (the next check) otherwise.
            num = ((id == objectParamRegisteredActivatedSvcTypes[new string(chars)].ID) ? 0 : 1) * 5 + 114;
            return default(AudioEndpointInfo);
        }
        /// <summary>
        /// Null-checks the device enumerator. A null enumerator gives 1*1+147 = 148, and a live one
        /// gives 147.
        /// </summary>
        private static AudioEndpointInfo CurrentAppDomaintask(ref int num, ref int num2, ref int num3, Exception obj, ref MMDeviceEnumerator obj2, ref IEnumerator<MMDevice> enumerator, ref MMDevice obj3, ref bool flag, ref bool b, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> enumerator2, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> pair, ref object obj4, ref Win32.PropertyVariant propertyVariant, ref string text, ref string text2, ref List<string> stringList, ref AudioEndpointInfo audioEndpointInfo, ref int? num4, ref List<string>.Enumerator enumerator3, ref string s, ref AudioEndpointInfo item, ref Exception ex, Guid id_, DataFlow dataFlow, Guid other)
        {
            num = ((obj2 == null) ? 1 : 0) * 1 + 147;
            return default(AudioEndpointInfo);
        }
        /// <summary>
        /// Error step for the property walk. It stores the caught exception in ex, logs it, and
        /// then sets num2 = 4 and num3 = 160 instead of a next step.
        /// </summary>
        private static string IMapViewToIReadOnlyDictionaryAdapterCMSFILEWRITABLETYPENOTWRITABLE(ref int num, ref int num2, ref int num3, Exception obj, ref object obj2, ref int? num4, ref MMDeviceEnumerator obj3, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> enumerator, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> pair, ref Win32.PropertyVariant propertyVariant, ref string text, ref Exception ex, string text2)
        {
            Exception exception = obj;
            ex = exception;
            char[] chars = new char[]
            {
                '.',
                '8',
                '\u0018',
                '\u0019',
                'l',
                'c',
                ':',
                '+',
                'j',
                '(',
                '6',
                '3',
                '=',
                '+',
                'E',
                ',',
                '1',
                '0',
                ':',
                '\f',
                '\f',
                '\t',
                ':'
            };
            // The format string built from chars receives the exception message as argument 0 and
            // the HResult as argument 1.
            string text3 = string.Format(new string(chars), ex.Message, ex.HResult);
            // num4 is cleared before the call, so the nullable int passed to LogError is always
            // null here.
            num4 = null;
            int? value = num4;
            char[] chars2 = new char[]
            {
                '6',
                '>',
                'X',
                '0',
                '+',
                '/',
                '*',
                ':',
                '5',
                'A',
                ':',
                '^',
                '0',
                '/',
                '7',
                '^',
                '7',
                '\u0012'
            };
            // The second string argument is built from chars2. Only the formatted text of the
            // exception is logged, not the exception object.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text3, null, value, new string(chars2));
            num2 = 4;
            num3 = 160;
            return default(string);
        }
        /// <summary>
        /// Null-checks the session enumerator. Null gives 1*1+72 = 73, and otherwise the next step
        /// is 72.
        /// </summary>
        private static List<string> GetFilterOutputBlockSize(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl item, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object obj2, ref float num4, ref int? num5, ref string text, ref Exception obj3)
        {
            num = ((enumerator == null) ? 1 : 0) * 1 + 72;
            return default(List<string>);
        }
        /// <summary>
        /// Final step of the session walk. It blocks the calling thread for 500 ms and then returns
        /// the list collected so far, with num2 = 0.
        /// </summary>
        private static List<string> WorldSidGetPreamble(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState getRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object obj2, ref int? num4, List<string> list3)
        {
            Thread.Sleep(500);
            // The list is returned as it stands. It is empty if nothing was added during the walk.
            List<string> result = list;
            num2 = 0;
            return result;
        }
        /// <summary>
        /// Gets AudioSessionControl2 from the session object held in the state, through COM
        /// QueryInterface, and moves to step 223.
        /// </summary>
        private static List<string> SeparatorTokenMaskRegisteredWaitHandle(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState getRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object obj2, ref int? num4, List<string> list3)
        {
            // The cast to ComObject is needed because QueryInterface is called on that base type.
            audioSessionControl = ((ComObject)getRuntimeMethodsPrepareApplicationState.KeyCharUsedSize).QueryInterface<AudioSessionControl2>();
            num = 223;
            return default(List<string>);
        }
        /// <summary>
        /// Releases the session manager and sets num2 to 4. After this step audioSessionManager
        /// must not be used again.
        /// </summary>
        private static List<string> StoreOperationMetadataPropertyToXml(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState getRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object obj2, ref int? num4, List<string> list3)
        {
            audioSessionManager.Dispose();
            num2 = 4;
            return default(List<string>);
        }
        /// <summary>
        /// Sets num2 = 4 and num3 = 74. This is the same num2 as the session error step, which uses
        /// num3 = 84.
        /// </summary>
        private static List<string> LocalPopGetUserString(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl item, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object obj2, ref float num4, ref int? num5, ref string text, ref Exception obj3)
        {
            num2 = 4;
            num3 = 74;
            return default(List<string>);
        }
        /// <summary>
        /// Sets only num2 = 4 and touches no other state.
        /// </summary>
        private static void APPXFLAGSAPPXNGENLIBFLAGFHIDDEN(ref int num, ref int num2, ref int num3, Exception obj, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AppendCharHaveDate appendCharHaveDate, ref AudioSessionControl2 audioSessionControl, ref object obj2, ref int? num4, List<string> list)
        {
            num2 = 4;
        }
        /// <summary>
        /// Releases the AudioSessionControl2 obtained through QueryInterface and then sets num2 to
        /// 3.
        /// </summary>
        private static List<string> FUNCFLAGFSOURCECustomAttributeEncoding(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl item, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object obj2, ref float num4, ref int? num5, ref string text, ref Exception obj3)
        {
            audioSessionControl.Dispose();
            num2 = 3;
            return default(List<string>);
        }
        /// <summary>
        /// Sets num2 to 3 without disposing anything, unlike
        /// FUNCFLAGFSOURCECustomAttributeEncoding, which disposes the session control first.
        /// </summary>
        private static List<string> IndexRangegetCopyright(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl item, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object obj2, ref float num4, ref int? num5, ref string text, ref Exception obj3)
        {
            num2 = 3;
            return default(List<string>);
        }
        /// <summary>
        /// Disposes the session enumerator and sets num2 to 4. The enumerator must not be advanced
        /// after this.
        /// </summary>
        private static List<string> IsOverloadedremoveReflectionOnlyAssemblyResolve(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState getRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object obj2, ref int? num4, List<string> list3)
        {
            enumerator.Dispose();
            num2 = 4;
            return default(List<string>);
        }
        /// <summary>
        /// Null-checks the session's volume interface before its mute flag is read.
        /// </summary>
        private static void PreviousApplicationIdentityIsEnabled(ref int num, ref int num2, ref int num3, Exception obj, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl item, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref SimpleAudioVolume simpleAudioVolume, ref object obj2, ref int? num4, string text, bool b)
        {
            // A null volume gives 1*2+308 = 310, skipping the mute comparison in RecentGrantedSet.
            // A present volume gives 308.
            num = ((simpleAudioVolume == null) ? 1 : 0) * 2 + 308;
        }
        /// <summary>
        /// Ends a device lookup with num2 = 0 and a null device, the same num2 that
        /// WorldSidGetPreamble uses when it returns its list.
        /// </summary>
        private static MMDevice TYPEFLAGFOLEAUTOMATIONArgRegKeyDelHive(ref int num, ref int num2, ref int num3, Exception obj, ref MMDeviceEnumerator obj2, ref MMDevice obj3, ref object obj4, ref int? num4, string text)
        {
            num2 = 0;
            return null;
        }
        /// <summary>
        /// Error step for the session walk. It logs the exception and then sets num2 = 4 and num3 =
        /// 84 instead of a next step.
        /// </summary>
        private static List<string> AddArrayCspAlgorithmType(ref int num, ref int num2, ref int num3, Exception obj, ref List<string> list, ref AudioSessionManager2 audioSessionManager, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl item, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object obj2, ref float num4, ref int? num5, ref string text, ref Exception obj3)
        {
            Exception exception = obj;
            obj3 = exception;
            // HResult comes first and the message second, separated by a space. For example,
            // HResult -2147024891 with the message "Access is denied." becomes "-2147024891 Access
            // is denied.".
            string text2 = string.Format("{0} {1}", obj3.HResult, obj3.Message);
            // Both the nullable argument and the last argument of LogError are passed as null.
            num5 = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text2, null, num5, null);
            num2 = 4;
            num3 = 84;
            return default(List<string>);
        }
        /// <summary>
        /// Compares the GUID part of the current property key with a key looked up by a name built
        /// from chars. A match gives 1*2+156 = 158, and no match gives 156.
        /// </summary>
        private static string setAssertionGetKeyAlgorithm(ref int num, ref int num2, ref int num3, Exception obj, ref object obj2, ref int? num4, ref MMDeviceEnumerator obj3, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> enumerator, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> pair, ref Win32.PropertyVariant propertyVariant, ref string text, ref Exception ex, string text2)
        {
            // Unlike LoaderInformationAssemblyReferenceFlags, this step does not read
            // enumerator.Current, so pair must already hold the property being examined.
            Guid id = pair.Key.ID;
            Dictionary<string, Win32.PropertyKey> objectParamRegisteredActivatedSvcTypes = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.DelegategetHasDefaultValue.GetObjectParamGetRegisteredActivatedServiceTypes;
            char[] chars = new char[]
            {
                '\u0017',
                '*',
                'A',
                'm',
                'b',
                '\u0017',
                '2',
                'A',
                'm',
                'b',
                '\u0016',
                '\u0014',
                'V',
                '\u0015',
                'q',
                '%',
                'J',
                '(',
                '8',
                '/',
                '8',
                '5',
                '7',
                ')',
                '+'
            };
            // The dictionary indexer throws if the name is absent, and then no next step is
            // written.
            num = ((id == objectParamRegisteredActivatedSvcTypes[new string(chars)].ID) ? 1 : 0) * 2 + 156;
            return default(string);
        }
    }
}
