/*
 * Tracks media-player attachment, an active process name, a one-shot delay timer and a list of
 * device ids in static fields, and splits the work into small step methods. Apart from Chars,
 * every method takes next, leave and handler by reference: a step either puts the following step
 * number in next or puts an exit code in leave (and, for two steps, a handler code). Device steps
 * cast an event sender to DeviceEntry and add or remove its DeviceId depending on IsConnected.
 * Timer steps create, start or stop a 60-second one-shot timer whose expiry calls
 * getArgsUtfString. InitializeState has to run before the other steps, because they read logSource
 * and call members on knownDeviceIds.
 */
namespace ImageSequence.DecoderExceptionFallbackBufferObjectArray {
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using DeviceEntry = global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;
    using NameCache = global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ToValueTupleNameCache;
    using Processes = global::Timers.TicksPerSecondRenew.MngdHiddenLengthArrayMarshalerLunarCalendar;
    using Logger = global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
    using PlayerHook = global::ImageSequence.ImplementedClsidgetDaylightTransitionEnd.getUnderlyingSystemTypeDigestAuthenticationSid;

    internal static partial class GetUIntConstructorBuilder {
        /// <summary>
        /// Source tag passed to every Logger.LogInfo call. InitializeState builds it, and it stays
        /// null until then.
        /// </summary>
        private static string logSource;
        /// <summary>
        /// True between AttachAndBranch and DetachAndBranch or ResetAndLog. It is logged as format
        /// argument 0 in the state messages.
        /// </summary>
        private static bool isAttached;
        /// <summary>
        /// Name of the process last activated by an Activate step. The empty string means none, and
        /// the branch steps test for that value.
        /// </summary>
        private static string activeProcessName;
        /// <summary>
        /// Null until CreateTimerAndLog runs. BranchOnTimerMissing and BranchOnTimerExists test
        /// this field, and StartTimerAndLog dereferences it.
        /// </summary>
        private static System.Timers.Timer delayTimer;
        /// <summary>
        /// DeviceId values of devices seen connected. List semantics apply, so duplicates are
        /// allowed and Remove deletes only the first match.
        /// </summary>
        private static List<string> knownDeviceIds;
        /// <summary>
        /// Read and written only through GetIsEnabled and SetIsEnabled.
        /// </summary>
        private static bool isEnabled;

        /// <summary>
        /// Turns each code into one char, in the same order. An empty argument list gives an empty
        /// array, and the callers pass each code as the XOR of two constants.
        /// </summary>
        private static char[] Chars ( params uint[] codes ) {
            char[] chars = new char[codes.Length];
            for(int index = 0; index < codes.Length; index++) {
                // The unchecked cast keeps only the low 16 bits, so it cannot throw in a checked
                // context. For example, 0x10041 becomes 0x41.
                chars[index] = unchecked((char)codes[index]);
            }
            return chars;
        }

        /// <summary>
        /// Gives next = 19 when DisableManualMediaPlayerControl is true and 12 when it is false:
        /// 1*7+12 = 19, 0*7+12 = 12.
        /// </summary>
        private static void BranchOnManualControl ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            next = (DisableManualMediaPlayerControl?1:0)*7+12;
        }

