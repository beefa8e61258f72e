/*
 * Tracks signal strength for each device address and picks the strongest device from averaged
 * readings. The work is split into static steps that share state through ref parameters. Readings
 * build up a count and an RSSI sum per address. An evaluation pass turns each pair into an integer
 * average, scans the averages for the highest, compares the winner with the stored selection, and
 * then publishes through Log and getHashValueChangeNotify. Other steps keep a running count and
 * total in application settings, test a value against two stored bounds, and reset the selection,
 * the samples and the timer. Each step writes the next step's number into state, or sets action
 * and resumeState, so the order is set by those numbers rather than by direct calls.
 */
namespace NAudio.CoreAudioApi.PositiveInfinitySymbolTrue
{
    using System;
    using System.Collections.Generic;
    using Log = ApplicationEvidenceVTDISPATCH.LogWriter;

    internal partial class SignalMonitor
    {
        protected string ImplementedClsidPermissionSetAttribute;
        /// <summary>
        /// Timer whose Enabled flag decides the branch taken when a reading is handled. One
        /// accumulation step starts it and the reset step stops it.
        /// </summary>
        private System.Timers.Timer IContextPropertyActivatoraddEventCommandExecuted;
        /// <summary>
        /// Samples keyed by device address. Index 0 holds the number of readings and index 1 the
        /// sum of their Rssi values, so after readings -60, -70 and -65 an entry is [3, -195].
        /// Entries are created as [0, 0], read by the averaging pass, and emptied by Clear in two
        /// separate steps.
        /// </summary>
        private Dictionary<string, List<int>> CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ;
        /// <summary>
        /// Address of the currently selected device. It is compared with each incoming address and
        /// with the best address of an evaluation pass, and it is overwritten with the winner when
        /// that winner is published. The reset step puts a fixed four-character string here.
        /// </summary>
        private string IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader;
        /// <summary>
        /// RSSI held for the selected device. It is set to the winner's average on publish,
        /// refreshed from a new pass's averages when the selection stands, and reset to 1000.
        /// </summary>
        private int MuiResourceTypeIdStringStringIdsWindowClassSection;
        /// <summary>
        /// Most recent device object stored by one step. The reset step sets it back to null.
        /// </summary>
        protected CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive setCancelDXYNN;
        private static IntPtr[] ToBaseStringWhitespace;

        /// <summary>
        /// Publishes the chosen device: stores bestMac and bestRssi on the instance, then reports
        /// both through Log with two fixed labels. It always moves on to state 0x23 (35).
        /// </summary>
        private static void LookForMeDefineEnum(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // The winner is recorded on the instance before logging, so every later step that
            // compares addresses against the selection sees the new device.
            aggregator.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader = bestMac;
            aggregator.MuiResourceTypeIdStringStringIdsWindowClassSection = bestRssi;
            // The label is built one char at a time in the shared buffer. It must become a string
            // before buffer is pointed at the next array, because the same buffer is reused for
            // the second label.
            char[] charArray = new char[7];

            object obj2 = charArray;

            buffer = obj2;
            ((char[])buffer)[0] = unchecked((char)(456052556u ^ 456052505u));
            ((char[])buffer)[1] = unchecked((char)(321515998u ^ 321515950u));
            ((char[])buffer)[2] = unchecked((char)(1712682335u ^ 1712682299u));
            ((char[])buffer)[3] = unchecked((char)(705763037u ^ 705763004u));
            ((char[])buffer)[4] = unchecked((char)(550610592u ^ 550610644u));
            ((char[])buffer)[5] = unchecked((char)(1411322152u ^ 1411322189u));
            ((char[])buffer)[6] = unchecked((char)(1840262944u ^ 1840262980u));
            string str = new string((char[]) buffer);
            string str2 = bestMac;
            // bestRssi is wrapped as int? to match the nullable third argument of LogDebug.
            int? nullable = new int?(bestRssi);
            char[] charArray2 = new char[9];

            object obj3 = charArray2;

            buffer = obj3;
            ((char[])buffer)[0] = unchecked((char)(2125951893u ^ 2125951960u));
            ((char[])buffer)[1] = unchecked((char)(762522410u ^ 762522451u));
            ((char[])buffer)[2] = unchecked((char)(428465277u ^ 428465212u));
            ((char[])buffer)[3] = unchecked((char)(1076401281u ^ 1076401384u));
            ((char[])buffer)[4] = unchecked((char)(1766554065u ^ 1766554019u));
            ((char[])buffer)[5] = unchecked((char)(1464389920u ^ 1464390000u));
            ((char[])buffer)[6] = unchecked((char)(486160493u ^ 486160386u));
            ((char[])buffer)[7] = unchecked((char)(228896439u ^ 228896467u));
            ((char[])buffer)[8] = unchecked((char)(768561492u ^ 768561447u));
            Log.LogDebug(str, str2, nullable, new string((char[]) buffer));
            state = 0x23;
        }

        /// <summary>
        /// Reads the next averaged address from averageKeys and branches on whether its average
        /// beats the best found so far in this pass.
        /// </summary>
        private static void LoaderAllocatorScoutFormKD(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Current is valid only after averageKeys.MoveNext has returned true, so this step
            // must follow a successful advance of the same enumerator.
            averageMac = averageKeys.Current;
            // The arithmetic maps true to 26 and false to 27. An average of -55 against bestRssi
            // -60 gives (1 - 1) * -1 + 26 = 26, while -70 gives (0 - 1) * -1 + 26 = 27. The test
            // is strict, so an equal average takes the 27 branch.
            state = (int) ((((averages[averageMac] > bestRssi) ? 1 : 0) + -1) * -1 + 0x1a);
        }

