using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation.Collections;
using Windows.Storage;

namespace MagicPodsUI {
    public static partial class GlobalSettings
    {
        private static nint[] nativeHandles;

        /// <summary>
        /// Composes the tag that the later Save logging steps copy into logTag, then branches on
        /// the container name. Because the tag travels through the ref parameter, this step has to
        /// run before any step that logs with it; otherwise those steps log under whatever tag the
        /// caller passed in.
        /// </summary>
        private static void SaveCheckContainer(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            tag = ComposeText(ref buffer,
                1911644510, 1911644429, 1954907876, 1954907781, 2131905342, 2131905352, 513432081, 513432180,
                2061742603, 2061742703);
            // The boolean becomes 0 or 1 and is scaled onto the base. For an empty or null
            // container the result is 1*1+65 = 66, and for a name such as "audio" it is 0*1+65 =
            // 65. SaveCheckKey sends an empty key to the same 66.
            nextState = (string.IsNullOrEmpty(container) ? 1 : 0) * 1 + 65;
        }

        /// <summary>
        /// Logs one fixed composed error text under the tag from SaveCheckContainer and finishes
        /// with exitState 0. The container, key and value do not appear in the message.
        /// </summary>
        private static void SaveLogError(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            string message = ComposeText(ref buffer,
                2067953763, 2067953696, 1593471256, 1593471353, 1439891456, 1439891566, 1525425621, 1525425650,
                557005316, 557005424, 1138824854, 1138824886, 1991646626, 1991646673, 554003390, 554003423,
                828872645, 828872627, 527035438, 527035467, 1872764840, 1872764808, 1448058658, 1448058705,
                655092027, 655092062, 1748555756, 1748555672, 1229168148, 1229168224, 921312854, 921312831,
                1352646652, 1352646546, 639938071, 639938160, 1037325266, 1037325217, 508571238, 508571208,
                19055803, 19055771, 913347472, 913347551, 963521072, 963521118, 472978426, 472978335,
                1264685902, 1264685934, 1560066565, 1560066666, 2123977349, 2123977463, 561201977, 561201945,
                53738987, 53738886, 1532941028, 1532940939, 1916387817, 1916387739, 774795891, 774795798,
                100997321, 100997353, 338949166, 338949214, 983584020, 983584117, 712701257, 712701243,
                1990853611, 1990853514, 677461692, 677461713, 392714799, 392714844, 1810129720, 1810129688,
                378015645, 378015740, 125374461, 125374351, 989276707, 989276742, 131341538, 131341506,
                214698347, 214698245, 1271875627, 1271875678, 1866007414, 1866007322, 2107801016, 2107801044,
                691145034, 691145060);
            // Copying tag into logTag and clearing code to null means the error is logged with the
            // chain's tag and no numeric code.
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, logTag);
            exitState = 0;
        }

