/*
 * Holds single-step helpers for finding audio endpoints and audio sessions and for logging along
 * the way. They share state only through their ref parameters: num, num2 and num3 carry integer
 * codes, and the other refs carry the device enumerator, the session enumerators, the
 * property-store walk and the devices found so far. Each helper does at most one piece of work,
 * such as creating an enumerator, querying an interface, looking up a device, adding a dictionary
 * entry or writing a log line. It then writes a code, often picking one of two values from a null
 * test or a boolean. Return values are default everywhere except InterfacePercentGroupSeparator,
 * so results travel back through the refs.
 */
using System;
using System.Collections.Generic;
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using ImageSequence.DarkRedLevelFinal;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE {
    #region ToValueTupleNameCache
    internal static partial class ToValueTupleNameCache
    {
        /// <summary>
        /// Looks up endpoint info for a render device and stores it in audioEndpointInfo. It then
        /// sets num to 93 when nothing was found and 92 otherwise. The returned dictionary is
        /// always null, so callers must read the ref parameters, not the return value.
        /// </summary>
        private static Dictionary<Guid, AudioEndpointInfo> GuidArrayTypeInfoIsJitIntrinsic(ref int num, ref int num2, ref int num3, ref Dictionary<Guid, AudioEndpointInfo> dictionary, ref AudioEndpointInfo audioEndpointInfo, ref AudioEndpointInfo audioEndpointInfo2, Guid id)
        {
            // The lookup receives id, a fixed value from CallerResolvedReferencesListDirectory and
            // DataFlow.Render. The result is stored into the ref before the null test, so the
            // caller keeps it whichever code is chosen.
            AudioEndpointInfo item = setSecurityIdentifierDateBuffer(id, CallerResolvedReferencesListDirectory.DeformatterAlgorithmFreeBuffer, DataFlow.Render);
            audioEndpointInfo = item;
            // Null gives 1 * 1 + 92 = 93; a found endpoint gives 0 * 1 + 92 = 92.
            num = ((audioEndpointInfo == null) ? 1 : 0) * 1 + 92;
            return default(Dictionary<Guid, AudioEndpointInfo>);
        }

        /// <summary>
        /// Sets num to 262 when audioSessionControl is null (1 * 1 + 261) and to 261 when it holds
        /// a session control. It reads no other parameter, so only the current audioSessionControl
        /// decides the code.
        /// </summary>
        private static void getIsCompliantPrepareConstrainedRegionsNoOP(ref int num, ref int num2, ref int num3, Exception ex, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnum, ref IEnumerator<AudioSessionControl> sessionEnum, ref ToValueTupleNameCache.IgnoreWidthgetIsLiteral sessionCount, ref AudioSessionControl2 audioSessionControl, ref object obj, ref int? num4, List<string> _processIds) => num = ((audioSessionControl != null) ? 0 : 1) * 1 + 261;

        /// <summary>
        /// Writes a fixed error message to the log, sets num2 to 4 and num3 to 18, and returns a
        /// null MMDevice. The message holds no runtime values: neither searchPostFix nor the device
        /// refs are inserted into it.
        /// </summary>
        private static MMDevice getCapsLockCallSiteActivationAttributes(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref MMDevice mmOutDevice, ref object obj, ref int? num4, string searchPostFix)
        {
            // Each character comes from XOR-ing a pair of unsigned constants and casting the
            // result to char, which gives a 26-character message.
            string text = new string(new char[]
            {
                (char)(1933113399U ^ 1933113465U),
                (char)(442662541U ^ 442662626U),
                (char)(347437103U ^ 347437071U),
                (char)(222820259U ^ 222820290U),
                (char)(712540647U ^ 712540561U),
                (char)(82915778U ^ 82915747U),
                (char)(154455565U ^ 154455652U),
                (char)(1451241275U ^ 1451241303U),
                (char)(807815301U ^ 807815396U),
                (char)(1607213852U ^ 1607213950U),
                (char)(3984162U ^ 3984206U),
                (char)(181898192U ^ 181898165U),
                (char)(365630153U ^ 365630185U),
                (char)(34829885U ^ 34829916U),
                (char)(558755274U ^ 558755263U),
                (char)(2064708318U ^ 2064708282U),
                (char)(1053587316U ^ 1053587229U),
                (char)(886877820U ^ 886877715U),
                (char)(1874202652U ^ 1874202684U),
                (char)(405117537U ^ 405117445U),
                (char)(1057894233U ^ 1057894204U),
                (char)(1708226746U ^ 1708226764U),
                (char)(1871261279U ^ 1871261238U),
                (char)(862584700U ^ 862584607U),
                (char)(485959728U ^ 485959765U),
                (char)(1973084687U ^ 1973084796U)
            });
            // obj receives the same 26 character codes as a separate array, built from the same
            // constant pairs in the same order.
            obj = new char[]
            {
                (char)(1933113399U ^ 1933113465U),
                (char)(442662541U ^ 442662626U),
                (char)(347437103U ^ 347437071U),
                (char)(222820259U ^ 222820290U),
                (char)(712540647U ^ 712540561U),
                (char)(82915778U ^ 82915747U),
                (char)(154455565U ^ 154455652U),
                (char)(1451241275U ^ 1451241303U),
                (char)(807815301U ^ 807815396U),
                (char)(1607213852U ^ 1607213950U),
                (char)(3984162U ^ 3984206U),
                (char)(181898192U ^ 181898165U),
                (char)(365630153U ^ 365630185U),
                (char)(34829885U ^ 34829916U),
                (char)(558755274U ^ 558755263U),
                (char)(2064708318U ^ 2064708282U),
                (char)(1053587316U ^ 1053587229U),
                (char)(886877820U ^ 886877715U),
                (char)(1874202652U ^ 1874202684U),
                (char)(405117537U ^ 405117445U),
                (char)(1057894233U ^ 1057894204U),
                (char)(1708226746U ^ 1708226764U),
                (char)(1871261279U ^ 1871261238U),
                (char)(862584700U ^ 862584607U),
                (char)(485959728U ^ 485959765U),
                (char)(1973084687U ^ 1973084796U)
            };
            // num4 is cleared before the call, so LogError always gets null as its third argument
            // from this step.
            num4 = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, num4, null);
            // num2 and num3 are written as a pair here; nothing else in this helper touches them.
            num2 = 4;
            num3 = 18;
            return default(MMDevice);
        }

        /// <summary>
        /// Combines the two property-match flags into one code. num becomes 127 only when both
        /// checkPropertyValues and checkPropertyKeys are true, and 126 in every other case.
        /// </summary>
        private static AudioEndpointInfo VBByRefStrSetRaiseMethod(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref IEnumerator<MMDevice> enumerator, ref MMDevice currentDevice, ref bool checkPropertyValues, ref bool checkPropertyKeys, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator2, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref object forValue, ref PropertyVariant value, ref string keyName, ref string configFileName, ref List<string> foundProperties, ref AudioEndpointInfo info, ref int? num4, ref List<string>.Enumerator enumerator3, ref string pattern, ref AudioEndpointInfo result1, ref Exception ex2, Guid id, DataFlow dataFlow, Guid defaultRenderDevice)
        {
            // The non-short-circuit & on two bools acts as a logical AND. For example, true &
            // false gives 0, so num = 0 * 1 + 126 = 126; true & true gives 1, so num = 127.
            int num5 = (checkPropertyValues & checkPropertyKeys) ? 1 : 0;
            num = num5 * 1 + 126;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Asks the session manager for its session enumerator and keeps it in audioSessionEnum so
        /// later steps that take the same ref can walk the sessions. It then sets num to 218.
        /// audioSessionManager must be non-null here, because the instance call on a null reference
        /// throws NullReferenceException.
        /// </summary>
        private static List<string> GetLastAccessTimeUtcOtherOrganizationSid(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> result, ref AudioSessionManager2 audioSessionManager, ref List<string> retlist, ref AudioSessionEnumerator audioSessionEnum, ref IEnumerator<AudioSessionControl> sessionEnum, ref ToValueTupleNameCache.EventFieldFormatAddRef sessionCount, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string processname, ref object obj, ref int? num4, List<string> _processIds)
        {
            AudioSessionEnumerator audioSessionEnumerator = audioSessionManager.GetSessionEnumerator();
            audioSessionEnum = audioSessionEnumerator;
            num = 218;
            return default(List<string>);
        }

        /// <summary>
        /// Sets num to 197 when mmOutDevice is null and to 196 when an output device is present.
        /// The result string is always null.
        /// </summary>
        private static string AnsiClassAllocateNamedDataSlot(ref int num, ref int num2, ref int num3, Exception ex, ref MMDevice mmDefDevice, ref object forValue, ref MMDevice mmOutDevice, ref string result)
        {
            num = ((mmOutDevice == null) ? 1 : 0) * 1 + 196;
            return default(string);
        }

        /// <summary>
        /// Only writes 4 into num2; none of the meter, validity or device parameters are read.
        /// </summary>
        private static bool WriteObjectInfoFromBinary(ref int num, ref int num2, ref int num3, Exception ex, ref AudioMeterInformation audioMeterInformation, ref bool valid, MMDevice device)
        {
            num2 = 4;
            return default(bool);
        }

        /// <summary>
        /// Writes the pair num2 = 3 and num3 = 65 and returns a null list; no session or meter
        /// state is touched.
        /// </summary>
        private static List<string> SwapMethodBodyLocalPop(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> retlist, ref AudioSessionManager2 audioSessionManager, ref List<string> _retlist, ref AudioSessionEnumerator audioSessionEnum, ref IEnumerator<AudioSessionControl> sessionEnum, ref AudioSessionControl sessionCtrl, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object obj, ref float peak, ref int? num4, ref string processname, ref Exception ex2)
        {
            num2 = 3;
            num3 = 65;
            return default(List<string>);
        }

        /// <summary>
        /// Advances sessionEnum by one element and encodes whether it moved. A move gives 1 * -8 +
        /// 264 = 256; the end of the sequence gives 264. Each call consumes one session, so calling
        /// it twice for one pass skips an element. sessionEnum must be non-null.
        /// </summary>
        private static void CrossAppDomainChannelgetKeySize(ref int num, ref int num2, ref int num3, Exception ex, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnum, ref IEnumerator<AudioSessionControl> sessionEnum, ref ToValueTupleNameCache.IgnoreWidthgetIsLiteral sessionCount, ref AudioSessionControl2 audioSessionControl, ref object obj, ref int? num4, List<string> _processIds)
        {
            num = ((sessionEnum.MoveNext() ? 1 : 0) * -8 + 264);
        }

        /// <summary>
        /// Only writes 1 into num2 and returns null endpoint info.
        /// </summary>
        private static AudioEndpointInfo CheckLevelCryptoKeyAccessRule(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref IEnumerator<MMDevice> enumerator, ref MMDevice currentDevice, ref bool checkPropertyValues, ref bool checkPropertyKeys, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator2, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref object forValue, ref PropertyVariant value, ref string keyName, ref string configFileName, ref List<string> foundProperties, ref AudioEndpointInfo info, ref int? num4, ref List<string>.Enumerator enumerator3, ref string pattern, ref AudioEndpointInfo result1, ref Exception ex2, Guid id, DataFlow dataFlow, Guid defaultRenderDevice)
        {
            num2 = 1;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Makes mmDefDevice refer to the same device as mmDefCommDevice, then sets num to 194.
        /// Both refs now point at one object, so a later step that disposes or changes one affects
        /// the other.
        /// </summary>
        private static string UnmanagedExportNextSpinWillYield(ref int num, ref int num2, ref int num3, Exception ex, ref MMDevice mmDefCommDevice, ref object forValue, ref MMDevice mmDefDevice, ref string result)
        {
            mmDefDevice = mmDefCommDevice;
            num = 194;
            return default(string);
        }

        /// <summary>
        /// Sets num to 17 when no device enumerator has been created yet and to 16 when
        /// mmDeviceEnumerator holds one.
        /// </summary>
        private static MMDevice SetupInformationDateTimeRawInfo(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref MMDevice mmOutDevice, ref object obj, ref int? num4, string searchPostFix)
        {
            num = ((mmDeviceEnumerator == null) ? 1 : 0) * 1 + 16;
            return default(MMDevice);
        }

        /// <summary>
        /// Gets the extended session-control interface from the current session and stores it in
        /// audioSessionControl, then sets num to 304. sessionCtrl must be non-null; the failure
        /// mode of QueryInterface on an unsupported interface is left to the library.
        /// </summary>
        private static void getAssemblyExp(ref int num, ref int num2, ref int num3, Exception ex, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnum, ref IEnumerator<AudioSessionControl> sessionEnum, ref AudioSessionControl sessionCtrl, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref SimpleAudioVolume simpleVolume, ref object obj, ref int? num4, string processname, bool mute)
        {
            AudioSessionControl2 audioSessionControl2 = sessionCtrl.QueryInterface<AudioSessionControl2>();
            audioSessionControl = audioSessionControl2;
            num = 304;
        }

        /// <summary>
        /// Creates a new MMDeviceEnumerator, stores it in mmDeviceEnumerator and sets num to 1.
        /// Each call replaces whatever enumerator the ref held before.
        /// </summary>
        private static MMDevice ReferencedAssemblyRegisteredWaitHandleSafe(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref MMDevice mmOutDevice, ref object obj, ref int? num4, DataFlow dataFlow)
        {
            MMDeviceEnumerator mmDeviceEnumerator2 = new MMDeviceEnumerator();
            mmDeviceEnumerator = mmDeviceEnumerator2;
            num = 1;
            return default(MMDevice);
        }

        /// <summary>
        /// Only writes 13 into num2 and returns a null device.
        /// </summary>
        private static MMDevice PrivateImplementationDetailsGetAssemblyEvidence(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref MMDevice mmOutDevice, ref object obj, ref int? num4, DataFlow dataFlow)
        {
            num2 = 13;
            return default(MMDevice);
        }

        /// <summary>
        /// Only writes 1 into num2 and returns false.
        /// </summary>
        private static bool getCryptoKeySecuritygetFaultString(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref IEnumerator<MMDevice> enumerator, ref bool checkPropertyValues, string searchPostFix)
        {
            num2 = 1;
            return default(bool);
        }

        /// <summary>
        /// Adds audioEndpointInfo2 to the dictionary under a fixed key from
        /// CallerResolvedReferencesListDirectory, not under id. It returns that same dictionary
        /// instance and sets num2 to 0. Dictionary.Add throws ArgumentException when the key is
        /// already present, so a second call on the same dictionary fails. A null dictionary throws
        /// NullReferenceException.
        /// </summary>
        private static Dictionary<Guid, AudioEndpointInfo> InterfacePercentGroupSeparator(ref int num, ref int num2, ref int num3, ref Dictionary<Guid, AudioEndpointInfo> dictionary, ref AudioEndpointInfo audioEndpointInfo, ref AudioEndpointInfo audioEndpointInfo2, Guid id)
        {
            dictionary.Add(CallerResolvedReferencesListDirectory.getYearMonthPatternPeek, audioEndpointInfo2);
            Dictionary<Guid, AudioEndpointInfo> result = dictionary;
            num2 = 0;
            return result;
        }

        /// <summary>
        /// Logs an informational timing line: a fixed format template is filled with message and
        /// the time elapsed since stop, then passed to LogInfo with a second fixed string. num2 is
        /// set to 0 at the end.
        /// </summary>
        private static void KeyDerivationFunctionLongPathFile(ref int num, ref int num2, ref int num3, ref DateTime stop, ref object forValue, ref int? num4, string message)
        {
            // forValue receives the 39 character codes of the format template as an array; the
            // template itself is rebuilt from the same pairs below.
            forValue = new char[]
            {
                (char)(1858238320U ^ 1858238257U),
                (char)(548645753U ^ 548645644U),
                (char)(198842975U ^ 198842939U),
                (char)(1888880025U ^ 1888880112U),
                (char)(916995645U ^ 916995666U),
                (char)(1063921908U ^ 1063921876U),
                (char)(547620218U ^ 547620105U),
                (char)(265940143U ^ 265940170U),
                (char)(611626156U ^ 611626206U),
                (char)(1795745678U ^ 1795745784U),
                (char)(2087731423U ^ 2087731382U),
                (char)(1620803327U ^ 1620803228U),
                (char)(69238014U ^ 69237915U),
                (char)(867842277U ^ 867842245U),
                (char)(972180842U ^ 972180753U),
                (char)(180416861U ^ 180416877U),
                (char)(657403766U ^ 657403659U),
                (char)(714694721U ^ 714694753U),
                (char)(157767868U ^ 157767883U),
                (char)(397598594U ^ 397598691U),
                (char)(1795690516U ^ 1795690599U),
                (char)(118147279U ^ 118147311U),
                (char)(1775339100U ^ 1775339069U),
                (char)(703679287U ^ 703679316U),
                (char)(635252328U ^ 635252252U),
                (char)(11746605U ^ 11746628U),
                (char)(1378632190U ^ 1378632072U),
                (char)(424188186U ^ 424188283U),
                (char)(1544774413U ^ 1544774521U),
                (char)(327634245U ^ 327634208U),
                (char)(1001230510U ^ 1001230538U),
                (char)(980889628U ^ 980889660U),
                (char)(714168420U ^ 714168322U),
                (char)(1567261818U ^ 1567261717U),
                (char)(1418857502U ^ 1418857580U),
                (char)(1167258208U ^ 1167258176U),
                (char)(1159669922U ^ 1159669977U),
                (char)(11528436U ^ 11528389U),
                (char)(993197436U ^ 993197313U)
            };
            // string.Format receives message as argument 0 and the TimeSpan from DateTime.Now -
            // stop as argument 1. Because local time is used, stop must also be a local DateTime.
            // A stop taken in UTC would shift the result by the local offset, and a stop in the
            // future gives a negative span. For example, a stop taken 1.5 seconds earlier yields a
            // span of about 00:00:01.5.
            string text = string.Format(new string(new char[]
            {
                (char)(1858238320U ^ 1858238257U),
                (char)(548645753U ^ 548645644U),
                (char)(198842975U ^ 198842939U),
                (char)(1888880025U ^ 1888880112U),
                (char)(916995645U ^ 916995666U),
                (char)(1063921908U ^ 1063921876U),
                (char)(547620218U ^ 547620105U),
                (char)(265940143U ^ 265940170U),
                (char)(611626156U ^ 611626206U),
                (char)(1795745678U ^ 1795745784U),
                (char)(2087731423U ^ 2087731382U),
                (char)(1620803327U ^ 1620803228U),
                (char)(69238014U ^ 69237915U),
                (char)(867842277U ^ 867842245U),
                (char)(972180842U ^ 972180753U),
                (char)(180416861U ^ 180416877U),
                (char)(657403766U ^ 657403659U),
                (char)(714694721U ^ 714694753U),
                (char)(157767868U ^ 157767883U),
                (char)(397598594U ^ 397598691U),
                (char)(1795690516U ^ 1795690599U),
                (char)(118147279U ^ 118147311U),
                (char)(1775339100U ^ 1775339069U),
                (char)(703679287U ^ 703679316U),
                (char)(635252328U ^ 635252252U),
                (char)(11746605U ^ 11746628U),
                (char)(1378632190U ^ 1378632072U),
                (char)(424188186U ^ 424188283U),
                (char)(1544774413U ^ 1544774521U),
                (char)(327634245U ^ 327634208U),
                (char)(1001230510U ^ 1001230538U),
                (char)(980889628U ^ 980889660U),
                (char)(714168420U ^ 714168322U),
                (char)(1567261818U ^ 1567261717U),
                (char)(1418857502U ^ 1418857580U),
                (char)(1167258208U ^ 1167258176U),
                (char)(1159669922U ^ 1159669977U),
                (char)(11528436U ^ 11528389U),
                (char)(993197436U ^ 993197313U)
            }), message, DateTime.Now - stop);
            // num4 is cleared and copied into num5, so LogInfo receives null as its third
            // argument.
            num4 = null;
            int? num5 = num4;
            // forValue is overwritten with the 22 character codes of the second fixed string, the
            // same codes passed as the last LogInfo argument.
            forValue = new char[]
            {
                (char)(661677266U ^ 661677189U),
                (char)(1530108287U ^ 1530108190U),
                (char)(235587940U ^ 235587853U),
                (char)(1435291351U ^ 1435291299U),
                (char)(1285702951U ^ 1285703014U),
                (char)(477305326U ^ 477305229U),
                (char)(591577123U ^ 591577175U),
                (char)(2053632496U ^ 2053632409U),
                (char)(1041380737U ^ 1041380855U),
                (char)(169179144U ^ 169179245U),
                (char)(1190913943U ^ 1190914006U),
                (char)(2066056191U ^ 2066056074U),
                (char)(757158977U ^ 757158949U),
                (char)(2055182705U ^ 2055182616U),
                (char)(772197291U ^ 772197316U),
                (char)(229965180U ^ 229965103U),
                (char)(1740091040U ^ 1740091077U),
                (char)(920790300U ^ 920790382U),
                (char)(1642647335U ^ 1642647377U),
                (char)(1253627697U ^ 1253627736U),
                (char)(905249040U ^ 905249139U),
                (char)(1832773365U ^ 1832773264U)
            };
            // The second argument to LogInfo is null; the rebuilt 22-character string is the
            // fourth.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(text, null, num5, new string(new char[]
            {
                (char)(661677266U ^ 661677189U),
                (char)(1530108287U ^ 1530108190U),
                (char)(235587940U ^ 235587853U),
                (char)(1435291351U ^ 1435291299U),
                (char)(1285702951U ^ 1285703014U),
                (char)(477305326U ^ 477305229U),
                (char)(591577123U ^ 591577175U),
                (char)(2053632496U ^ 2053632409U),
                (char)(1041380737U ^ 1041380855U),
                (char)(169179144U ^ 169179245U),
                (char)(1190913943U ^ 1190914006U),
                (char)(2066056191U ^ 2066056074U),
                (char)(757158977U ^ 757158949U),
                (char)(2055182705U ^ 2055182616U),
                (char)(772197291U ^ 772197316U),
                (char)(229965180U ^ 229965103U),
                (char)(1740091040U ^ 1740091077U),
                (char)(920790300U ^ 920790382U),
                (char)(1642647335U ^ 1642647377U),
                (char)(1253627697U ^ 1253627736U),
                (char)(905249040U ^ 905249139U),
                (char)(1832773365U ^ 1832773264U)
            }));
            // Setting num2 to 0 is the only code this helper writes; num and num3 keep their
            // incoming values.
            num2 = 0;
        }

        /// <summary>
        /// Looks up a render device that matches searchPostFix and stores it in mmDefDevice. Unlike
        /// most helpers here, a found device raises the code: num is 25 when mmDefDevice is
        /// non-null and 24 when the lookup returned null. The float result is always 0.
        /// </summary>
        private static float SetProfileRootDMNd(ref int num, ref int num2, ref int num3, Exception ex, ref object forValue, ref MMDevice mmDefDevice, ref MMDevice mmOutDevice, ref AudioEndpointVolume audioEndpointVolume, ref float volume, string searchPostFix)
        {
            MMDevice device = RegistrationClassContextFormatterServices(searchPostFix, DataFlow.Render);
            mmDefDevice = device;
            num = ((mmDefDevice == null) ? 0 : 1) * 1 + 24;
            return default(float);
        }

        /// <summary>
        /// Sets num to 253 when audioSessionManager is present and to 252 when it is null. This
        /// reverses the null-gives-plus-one pattern used by the neighbouring session helpers.
        /// </summary>
        private static void EndOffsetsetSafeWaitHandle(ref int num, ref int num2, ref int num3, Exception ex, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnum, ref IEnumerator<AudioSessionControl> sessionEnum, ref ToValueTupleNameCache.IgnoreWidthgetIsLiteral sessionCount, ref AudioSessionControl2 audioSessionControl, ref object obj, ref int? num4, List<string> _processIds)
        {
            num = ((audioSessionManager == null) ? 0 : 1) * 1 + 252;
        }

        /// <summary>
        /// Steps by 2 rather than 1: num becomes 119 when keyName equals string.Empty and 117
        /// otherwise. A null keyName does not equal string.Empty, so null also yields 117.
        /// </summary>
        private static AudioEndpointInfo LoopRandom(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref IEnumerator<MMDevice> enumerator, ref MMDevice currentDevice, ref bool checkPropertyValues, ref bool checkPropertyKeys, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator2, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref object forValue, ref PropertyVariant value, ref string keyName, ref string configFileName, ref List<string> foundProperties, ref AudioEndpointInfo info, ref int? num4, ref List<string>.Enumerator enumerator3, ref string pattern, ref AudioEndpointInfo result1, ref Exception ex2, Guid id, DataFlow dataFlow, Guid defaultRenderDevice)
        {
            num = ((keyName == string.Empty) ? 1 : 0) * 2 + 117;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Gets an audio session manager for the render flow and stores it in audioSessionManager,
        /// then sets num to 299 without checking it for null. Any null test has to come from a step
        /// such as EndOffsetsetSafeWaitHandle, which takes the same ref.
        /// </summary>
        private static void LongListgetIdentifier(ref int num, ref int num2, ref int num3, Exception ex, ref AudioSessionManager2 audioSessionManager, ref AudioSessionEnumerator audioSessionEnum, ref IEnumerator<AudioSessionControl> sessionEnum, ref AudioSessionControl sessionCtrl, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref SimpleAudioVolume simpleVolume, ref object obj, ref int? num4, string processname, bool mute)
        {
            AudioSessionManager2 audioSessionManager2 = KeyPropertyDecoderExceptionFallbackBuffer(DataFlow.Render);
            audioSessionManager = audioSessionManager2;
            num = 299;
        }

        /// <summary>
        /// Sets num to 73 when sessionEnum is null and to 72 when a session enumerator exists.
        /// </summary>
        private static List<string> SimpleXmlFormatPermissionSetSection(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> result, ref AudioSessionManager2 audioSessionManager, ref List<string> retlist, ref AudioSessionEnumerator audioSessionEnum, ref IEnumerator<AudioSessionControl> sessionEnum, ref AudioSessionControl sessionCtrl, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object obj, ref float peak, ref int? num4, ref string processname, ref Exception ex2)
        {
            num = ((sessionEnum == null) ? 1 : 0) * 1 + 72;
            return default(List<string>);
        }

        /// <summary>
        /// Starts the property walk for currentDevice: both match flags are reset and enumerator2
        /// is opened over the device's property store, then num is set to 112. Without the reset,
        /// flags left over from an earlier device would reach the combined test in
        /// VBByRefStrSetRaiseMethod when the same refs are passed on. currentDevice must be
        /// non-null.
        /// </summary>
        private static AudioEndpointInfo AppendFormatgetCallingConvention(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref IEnumerator<MMDevice> enumerator, ref MMDevice currentDevice, ref bool checkPropertyValues, ref bool checkPropertyKeys, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator2, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref object forValue, ref PropertyVariant value, ref string keyName, ref string configFileName, ref List<string> foundProperties, ref AudioEndpointInfo info, ref int? num4, ref List<string>.Enumerator enumerator3, ref string pattern, ref AudioEndpointInfo result1, ref Exception ex2, Guid id, DataFlow dataFlow, Guid defaultRenderDevice)
        {
            checkPropertyValues = false;
            checkPropertyKeys = false;
            enumerator2 = currentDevice.PropertyStore.GetEnumerator();
            num = 112;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Handles a caught exception: it is kept in ex2, its Message and HResult are formatted
        /// into an error line and logged with a second fixed string, and num2 = 3 and num3 = 141
        /// are written. ex must be non-null, because both properties are read directly.
        /// </summary>
        private static AudioEndpointInfo FormKCDisallowUnassignedIsValueCreated(ref int num, ref int num2, ref int num3, Exception ex, ref MMDeviceEnumerator mmDeviceEnumerator, ref IEnumerator<MMDevice> enumerator, ref MMDevice currentDevice, ref bool checkPropertyValues, ref bool checkPropertyKeys, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator2, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref object forValue, ref PropertyVariant value, ref string keyName, ref string configFileName, ref List<string> foundProperties, ref AudioEndpointInfo info, ref int? num4, ref List<string>.Enumerator enumerator3, ref string pattern, ref AudioEndpointInfo result1, ref Exception ex2, Guid id, DataFlow dataFlow, Guid defaultRenderDevice)
        {
            Exception intermediateException = ex;
            ex2 = intermediateException;
            // forValue receives the 23 character codes of the error format template; the same
            // pairs are rebuilt into the template below.
            forValue = new char[]
            {
                (char)(369536965U ^ 369536909U),
                (char)(2011096508U ^ 2011096558U),
                (char)(1391980195U ^ 1391980230U),
                (char)(980171970U ^ 980171953U),
                (char)(1986392071U ^ 1986392178U),
                (char)(466237342U ^ 466237426U),
                (char)(286817811U ^ 286817895U),
                (char)(1383717142U ^ 1383717164U),
                (char)(160670749U ^ 160670822U),
                (char)(1177354381U ^ 1177354429U),
                (char)(1096974709U ^ 1096974600U),
                (char)(883078012U ^ 883077968U),
                (char)(738985409U ^ 738985441U),
                (char)(1185389384U ^ 1185389317U),
                (char)(2039096226U ^ 2039096263U),
                (char)(2073147633U ^ 2073147522U),
                (char)(1674156471U ^ 1674156484U),
                (char)(1960134314U ^ 1960134347U),
                (char)(1606590250U ^ 1606590285U),
                (char)(114795983U ^ 114795946U),
                (char)(575910959U ^ 575910996U),
                (char)(1312936173U ^ 1312936156U),
                (char)(1508383205U ^ 1508383128U)
            };
            // Message is argument 0 and the integer HResult is argument 1 of the format call.
            string text = string.Format(new string(new char[]
            {
                (char)(369536965U ^ 369536909U),
                (char)(2011096508U ^ 2011096558U),
                (char)(1391980195U ^ 1391980230U),
                (char)(980171970U ^ 980171953U),
                (char)(1986392071U ^ 1986392178U),
                (char)(466237342U ^ 466237426U),
                (char)(286817811U ^ 286817895U),
                (char)(1383717142U ^ 1383717164U),
                (char)(160670749U ^ 160670822U),
                (char)(1177354381U ^ 1177354429U),
                (char)(1096974709U ^ 1096974600U),
                (char)(883078012U ^ 883077968U),
                (char)(738985409U ^ 738985441U),
                (char)(1185389384U ^ 1185389317U),
                (char)(2039096226U ^ 2039096263U),
                (char)(2073147633U ^ 2073147522U),
                (char)(1674156471U ^ 1674156484U),
                (char)(1960134314U ^ 1960134347U),
                (char)(1606590250U ^ 1606590285U),
                (char)(114795983U ^ 114795946U),
                (char)(575910959U ^ 575910996U),
                (char)(1312936173U ^ 1312936156U),
                (char)(1508383205U ^ 1508383128U)
            }), intermediateException.Message, intermediateException.HResult);
            // num4 is cleared and copied into num5, so LogError receives null as its third
            // argument.
            num4 = null;
            int? num5 = num4;
            // forValue is overwritten with the 18 character codes that make up the fourth LogError
            // argument.
            forValue = new char[]
            {
                (char)(1324601053U ^ 1324600986U),
                (char)(2063060058U ^ 2063060031U),
                (char)(1862158276U ^ 1862158256U),
                (char)(1975515208U ^ 1975515146U),
                (char)(1367960790U ^ 1367960706U),
                (char)(660023745U ^ 660023680U),
                (char)(338590088U ^ 338590205U),
                (char)(1255372623U ^ 1255372587U),
                (char)(1949318878U ^ 1949318839U),
                (char)(660130101U ^ 660130138U),
                (char)(724590781U ^ 724590830U),
                (char)(1246461879U ^ 1246461906U),
                (char)(684439605U ^ 684439623U),
                (char)(1779424340U ^ 1779424290U),
                (char)(828715554U ^ 828715595U),
                (char)(479962536U ^ 479962571U),
                (char)(707410253U ^ 707410216U),
                (char)(2002089832U ^ 2002089755U)
            };
            // The second LogError argument is null; the exception itself reaches the log only
            // through its formatted Message and HResult.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, num5, new string(new char[]
            {
                (char)(1324601053U ^ 1324600986U),
                (char)(2063060058U ^ 2063060031U),
                (char)(1862158276U ^ 1862158256U),
                (char)(1975515208U ^ 1975515146U),
                (char)(1367960790U ^ 1367960706U),
                (char)(660023745U ^ 660023680U),
                (char)(338590088U ^ 338590205U),
                (char)(1255372623U ^ 1255372587U),
                (char)(1949318878U ^ 1949318839U),
                (char)(660130101U ^ 660130138U),
                (char)(724590781U ^ 724590830U),
                (char)(1246461879U ^ 1246461906U),
                (char)(684439605U ^ 684439623U),
                (char)(1779424340U ^ 1779424290U),
                (char)(828715554U ^ 828715595U),
                (char)(479962536U ^ 479962571U),
                (char)(707410253U ^ 707410216U),
                (char)(2002089832U ^ 2002089755U)
            }));
            // num2 and num3 are written as a pair, as in the other error and logging helpers.
            num2 = 3;
            num3 = 141;
            return default(AudioEndpointInfo);
        }
    }
    #endregion
}