        /// <summary>
        /// Branches on whether the timer is already running when a reading is handled.
        /// </summary>
        private static void getPropertyNameCLRSurrogateEntryFieldId(ref int state, ref int action, ref int resumeState, ref List<int> counters, SignalMonitor aggregator, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device)
        {
            // (11 & ~state) + (11 & state) always adds up to 11, whatever state held, because the
            // two masks split the bits of 11 between them; state 6, for example, gives 9 + 2. The
            // result is 12 while the timer is enabled and 11 when it is not.
            state = (((aggregator.IContextPropertyActivatoraddEventCommandExecuted.Enabled ? 1 : 0) * 1) + (11 & ~state)) + (11 & state);
        }

        private static void TreatAsSafegetShortestDayNames(ref int state, ref int action, ref int resumeState, ref List<int> counters, SignalMonitor aggregator, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device)
        {
            // Keeps the incoming device on the instance, then finishes with action 0.
            aggregator.setCancelDXYNN = device;
            action = 0;
        }

        private static void setHostCanGenerateTemporary(ref int state, ref int action, ref int resumeState, SignalMonitor aggregator)
        {
            action = 0;
        }

        /// <summary>
        /// Ends the scan over the averages by releasing averageKeys and setting action 3.
        /// </summary>
        private static void SIDANDATTRIBUTESResourceManagerNotCreatingResourceSet(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // averageKeys is a struct enumerator passed by ref, so Dispose acts on the same copy
            // that the scan advanced.
            averageKeys.Dispose();
            action = 3;
        }

        /// <summary>
        /// Null check on the incoming device. A device selects state 7 and null selects 6; the step
        /// returns false in both cases.
        /// </summary>
        private static bool DeclaredFieldsVARDESC(ref int state, ref int action, ref int resumeState, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device, SignalMonitor aggregator)
        {
            state = (((device != null) ? 1 : 0) * 1) + 6;
            return false;
        }

        /// <summary>
        /// Ends the loop over the sample addresses by releasing sampleKeys and setting action 3.
        /// </summary>
        private static void EnumConnectionPointsCData(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // sampleKeys is held by ref like averageKeys, so this disposes the instance that
            // earlier steps moved through.
            sampleKeys.Dispose();
            action = 3;
        }

        /// <summary>
        /// Stops with action 0 and reports false.
        /// </summary>
        private static bool cbSizeInstancegetOrdinal(ref int state, ref int action, ref int resumeState, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device, SignalMonitor aggregator)
        {
            action = 0;
            return false;
        }