        /// <summary>
        /// Builds an error text from a composed prefix, the container name and a composed suffix,
        /// and logs it under the chain's tag with exitState 0. string.Concat treats a null
        /// container as empty, so the text is still built when the name is missing.
        /// </summary>
        private static void SaveLogContainerError(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            string prefix = ComposeText(ref buffer,
                1458969264, 1458969331, 1141550681, 1141550646, 67995985, 67995967, 291678245, 291678289,
                820830700, 820830605, 1842862447, 1842862342, 1561257790, 1561257808, 1090130272, 1090130181,
                1681155126, 1681155140, 2107798579, 2107798547, 221831228, 221831195);
            string name = container;
            string suffix = ComposeText(ref buffer,
                442224202, 442224237, 745925850, 745925882, 284980423, 284980387, 315307630, 315307521,
                148792529, 148792500, 2092896448, 2092896435, 1649127396, 1649127364, 1682150584, 1682150614,
                467114422, 467114457, 1223872996, 1223872912, 1363980661, 1363980629, 1993943558, 1993943651,
                821373078, 821373166, 1677467705, 1677467728, 406835273, 406835258, 1888445972, 1888446048);
            string message = string.Concat(prefix, name, suffix);
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, logTag);
            exitState = 0;
        }

        /// <summary>
        /// Finishes the collect walk with exitState 4 and returns a default (null) list instead of
        /// the accumulated result; it disposes nothing itself, unlike CollectDisposeValues and
        /// CollectDisposeContainers, which report the same 4.
        /// </summary>
        private static List<ValueSet> CollectEndCleanup(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            exitState = 4;
            return default;
        }

        /// <summary>
        /// Decides whether a write is needed by comparing the stored value with the new one.
        /// </summary>
        private static void SaveCompareValue(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            // object.Equals accepts null on either side and otherwise uses the runtime type's
            // Equals, so a boxed 5 equals another boxed 5 but not a boxed 5L. Equal values give
            // 1*1+70 = 71, different ones give 70.
            nextState = (object.Equals(currentValue, value) ? 1 : 0) * 1 + 70;
        }

        /// <summary>
        /// Stores the value in the named container and logs container, key and value at info level
        /// under the chain's tag, finishing with exitState 0.
        /// </summary>
        private static void SaveWriteValue(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            // Containers[container] throws for a container that is absent, so this step depends on
            // the container having been created or confirmed, as SaveCreateContainer does.
            // Assigning through Values adds the key when it is new and replaces the stored value
            // otherwise.
            settings.Containers[container].Values[key] = value;
            string format = ComposeText(ref buffer,
                858953867, 858953944, 558997858, 558997763, 1314969805, 1314969787, 1094580076, 1094579977,
                4860843, 4860879, 2042686800, 2042686832, 1154606291, 1154606324, 629950184, 629950099,
                966913030, 966913078, 260739719, 260739834, 1144422398, 1144422361, 1162331152, 1162331184,
                1430444649, 1430444612, 500264403, 500264429, 1443415264, 1443415232, 758131268, 758131299,
                1097968949, 1097968974, 1347061337, 1347061352, 316142861, 316142960, 764971736, 764971775,
                516466891, 516466923, 1077942890, 1077942855, 675184960, 675185022, 247223272, 247223240,
                1374679193, 1374679230, 130555593, 130555570, 2041164989, 2041164943, 2071554412, 2071554321,
                832179534, 832179561);
            // The three arguments fill the composed format in the order container, key, value;
            // string.Format renders a null value as empty text.
            string message = string.Format(format, container, key, value);
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, logTag);
            exitState = 0;
        }

        /// <summary>
        /// Loads the local settings root into the shared settings ref, which later Load steps index
        /// into, and branches on whether the named container exists.
        /// </summary>
        private static object LoadCheckContainerExists(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            settings = ApplicationData.Current.LocalSettings;
            // An existing container gives 0*2+59 = 59 and a missing one gives 1*2+59 = 61.
            // LoadCheckKeyExists also picks 61 for a missing key, so a missing container and a
            // missing key continue at the same step.
            nextState = (settings.Containers.ContainsKey(container) ? 0 : 1) * 2 + 59;
            return null;
        }

        /// <summary>
        /// Advances the enumerator over the current container's values. Another value gives
        /// 1*-10+27 = 17; an exhausted enumerator gives 27.
        /// </summary>
        private static void DumpNextValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            nextState = (values.MoveNext() ? 1 : 0) * -10 + 27;
        }

        /// <summary>
        /// Logs one field of a composite value at debug level with its key and value, then advances
        /// the composite enumerator in the same step.
        /// </summary>
        private static void DumpWriteCompositeValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            // Current is read before MoveNext is called here, so the enumerator must already sit
            // on an element when this step starts.
            compositeEntry = compositeValues.Current;
            string format = ComposeText(ref buffer,
                1450913084, 1450913052, 1655424685, 1655424653, 1998445614, 1998445582, 952026535, 952026503,
                1923416605, 1923416637, 149283469, 149283501, 1026279545, 1026279513, 1099559562, 1099559594,
                1609639004, 1609638951, 1911524033, 1911524081, 1718387652, 1718387641, 363734060, 363734033,
                969789935, 969789844, 551482654, 551482671, 1477522845, 1477522912);
            string message = string.Format(format, compositeEntry.Key, compositeEntry.Value);
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, ComposeText(ref buffer,
                764676024, 764676075, 1542969327, 1542969226, 1043918052, 1043917968, 1119092274, 1119092294,
                512664620, 512664645, 947150560, 947150478, 1698156550, 1698156641, 1138751830, 1138751781));
            // Same formula as DumpNextCompositeValue: another field gives 1*-2+22 = 20, the end
            // gives 22.
            nextState = (compositeValues.MoveNext() ? 1 : 0) * -2 + 22;
        }

        /// <summary>
        /// Branches on the key after the container has passed its own check.
        /// </summary>
        private static object LoadCheckKey(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            // An empty or null key gives 0*1+57 = 57, the same number LoadCheckContainer gives an
            // empty container; any other key gives 58.
            nextState = (string.IsNullOrEmpty(key) ? 0 : 1) * 1 + 57;
            return null;
        }

        /// <summary>
        /// Non-null gives 10 and null gives 11. The two paths are kept apart because
        /// ListDisposeValues calls Dispose on the enumerator without a null check.
        /// </summary>
        private static void ListCheckValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            nextState = (values != null ? 0 : 1) * 1 + 10;
        }

        /// <summary>
        /// Writes the value into the root Values of the settings held in the shared ref, logs key
        /// and value at info level under a separately composed tag, and reports exitState 3.
        /// settings has to be set beforehand, which SaveAppCompareValue does.
        /// </summary>
        private static void SaveAppWriteValue(ref int nextState, ref int exitState, ref int resumeState, ref ApplicationDataContainer settings, ref object buffer, ref int? code, string key, object value)
        {
            settings.Values[key] = value;
            string format = ComposeText(ref buffer,
                1679760227, 1679760152, 706468143, 706468127, 618206177, 618206108, 376775939, 376775971,
                1117580935, 1117580986, 1753575411, 1753575379, 1341507916, 1341507895, 1099872071, 1099872118,
                173864184, 173864069);
            string message = string.Format(format, key, value);
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, ComposeText(ref buffer,
                1281559471, 1281559548, 596220963, 596220994, 1160231481, 1160231503, 1369189185, 1369189156,
                1035041146, 1035041065, 962211450, 962211359, 358865638, 358865554, 344783357, 344783241,
                53932449, 53932488, 579001122, 579001164, 376061048, 376060959, 2016893313, 2016893426));
            // SaveAppSkip reports the same 3, so a write and an unchanged value end the same way.
            exitState = 3;
        }

        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, and it arrives by ref so that MoveNext
        /// advances the caller's enumerator; taken by value, it would advance only a copy and leave
        /// the caller's where it was. Another name gives 1*-11+52 = 41; none left gives 52.
        /// </summary>
        private static List<ValueSet> CollectNextContainer(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            nextState = (containerNames.MoveNext() ? 1 : 0) * -11 + 52;
            return default;
        }

        /// <summary>
        /// Takes the current container name, logs it at debug level with a short composed suffix,
        /// and opens an enumerator over that container's values for the following steps, then moves
        /// to 16.
        /// </summary>
        private static void DumpOpenContainer(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            containerName = containerNames.Current;
            string name = containerName;
            string message = string.Concat(name, ComposeText(ref buffer, 302804508, 302804518));
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, ComposeText(ref buffer,
                50836836, 50836791, 1012930518, 1012930483, 1268168246, 1268168258, 1598127294, 1598127306,
                1715704337, 1715704440, 1704233283, 1704233261, 1157747711, 1157747608, 129770346, 129770265));
            // The name comes from the list copied in DumpBegin, so a container deleted after that
            // copy was made would make this indexer throw.
            values = settings.Containers[containerName].Values.GetEnumerator();
            nextState = 16;
        }

        /// <summary>
        /// The fallback looks up the key alone; the container name plays no part, so one key shares
        /// a single default across all containers.
        /// </summary>
        private static object LoadCheckDefault(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            // A key found in DefaultSettings.Defaults gives 62 and a missing one gives 63. Keys that are
            // absent both from the store and from the defaults take the error path.
            nextState = (MagicPods.Interfaces.Settings.DefaultSettings.Defaults.ContainsKey(key) ? 0 : 1) * 1 + 62;
            return null;
        }

        /// <summary>
        /// Leaves the container walk with exitState 5 and resume point 54, returns a default (null)
        /// list, and does not touch nextState.
        /// </summary>
        private static List<ValueSet> CollectLeaveContainers(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            exitState = 5;
            resumeState = 54;
            return default;
        }

        /// <summary>
        /// Leaves the value walk with exitState 6 and resume point 31, the number DumpSkipValues
        /// moves to directly.
        /// </summary>
        private static void DumpLeaveValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            exitState = 6;
            resumeState = 31;
        }

        /// <summary>
        /// Passes the arguments unchanged to SaveContainerSetting and finishes with exitState 0;
        /// nextState stays as it was.
        /// </summary>
        private static void SaveContainerSettingStep(ref int nextState, ref int exitState, ref int resumeState, string container, string key, object value)
        {
            SaveContainerSetting(container, key, value);
            exitState = 0;
        }

        /// <summary>
        /// Moves to 21 without reading or logging anything.
        /// </summary>
        private static void DumpSkipCompositeValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            nextState = 21;
        }

        /// <summary>
        /// Releases the root values enumerator and reports exitState 13, the same code
        /// ListEndCleanup reports when there was no enumerator to release.
        /// </summary>
        private static void ListDisposeValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            values.Dispose();
            exitState = 13;
        }

        /// <summary>
        /// Moves to 51, the number CollectLeaveValues also sets as its resume point.
        /// </summary>
        private static List<ValueSet> CollectSkipValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            nextState = 51;
            return default;
        }

        /// <summary>
        /// Composes the tag that the later Load logging steps copy into logTag; this has to run
        /// before them for the same reason as in SaveCheckContainer.
        /// </summary>
        private static object LoadCheckContainer(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            tag = ComposeText(ref buffer,
                115532754, 115532702, 1093167219, 1093167132, 1090762627, 1090762722, 80404977, 80404885,
                403270840, 403270877, 1835022439, 1835022339);
            // An empty or null container gives 1*1+56 = 57; any other name gives 56.
            nextState = (string.IsNullOrEmpty(container) ? 1 : 0) * 1 + 56;
            return null;
        }

        /// <summary>
        /// Wraps one composite value in a new single-entry ValueSet keyed by the setting name and
        /// appends it to result, so result holds one ValueSet per accepted entry, in enumeration
        /// order.
        /// </summary>
        private static List<ValueSet> CollectAddComposite(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            item = new ValueSet();
            // The cast throws InvalidCastException for any value that is not an
            // ApplicationDataCompositeValue, so this step depends on a type check like the one in
            // CollectCheckComposite.
            item.Add(entry.Key, (ApplicationDataCompositeValue)entry.Value);
            result.Add(item);
            // Advances in the same step, with the same formula as CollectNextValue: another value
            // gives 1*-4+47 = 43, the end gives 47.
            nextState = (values.MoveNext() ? 1 : 0) * -4 + 47;
            return default;
        }

        /// <summary>
        /// Moves to 31, the same point DumpLeaveValues resumes at.
        /// </summary>
        private static void DumpSkipValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            nextState = 31;
        }

        /// <summary>
        /// Advances the value enumerator of the current container. Another value gives 1*-4+47 =
        /// 43; the end gives 47.
        /// </summary>
        private static List<ValueSet> CollectNextValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            nextState = (values.MoveNext() ? 1 : 0) * -4 + 47;
            return default;
        }

        /// <summary>
        /// Moves to 26, the same number DumpWriteValue picks for values that are not composite.
        /// </summary>
        private static void DumpSkipValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            nextState = 26;
        }

        /// <summary>
        /// Builds an error text from a composed prefix, the key and a composed suffix, and logs it
        /// under the chain's tag with exitState 0. A null key is concatenated as empty text.
        /// </summary>
        private static void SaveLogKeyError(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            string prefix = ComposeText(ref buffer,
                1945254297, 1945254354, 708632951, 708632850, 267929444, 267929373, 1450363247, 1450363215,
                1146154819, 1146154852);
            string name = key;
            string suffix = ComposeText(ref buffer,
                1560387706, 1560387677, 1305479283, 1305479251, 469472094, 469472058, 156713256, 156713287,
                1417753134, 1417753163, 1250924859, 1250924872, 2019880495, 2019880463, 935994007, 935994105,
                433715818, 433715717, 54002309, 54002417, 258462987, 258463019, 998930871, 998930897,
                726880625, 726880542, 1182984597, 1182984672, 268571284, 268571386, 378209322, 378209358);
            string message = string.Concat(prefix, name, suffix);
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, logTag);
            exitState = 0;
        }

        /// <summary>
        /// Returns the accumulated list with exitState 0. Because CollectBegin creates the list, a
        /// walk that finds no match returns an empty list, not null.
        /// </summary>
        private static List<ValueSet> CollectEnd(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            List<ValueSet> collected = result;
            exitState = 0;
            return collected;
        }

        /// <summary>
        /// Logs an error built from a composed prefix, the key and a composed suffix, then returns
        /// null with exitState 0. LoadReadValue and LoadReadDefault use the same exit code with a
        /// real value, so here the null result is what marks the outcome.
        /// </summary>
        private static object LoadLogKeyError(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            string prefix = ComposeText(ref buffer,
                1001950696, 1001950627, 882375905, 882375812, 759664725, 759664684, 833136673, 833136641,
                740544683, 740544652);
            string name = key;
            string suffix = ComposeText(ref buffer,
                1386122335, 1386122360, 1142777714, 1142777682, 1041015521, 1041015429, 59209740, 59209827,
                1533078732, 1533078697, 179198493, 179198574, 734020208, 734020176, 1273032312, 1273032214,
                1378713593, 1378713494, 1251890245, 1251890225, 1503445509, 1503445541, 1046172883, 1046172853,
                20115253, 20115290, 2051860299, 2051860286, 1316398328, 1316398230, 828651918, 828652010);
            string message = string.Concat(prefix, name, suffix);
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, logTag);
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Opens an enumerator over the fields of the current entry's composite value and moves to
        /// 19.
        /// </summary>
        private static void DumpOpenComposite(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            // The cast throws unless entry.Value is an ApplicationDataCompositeValue, which is the
            // case DumpWriteValue sends to 18.
            compositeValues = ((ApplicationDataCompositeValue)entry.Value).GetEnumerator();
            nextState = 19;
        }

        /// <summary>
        /// Reports exitState 4 without disposing anything, the code the Dump disposal steps also
        /// report.
        /// </summary>
        private static void DumpEndCleanup(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            exitState = 4;
        }

        /// <summary>
        /// Moves to 7 without touching the enumerator.
        /// </summary>
        private static void ListSkipValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            nextState = 7;
        }

        /// <summary>
        /// Reads the stored value, logs container, key and value at info level under the chain's
        /// tag, and returns the value with exitState 0.
        /// </summary>
        private static object LoadReadValue(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            // Containers[container] throws for a missing container, so this step relies on the
            // existence checks in LoadCheckContainerExists and LoadCheckKeyExists having passed.
            value = settings.Containers[container].Values[key];
            string format = ComposeText(ref buffer,
                223283351, 223283419, 1602294294, 1602294393, 569237571, 569237538, 581335097, 581335133,
                1775237169, 1775237204, 699355556, 699355584, 1861035840, 1861035872, 146421586, 146421621,
                743157649, 743157738, 1158165563, 1158165515, 947892911, 947892946, 2120093601, 2120093574,
                638333578, 638333610, 227618073, 227618100, 1081310943, 1081310945, 1221290663, 1221290631,
                1169026819, 1169026852, 893362260, 893362223, 1003321770, 1003321755, 2035523696, 2035523597,
                1452248196, 1452248227, 465053720, 465053752, 595942094, 595942115, 662469407, 662469409,
                1718648401, 1718648433, 872020902, 872020865, 651023971, 651023896, 1200013940, 1200013894,
                2060761085, 2060760960, 1415081477, 1415081506, 172605884, 172605852);
            string message = string.Format(format, container, key, value);
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, logTag);
            // The value read is both left in the value ref and returned, so the caller sees it
            // either way.
            object result = value;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Disposes the container-name enumerator in place through the ref and reports exitState 4,
        /// the same code CollectEndCleanup and CollectDisposeValues use.
        /// </summary>
        private static List<ValueSet> CollectDisposeContainers(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            containerNames.Dispose();
            exitState = 4;
            return default;
        }

        /// <summary>
        /// Takes the current container name and opens an enumerator over that container's values
        /// for the Collect steps, then moves to 42.
        /// </summary>
        private static List<ValueSet> CollectOpenContainer(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            containerName = containerNames.Current;
            values = settings.Containers[containerName].Values.GetEnumerator();
            nextState = 42;
            return default;
        }

        /// <summary>
        /// Leaves the container walk with exitState 6 and resume point 34.
        /// </summary>
        private static void DumpLeaveContainers(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            exitState = 6;
            resumeState = 34;
        }

        /// <summary>
        /// An empty or null key gives 0*1+66 = 66, the same step SaveCheckContainer picks for an
        /// empty container; any other key gives 67.
        /// </summary>
        private static void SaveCheckKey(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            nextState = (string.IsNullOrEmpty(key) ? 0 : 1) * 1 + 66;
        }

        /// <summary>
        /// Leaves the composite walk with exitState 6 and resume point 26, the number non-composite
        /// values also reach.
        /// </summary>
        private static void DumpLeaveComposite(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            exitState = 6;
            resumeState = 26;
        }

        /// <summary>
        /// Non-null gives 29 and null gives 30; DumpDisposeValues disposes without a null check, so
        /// it can run only on the non-null path.
        /// </summary>
        private static void DumpCheckValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            nextState = (values != null ? 0 : 1) * 1 + 29;
        }

        /// <summary>
        /// Finishes the dump with exitState 0; the dump only logs and returns nothing.
        /// </summary>
        private static void DumpEnd(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            exitState = 0;
        }

        /// <summary>
        /// Opens an enumerator over the root Values only, so settings inside named containers are
        /// not listed here, then moves to 5.
        /// </summary>
        private static void ListBegin(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            values = ApplicationData.Current.LocalSettings.Values.GetEnumerator();
            nextState = 5;
        }

        /// <summary>
        /// Containers[container] throws for a missing container, so this check relies on
        /// LoadCheckContainerExists having found it. A present key gives 0*1+60 = 60 and a missing
        /// one gives 61.
        /// </summary>
        private static object LoadCheckKeyExists(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            nextState = (settings.Containers[container].Values.ContainsKey(key) ? 0 : 1) * 1 + 60;
            return null;
        }

        /// <summary>
        /// Logs the current value at debug level with its key, then chooses the next step by the
        /// value's exact runtime type.
        /// </summary>
        private static void DumpWriteValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            entry = values.Current;
            string format = ComposeText(ref buffer,
                1066848823, 1066848791, 140285375, 140285343, 68088134, 68088166, 1367507582, 1367507550,
                1731006898, 1731006921, 1390741493, 1390741445, 342403760, 342403789, 1903309147, 1903309158,
                2029594282, 2029594321, 1509132514, 1509132499, 795417624, 795417701);
            string message = string.Format(format, entry.Key, entry.Value);
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, ComposeText(ref buffer,
                139839300, 139839255, 1060025357, 1060025448, 248256794, 248256878, 502647821, 502647929,
                1272118388, 1272118301, 1805172034, 1805172012, 780918221, 780918186, 256095170, 256095153));
            // A composite value gives 0*8+18 = 18 and anything else gives 1*8+18 = 26. GetType
            // needs a non-null value and matches the exact type only.
            nextState = (entry.Value.GetType() == typeof(ApplicationDataCompositeValue) ? 0 : 1) * 8 + 18;
        }

        /// <summary>
        /// Logs the current root value as the key, a composed separator and the value's text at
        /// debug level, then advances the enumerator.
        /// </summary>
        private static void ListWriteValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            entry = values.Current;
            string key = entry.Key;
            // The ?. operator and string.Concat together turn a null value into empty text instead
            // of throwing.
            string message = string.Concat(key, ComposeText(ref buffer, 1679760227, 1679760217, 706468143, 706468111), entry.Value?.ToString());
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, ComposeText(ref buffer,
                618206177, 618206130, 376775939, 376776038, 1117580935, 1117581043, 1753575411, 1753575303,
                1341507916, 1341507877, 1099872071, 1099872041, 173864184, 173864095, 1281559471, 1281559516));
            // Another value gives 1*-2+8 = 6; the end gives 8.
            nextState = (values.MoveNext() ? 1 : 0) * -2 + 8;
        }

        /// <summary>
        /// Reports exitState 3 without writing or logging, the same code SaveAppWriteValue reports
        /// after a write.
        /// </summary>
        private static void SaveAppSkip(ref int nextState, ref int exitState, ref int resumeState, ref ApplicationDataContainer settings, ref object buffer, ref int? code, string key, object value)
        {
            exitState = 3;
        }

        /// <summary>
        /// Checks the exact runtime type of the current value. A composite value gives 0*1+45 = 45
        /// and anything else gives 46; a null value would fail in GetType.
        /// </summary>
        private static List<ValueSet> CollectCheckComposite(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            nextState = (entry.Value.GetType() == typeof(ApplicationDataCompositeValue) ? 0 : 1) * 1 + 45;
            return default;
        }

        /// <summary>
        /// Moves to 46, the same number CollectCheckComposite gives non-composite values and
        /// CollectReadEntry gives keys without the marker.
        /// </summary>
        private static List<ValueSet> CollectSkipEntry(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            nextState = 46;
            return default;
        }

        /// <summary>
        /// Logs container, key and value at info level under the chain's tag without writing
        /// anything, and finishes with exitState 0.
        /// </summary>
        private static void SaveLogValue(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            string format = ComposeText(ref buffer,
                258280079, 258280156, 2140293922, 2140293961, 1841542798, 1841542887, 16176333, 16176317,
                2017540590, 2017540558, 1342268767, 1342268716, 973943170, 973943267, 601418012, 601418090,
                1827699462, 1827699567, 96136478, 96136560, 443746013, 443745978, 1976461376, 1976461408,
                82751073, 82751046, 1023940581, 1023940510, 416721973, 416721925, 1395776048, 1395776077,
                647798568, 647798543, 1095054643, 1095054611, 1772593705, 1772593777, 1693345090, 1693345122,
                1520693917, 1520693946, 1264213045, 1264213070, 2072297937, 2072297952, 1549864553, 1549864468,
                1342829280, 1342829255, 174678143, 174678111, 1928494624, 1928494712, 2031296545, 2031296513,
                1067746533, 1067746498, 1867384530, 1867384489, 2021788897, 2021788883, 1521811, 1521902,
                1230535526, 1230535489);
            string message = string.Format(format, container, key, value);
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, logTag);
            exitState = 0;
        }

        /// <summary>
        /// Reports exitState 4 without disposing anything, matching the other Dump cleanup steps.
        /// </summary>
        private static void DumpEndNestedCleanup(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            exitState = 4;
        }

        /// <summary>
        /// Ends the listing with exitState 0; the listing only logs.
        /// </summary>
        private static void ListEnd(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            exitState = 0;
        }

        /// <summary>
        /// Returns LoadContainerSetting's result for the given container and key unchanged, with
        /// exitState 0.
        /// </summary>
        private static object LoadContainerSettingStep(ref int nextState, ref int exitState, ref int resumeState, string container, string key)
        {
            object result = LoadContainerSetting(container, key);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Logs one fixed composed error text under the chain's tag and returns null with exitState
        /// 0; neither the container nor the key appears in the message.
        /// </summary>
        private static object LoadLogError(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            string message = ComposeText(ref buffer,
                45456673, 45456738, 311891220, 311891317, 1835199050, 1835199012, 1563602918, 1563602881,
                1029393556, 1029393632, 465394183, 465394215, 2031974902, 2031974810, 1250146576, 1250146687,
                1601683530, 1601683499, 1082891483, 1082891455, 792247105, 792247137, 10868609, 10868722,
                876557576, 876557677, 1641327735, 1641327619, 936220528, 936220420, 2039733050, 2039733075,
                1638356572, 1638356530, 521525055, 521525080, 1646553527, 1646553540, 775517318, 775517352,
                1135666883, 1135666915, 331904480, 331904431, 165469634, 165469612, 1092041401, 1092041436,
                405437355, 405437323, 81500645, 81500554, 492784229, 492784151, 1393641324, 1393641292,
                1022528503, 1022528410, 520372587, 520372484, 2009084467, 2009084481, 1770703933, 1770703960,
                1264989997, 1264989965, 2020719453, 2020719405, 1753287686, 1753287783, 1631455979, 1631455897,
                1574679330, 1574679363, 1042414478, 1042414563, 2006539296, 2006539347, 2075388773, 2075388741,
                2050980063, 2050980030, 484642912, 484642834, 1279374187, 1279374094, 252192196, 252192228,
                1824443571, 1824443613, 232831471, 232831386, 172138866, 172138782, 571092795, 571092823,
                851555903, 851555857);
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, logTag);
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Takes the settings root into the shared ref and makes sure the container exists before
        /// any value is read or written.
        /// </summary>
        private static void SaveCreateContainer(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            settings = ApplicationData.Current.LocalSettings;
            // With ApplicationDataCreateDisposition.Always the container is created when absent
            // and opened when present, so existing contents are kept.
            settings.CreateContainer(container, ApplicationDataCreateDisposition.Always);
            // A present container gives 0*5+68 = 68; one still missing after creation gives 1*5+68
            // = 73.
            nextState = (settings.Containers.ContainsKey(container) ? 0 : 1) * 5 + 68;
        }

        /// <summary>
        /// Reads a value from the root Values by key and returns it with exitState 0.
        /// </summary>
        private static object LoadApplicationSettingStep(ref int nextState, ref int exitState, ref int resumeState, string key)
        {
            object value = ApplicationData.Current.LocalSettings.Values[key];
            exitState = 0;
            return value;
        }

        private static object LoadReadDefault(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object value, ref object defaultValue, string container, string key)
        {
            // The lookup cannot fail here because step 62 has confirmed the key exists in
            // DefaultSettings.Defaults.
            defaultValue = MagicPods.Interfaces.Settings.DefaultSettings.Defaults[key];
            string format = ComposeText(ref buffer,
                2056845426, 2056845374, 2069175081, 2069175110, 542085421, 542085452, 799245152, 799245060,
                1065561940, 1065561905, 1439846896, 1439846804, 1189368836, 1189368868, 1637236475, 1637236444,
                1321363897, 1321363906, 2039735493, 2039735541, 1485034393, 1485034468, 831521681, 831521718,
                2031732562, 2031732594, 1058646385, 1058646364, 2102778819, 2102778877, 1412646485, 1412646517,
                257024839, 257024864, 198063244, 198063304, 1178385180, 1178385273, 655416752, 655416790,
                1486952858, 1486952955, 1316300743, 1316300722, 683052746, 683052710, 1546791354, 1546791374,
                1905713278, 1905713197, 1006352200, 1006352173, 2054251811, 2054251863, 1010170343, 1010170259,
                903216267, 903216354, 48331585, 48331567, 661021900, 661021867, 233144148, 233144103,
                1475559819, 1475559852, 985559679, 985559647, 1038531132, 1038531089, 50918520, 50918470,
                96248157, 96248189, 1575856568, 1575856543, 15749003, 15749104, 1928927414, 1928927367,
                2127141630, 2127141507, 1403609432, 1403609471, 1829441520, 1829441488, 2143271850, 2143271815,
                2114697450, 2114697428, 1781015686, 1781015718, 711693179, 711693148, 1751306669, 1751306710,
                1763353229, 1763353279, 1606858064, 1606858029, 393999132, 393999163);
            // Logs container, key and the default value at info level under the chain's tag.
            string message = string.Format(format, container, key, defaultValue);
            logTag = tag;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, logTag);
            // The logged default and the returned one come from two lookups of the same key in the
            // same dictionary.
            object result = MagicPods.Interfaces.Settings.DefaultSettings.Defaults[key];
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Starts the dump: loads the settings root and a list of its container names, then moves
        /// to 14.
        /// </summary>
        private static void DumpBegin(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            settings = ApplicationData.Current.LocalSettings;
            // ToList copies the names, so containers created or deleted during the walk do not
            // change which names are visited; GetEnumerator on that copy yields the struct
            // enumerator that the Dump steps advance through ref.
            containerNames = settings.Containers.Keys.ToList().GetEnumerator();
            nextState = 14;
        }

        /// <summary>
        /// Another composite field gives 1*-2+22 = 20; the end gives 22.
        /// </summary>
        private static void DumpNextCompositeValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            nextState = (compositeValues.MoveNext() ? 1 : 0) * -2 + 22;
        }

        /// <summary>
        /// Releases the composite enumerator and reports exitState 4.
        /// </summary>
        private static void DumpDisposeCompositeValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            compositeValues.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Loads the settings root into the shared ref for SaveAppWriteValue and compares the
        /// current root value, read through LoadApplicationSetting, with the new one.
        /// </summary>
        private static void SaveAppCompareValue(ref int nextState, ref int exitState, ref int resumeState, ref ApplicationDataContainer settings, ref object buffer, ref int? code, string key, object value)
        {
            settings = ApplicationData.Current.LocalSettings;
            // Equal values give 1*1+1 = 2 and different ones give 1; object.Equals accepts null on
            // either side.
            nextState = (object.Equals(LoadApplicationSetting(key), value) ? 1 : 0) * 1 + 1;
        }

        /// <summary>
        /// Reports exitState 13 without disposing anything, matching ListDisposeValues.
        /// </summary>
        private static void ListEndCleanup(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            exitState = 13;
        }

        /// <summary>
        /// Composes a fixed container name and saves the value under it through
        /// SaveContainerSetting, finishing with exitState 0.
        /// </summary>
        private static void SaveFixedContainerSettingStep(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, string key, object value)
        {
            string container = ComposeText(ref buffer,
                1492488473, 1492488536, 1748798526, 1748798542, 696038280, 696038392, 1336496317, 1336496337,
                2070208128, 2070208233, 1872893513, 1872893482, 1830214953, 1830214984, 254015580, 254015528,
                1879292888, 1879292849, 1778313568, 1778313487, 1485329144, 1485329046, 1557537530, 1557537449,
                2033656507, 2033656542, 554180824, 554180780, 1173153487, 1173153467, 1099353361, 1099353464,
                1381204970, 1381204868, 182690424, 182690335, 2093909831, 2093909812);
            SaveContainerSetting(container, key, value);
            exitState = 0;
        }

        /// <summary>
        /// Leaves the listing with exitState 3 and resume point 12.
        /// </summary>
        private static void ListLeaveValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            exitState = 3;
            resumeState = 12;
        }

        /// <summary>
        /// Non-null gives 24 and null gives 25, which keeps a null composite enumerator away from
        /// DumpDisposeCompositeValues, since that step calls Dispose without a check.
        /// </summary>
        private static void DumpCheckCompositeValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            nextState = (compositeValues != null ? 0 : 1) * 1 + 24;
        }

        /// <summary>
        /// Reads the current entry and tests its key for a composed marker text.
        /// </summary>
        private static List<ValueSet> CollectReadEntry(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            entry = values.Current;
            string key = entry.Key;
            string marker = ComposeText(ref buffer,
                1492488473, 1492488561, 1748798526, 1748798545, 696038280, 696038396, 1336496317, 1336496342,
                2070208128, 2070208229, 1872893513, 1872893488);
            // string.Contains(string) is an ordinal, case-sensitive match. A key containing the
            // marker gives 0*2+44 = 44; any other key gives 1*2+44 = 46.
            nextState = (key.Contains(marker) ? 0 : 1) * 2 + 44;
            return default;
        }

        /// <summary>
        /// Non-null gives 49 and null gives 50; CollectDisposeValues disposes without a check, so
        /// it can run only on the non-null path.
        /// </summary>
        private static List<ValueSet> CollectCheckValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            nextState = (values != null ? 0 : 1) * 1 + 49;
            return default;
        }

        /// <summary>
        /// Another container name gives 1*-17+32 = 15; none left gives 32.
        /// </summary>
        private static void DumpNextContainer(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            nextState = (containerNames.MoveNext() ? 1 : 0) * -17 + 32;
        }

        /// <summary>
        /// Releases the values enumerator of the current container and reports exitState 4.
        /// </summary>
        private static void DumpDisposeValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            values.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Disposes the container-name enumerator in place through the ref and reports exitState 4.
        /// </summary>
        private static void DumpDisposeContainers(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref object buffer, ref int? code, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref IEnumerator<KeyValuePair<string, object>> compositeValues, ref KeyValuePair<string, object> compositeEntry)
        {
            containerNames.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Releases the values enumerator of the current container and reports exitState 4.
        /// </summary>
        private static List<ValueSet> CollectDisposeValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            values.Dispose();
            exitState = 4;
            return default;
        }

        /// <summary>
        /// Another root value gives 1*-2+8 = 6; the end gives 8, the same targets ListWriteValue
        /// uses.
        /// </summary>
        private static void ListNextValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref int? code)
        {
            nextState = (values.MoveNext() ? 1 : 0) * -2 + 8;
        }

        /// <summary>
        /// Leaves the value walk with exitState 5 and resume point 51, the number CollectSkipValues
        /// moves to directly.
        /// </summary>
        private static List<ValueSet> CollectLeaveValues(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            exitState = 5;
            resumeState = 51;
            return default;
        }

        /// <summary>
        /// Reads the value currently stored for the container and key through LoadContainerSetting
        /// and keeps it in the shared ref for SaveCompareValue.
        /// </summary>
        private static void SaveReadCurrentValue(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string tag, ref string logTag, ref int? code, ref ApplicationDataContainer settings, ref object currentValue, string container, string key, object value)
        {
            currentValue = LoadContainerSetting(container, key);
            // A stored value gives 0*3+69 = 69 and null gives 1*3+69 = 72, so a missing value
            // takes a different path than a comparison.
            nextState = (currentValue != null ? 0 : 1) * 3 + 69;
        }

        /// <summary>
        /// Starts the collect walk with an empty result list, the settings root and a copied list
        /// of container names, then moves to 40.
        /// </summary>
        private static List<ValueSet> CollectBegin(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<ValueSet> result, ref ApplicationDataContainer settings, ref List<string>.Enumerator containerNames, ref string containerName, ref IEnumerator<KeyValuePair<string, object>> values, ref KeyValuePair<string, object> entry, ref object buffer, ref ValueSet item)
        {
            result = new List<ValueSet>();
            settings = ApplicationData.Current.LocalSettings;
            containerNames = settings.Containers.Keys.ToList().GetEnumerator();
            nextState = 40;
            return default;
        }

        /// <summary>
        /// Composes a fixed container name and returns LoadContainerSetting's result for it and the
        /// key, with exitState 0.
        /// </summary>
        private static object LoadFixedContainerSettingStep(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, string key)
        {
            string container = ComposeText(ref buffer,
                721960545, 721960480, 256946186, 256946298, 301313933, 301314045, 445104010, 445104102,
                1589661769, 1589661728, 1910764587, 1910764616, 1467489586, 1467489619, 196139940, 196139984,
                1923386726, 1923386639, 1993024218, 1993024181, 1941264732, 1941264690, 502197230, 502197181,
                2035338112, 2035338213, 2005698719, 2005698795, 744623444, 744623392, 1115815239, 1115815214,
                1970162835, 1970162941, 354512238, 354512137, 1163778439, 1163778548);
            object result = LoadContainerSetting(container, key);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Turns a list of numbers into text: each character is the XOR of one pair, so 2n numbers
        /// give n characters, and an odd last number is ignored because Length / 2 rounds down. No
        /// numbers give an empty string.
        /// </summary>
        private static string ComposeText(ref object buffer, params uint[] pairs)
        {
            char[] chars = new char[pairs.Length / 2];
            // The char array is also handed out through buffer, and each call replaces what buffer
            // held before. The string constructor copies the array, so the returned text does not
            // change if that array is later modified.
            buffer = chars;
            for (int index = 0; index < chars.Length; index++)
            {
                // unchecked keeps only the low 16 bits of the XOR when casting to char; for a
                // made-up pair (6, 3) the character code is 6 ^ 3 = 5.
                chars[index] = unchecked((char)(pairs[2 * index] ^ pairs[2 * index + 1]));
            }
            return new string(chars);
        }

        /// <summary>
        /// The runtime runs this static constructor once, before the first use of any static
        /// member, so Initialize completes before any step method runs.
        /// </summary>
        static GlobalSettings() => Initialize();
    }
}