        /// <summary>
        /// Restarts the existing delayTimer, then logs a fixed message. delayTimer has to be
        /// non-null here, or Start throws NullReferenceException.
        /// </summary>
        private static void StartTimerAndLog ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            delayTimer.Start();
            buffer = Chars(263412071u ^ 263412023u, 2146620275u ^ 2146620191u, 1764122652u ^ 1764122749u, 123163789u ^ 123163892u, 1922404554u ^ 1922404520u, 1817217216u ^ 1817217185u, 556069270u ^ 556069365u, 1961439116u ^ 1961439207u, 1032466402u ^ 1032466370u, 2140219007u ^ 2140218891u, 1640225345u ^ 1640225320u, 1531183439u ^ 1531183394u, 1611736489u ^ 1611736524u, 1712784303u ^ 1712784349u, 657840630u ^ 657840598u, 1604567166u ^ 1604567053u, 218484539u ^ 218484559u, 1318744579u ^ 1318744674u, 1025015440u ^ 1025015522u, 370742462u ^ 370742474u, 1256144159u ^ 1256144250u, 951917400u ^ 951917372u);
            string message = new string((char[])buffer);
            // source and line go back to the caller through ref and are also passed to LogInfo, so
            // both sides see the same values. line is always null here.
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// List.Remove returns false without throwing if the id is absent. next is 47 once the list
        /// is empty and 48 while ids remain. For example, a list holding one id gives 47.
        /// </summary>
        private static void RemoveDeviceId ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            knownDeviceIds.Remove(device.DeviceId);
            next = (knownDeviceIds.Count == 0?0:1)*1+47;
        }

        /// <summary>
        /// Ends the device handler with exit code 0 and has no other effect.
        /// </summary>
        private static void ExitDeviceHandler ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            leave = 0;
        }

        /// <summary>
        /// Gives next = 3 when an active process name is set and 7 when it is empty: 0*4+3 = 3,
        /// 1*4+3 = 7.
        /// </summary>
        private static void BranchOnActiveProcess ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            string current = activeProcessName;
            buffer = new char[0];
            next = (current!=new string((char[])buffer)?0:1)*4+3;
        }

        /// <summary>
        /// Runs CausalityRelationCultureFallbackList on the CMSTIMEUNITTYPEWEEKSLockApplicationPath
        /// entry and records that entry's ProccessName as active. It then tests processName against
        /// the ConvRsetLongTimePattern entry: next is 33 on a match and 34 otherwise.
        /// </summary>
        private static void ActivateSecondProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            Processes.CMSTIMEUNITTYPEWEEKSLockApplicationPath.CausalityRelationCultureFallbackList();
            activeProcessName = Processes.CMSTIMEUNITTYPEWEEKSLockApplicationPath.ProccessName;
            next = (processName==Processes.ConvRsetLongTimePattern.ProccessName?0:1)*1+33;
        }

        /// <summary>
        /// SkipVerificationInFullTrustReflectionTypeLoadException runs first, so the message shows
        /// the state after that call. isAttached and activeProcessName are format arguments 0 and
        /// 1. The step exits with code 9, not 0.
        /// </summary>
        private static void RefreshAndLogState ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            SkipVerificationInFullTrustReflectionTypeLoadException();
            buffer = Chars(1640367790u ^ 1640367870u, 654767935u ^ 654767955u, 1369398305u ^ 1369398336u, 1379255129u ^ 1379255072u, 1441858195u ^ 1441858227u, 1855088290u ^ 1855088337u, 193343903u ^ 193343986u, 1903563476u ^ 1903563447u, 1076560240u ^ 1076560160u, 207446010u ^ 207445915u, 2096160933u ^ 2096160976u, 475843139u ^ 475843120u, 1613418094u ^ 1613417995u, 1016818551u ^ 1016818451u, 229310587u ^ 229310534u, 1621029044u ^ 1621029071u, 807442404u ^ 807442388u, 1490566393u ^ 1490566276u, 94884047u ^ 94884079u, 2098869543u ^ 2098869578u, 985714525u ^ 985714480u, 1112147252u ^ 1112147268u, 2145501063u ^ 2145501156u, 1900299985u ^ 1900299905u, 1994649637u ^ 1994649668u, 1734573710u ^ 1734573819u, 373050634u ^ 373050745u, 667930721u ^ 667930628u, 1799512546u ^ 1799512454u, 539948779u ^ 539948758u, 1946940594u ^ 1946940617u, 405552764u ^ 405552717u, 967005627u ^ 967005638u);
            string message = string.Format(new string((char[])buffer), (object)isAttached, (object)activeProcessName);
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 9;
        }

        /// <summary>
        /// Sets next to 16 unconditionally and changes no state.
        /// </summary>
        private static void ContinueAfterLoop ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            next = 16;
        }

        /// <summary>
        /// Activates the PurgeAccessRulesGetCorrespondingKind entry, then compares processName with
        /// the CMSTIMEUNITTYPEWEEKSLockApplicationPath name. next is 31 on a match and 32
        /// otherwise.
        /// </summary>
        private static void ActivateFirstProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            Processes.PurgeAccessRulesGetCorrespondingKind.CausalityRelationCultureFallbackList();
            activeProcessName = Processes.PurgeAccessRulesGetCorrespondingKind.ProccessName;
            next = (processName==Processes.CMSTIMEUNITTYPEWEEKSLockApplicationPath.ProccessName?0:1)*1+31;
        }

        /// <summary>
        /// device has to be non-null here. A connected device gives next = 41 and a disconnected
        /// one gives 45, because 1*4+41 = 45.
        /// </summary>
        private static void BranchOnConnected ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            next = (device.IsConnected?0:1)*4+41;
        }

        /// <summary>
        /// Adds the id even if the list already holds it, since List keeps duplicates. next is 44
        /// for a non-null device and 43 for null.
        /// </summary>
        private static void AddDeviceId ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            knownDeviceIds.Add(device.DeviceId);
            next = (device==null?0:1)*1+43;
        }

        /// <summary>
        /// Calls setXCertificategetOSVersion, then logs a template different from
        /// RefreshAndLogState's, with the same two arguments. It exits with code 0, not 9.
        /// </summary>
        private static void UpdateAndLogState ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            setXCertificategetOSVersion();
            buffer = Chars(1640367790u ^ 1640367870u, 654767935u ^ 654767966u, 1369398305u ^ 1369398356u, 1379255129u ^ 1379255082u, 1441858195u ^ 1441858294u, 1855088290u ^ 1855088258u, 193343903u ^ 193343980u, 1903563476u ^ 1903563449u, 1076560240u ^ 1076560147u, 207446010u ^ 207445930u, 2096160933u ^ 2096160964u, 475843139u ^ 475843126u, 1613418094u ^ 1613418013u, 1016818551u ^ 1016818450u, 229310587u ^ 229310495u, 1621029044u ^ 1621029001u, 807442404u ^ 807442335u, 1490566393u ^ 1490566345u, 94884047u ^ 94884018u, 2098869543u ^ 2098869511u, 985714525u ^ 985714480u, 1112147252u ^ 1112147289u, 2145501063u ^ 2145501175u, 1900299985u ^ 1900299954u, 1994649637u ^ 1994649717u, 1734573710u ^ 1734573807u, 373050634u ^ 373050751u, 667930721u ^ 667930642u, 1799512546u ^ 1799512455u, 539948779u ^ 539948687u, 1946940594u ^ 1946940559u, 405552764u ^ 405552647u, 967005627u ^ 967005578u, 1168391686u ^ 1168391803u);
            string message = string.Format(new string((char[])buffer), (object)isAttached, (object)activeProcessName);
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// Gives next = 33 when processName equals the ConvRsetLongTimePattern name and 34
        /// otherwise. ActivateSecondProcess ends with the same test.
        /// </summary>
        private static void IsThirdProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            next = (processName==Processes.ConvRsetLongTimePattern.ProccessName?0:1)*1+33;
        }

        /// <summary>
        /// string.Concat treats a null Name as empty, so the fixed text is still logged, with no
        /// prefix.
        /// </summary>
        private static void LogDeviceEvent ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            string deviceName = device.Name;
            buffer = Chars(682568108u ^ 682568076u, 205245978u ^ 205246075u, 1052506067u ^ 1052506039u, 1447583200u ^ 1447583108u, 1913939029u ^ 1913939061u, 2012277466u ^ 2012277422u, 319325573u ^ 319325674u, 999831345u ^ 999831313u, 678599135u ^ 678599100u, 918910755u ^ 918910796u, 1293721055u ^ 1293721009u, 1965292535u ^ 1965292441u, 132083372u ^ 132083401u, 1987476124u ^ 1987476223u, 11722581u ^ 11722529u, 230494998u ^ 230495091u, 285338227u ^ 285338135u, 1791146182u ^ 1791146126u, 679661365u ^ 679661392u, 377939441u ^ 377939344u, 1511666119u ^ 1511666083u, 104601150u ^ 104601166u, 2023600199u ^ 2023600175u, 653162447u ^ 653162400u, 1149117751u ^ 1149117785u, 80155512u ^ 80155421u, 1251271154u ^ 1251271041u, 929009125u ^ 929009093u, 1760881059u ^ 1760881103u, 221908090u ^ 221907987u, 553983609u ^ 553983498u, 1221855621u ^ 1221855729u);
            string message = string.Concat(deviceName, new string((char[])buffer));
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// Gives next = 26 while the timer is running and 27 when it is stopped. delayTimer has to
        /// be non-null.
        /// </summary>
        private static void BranchOnTimerEnabled ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            next = (delayTimer.Enabled?0:1)*1+26;
        }

        /// <summary>
        /// Logs the same fixed text as StopTimerAndLog but does not stop or touch the timer.
        /// </summary>
        private static void LogTimerStop ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            buffer = Chars(2059523827u ^ 2059523747u, 860877285u ^ 860877193u, 657781720u ^ 657781689u, 556190893u ^ 556190932u, 1433392670u ^ 1433392764u, 2050148540u ^ 2050148573u, 2104083853u ^ 2104083950u, 941955705u ^ 941955602u, 722692973u ^ 722692941u, 1133621405u ^ 1133621481u, 1749656643u ^ 1749656618u, 909952235u ^ 909952134u, 133764977u ^ 133764884u, 1291510372u ^ 1291510294u, 1730676185u ^ 1730676217u, 246956876u ^ 246956863u, 874296092u ^ 874296168u, 1962967996u ^ 1962968019u, 1897013620u ^ 1897013508u, 2106066522u ^ 2106066474u, 1241236485u ^ 1241236576u, 264831002u ^ 264831102u);
            string message = new string((char[])buffer);
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// Clears the active name before the refresh, so the logged state shows an empty name. It
        /// exits with code 9, like RefreshAndLogState.
        /// </summary>
        private static void ClearActiveAndLog ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            buffer = new char[0];
            activeProcessName = new string((char[])buffer);
            SkipVerificationInFullTrustReflectionTypeLoadException();
            buffer = Chars(1640367790u ^ 1640367870u, 654767935u ^ 654767955u, 1369398305u ^ 1369398336u, 1379255129u ^ 1379255072u, 1441858195u ^ 1441858227u, 1855088290u ^ 1855088337u, 193343903u ^ 193343986u, 1903563476u ^ 1903563447u, 1076560240u ^ 1076560160u, 207446010u ^ 207445915u, 2096160933u ^ 2096160976u, 475843139u ^ 475843120u, 1613418094u ^ 1613417995u, 1016818551u ^ 1016818451u, 229310587u ^ 229310534u, 1621029044u ^ 1621029071u, 807442404u ^ 807442388u, 1490566393u ^ 1490566276u, 94884047u ^ 94884079u, 2098869543u ^ 2098869578u, 985714525u ^ 985714480u, 1112147252u ^ 1112147268u, 2145501063u ^ 2145501156u, 1900299985u ^ 1900299905u, 1994649637u ^ 1994649668u, 1734573710u ^ 1734573819u, 373050634u ^ 373050745u, 667930721u ^ 667930628u, 1799512546u ^ 1799512454u, 539948779u ^ 539948758u, 1946940594u ^ 1946940617u, 405552764u ^ 405552717u, 967005627u ^ 967005638u);
            string message = string.Format(new string((char[])buffer), (object)isAttached, (object)activeProcessName);
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 9;
        }

        /// <summary>
        /// Passes the current name to CreatePermissionSystemConfigurationFile before clearing it.
        /// Clearing first would pass an empty name instead.
        /// </summary>
        private static void ReleaseActiveAndLog ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            CreatePermissionSystemConfigurationFile(activeProcessName);
            buffer = new char[0];
            activeProcessName = new string((char[])buffer);
            SkipVerificationInFullTrustReflectionTypeLoadException();
            buffer = Chars(1640367790u ^ 1640367870u, 654767935u ^ 654767955u, 1369398305u ^ 1369398336u, 1379255129u ^ 1379255072u, 1441858195u ^ 1441858227u, 1855088290u ^ 1855088337u, 193343903u ^ 193343986u, 1903563476u ^ 1903563447u, 1076560240u ^ 1076560160u, 207446010u ^ 207445915u, 2096160933u ^ 2096160976u, 475843139u ^ 475843120u, 1613418094u ^ 1613417995u, 1016818551u ^ 1016818451u, 229310587u ^ 229310534u, 1621029044u ^ 1621029071u, 807442404u ^ 807442388u, 1490566393u ^ 1490566276u, 94884047u ^ 94884079u, 2098869543u ^ 2098869578u, 985714525u ^ 985714480u, 1112147252u ^ 1112147268u, 2145501063u ^ 2145501156u, 1900299985u ^ 1900299905u, 1994649637u ^ 1994649668u, 1734573710u ^ 1734573819u, 373050634u ^ 373050745u, 667930721u ^ 667930628u, 1799512546u ^ 1799512454u, 539948779u ^ 539948758u, 1946940594u ^ 1946940617u, 405552764u ^ 405552717u, 967005627u ^ 967005638u);
            string message = string.Format(new string((char[])buffer), (object)isAttached, (object)activeProcessName);
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 9;
        }

        /// <summary>
        /// Uses the same template as LogDeviceEvent, but the null prefix makes string.Concat yield
        /// only the fixed text.
        /// </summary>
        private static void LogDeviceEventWithoutName ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            buffer = Chars(682568108u ^ 682568076u, 205245978u ^ 205246075u, 1052506067u ^ 1052506039u, 1447583200u ^ 1447583108u, 1913939029u ^ 1913939061u, 2012277466u ^ 2012277422u, 319325573u ^ 319325674u, 999831345u ^ 999831313u, 678599135u ^ 678599100u, 918910755u ^ 918910796u, 1293721055u ^ 1293721009u, 1965292535u ^ 1965292441u, 132083372u ^ 132083401u, 1987476124u ^ 1987476223u, 11722581u ^ 11722529u, 230494998u ^ 230495091u, 285338227u ^ 285338135u, 1791146182u ^ 1791146126u, 679661365u ^ 679661392u, 377939441u ^ 377939344u, 1511666119u ^ 1511666083u, 104601150u ^ 104601166u, 2023600199u ^ 2023600175u, 653162447u ^ 653162400u, 1149117751u ^ 1149117785u, 80155512u ^ 80155421u, 1251271154u ^ 1251271041u, 929009125u ^ 929009093u, 1760881059u ^ 1760881103u, 221908090u ^ 221907987u, 553983609u ^ 553983498u, 1221855621u ^ 1221855729u);
            string message = string.Concat((string)null, new string((char[])buffer));
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// Gives next = 49 when device is null and 50 otherwise.
        /// </summary>
        private static void BranchOnDeviceNull ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            next = (device==null?0:1)*1+49;
        }

        /// <summary>
        /// Activates the ConvRsetLongTimePattern entry, then tests processName against the
        /// ExtractNameSpaceCompilerGlobalScopeAttribute name. next is 35 on a match and 36
        /// otherwise.
        /// </summary>
        private static void ActivateThirdProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            Processes.ConvRsetLongTimePattern.CausalityRelationCultureFallbackList();
            activeProcessName = Processes.ConvRsetLongTimePattern.ProccessName;
            next = (processName==Processes.ExtractNameSpaceCompilerGlobalScopeAttribute.ProccessName?0:1)*1+35;
        }

        /// <summary>
        /// Gives next = 1 when attached and 2 when not.
        /// </summary>
        private static void BranchOnAttached ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            next = (isAttached?0:1)*1+1;
        }

        /// <summary>
        /// Activates the ExtractNameSpaceCompilerGlobalScopeAttribute entry, then tests processName
        /// against the BitConverterKeyValuePairTypeInfo name. next is 37 on a match and 38
        /// otherwise.
        /// </summary>
        private static void ActivateFourthProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            Processes.ExtractNameSpaceCompilerGlobalScopeAttribute.CausalityRelationCultureFallbackList();
            activeProcessName = Processes.ExtractNameSpaceCompilerGlobalScopeAttribute.ProccessName;
            next = (processName==Processes.BitConverterKeyValuePairTypeInfo.ProccessName?0:1)*1+37;
        }

        /// <summary>
        /// Calls IsOutRegisterSoapActionForMethodBase and clears isAttached before branching. The
        /// branch is the same as BranchOnActiveProcess: 3 when a name is active and 7 when it is
        /// empty.
        /// </summary>
        private static void DetachAndBranch ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            PlayerHook.IsOutRegisterSoapActionForMethodBase();
            isAttached = false;
            string current = activeProcessName;
            buffer = new char[0];
            next = (current!=new string((char[])buffer)?0:1)*4+3;
        }

        /// <summary>
        /// Builds logSource from its fixed codes and resets every other field. delayTimer is set to
        /// null, so later timer steps see no timer. knownDeviceIds starts as a new empty list.
        /// </summary>
        private static void InitializeState ( ref int next , ref int leave , ref int handler , ref object buffer ) {
            buffer = Chars(1453096036u ^ 1453095971u, 1697098318u ^ 1697098274u, 1447230414u ^ 1447230369u, 191491860u ^ 191491958u, 247001741u ^ 247001836u, 1974406392u ^ 1974406292u, 682050940u ^ 682050865u, 1057706985u ^ 1057706892u, 634505297u ^ 634505269u, 704200105u ^ 704200128u, 837785467u ^ 837785370u, 873149188u ^ 873149255u, 130401767u ^ 130401672u, 535958229u ^ 535958203u, 440252624u ^ 440252580u, 214033120u ^ 214033042u, 1843864009u ^ 1843863974u, 1619324368u ^ 1619324348u);
            logSource = new string((char[])buffer);
            isAttached = false;
            buffer = new char[0];
            activeProcessName = new string((char[])buffer);
            delayTimer = default(System.Timers.Timer);
            knownDeviceIds = new List<string>();
            isEnabled = false;
            leave = 0;
        }

        /// <summary>
        /// Gives next = 46 for a DeviceId already in knownDeviceIds and 51 for an unknown one:
        /// 1*5+46 = 51.
        /// </summary>
        private static void BranchOnKnownDevice ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            next = (knownDeviceIds.Contains(device.DeviceId)?0:1)*5+46;
        }

        /// <summary>
        /// Gives next = 25 when a timer exists and 27 when delayTimer is null: 1*2+25 = 27.
        /// </summary>
        private static void BranchOnTimerExists ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            next = (delayTimer!=null?0:1)*2+25;
        }

        /// <summary>
        /// Records exit code 5 and handler code 19. It does the same as LeaveLoopToFinally.
        /// </summary>
        private static void LeaveToFinally ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            leave = 5;
            handler = 19;
        }

        /// <summary>
        /// Same values as LeaveToFinally: exit code 5 and handler code 19.
        /// </summary>
        private static void LeaveLoopToFinally ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            leave = 5;
            handler = 19;
        }

        /// <summary>
        /// Calls InternalGCCollectionModeSystemThreadingTasksFutureDebugView, marks the player as
        /// attached and blocks the calling thread for 200 ms. It then branches: 11 when no process
        /// is active and 19 when one is, because 1*8+11 = 19.
        /// </summary>
        private static void AttachAndBranch ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            PlayerHook.InternalGCCollectionModeSystemThreadingTasksFutureDebugView();
            isAttached = true;
            Thread.Sleep(200);
            string current = activeProcessName;
            buffer = new char[0];
            next = (current==new string((char[])buffer)?0:1)*8+11;
        }

        /// <summary>
        /// Gives next = 7 when DisableManualMediaPlayerControl is true and 4 when it is false:
        /// 1*3+4 = 7.
        /// </summary>
        private static void BranchOnManualControlAtStart ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            next = (DisableManualMediaPlayerControl?1:0)*3+4;
        }

        /// <summary>
        /// Gives next = 29 when processName equals the PurgeAccessRulesGetCorrespondingKind name
        /// and 30 otherwise.
        /// </summary>
        private static void IsFirstProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            next = (processName==Processes.PurgeAccessRulesGetCorrespondingKind.ProccessName?0:1)*1+29;
        }

        /// <summary>
        /// Uses the second device template with a null prefix, so only the fixed text is logged.
        /// </summary>
        private static void LogOtherDeviceEventWithoutName ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            buffer = Chars(751884508u ^ 751884540u, 1551329477u ^ 1551329463u, 2041801287u ^ 2041801250u, 611529865u ^ 611529956u, 826919338u ^ 826919365u, 418941177u ^ 418941071u, 784184373u ^ 784184400u, 1454587571u ^ 1454587607u, 606909445u ^ 606909477u, 408040527u ^ 408040489u, 1918346457u ^ 1918346411u, 893784240u ^ 893784287u, 1406182209u ^ 1406182188u, 162337070u ^ 162337038u, 88680635u ^ 88680664u, 239182125u ^ 239182146u, 1939339567u ^ 1939339585u, 1582677774u ^ 1582677856u, 270088840u ^ 270088941u, 621112567u ^ 621112468u, 615582419u ^ 615582375u, 798052945u ^ 798052916u, 1452703327u ^ 1452703291u, 577966958u ^ 577966886u, 329129426u ^ 329129399u, 399343620u ^ 399343717u, 298465449u ^ 298465485u, 1833783517u ^ 1833783469u, 761006312u ^ 761006208u, 1537800095u ^ 1537800176u, 1386433933u ^ 1386434019u, 456691045u ^ 456690944u, 364927146u ^ 364927193u, 71865434u ^ 71865466u, 1213408027u ^ 1213408119u, 728237542u ^ 728237455u, 2093158484u ^ 2093158439u, 1547676363u ^ 1547676351u);
            string message = string.Concat((string)null, new string((char[])buffer));
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// Builds a 60000 ms (60-second) timer. With AutoReset false, Elapsed fires once per Start.
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so getArgsUtfString runs off
        /// the caller's thread. The timer replaces any previous delayTimer value.
        /// </summary>
        private static void CreateTimerAndLog ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            delayTimer = new System.Timers.Timer(60000d);
            delayTimer.AutoReset = false;
            delayTimer.Elapsed += (sender, args) => getArgsUtfString();
            delayTimer.Start();
            buffer = Chars(263412071u ^ 263412023u, 2146620275u ^ 2146620191u, 1764122652u ^ 1764122749u, 123163789u ^ 123163892u, 1922404554u ^ 1922404520u, 1817217216u ^ 1817217185u, 556069270u ^ 556069365u, 1961439116u ^ 1961439207u, 1032466402u ^ 1032466370u, 2140219007u ^ 2140218891u, 1640225345u ^ 1640225320u, 1531183439u ^ 1531183394u, 1611736489u ^ 1611736524u, 1712784303u ^ 1712784349u, 657840630u ^ 657840598u, 1604567166u ^ 1604567053u, 218484539u ^ 218484559u, 1318744579u ^ 1318744674u, 1025015440u ^ 1025015522u, 370742462u ^ 370742474u, 1256144159u ^ 1256144250u, 951917400u ^ 951917372u);
            string message = new string((char[])buffer);
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// Same wait and branch as AttachAndBranch, without the hook call or the flag change: 11
        /// for an empty active name and 19 otherwise.
        /// </summary>
        private static void WaitAndBranch ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            Thread.Sleep(200);
            string current = activeProcessName;
            buffer = new char[0];
            next = (current==new string((char[])buffer)?0:1)*8+11;
        }

        /// <summary>
        /// Gives next = 31 when processName equals the CMSTIMEUNITTYPEWEEKSLockApplicationPath name
        /// and 32 otherwise, the same test ActivateFirstProcess ends with.
        /// </summary>
        private static void IsSecondProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            next = (processName==Processes.CMSTIMEUNITTYPEWEEKSLockApplicationPath.ProccessName?0:1)*1+31;
        }

        /// <summary>
        /// Inverse of BranchOnKnownDevice: an unknown id gives 42 and a known one gives 51, because
        /// 1*9+42 = 51.
        /// </summary>
        private static void BranchOnUnknownDevice ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            next = (knownDeviceIds.Contains(device.DeviceId)?1:0)*9+42;
        }

        /// <summary>
        /// Gives next = 35 when processName equals the ExtractNameSpaceCompilerGlobalScopeAttribute
        /// name and 36 otherwise.
        /// </summary>
        private static void IsFourthProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            next = (processName==Processes.ExtractNameSpaceCompilerGlobalScopeAttribute.ProccessName?0:1)*1+35;
        }

        /// <summary>
        /// Gives next = 6 when FailedDeny's list contains the active name and 5 when it does not.
        /// Note that the 1 and 0 are swapped compared with most branches here.
        /// </summary>
        private static void BranchOnActiveListed ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            next = (NameCache.FailedDeny().Contains(activeProcessName)?1:0)*1+5;
        }

        /// <summary>
        /// Reads the field once, so the null check and Stop act on the same object. If no timer
        /// exists, it sets next = 27 and returns without logging or setting leave.
        /// </summary>
        private static void StopTimerAndLog ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            System.Timers.Timer timer = delayTimer;
            if(timer==null) {
                next = 27;
                return ;
            }

            timer.Stop();
            buffer = Chars(2059523827u ^ 2059523747u, 860877285u ^ 860877193u, 657781720u ^ 657781689u, 556190893u ^ 556190932u, 1433392670u ^ 1433392764u, 2050148540u ^ 2050148573u, 2104083853u ^ 2104083950u, 941955705u ^ 941955602u, 722692973u ^ 722692941u, 1133621405u ^ 1133621481u, 1749656643u ^ 1749656618u, 909952235u ^ 909952134u, 133764977u ^ 133764884u, 1291510372u ^ 1291510294u, 1730676185u ^ 1730676217u, 246956876u ^ 246956863u, 874296092u ^ 874296168u, 1962967996u ^ 1962968019u, 1897013620u ^ 1897013508u, 2106066522u ^ 2106066474u, 1241236485u ^ 1241236576u, 264831002u ^ 264831102u);
            string message = new string((char[])buffer);
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// Ends the process chain with exit code 0.
        /// </summary>
        private static void ExitProcessSwitch ( ref int next , ref int leave , ref int handler , string processName ) {
            leave = 0;
        }

        /// <summary>
        /// Disposes the enumerator the loop used and exits with code 4.
        /// </summary>
        private static void DisposeEnumerator ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            names.Dispose();
            leave = 4;
        }

        /// <summary>
        /// Gives next = 37 when processName equals the BitConverterKeyValuePairTypeInfo name and 38
        /// otherwise.
        /// </summary>
        private static void IsFifthProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            next = (processName==Processes.BitConverterKeyValuePairTypeInfo.ProccessName?0:1)*1+37;
        }

        /// <summary>
        /// The multiplier is -3, so another element gives 1*-3+17 = 14 and the end of the list
        /// gives 17. names is passed by ref, so MoveNext advances the caller's struct enumerator. A
        /// by-value copy would never move the caller's position. Changing the list during the loop
        /// makes MoveNext throw InvalidOperationException.
        /// </summary>
        private static void MoveNextOrExit ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            next = (names.MoveNext()?1:0)*-3+17;
        }

        /// <summary>
        /// Prefixes the device name to the second fixed template. A null Name is treated as empty.
        /// </summary>
        private static void LogOtherDeviceEvent ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            string deviceName = device.Name;
            buffer = Chars(751884508u ^ 751884540u, 1551329477u ^ 1551329463u, 2041801287u ^ 2041801250u, 611529865u ^ 611529956u, 826919338u ^ 826919365u, 418941177u ^ 418941071u, 784184373u ^ 784184400u, 1454587571u ^ 1454587607u, 606909445u ^ 606909477u, 408040527u ^ 408040489u, 1918346457u ^ 1918346411u, 893784240u ^ 893784287u, 1406182209u ^ 1406182188u, 162337070u ^ 162337038u, 88680635u ^ 88680664u, 239182125u ^ 239182146u, 1939339567u ^ 1939339585u, 1582677774u ^ 1582677856u, 270088840u ^ 270088941u, 621112567u ^ 621112468u, 615582419u ^ 615582375u, 798052945u ^ 798052916u, 1452703327u ^ 1452703291u, 577966958u ^ 577966886u, 329129426u ^ 329129399u, 399343620u ^ 399343717u, 298465449u ^ 298465485u, 1833783517u ^ 1833783469u, 761006312u ^ 761006208u, 1537800095u ^ 1537800176u, 1386433933u ^ 1386434019u, 456691045u ^ 456690944u, 364927146u ^ 364927193u, 71865434u ^ 71865466u, 1213408027u ^ 1213408119u, 728237542u ^ 728237455u, 2093158484u ^ 2093158439u, 1547676363u ^ 1547676351u);
            string message = string.Concat(deviceName, new string((char[])buffer));
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, so it is stored through the ref parameter to
        /// keep a single shared position for MoveNextOrExit and ReleaseCurrentAndBranch. next = 13
        /// follows.
        /// </summary>
        private static void BeginEnumeration ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            List<string>.Enumerator enumerator = NameCache.FailedDeny().GetEnumerator();
            names = enumerator;
            next = 13;
        }

        /// <summary>
        /// Feeds the result of ReleaseFuncDescPlatformID into IndexOfAnyendAction. next is 9 when
        /// that returns true and 10 otherwise.
        /// </summary>
        private static void BranchOnHookResult ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            next = (PlayerHook.IndexOfAnyendAction(PlayerHook.ReleaseFuncDescPlatformID())?0:1)*1+9;
        }

        /// <summary>
        /// With as, a null sender or a sender of another type gives null instead of throwing. A
        /// DeviceEntry leads to 40 and anything else leads to 51, because 1*11+40 = 51.
        /// </summary>
        private static void CastSender ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            DeviceEntry entry = sender as DeviceEntry;
            device = entry;
            next = (device!=null?0:1)*11+40;
        }

        /// <summary>
        /// Hands the current list entry to CreatePermissionSystemConfigurationFile. It then gives
        /// next = 15 while a process is active and 16 when the active name is empty.
        /// </summary>
        private static void ReleaseCurrentAndBranch ( ref int next , ref int leave , ref int handler , Exception error , ref object buffer , ref List<string>.Enumerator names , ref string source , ref int? line ) {
            CreatePermissionSystemConfigurationFile(names.Current);
            string current = activeProcessName;
            buffer = new char[0];
            next = (current!=new string((char[])buffer)?0:1)*1+15;
        }

        /// <summary>
        /// Calls getArgsUtfString directly, the same call the delay timer makes when it expires. It
        /// then gives 49 for a null device and 50 otherwise.
        /// </summary>
        private static void RefreshAndBranchOnDevice ( ref int next , ref int leave , ref int handler , ref DeviceEntry device , ref object buffer , ref string source , ref int? line , object sender ) {
            getArgsUtfString();
            next = (device==null?0:1)*1+49;
        }

        /// <summary>
        /// Returns the flag and exits with code 0, without locking.
        /// </summary>
        private static bool GetIsEnabled ( ref int next , ref int leave , ref int handler ) {
            bool value = isEnabled;
            leave = 0;
            return value;
        }

        /// <summary>
        /// Last link in the activation chain: it activates BitConverterKeyValuePairTypeInfo and
        /// exits with code 0 instead of testing another name.
        /// </summary>
        private static void ActivateFifthProcess ( ref int next , ref int leave , ref int handler , string processName ) {
            Processes.BitConverterKeyValuePairTypeInfo.CausalityRelationCultureFallbackList();
            activeProcessName = Processes.BitConverterKeyValuePairTypeInfo.ProccessName;
            leave = 0;
        }

        /// <summary>
        /// Clears both isAttached and the active name before the refresh, so the message (a longer
        /// template than the other state logs) shows the reset state.
        /// </summary>
        private static void ResetAndLog ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            isAttached = false;
            buffer = new char[0];
            activeProcessName = new string((char[])buffer);
            SkipVerificationInFullTrustReflectionTypeLoadException();
            buffer = Chars(263412071u ^ 263412021u, 2146620275u ^ 2146620182u, 1764122652u ^ 1764122735u, 123163789u ^ 123163880u, 1922404554u ^ 1922404542u, 1817217216u ^ 1817217168u, 556069270u ^ 556069370u, 1961439116u ^ 1961439213u, 1032466402u ^ 1032466331u, 2140219007u ^ 2140218927u, 1640225345u ^ 1640225312u, 1531183439u ^ 1531183418u, 1611736489u ^ 1611736538u, 1712784303u ^ 1712784330u, 657840630u ^ 657840549u, 1604567166u ^ 1604567050u, 218484539u ^ 218484570u, 1318744579u ^ 1318744695u, 1025015440u ^ 1025015541u, 370742462u ^ 370742430u, 1256144159u ^ 1256144236u, 951917400u ^ 951917365u, 1510018058u ^ 1510018153u, 1018831111u ^ 1018831191u, 1067133015u ^ 1067132982u, 211853545u ^ 211853468u, 1997062423u ^ 1997062500u, 482661627u ^ 482661534u, 552700583u ^ 552700611u, 294606184u ^ 294606165u, 1746889320u ^ 1746889235u, 866207664u ^ 866207616u, 1898978017u ^ 1898977948u, 2029811750u ^ 2029811718u, 271120853u ^ 271120824u, 2021399017u ^ 2021398916u, 1516629901u ^ 1516630013u, 147363187u ^ 147363088u, 121021714u ^ 121021762u, 162026964u ^ 162026933u, 1039467814u ^ 1039467859u, 1240106762u ^ 1240106873u, 336622407u ^ 336622370u, 1950165757u ^ 1950165657u, 666770721u ^ 666770716u, 1665923464u ^ 1665923571u, 1061788440u ^ 1061788457u, 1343755929u ^ 1343756004u);
            string message = string.Format(new string((char[])buffer), (object)isAttached, (object)activeProcessName);
            string currentSource = logSource;
            source = currentSource;
            line = default(int?);
            Logger.LogInfo(message, null, line, source);
            leave = 0;
        }

        /// <summary>
        /// Gives next = 22 when no timer exists and 23 when one does.
        /// </summary>
        private static void BranchOnTimerMissing ( ref int next , ref int leave , ref int handler , ref object buffer , ref string source , ref int? line ) {
            next = (delayTimer==null?0:1)*1+22;
        }

        /// <summary>
        /// Stores the flag and exits with code 0, without locking.
        /// </summary>
        private static void SetIsEnabled ( ref int next , ref int leave , ref int handler , bool value ) {
            isEnabled = value;
            leave = 0;
        }
    }
}