        /// <summary>
        /// Checks that value lies in an inclusive range whose bounds come from two application
        /// settings. The result is true only when value is at most the first setting and at least
        /// the second.
        /// </summary>
        private static bool ConcreteFormattableStringActivationType(ref int state, ref int action, ref int resumeState, ref object buffer, int value)
        {
            // The setting key is assembled in buffer one char at a time, then passed as a new
            // string to LoadApplicationSetting.
            char[] charArray = new char[15];

            object obj2 = charArray;

            buffer = obj2;
            ((char[])buffer)[0] = unchecked((char)(504090015u ^ 504090092u));
            ((char[])buffer)[1] = unchecked((char)(363068368u ^ 363068341u));
            ((char[])buffer)[2] = unchecked((char)(1471869263u ^ 1471869230u));
            ((char[])buffer)[3] = unchecked((char)(2082962761u ^ 2082962747u));
            ((char[])buffer)[4] = unchecked((char)(2114524319u ^ 2114524412u));
            ((char[])buffer)[5] = unchecked((char)(554447322u ^ 554447282u));
            ((char[])buffer)[6] = unchecked((char)(1113213271u ^ 1113213192u));
            ((char[])buffer)[7] = unchecked((char)(1833763273u ^ 1833763236u));
            ((char[])buffer)[8] = unchecked((char)(240837163u ^ 240837194u));
            ((char[])buffer)[9] = unchecked((char)(404724550u ^ 404724542u));
            ((char[])buffer)[10] = unchecked((char)(1949694242u ^ 1949694333u));
            ((char[])buffer)[11] = unchecked((char)(1504720689u ^ 1504720707u));
            ((char[])buffer)[12] = unchecked((char)(1432034545u ^ 1432034434u));
            ((char[])buffer)[13] = unchecked((char)(7191346u ^ 7191361u));
            ((char[])buffer)[14] = unchecked((char)(1753189u ^ 1753100u));
            // The (int) cast unboxes the stored object. It throws InvalidCastException if that
            // object is not a boxed int and NullReferenceException if it is null.
            bool flag = value <= (int) MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[]) buffer));

            int keyValue = value;

            char[] chArray2 = new char[15];

            object obj3 = chArray2;

            buffer = obj3;
            ((char[])buffer)[0] = unchecked((char)(408943775u ^ 408943852u));
            ((char[])buffer)[1] = unchecked((char)(2120201473u ^ 2120201572u));
            ((char[])buffer)[2] = unchecked((char)(1130383910u ^ 1130383943u));
            ((char[])buffer)[3] = unchecked((char)(1100894619u ^ 1100894697u));
            ((char[])buffer)[4] = unchecked((char)(356401905u ^ 356401810u));
            ((char[])buffer)[5] = unchecked((char)(1732868916u ^ 1732868956u));
            ((char[])buffer)[6] = unchecked((char)(1206709079u ^ 1206709000u));
            ((char[])buffer)[7] = unchecked((char)(1132000898u ^ 1132001007u));
            ((char[])buffer)[8] = unchecked((char)(1333599855u ^ 1333599750u));
            ((char[])buffer)[9] = unchecked((char)(566016786u ^ 566016892u));
            ((char[])buffer)[10] = unchecked((char)(1248817459u ^ 1248817516u));
            ((char[])buffer)[11] = unchecked((char)(1177029043u ^ 1177029057u));
            ((char[])buffer)[12] = unchecked((char)(946185203u ^ 946185088u));
            ((char[])buffer)[13] = unchecked((char)(766348046u ^ 766348157u));
            ((char[])buffer)[14] = unchecked((char)(1795041125u ^ 1795041036u));
            // Using & instead of && makes the second setting load even when the first test has
            // already failed. With a first setting of -40 and a second of -90, value -60 gives
            // true; -30 fails the first test and -95 fails the second.
            bool result = flag & (keyValue >= (int) MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[]) buffer)));
            action = 0;
            return result;
        }

        /// <summary>
        /// Starts an evaluation pass: a fresh averages dictionary, a best RSSI of -1000, a fixed
        /// placeholder for the best address, and an enumerator over the sample addresses.
        /// </summary>
        private static void getHandlerOffsetgetProcessArchitecture(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            averages = dictionary;
            // Any average greater than -1000 replaces this starting value under the strict
            // comparison used in the scan.
            int num = -1000;
            bestRssi = num;
            char[] charArray = new char[4];
            object obj2 = charArray;
            buffer = obj2;
            ((char[])buffer)[0] = unchecked((char)(855461906u ^ 855461980u));
            ((char[])buffer)[1] = unchecked((char)(1648811358u ^ 1648811313u));
            ((char[])buffer)[2] = unchecked((char)(430726548u ^ 430726650u));
            ((char[])buffer)[3] = unchecked((char)(1649935657u ^ 1649935692u));
            string str = new string((char[]) buffer);
            bestMac = str;
            // The key enumerator is a struct. Storing it in the ref parameter lets later steps
            // advance this same instance instead of a copy.
            Dictionary<string, List<int>>.KeyCollection.Enumerator enumerator = samples.Keys.GetEnumerator();
            sampleKeys = enumerator;
            // Moves on to state 18.
            state = 0x12;
        }

        /// <summary>
        /// Handles the first reading from an address: it creates the address's [0, 0] entry, then
        /// adds one to the count and the Rssi to the sum.
        /// </summary>
        private static void ResolveEventArgsReadAllText(ref int state, ref int action, ref int resumeState, ref List<int> counters, SignalMonitor aggregator, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device)
        {
            // Dictionary.Add throws ArgumentException if the address is already present, so this
            // step is valid only after a presence test found no entry.
            aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ.Add(device.Mac, new List<int> { 0, 0 });
            // counters refers to the list stored in the dictionary, so changing its elements
            // updates the entry in place; a first reading of -62 leaves [1, -62].
            counters = aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ[device.Mac];
            counters[0] += 1;
            counters = aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ[device.Mac];
            counters[1] += device.Rssi;
            // Selects 16 when the reading comes from a device other than the current selection,
            // and 15 when the address matches it.
            state = (((aggregator.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader != device.Mac) ? 1 : 0) * 1) + 15;
        }

        private static bool PARAMFLAGFINgetCompany(ref int state, ref int action, ref int resumeState, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device, SignalMonitor aggregator)
        {
            // The device goes to setPositiveSignCurrencyDecimalSeparator before the address
            // comparison is made.
            aggregator.setPositiveSignCurrencyDecimalSeparator(device);
            // Selects 9 when the device differs from the selected address and 8 when it matches;
            // the step then returns false.
            state = (((device.Mac != aggregator.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader) ? 1 : 0) * 1) + 8;
            return false;
        }

        private static void setPercentDecimalDigitsUnmanagedMemoryAccessor(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Reports the stored RSSI through getHashValueChangeNotify without changing the
            // selection, then ends with action 0.
            aggregator.getHashValueChangeNotify(aggregator.MuiResourceTypeIdStringStringIdsWindowClassSection);
            action = 0;
        }

        private static void setPercentPositivePatternDecoder(ref int state, ref int action, ref int resumeState, ref List<int> counters, SignalMonitor aggregator, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device)
        {
            // Selects 14 when the address already has samples and 13 when it does not. The masked
            // terms always add up to 13, in the same way as in the timer check.
            state = (((aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ.ContainsKey(device.Mac) ? 1 : 0) * 1) + (13 & ~state)) + (13 & state);
        }

        private static void SourceFilePathsetMinimumLevel(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Advances averageKeys. A further key gives -3 + 28 = 25, and an exhausted enumerator
            // gives 28; the masked terms always sum to 28.
            state = (((averageKeys.MoveNext() ? 1 : 0) * -3) + (28 & ~state)) + (28 & state);
        }

        private static bool UnknownTokengetAppDomainInitializer(ref int state, ref int action, ref int resumeState, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device, SignalMonitor aggregator)
        {
            // Stops with action 0 and reports true.
            action = 0;
            return true;
        }

        /// <summary>
        /// Closes a batch of samples. It saves the integer average total / count, logs it, zeroes
        /// both running values and saves them again.
        /// </summary>
        private static void PidSetThrowOnRelative(ref int state, ref int action, ref int resumeState, ref object buffer, ref int count, ref int total, ref int average, ref int? noValue, int sample)
        {
            char[] charArray = new char[16];
            object obj2 = charArray;
            buffer = obj2;
            ((char[])buffer)[0] = unchecked((char)(349126263u ^ 349126149u));
            ((char[])buffer)[1] = unchecked((char)(1319673607u ^ 1319673698u));
            ((char[])buffer)[2] = unchecked((char)(1508064342u ^ 1508064309u));
            ((char[])buffer)[3] = unchecked((char)(1843582667u ^ 1843582628u));
            ((char[])buffer)[4] = unchecked((char)(1793342780u ^ 1793342801u));
            ((char[])buffer)[5] = unchecked((char)(944319808u ^ 944319789u));
            ((char[])buffer)[6] = unchecked((char)(2138781021u ^ 2138780984u));
            ((char[])buffer)[7] = unchecked((char)(394170053u ^ 394170027u));
            ((char[])buffer)[8] = unchecked((char)(317344522u ^ 317344622u));
            ((char[])buffer)[9] = unchecked((char)(1444864583u ^ 1444864546u));
            ((char[])buffer)[10] = unchecked((char)(1378551117u ^ 1378551081u));
            ((char[])buffer)[11] = unchecked((char)(138269408u ^ 138269375u));
            ((char[])buffer)[12] = unchecked((char)(1516945975u ^ 1516945989u));
            ((char[])buffer)[13] = unchecked((char)(865706860u ^ 865706783u));
            ((char[])buffer)[14] = unchecked((char)(1524901926u ^ 1524901973u));
            ((char[])buffer)[15] = unchecked((char)(167028068u ^ 167027981u));
            // Integer division truncates toward zero, so a total of -43210 over a count of 720
            // saves -60. A count of zero would throw DivideByZeroException.
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string((char[]) buffer), (object)(total / count));

            char[] chArray2 = new char[24];
            object obj3 = chArray2;
            buffer = obj3;
            ((char[])buffer)[0] = unchecked((char)(1067415227u ^ 1067415241u));
            ((char[])buffer)[1] = unchecked((char)(593279685u ^ 593279648u));
            ((char[])buffer)[2] = unchecked((char)(800958210u ^ 800958305u));
            ((char[])buffer)[3] = unchecked((char)(1217356614u ^ 1217356585u));
            ((char[])buffer)[4] = unchecked((char)(475560386u ^ 475560367u));
            ((char[])buffer)[5] = unchecked((char)(12619833u ^ 12619860u));
            ((char[])buffer)[6] = unchecked((char)(1765719572u ^ 1765719665u));
            ((char[])buffer)[7] = unchecked((char)(947004882u ^ 947004860u));
            ((char[])buffer)[8] = unchecked((char)(1824117015u ^ 1824117107u));
            ((char[])buffer)[9] = unchecked((char)(1742549301u ^ 1742549328u));
            ((char[])buffer)[10] = unchecked((char)(1210212811u ^ 1210212783u));
            ((char[])buffer)[11] = unchecked((char)(126462647u ^ 126462696u));
            ((char[])buffer)[12] = unchecked((char)(917838872u ^ 917838954u));
            ((char[])buffer)[13] = unchecked((char)(1964953455u ^ 1964953372u));
            ((char[])buffer)[14] = unchecked((char)(1725072816u ^ 1725072835u));
            ((char[])buffer)[15] = unchecked((char)(352561747u ^ 352561722u));
            ((char[])buffer)[16] = unchecked((char)(1945058356u ^ 1945058324u));
            ((char[])buffer)[17] = unchecked((char)(145125521u ^ 145125602u));
            ((char[])buffer)[18] = unchecked((char)(899691196u ^ 899691225u));
            ((char[])buffer)[19] = unchecked((char)(2004839083u ^ 2004839135u));
            ((char[])buffer)[20] = unchecked((char)(1585604508u ^ 1585604540u));
            ((char[])buffer)[21] = unchecked((char)(1070249026u ^ 1070249014u));
            ((char[])buffer)[22] = unchecked((char)(1698345u ^ 1698374u));
            ((char[])buffer)[23] = unchecked((char)(806930179u ^ 806930211u));
            string str = new string((char[]) buffer);
            // The average is computed again for the log line. It equals the saved value because
            // total and count do not change in between.
            int num = total / count;
            average = num;
            // noValue is set to null, so the log call passes no numeric argument.
            noValue = null;
            Log.LogInfo(str + average, null, noValue, null);

            // Both running values are zeroed before they are saved, so the next batch starts from
            // an empty count and total.
            int num2 = 0;
            int num3 = num2;
            total = num3;
            int num4 = num2;
            count = num4;

            char[] chArray3 = new char[24];
            object obj4 = chArray3;
            buffer = obj4;
            ((char[])buffer)[0] = unchecked((char)(741040254u ^ 741040140u));
            ((char[])buffer)[1] = unchecked((char)(634990250u ^ 634990287u));
            ((char[])buffer)[2] = unchecked((char)(1102070189u ^ 1102070222u));
            ((char[])buffer)[3] = unchecked((char)(1091574485u ^ 1091574458u));
            ((char[])buffer)[4] = unchecked((char)(1971164484u ^ 1971164457u));
            ((char[])buffer)[5] = unchecked((char)(594040999u ^ 594041034u));
            ((char[])buffer)[6] = unchecked((char)(1008189844u ^ 1008189937u));
            ((char[])buffer)[7] = unchecked((char)(1201947886u ^ 1201947776u));
            ((char[])buffer)[8] = unchecked((char)(1597013693u ^ 1597013721u));
            ((char[])buffer)[9] = unchecked((char)(1419018612u ^ 1419018513u));
            ((char[])buffer)[10] = unchecked((char)(847983881u ^ 847983981u));
            ((char[])buffer)[11] = unchecked((char)(1035840225u ^ 1035840190u));
            ((char[])buffer)[12] = unchecked((char)(2125964588u ^ 2125964636u));
            ((char[])buffer)[13] = unchecked((char)(318668532u ^ 318668437u));
            ((char[])buffer)[14] = unchecked((char)(2092814526u ^ 2092814557u));
            ((char[])buffer)[15] = unchecked((char)(336506429u ^ 336506454u));
            ((char[])buffer)[16] = unchecked((char)(1701437682u ^ 1701437591u));
            ((char[])buffer)[17] = unchecked((char)(561059460u ^ 561059568u));
            ((char[])buffer)[18] = unchecked((char)(19465651u ^ 19465708u));
            ((char[])buffer)[19] = unchecked((char)(50793479u ^ 50793572u));
            ((char[])buffer)[20] = unchecked((char)(1881590644u ^ 1881590555u));
            ((char[])buffer)[21] = unchecked((char)(2012318374u ^ 2012318419u));
            ((char[])buffer)[22] = unchecked((char)(1623814828u ^ 1623814850u));
            ((char[])buffer)[23] = unchecked((char)(499874714u ^ 499874798u));
            // This key and the next are built from the same character sequences as in
            // SilverlightAssemblyReferenceDependentAssemblySupportUrl, so both steps write the
            // same pair of settings.
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string((char[]) buffer), (object)count);

            char[] chArray4 = new char[22];
            object obj5 = chArray4;
            buffer = obj5;
            ((char[])buffer)[0] = unchecked((char)(1867275414u ^ 1867275492u));
            ((char[])buffer)[1] = unchecked((char)(1025989370u ^ 1025989279u));
            ((char[])buffer)[2] = unchecked((char)(340694699u ^ 340694728u));
            ((char[])buffer)[3] = unchecked((char)(1371820454u ^ 1371820489u));
            ((char[])buffer)[4] = unchecked((char)(2113499311u ^ 2113499330u));
            ((char[])buffer)[5] = unchecked((char)(1667546490u ^ 1667546391u));
            ((char[])buffer)[6] = unchecked((char)(728907207u ^ 728907170u));
            ((char[])buffer)[7] = unchecked((char)(2144649848u ^ 2144649750u));
            ((char[])buffer)[8] = unchecked((char)(591581340u ^ 591581432u));
            ((char[])buffer)[9] = unchecked((char)(2141511678u ^ 2141511579u));
            ((char[])buffer)[10] = unchecked((char)(476316360u ^ 476316332u));
            ((char[])buffer)[11] = unchecked((char)(1988053783u ^ 1988053832u));
            ((char[])buffer)[12] = unchecked((char)(1058033292u ^ 1058033406u));
            ((char[])buffer)[13] = unchecked((char)(674145087u ^ 674145100u));
            ((char[])buffer)[14] = unchecked((char)(1123324045u ^ 1123324158u));
            ((char[])buffer)[15] = unchecked((char)(1230076016u ^ 1230075929u));
            ((char[])buffer)[16] = unchecked((char)(734359457u ^ 734359550u));
            ((char[])buffer)[17] = unchecked((char)(8264924u ^ 8264895u));
            ((char[])buffer)[18] = unchecked((char)(676932601u ^ 676932502u));
            ((char[])buffer)[19] = unchecked((char)(1646303907u ^ 1646303958u));
            ((char[])buffer)[20] = unchecked((char)(1116969574u ^ 1116969480u));
            ((char[])buffer)[21] = unchecked((char)(689232591u ^ 689232571u));
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string((char[]) buffer), (object)total);
            action = 0;
        }

        /// <summary>
        /// Adds one sample to the count and total kept in application settings, then branches on
        /// the new count. Nothing is saved in this step.
        /// </summary>
        private static void ReadOnlyDictionarySpn(ref int state, ref int action, ref int resumeState, ref object buffer, ref int count, ref int total, ref int average, ref int? noValue, int sample)
        {
            char[] charArray = new char[24];
            object obj2 = charArray;
            buffer = obj2;
            ((char[])buffer)[0] = unchecked((char)(504090015u ^ 504090093u));
            ((char[])buffer)[1] = unchecked((char)(363068368u ^ 363068341u));
            ((char[])buffer)[2] = unchecked((char)(1471869263u ^ 1471869228u));
            ((char[])buffer)[3] = unchecked((char)(2082962761u ^ 2082962726u));
            ((char[])buffer)[4] = unchecked((char)(2114524319u ^ 2114524402u));
            ((char[])buffer)[5] = unchecked((char)(554447322u ^ 554447287u));
            ((char[])buffer)[6] = unchecked((char)(1113213271u ^ 1113213234u));
            ((char[])buffer)[7] = unchecked((char)(1833763273u ^ 1833763239u));
            ((char[])buffer)[8] = unchecked((char)(240837163u ^ 240837199u));
            ((char[])buffer)[9] = unchecked((char)(404724550u ^ 404724515u));
            ((char[])buffer)[10] = unchecked((char)(1949694242u ^ 1949694278u));
            ((char[])buffer)[11] = unchecked((char)(1504720689u ^ 1504720750u));
            ((char[])buffer)[12] = unchecked((char)(1432034545u ^ 1432034433u));
            ((char[])buffer)[13] = unchecked((char)(7191346u ^ 7191379u));
            ((char[])buffer)[14] = unchecked((char)(1753189u ^ 1753094u));
            ((char[])buffer)[15] = unchecked((char)(408943775u ^ 408943860u));
            ((char[])buffer)[16] = unchecked((char)(2120201473u ^ 2120201572u));
            ((char[])buffer)[17] = unchecked((char)(1130383910u ^ 1130383954u));
            ((char[])buffer)[18] = unchecked((char)(1100894619u ^ 1100894660u));
            ((char[])buffer)[19] = unchecked((char)(356401905u ^ 356401810u));
            ((char[])buffer)[20] = unchecked((char)(1732868916u ^ 1732868955u));
            ((char[])buffer)[21] = unchecked((char)(1206709079u ^ 1206709026u));
            ((char[])buffer)[22] = unchecked((char)(1132000898u ^ 1132001004u));
            ((char[])buffer)[23] = unchecked((char)(1333599855u ^ 1333599771u));
            // The (int) cast requires the stored setting to be a boxed int; the total loaded next
            // has the same requirement.
            int num = (int) MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[]) buffer));
            count = num;

            char[] chArray2 = new char[22];
            object obj3 = chArray2;
            buffer = obj3;
            ((char[])buffer)[0] = unchecked((char)(566016786u ^ 566016864u));
            ((char[])buffer)[1] = unchecked((char)(1248817459u ^ 1248817494u));
            ((char[])buffer)[2] = unchecked((char)(1177029043u ^ 1177029072u));
            ((char[])buffer)[3] = unchecked((char)(946185203u ^ 946185116u));
            ((char[])buffer)[4] = unchecked((char)(766348046u ^ 766348131u));
            ((char[])buffer)[5] = unchecked((char)(1795041125u ^ 1795041032u));
            ((char[])buffer)[6] = unchecked((char)(1751249987u ^ 1751249958u));
            ((char[])buffer)[7] = unchecked((char)(732337628u ^ 732337586u));
            ((char[])buffer)[8] = unchecked((char)(1029160303u ^ 1029160203u));
            ((char[])buffer)[9] = unchecked((char)(1419414711u ^ 1419414738u));
            ((char[])buffer)[10] = unchecked((char)(388955421u ^ 388955513u));
            ((char[])buffer)[11] = unchecked((char)(1202231954u ^ 1202232013u));
            ((char[])buffer)[12] = unchecked((char)(732310407u ^ 732310517u));
            ((char[])buffer)[13] = unchecked((char)(377652172u ^ 377652159u));
            ((char[])buffer)[14] = unchecked((char)(2067654746u ^ 2067654697u));
            ((char[])buffer)[15] = unchecked((char)(974431972u ^ 974431885u));
            ((char[])buffer)[16] = unchecked((char)(1586046680u ^ 1586046599u));
            ((char[])buffer)[17] = unchecked((char)(1915399108u ^ 1915399079u));
            ((char[])buffer)[18] = unchecked((char)(1629119910u ^ 1629119945u));
            ((char[])buffer)[19] = unchecked((char)(779439151u ^ 779439194u));
            ((char[])buffer)[20] = unchecked((char)(1536025146u ^ 1536025172u));
            ((char[])buffer)[21] = unchecked((char)(420891265u ^ 420891381u));
            int num2 = (int) MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[]) buffer));
            total = num2;
            // Both settings are loaded before incrementing, so this sample is counted only in the
            // ref locals until a later step saves them.
            num = count + 1;
            count = num;
            num2 = total + sample;
            total = num2;
            // Below 720 samples the step selects 39, and the sample that brings count to 720
            // selects 38. For example, a stored count of 719 becomes 720, 720 < 720 is false, and
            // state becomes 38.
            state = (((count < 720) ? 1 : 0) * 1) + 38;
        }

        private static void SecurityUnmngdCodeAccessIPrincipal(ref int state, ref int action, ref int resumeState, ref List<int> counters, SignalMonitor aggregator, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device)
        {
            // The timer is started before the same presence test that
            // setPercentPositivePatternDecoder makes, so the timer check takes its 12 branch for
            // later readings.
            aggregator.IContextPropertyActivatoraddEventCommandExecuted.Start();
            // Selects 14 when the address already has samples and 13 when it does not.
            state = (((aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ.ContainsKey(device.Mac) ? 1 : 0) * 1) + (13 & ~state)) + (13 & state);
        }

        /// <summary>
        /// Adds a reading to an existing entry: one more in the count and the Rssi added to the
        /// sum, so [3, -195] with a reading of -65 becomes [4, -260].
        /// </summary>
        private static void getOrderOem(ref int state, ref int action, ref int resumeState, ref List<int> counters, SignalMonitor aggregator, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device)
        {
            // The indexer throws KeyNotFoundException for an unknown address, so this step
            // requires the entry to exist already.
            counters = aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ[device.Mac];
            counters[0] += 1;
            counters = aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ[device.Mac];
            counters[1] += device.Rssi;
            // Uses the same 16/15 branch on the selected address as the first-reading step.
            state = (((aggregator.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader != device.Mac) ? 1 : 0) * 1) + 15;
        }

        private static void FailureKindEqualityComparer(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Refreshes the stored RSSI with the selected address's average from this pass. The
            // indexer throws KeyNotFoundException if that address has no average.
            aggregator.MuiResourceTypeIdStringStringIdsWindowClassSection = averages[aggregator.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader];
            // A false result from FieldAccessExceptionIsBoxed(bestRssi) gives 3 + 32 = 35, and
            // true gives 32. The masked terms always add up to 32.
            state = (((!aggregator.FieldAccessExceptionIsBoxed(bestRssi) ? 1 : 0) * 3) + (32 & ~state)) + (32 & state);
        }

        private static void EnumEqualityComparergetDynamicBase(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Moves on to state 27.
            state = 0x1b;
        }

        private static void CdfIdentityISymbolReader(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Sets action 4 and stores 23 in resumeState; state itself is left unchanged.
            action = 4;
            resumeState = 0x17;
        }

        private static void EncoderReplacementFallbackBufferDefaultContext(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Starts the scan over the averages with a struct enumerator held by ref, then moves
            // on to state 24.
            Dictionary<string, int>.KeyCollection.Enumerator enumerator = averages.Keys.GetEnumerator();
            averageKeys = enumerator;
            state = 0x18;
        }

        private static void NtlmAuthenticationSidMarshalNativeToManaged(ref int state, ref int action, ref int resumeState, ref List<int> counters, SignalMonitor aggregator, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device)
        {
            action = 0;
        }

        private static bool LoggingLevelsComVisibleAttribute(ref int state, ref int action, ref int resumeState, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive device, SignalMonitor aggregator)
        {
            action = 0;
            return false;
        }

        /// <summary>
        /// Publishes the best device as LookForMeDefineEnum does, but also reports the new RSSI
        /// through getHashValueChangeNotify. It ends with action 0 instead of moving to state 35.
        /// </summary>
        private static void CreateSecurityElementConcreteFormattableString(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // The selection is updated first, because the notify call below reads the RSSI back
            // from the field.
            aggregator.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader = bestMac;
            aggregator.MuiResourceTypeIdStringStringIdsWindowClassSection = bestRssi;
            char[] charArray = new char[7];

            object obj2 = charArray;

            buffer = obj2;
            ((char[])buffer)[0] = unchecked((char)(1747776590u ^ 1747776520u));
            ((char[])buffer)[1] = unchecked((char)(1893795477u ^ 1893795578u));
            ((char[])buffer)[2] = unchecked((char)(2130419399u ^ 2130419378u));
            ((char[])buffer)[3] = unchecked((char)(817799645u ^ 817799603u));
            ((char[])buffer)[4] = unchecked((char)(1703999075u ^ 1703998983u));
            ((char[])buffer)[5] = unchecked((char)(2005278974u ^ 2005278875u));
            ((char[])buffer)[6] = unchecked((char)(1399348454u ^ 1399348354u));
            string str = new string((char[]) buffer);
            string str2 = bestMac;
            // bestRssi is wrapped as int? to fit the nullable argument of LogDebug.
            int? nullable = new int?(bestRssi);
            char[] charArray2 = new char[9];

            object obj3 = charArray2;

            buffer = obj3;
            ((char[])buffer)[0] = unchecked((char)(314568611u ^ 314568686u));
            ((char[])buffer)[1] = unchecked((char)(458839254u ^ 458839215u));
            ((char[])buffer)[2] = unchecked((char)(1622396624u ^ 1622396561u));
            ((char[])buffer)[3] = unchecked((char)(596620777u ^ 596620672u));
            ((char[])buffer)[4] = unchecked((char)(837344571u ^ 837344585u));
            ((char[])buffer)[5] = unchecked((char)(960742555u ^ 960742603u));
            ((char[])buffer)[6] = unchecked((char)(611833401u ^ 611833430u));
            ((char[])buffer)[7] = unchecked((char)(2026026543u ^ 2026026571u));
            ((char[])buffer)[8] = unchecked((char)(1953700371u ^ 1953700448u));
            Log.LogDebug(str, str2, nullable, new string((char[]) buffer));
            // The field was just set from bestRssi, so the notify call receives the winner's
            // average.
            aggregator.getHashValueChangeNotify(aggregator.MuiResourceTypeIdStringStringIdsWindowClassSection);
            action = 0;
        }

        private static void OnlyOnRanToCompletionClaim(ref int state, ref int action, ref int resumeState, SignalMonitor aggregator)
        {
            // Checks whether any samples were gathered. A non-empty dictionary gives (1 - 1) * -1
            // + 2 = 2, and an empty one gives (0 - 1) * -1 + 2 = 3.
            state = (int) ((((aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ.Count > 0) ? 1 : 0) + -1) * -1 + 2);
        }

        private static void SafeCspHashHandleFromDays(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Tests whether the selected address has samples in this pass: absent gives 3 + 31 =
            // 34 and present gives 31. ContainsKey throws ArgumentNullException if the selected
            // address is null.
            state = (int) (((((!samples.ContainsKey(aggregator.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader)) ? 1 : 0) * 3) + (31 & ~state)) + (31 & state));
        }

        private static void InterfaceIsIUnknowngetContextProperties(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Compares this pass's best address with the current selection. A different address
            // gives 33, and the same one gives 1 * 2 + 33 = 35.
            state = (((bestMac != aggregator.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader) ? 0 : 1) * 2) + 33;
        }

        private static void GetGenericParameterConstraintsCompletionActionInvoker(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Advances sampleKeys. Another key gives -2 + 21 = 19, and none left gives 21.
            state = ((sampleKeys.MoveNext() ? 1 : 0) * -2) + 21;
        }

        private static void ASSEMBLYFLAGSTOKENMASKRegisterTrackingHandler(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Adopts averageMac and its average as the best so far.
            int num = averages[averageMac];
            bestRssi = num;
            string str = averageMac;
            bestMac = str;
            // Then advances averageKeys with the same 25/28 branch as
            // SourceFilePathsetMinimumLevel.
            state = (((averageKeys.MoveNext() ? 1 : 0) * -3) + (28 & ~state)) + (28 & state);
        }

        private static void getAsDateIterator(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Sets action 4 and stores 30 in resumeState; state is left unchanged.
            action = 4;
            resumeState = 30;
        }

        private static void getAsyncStateorderablePartitionerSource(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Moves on to state 20.
            state = 0x14;
        }

        /// <summary>
        /// Writes the running count and total back to application settings without closing a batch,
        /// then ends with action 0.
        /// </summary>
        private static void SilverlightAssemblyReferenceDependentAssemblySupportUrl(ref int state, ref int action, ref int resumeState, ref object buffer, ref int count, ref int total, ref int average, ref int? noValue, int sample)
        {
            char[] charArray = new char[24];
            object obj2 = charArray;
            buffer = obj2;
            ((char[])buffer)[0] = unchecked((char)(741040254u ^ 741040140u));
            ((char[])buffer)[1] = unchecked((char)(634990250u ^ 634990287u));
            ((char[])buffer)[2] = unchecked((char)(1102070189u ^ 1102070222u));
            ((char[])buffer)[3] = unchecked((char)(1091574485u ^ 1091574458u));
            ((char[])buffer)[4] = unchecked((char)(1971164484u ^ 1971164457u));
            ((char[])buffer)[5] = unchecked((char)(594040999u ^ 594041034u));
            ((char[])buffer)[6] = unchecked((char)(1008189844u ^ 1008189937u));
            ((char[])buffer)[7] = unchecked((char)(1201947886u ^ 1201947776u));
            ((char[])buffer)[8] = unchecked((char)(1597013693u ^ 1597013721u));
            ((char[])buffer)[9] = unchecked((char)(1419018612u ^ 1419018513u));
            ((char[])buffer)[10] = unchecked((char)(847983881u ^ 847983981u));
            ((char[])buffer)[11] = unchecked((char)(1035840225u ^ 1035840190u));
            ((char[])buffer)[12] = unchecked((char)(2125964588u ^ 2125964636u));
            ((char[])buffer)[13] = unchecked((char)(318668532u ^ 318668437u));
            ((char[])buffer)[14] = unchecked((char)(2092814526u ^ 2092814557u));
            ((char[])buffer)[15] = unchecked((char)(336506429u ^ 336506454u));
            ((char[])buffer)[16] = unchecked((char)(1701437682u ^ 1701437591u));
            ((char[])buffer)[17] = unchecked((char)(561059460u ^ 561059568u));
            ((char[])buffer)[18] = unchecked((char)(19465651u ^ 19465708u));
            ((char[])buffer)[19] = unchecked((char)(50793479u ^ 50793572u));
            ((char[])buffer)[20] = unchecked((char)(1881590644u ^ 1881590555u));
            ((char[])buffer)[21] = unchecked((char)(2012318374u ^ 2012318419u));
            ((char[])buffer)[22] = unchecked((char)(1623814828u ^ 1623814850u));
            ((char[])buffer)[23] = unchecked((char)(499874714u ^ 499874798u));
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string((char[]) buffer), (object)count);

            char[] chArray2 = new char[22];
            object obj3 = chArray2;
            buffer = obj3;
            ((char[])buffer)[0] = unchecked((char)(1867275414u ^ 1867275492u));
            ((char[])buffer)[1] = unchecked((char)(1025989370u ^ 1025989279u));
            ((char[])buffer)[2] = unchecked((char)(340694699u ^ 340694728u));
            ((char[])buffer)[3] = unchecked((char)(1371820454u ^ 1371820489u));
            ((char[])buffer)[4] = unchecked((char)(2113499311u ^ 2113499330u));
            ((char[])buffer)[5] = unchecked((char)(1667546490u ^ 1667546391u));
            ((char[])buffer)[6] = unchecked((char)(728907207u ^ 728907170u));
            ((char[])buffer)[7] = unchecked((char)(2144649848u ^ 2144649750u));
            ((char[])buffer)[8] = unchecked((char)(591581340u ^ 591581432u));
            ((char[])buffer)[9] = unchecked((char)(2141511678u ^ 2141511579u));
            ((char[])buffer)[10] = unchecked((char)(476316360u ^ 476316332u));
            ((char[])buffer)[11] = unchecked((char)(1988053783u ^ 1988053832u));
            ((char[])buffer)[12] = unchecked((char)(1058033292u ^ 1058033406u));
            ((char[])buffer)[13] = unchecked((char)(674145087u ^ 674145100u));
            ((char[])buffer)[14] = unchecked((char)(1123324045u ^ 1123324158u));
            ((char[])buffer)[15] = unchecked((char)(1230076016u ^ 1230075929u));
            ((char[])buffer)[16] = unchecked((char)(734359457u ^ 734359550u));
            ((char[])buffer)[17] = unchecked((char)(8264924u ^ 8264895u));
            ((char[])buffer)[18] = unchecked((char)(676932601u ^ 676932502u));
            ((char[])buffer)[19] = unchecked((char)(1646303907u ^ 1646303958u));
            ((char[])buffer)[20] = unchecked((char)(1116969574u ^ 1116969480u));
            ((char[])buffer)[21] = unchecked((char)(689232591u ^ 689232571u));
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string((char[]) buffer), (object)total);
            action = 0;
        }

        private static void GetRealObjectObjRefSurrogate(ref int state, ref int action, ref int resumeState, Exception error, ref Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref Dictionary<string, List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, Dictionary<string, List<int>> samples, SignalMonitor aggregator)
        {
            // Current is read only after sampleKeys.MoveNext has returned true.
            string str = sampleKeys.Current;
            sampleMac = str;
            // Integer division truncates toward zero, so [2, -131] gives -65, not -66. Every entry
            // created in the shown steps has its count raised to at least 1 in the same step,
            // which keeps the divisor nonzero.
            averages.Add(sampleMac, samples[sampleMac][1] / samples[sampleMac][0]);
            // Uses the same 19/21 branch as GetGenericParameterConstraintsCompletionActionInvoker.
            // The masked terms always add up to 21.
            state = (((sampleKeys.MoveNext() ? 1 : 0) * -2) + (21 & ~state)) + (21 & state);
        }

        private static void LegacyEvidenceListsetBootstrapContext(ref int state, ref int action, ref int resumeState, SignalMonitor aggregator)
        {
            // UndockNullAuthority receives the dictionary before Clear empties it. The same
            // instance is passed, so if the callee keeps that reference rather than a copy, it
            // will see the entries removed.
            aggregator.UndockNullAuthority(aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ);
            aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ.Clear();
            action = 0;
        }

        /// <summary>
        /// Restores the starting selection: a fixed four-character address, an RSSI of 1000, no
        /// device, no samples, and a stopped timer.
        /// </summary>
        private static void LayoutMaskUmAlQuraCalendar(ref int state, ref int action, ref int resumeState, ref object buffer, SignalMonitor aggregator)
        {
            SignalMonitor algorithm = aggregator;

            char[] charArray = new char[4];

            object obj2 = charArray;

            buffer = obj2;
            ((char[])buffer)[0] = unchecked((char)(84933978u ^ 84933908u));
            ((char[])buffer)[1] = unchecked((char)(156959018u ^ 156959045u));
            ((char[])buffer)[2] = unchecked((char)(36002201u ^ 36002295u));
            ((char[])buffer)[3] = unchecked((char)(758543350u ^ 758543251u));

            algorithm.IEnumSTOREDEPLOYMENTMETADATAPROPERTYLoader = new string((char[]) buffer);
            // 0x3e8 is 1000.
            aggregator.MuiResourceTypeIdStringStringIdsWindowClassSection = 0x3e8;
            aggregator.setCancelDXYNN = null;
            aggregator.CallSiteActivationAttributesDESCKINDIMPLICITAPPOBJ.Clear();
            // With the timer stopped, the timer check takes its 11 branch on the next reading.
            aggregator.IContextPropertyActivatoraddEventCommandExecuted.Stop();
            action = 0;
        }

        /// <summary>
        /// Runs OngetThreadHandle once, before any static member of SignalMonitor is used or an
        /// instance is created.
        /// </summary>
        static SignalMonitor()
        {
            OngetThreadHandle();
        }
    }
}
