/*
 * Gathers RSSI readings per device address during a timed window, averages them, picks the
 * strongest address and updates the followed device and its applied RSSI. Each step is a static
 * method that takes state, exitState and resumeState by reference and writes either the next state
 * number or an exit code, so the steps run as a chain selected by those numbers. Advertisement
 * steps add to rssiSamples and may start scanTimer. Pass steps turn rssiSamples into averages,
 * scan those averages for the best one, and then compare the best against selectedMac before
 * rssiSamples is cleared. A separate group of steps keeps a running count and RSSI total in
 * application settings, and after 720 values it saves and logs their mean and then resets both
 * counters.
 */
using System;
using System.Collections.Generic;

namespace MagicPods.Pages.SignalMonitoring
{
    partial class SignalMonitor
    {
        protected string CurrentDeviceName;
        /// <summary>
        /// Started by StartTimerAndCheckKnown after CheckTimerRunning finds it disabled, and
        /// stopped by Reset.
        /// </summary>
        System.Timers.Timer scanTimer;
        /// <summary>
        /// For each address, a two-element list: index 0 counts advertisements and index 1 sums
        /// their RSSI values, so index 1 / index 0 is the mean. Example: readings -60 and -70 give
        /// [2, -130] and a mean of -65. ProcessAndClearSamples and Reset empty it.
        /// </summary>
        Dictionary<string, List<int>> rssiSamples;
        /// <summary>
        /// Address of the device being followed. It is compared with each advertisement's Mac and
        /// with the pass winner, and Reset sets it to a fixed placeholder string.
        /// </summary>
        string selectedMac;
        /// <summary>
        /// Averaged RSSI of the followed device, which is what EpsilonCharSetAnsi receives. Reset
        /// sets it to 1000, while a pass starts its best search at -1000.
        /// </summary>
        int selectedRssi;
        /// <summary>
        /// Most recent advertisement kept by StoreAdvertisement; Reset sets it back to null.
        /// </summary>
        protected ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission LastAdvertisement;
        static System.IntPtr[] nativeHandles;

        /// <summary>
        /// Makes the pass winner the selected device, writes a debug log with its address and RSSI,
        /// applies that RSSI at once and then ends the run with exitState 0. The values come from
        /// bestMac and bestRssi as the average loop left them.
        /// </summary>
        static void SelectBestAndApply(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            // Both fields are set before the log and the apply call, so EpsilonCharSetAnsi below
            // receives the winner's average and not the previous device's value.
            monitor.selectedMac = bestMac;
            monitor.selectedRssi = bestRssi;
            // The character array becomes the log message text; buffer keeps a reference to the
            // last array built in this step.
            char[] title = new char[] { (char)(151663372u ^ 151663434u), (char)(1133821060u ^ 1133821163u), (char)(30296387u ^ 30296374u), (char)(1981126929u ^ 1981127039u), (char)(2031458419u ^ 2031458327u), (char)(766126000u ^ 766126037u), (char)(1006325021u ^ 1006325113u) };
            buffer = title;
            string message = new string(title);
            string mac = bestMac;
            // The RSSI goes to the log as a nullable int. SaveAverageAndReset passes an empty int?
            // where it has no value to report.
            int? rssi = new int?(bestRssi);
            char[] tag = new char[] { (char)(289713948u ^ 289714001u), (char)(1024245183u ^ 1024245190u), (char)(709110627u ^ 709110562u), (char)(944548718u ^ 944548615u), (char)(879000634u ^ 879000648u), (char)(1765653345u ^ 1765653297u), (char)(1623380161u ^ 1623380142u), (char)(161626535u ^ 161626563u), (char)(562487995u ^ 562488008u) };
            buffer = tag;
            // The debug log receives the message, the winner's address, its RSSI and a second
            // built string, in that order.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, mac, rssi, new string(tag));
            // Unlike SelectBestAndLog, which leaves it to state 35, this step applies the RSSI
            // itself; no range check runs on this path.
            monitor.EpsilonCharSetAnsi(monitor.selectedRssi);
            exitState = 0;
        }
        /// <summary>
        /// Terminal step that only ends the run with exitState 0 and leaves every monitor field
        /// unchanged.
        /// </summary>
        private static void Finish(ref int state, ref int exitState, ref int resumeState, SignalMonitor monitor)
        {
            exitState = 0;
        }
        /// <summary>
        /// Starts the second loop of a pass over the averages that the sample loop built, and moves
        /// to state 24.
        /// </summary>
        static void BeginAverageScan(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            // A new key enumerator is positioned before the first key, so MoveNext must be called
            // before Current is read. MoveToNextAverageKey and TakeBestAverage do that.
            System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator enumerator = averages.Keys.GetEnumerator();
            averageKeys = enumerator;
            state = 24;
        }
        /// <summary>
        /// Starts the pass timer and then, like CheckKnownDevice, sends known addresses to state 14
        /// and new ones to state 13. The window therefore begins at the first advertisement seen
        /// while the timer was stopped.
        /// </summary>
        private static void StartTimerAndCheckKnown(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<int> sample, SignalMonitor monitor, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement)
        {
            monitor.scanTimer.Start();
            // Worked example: an address already in rssiSamples gives 1 and state 14; a new
            // address gives 0 and state 13.
            int known = (monitor.rssiSamples.ContainsKey(advertisement.Mac) ? 1 : 0) * 1;
            state = 13 + known;
        }
        /// <summary>
        /// Taken when the average enumerator has no keys left. Instead of setting state, it sets
        /// exit code 3 and records 30 as the resume state. DisposeAverageKeys releases the same
        /// enumerator with exit code 4.
        /// </summary>
        private static void LeaveAverageLoop(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            exitState = 3;
            resumeState = 30;
        }
        /// <summary>
        /// Runs when the selected device is still in the samples. It refreshes its
        /// RSSI from this pass's averages. It throws KeyNotFoundException if selectedMac has no
        /// average, so the caller must first make sure the address is present.
        /// </summary>
        static void RefreshSelectedRssi(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            // The refreshed average replaces the value that was applied on the previous pass,
            // whichever branch follows.
            monitor.selectedRssi = averages[monitor.selectedMac];
            // The value tested is bestRssi, the strongest average of this pass, not the refreshed
            // selectedRssi. Example: with the selected device at -70 and the best at -55, -55 is
            // passed.
            int outOfRange = monitor.SetConstantPublicKey(bestRssi) == false ? 1 : 0;
            // In range goes to state 32 (did another device win?); out of range goes to 35
            // (apply the refreshed RSSI).
            state = 32 + outOfRange * 3;
        }
        /// <summary>
        /// Advances sampleKeys. When a key exists the step is -2 and state becomes 19; at the end
        /// the step is 0 and state becomes 21. An empty samples dictionary goes straight to 21
        /// without Current ever being read.
        /// </summary>
        private static void MoveToNextSampleKey(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            int step = (sampleKeys.MoveNext() ? 1 : 0) * -2;
            state = 21 + step;
        }
        /// <summary>
        /// Logs the new strongest device without applying its RSSI here; execution continues at
        /// state 35, which applies it.
        /// </summary>
        private static void SelectBestAndLog(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            // Both fields change together, so the apply at state 35 uses the winner's average.
            monitor.selectedMac = bestMac;
            monitor.selectedRssi = bestRssi;
            char[] title = new char[] { (char)(276245510u ^ 276245587u), (char)(1196712856u ^ 1196712936u), (char)(558615335u ^ 558615363u), (char)(2017827741u ^ 2017827836u), (char)(1398900203u ^ 1398900127u), (char)(751388428u ^ 751388521u), (char)(360100415u ^ 360100443u) };
            buffer = title;
            string message = new string(title);
            string mac = bestMac;
            int? rssi = new int?(bestRssi);
            char[] tag = new char[] { (char)(783653865u ^ 783653796u), (char)(224375333u ^ 224375388u), (char)(513894584u ^ 513894649u), (char)(48056887u ^ 48056926u), (char)(681910566u ^ 681910612u), (char)(973250537u ^ 973250489u), (char)(1486230973u ^ 1486230994u), (char)(548344641u ^ 548344613u), (char)(1271330729u ^ 1271330778u) };
            buffer = tag;
            // The logging is the same as in SelectBestAndApply; the only difference is that the
            // next state is set here instead of ending the run.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, mac, rssi, new string(tag));
            state = 35;
        }
        /// <summary>
        /// Branches on the timer: Enabled false gives state 11 and true gives 12. Reading Enabled
        /// does not change the timer; only StartTimerAndCheckKnown starts it.
        /// </summary>
        static void CheckTimerRunning(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<int> sample, SignalMonitor monitor, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement)
        {
            int running = (monitor.scanTimer.Enabled ? 1 : 0) * 1;
            state = 11 + running;
        }
        /// <summary>
        /// Runs the same address test as StartTimerAndCheckKnown but leaves the timer alone: 14 for
        /// an address already in rssiSamples, 13 for a new one. The split matters because
        /// AddFirstSample uses Dictionary.Add, which throws ArgumentException on an existing key.
        /// </summary>
        static void CheckKnownDevice(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<int> sample, SignalMonitor monitor, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement)
        {
            int known = (monitor.rssiSamples.ContainsKey(advertisement.Mac) ? 1 : 0) * 1;
            state = 13 + known;
        }
        /// <summary>
        /// Terminal step that ends the run with exitState 0 and returns false. Its body is the same
        /// as SkipAdvertisement's; only AcceptAdvertisement returns true.
        /// </summary>
        static bool RejectAdvertisement(ref int state, ref int exitState, ref int resumeState, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, SignalMonitor monitor)
        {
            bool flag = false;
            exitState = 0;
            return flag;
        }
        /// <summary>
        /// Hands the whole window to getDateStartUnsafeDeserialize before clearing it, so the next
        /// pass starts with no counts or sums, and then ends the run.
        /// </summary>
        private static void ProcessAndClearSamples(ref int state, ref int exitState, ref int resumeState, SignalMonitor monitor)
        {
            monitor.getDateStartUnsafeDeserialize(monitor.rssiSamples);
            monitor.rssiSamples.Clear();
            exitState = 0;
        }
        /// <summary>
        /// State 33 means a different device won; state 35 means the winner is already selected, so
        /// its refreshed RSSI is applied with nothing to log.
        /// </summary>
        private static void CheckBestUnchanged(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            // Example: if bestMac equals selectedMac the value is 1 and state becomes 35; a
            // different address gives 0 and state 33.
            int unchanged = bestMac != monitor.selectedMac ? 0 : 1;
            state = 33 + unchanged * 2;
        }
        /// <summary>
        /// Creates the [count, sum] entry for a new address with both values at 0, then counts this
        /// advertisement and adds its RSSI. Example: a first reading of -62 leaves [1, -62]. The
        /// next state is 15 for the selected address and 16 for any other.
        /// </summary>
        static void AddFirstSample(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<int> sample, SignalMonitor monitor, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement)
        {
            // Dictionary.Add throws ArgumentException if the address is already present, so this
            // step must follow a known-address test that found the address missing.
            monitor.rssiSamples.Add(advertisement.Mac, new List<int>() { 0, 0 });
            System.Collections.Generic.List<int> list = monitor.rssiSamples[advertisement.Mac];
            sample = list;
            sample[0] = sample[0] + 1;
            // The entry is looked up again before the sum is updated. Both lookups return the same
            // list, so index 0 and index 1 stay in step.
            list = monitor.rssiSamples[advertisement.Mac];
            sample = list;
            sample[1] = sample[1] + advertisement.Rssi;
            int otherDevice = monitor.selectedMac != advertisement.Mac ? 1 : 0;
            state = 15 + otherDevice * 1;
        }
        /// <summary>
        /// Terminal step that returns false with exitState 0. It leaves rssiSamples,
        /// LastAdvertisement and the timer unchanged.
        /// </summary>
        static bool SkipAdvertisement(ref int state, ref int exitState, ref int resumeState, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, SignalMonitor monitor)
        {
            bool flag = false;
            exitState = 0;
            return flag;
        }
        /// <summary>
        /// Taken when the sample enumerator is exhausted. It sets exit code 3 and records 23 as the
        /// resume state, and it pairs with DisposeSampleKeys, which releases sampleKeys with exit
        /// code 4.
        /// </summary>
        private static void LeaveSampleLoop(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            exitState = 3;
            resumeState = 23;
        }
        /// <summary>
        /// Ends the run with exitState 0 but, unlike StoreAdvertisement, does not keep the
        /// advertisement.
        /// </summary>
        private static void FinishAdvertisement(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<int> sample, SignalMonitor monitor, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement)
        {
            exitState = 0;
        }

        /// <summary>
        /// Keeps the advertisement as LastAdvertisement and ends the run. Each advertisement that
        /// reaches this step overwrites the field, and Reset clears it.
        /// </summary>
        static void StoreAdvertisement(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<int> sample, SignalMonitor monitor, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement)
        {
            monitor.LastAdvertisement = advertisement;
            exitState = 0;
        }
        /// <summary>
        /// Terminal step, and the only one of the three result steps that returns true.
        /// </summary>
        static bool AcceptAdvertisement(ref int state, ref int exitState, ref int resumeState, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, SignalMonitor monitor)
        {
            bool flag = true;
            exitState = 0;
            return flag;
        }
        /// <summary>
        /// Taken when CompareAverage finds an average that is not stronger. It jumps to state 27
        /// without touching bestRssi or bestMac.
        /// </summary>
        static void ContinueAverageLoop(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            state = 27;
        }
        /// <summary>
        /// Reads the current address and stores its integer mean, sum / count, in averages. It then
        /// advances like MoveToNextSampleKey: 19 if more keys remain, 21 at the end. Integer
        /// division truncates toward zero, so [2, -131] gives -65, not -66.
        /// </summary>
        private static void AddAverage(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            string current = sampleKeys.Current;
            sampleMac = current;
            // count is at least 1 here because AddFirstSample increments it right after creating
            // the entry. averages.Add cannot meet a duplicate, since the keys of one dictionary
            // are unique and averages is new on every pass.
            averages.Add(sampleMac, samples[sampleMac][1] / samples[sampleMac][0]);
            int step = (sampleKeys.MoveNext() ? 1 : 0) * -2;
            state = 21 + step;
        }
        static void MoveToNextAverageKey(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            // Example: MoveNext true gives -3 and state 25; false gives 0 and state 28, which ends
            // the average loop.
            int step = (averageKeys.MoveNext() ? 1 : 0) * -3;
            state = 28 + step;
        }
        /// <summary>
        /// Chooses between a pass with data and an empty window.
        /// </summary>
        private static void CheckHasSamples(ref int state, ref int exitState, ref int resumeState, SignalMonitor monitor)
        {
            // Worked example: Count 4 gives (1 - 1) * -1 = 0 and state 2; Count 0 gives (0 - 1) *
            // -1 = 1 and state 3.
            int empty = ((monitor.rssiSamples.Count > 0 ? 1 : 0) + -1) * -1 * 1;
            state = 2 + empty;
        }
        /// <summary>
        /// Writes the tickCount and rssiTotal computed by LoadAndCountSample back to application
        /// settings and ends the run, so the next call continues from these values.
        /// </summary>
        private static void SaveCounters(ref int state, ref int exitState, ref int resumeState, ref object buffer, ref int tickCount, ref int rssiTotal, ref int average, ref int? logValue, int rssi)
        {
            // The setting keys are built at run time. Their arrays match the ones
            // SaveAverageAndReset uses for the count and the total.
            char[] countKey = new char[] { (char)(1753607668u ^ 1753607558u), (char)(738771537u ^ 738771508u), (char)(1645537645u ^ 1645537550u), (char)(225726059u ^ 225725956u), (char)(1304642874u ^ 1304642903u), (char)(2104546065u ^ 2104546172u), (char)(639711795u ^ 639711830u), (char)(356413886u ^ 356413904u), (char)(413186201u ^ 413186301u), (char)(721766350u ^ 721766315u), (char)(943456839u ^ 943456803u), (char)(236301682u ^ 236301613u), (char)(1794550652u ^ 1794550540u), (char)(474059866u ^ 474059835u), (char)(1485459132u ^ 1485459167u), (char)(151042561u ^ 151042666u), (char)(897326995u ^ 897327094u), (char)(899625086u ^ 899624970u), (char)(824699896u ^ 824699815u), (char)(391771552u ^ 391771587u), (char)(1526177331u ^ 1526177372u), (char)(854724496u ^ 854724581u), (char)(1030057703u ^ 1030057609u), (char)(503298480u ^ 503298500u) };
            buffer = countKey;
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string(countKey), tickCount);
            char[] totalKey = new char[] { (char)(1013523927u ^ 1013523877u), (char)(949414697u ^ 949414732u), (char)(1232128693u ^ 1232128726u), (char)(564661388u ^ 564661475u), (char)(2075560980u ^ 2075561081u), (char)(1513853003u ^ 1513852966u), (char)(1491598846u ^ 1491598747u), (char)(319580766u ^ 319580720u), (char)(1787965604u ^ 1787965632u), (char)(1689928932u ^ 1689928833u), (char)(1634609832u ^ 1634609868u), (char)(107167408u ^ 107167471u), (char)(670534286u ^ 670534396u), (char)(1796916357u ^ 1796916470u), (char)(1118538677u ^ 1118538694u), (char)(2138417962u ^ 2138417987u), (char)(91091683u ^ 91091644u), (char)(1557243404u ^ 1557243503u), (char)(1281923673u ^ 1281923638u), (char)(2139392673u ^ 2139392724u), (char)(1922928699u ^ 1922928725u), (char)(829807472u ^ 829807364u) };
            buffer = totalKey;
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string(totalKey), rssiTotal);
            exitState = 0;
        }
        /// <summary>
        /// Releases sampleKeys and sets exit code 4. It belongs with LeaveSampleLoop, which
        /// recorded resume state 23 before leaving the loop.
        /// </summary>
        private static void DisposeSampleKeys(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            sampleKeys.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Passes selectedRssi, not bestRssi, to EpsilonCharSetAnsi and ends the run. After
        /// RefreshSelectedRssi the two values can differ, when the selected device is not the
        /// strongest.
        /// </summary>
        private static void ApplySelectedRssi(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            monitor.EpsilonCharSetAnsi(monitor.selectedRssi);
            exitState = 0;
        }
        static void CompareAverage(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            // The address is kept in averageMac so TakeBestAverage can read the same key if this
            // one wins.
            string current = averageKeys.Current;
            averageMac = current;
            // Only a strictly greater average wins. Example: with bestRssi at -60, an average of
            // -60 gives (0 - 1) * -1 = 1 and state 27, so on a tie the address met first stays
            // best. An average of -55 gives 0 and state 26.
            int notStronger = ((averages[averageMac] > bestRssi ? 1 : 0) + -1) * -1 * 1;
            state = 26 + notStronger;
        }
        /// <summary>
        /// Starts a pass with a new empty averages dictionary, bestRssi at -1000, bestMac set to a
        /// fixed placeholder string and an enumerator over the keys of samples, then moves to state
        /// 18.
        /// </summary>
        private static void BeginSampleScan(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            averages = dictionary;
            // An average of -1000 or lower never beats this start value. If every average is that
            // low, bestMac keeps the placeholder.
            int lowest = -1000;
            bestRssi = lowest;
            char[] noDevice = new char[] { (char)(85466294u ^ 85466360u), (char)(1204207575u ^ 1204207544u), (char)(1292027546u ^ 1292027636u), (char)(2085330049u ^ 2085330148u) };
            buffer = noDevice;
            string initialMac = new string(noDevice);
            bestMac = initialMac;
            // If samples changes while this enumerator is in use, the next MoveNext throws
            // InvalidOperationException, so no sample may be added during the loop.
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator enumerator = samples.Keys.GetEnumerator();
            sampleKeys = enumerator;
            state = 18;
        }

        /// <summary>
        /// Releases averageKeys and sets exit code 4. It pairs with LeaveAverageLoop, which
        /// recorded resume state 30.
        /// </summary>
        static void DisposeAverageKeys(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            averageKeys.Dispose();
            exitState = 4;
        }
        /// <summary>
        /// For an address already being tracked, increments the count and adds the RSSI. Example:
        /// [3, -195] plus a reading of -65 becomes [4, -260], a mean of -65. The next state is 15
        /// for the selected address and 16 otherwise.
        /// </summary>
        static void AddSample(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<int> sample, SignalMonitor monitor, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement)
        {
            // The indexer throws KeyNotFoundException for an address that is not yet tracked, so
            // this step relies on a known-address test that yielded 14.
            System.Collections.Generic.List<int> list = monitor.rssiSamples[advertisement.Mac];
            sample = list;
            sample[0] = sample[0] + 1;
            list = monitor.rssiSamples[advertisement.Mac];
            sample = list;
            sample[1] = sample[1] + advertisement.Rssi;
            int otherDevice = monitor.selectedMac != advertisement.Mac ? 1 : 0;
            state = 15 + otherDevice * 1;
        }
        /// <summary>
        /// Passes the advertisement to MRMDictionaryUserProtected before any sampling, then
        /// branches: state 8 for the selected device's address, 9 for any other. Like
        /// CheckAdvertisementPresent, it returns false while setting a next state.
        /// </summary>
        static bool HandleAdvertisement(ref int state, ref int exitState, ref int resumeState, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, SignalMonitor monitor)
        {
            monitor.MRMDictionaryUserProtected(advertisement);
            int otherDevice = advertisement.Mac != monitor.selectedMac ? 1 : 0;
            state = 8 + otherDevice * 1;
            return false;
        }
        /// <summary>
        /// Jumps to state 20 without touching the enumerator or averages.
        /// </summary>
        private static void ContinueSampleLoop(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            state = 20;
        }

        /// <summary>
        /// Returns true when lower &lt;= rssi &lt;= upper, with both bounds read from application
        /// settings on every call. The non-short-circuit &amp; means the lower bound is loaded even
        /// when the upper test has already failed. Example: bounds of -80 and -40 accept -60 and
        /// reject -30 and -90.
        /// </summary>
        private static bool IsInRange(ref int state, ref int exitState, ref int resumeState, ref object buffer, int rssi)
        {
            int value = rssi;
            char[] upperKey = new char[] { (char)(2045678187u ^ 2045678104u), (char)(99054311u ^ 99054210u), (char)(1369859655u ^ 1369859622u), (char)(897566780u ^ 897566798u), (char)(1228872703u ^ 1228872604u), (char)(1316030958u ^ 1316030854u), (char)(1047322372u ^ 1047322459u), (char)(1171971250u ^ 1171971295u), (char)(956845260u ^ 956845229u), (char)(1248142523u ^ 1248142531u), (char)(1249208597u ^ 1249208650u), (char)(1180959914u ^ 1180959960u), (char)(888842653u ^ 888842734u), (char)(33034262u ^ 33034341u), (char)(258998924u ^ 258999013u) };
            buffer = upperKey;
            // The upper bound is inclusive: an rssi equal to the stored value passes.
            bool belowUpper = value <= (int)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(upperKey));
            char[] lowerKey = new char[] { (char)(1422398289u ^ 1422398242u), (char)(2009672142u ^ 2009672107u), (char)(1614988948u ^ 1614989045u), (char)(2063253350u ^ 2063253268u), (char)(2117240840u ^ 2117240939u), (char)(948044600u ^ 948044624u), (char)(2113528753u ^ 2113528814u), (char)(1420396165u ^ 1420396264u), (char)(2000004164u ^ 2000004141u), (char)(258409911u ^ 258409945u), (char)(1883954931u ^ 1883954860u), (char)(1361073683u ^ 1361073761u), (char)(365523258u ^ 365523273u), (char)(1886285380u ^ 1886285367u), (char)(145727343u ^ 145727238u) };
            buffer = lowerKey;
            // The lower bound is inclusive as well. If the stored lower bound is greater than the
            // upper one, no value can pass.
            bool inRange = belowUpper & rssi >= (int)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(lowerKey));
            exitState = 0;
            return inRange;
        }

        /// <summary>
        /// Records the current key's average and address as the new best, then advances the
        /// enumerator itself: 25 if more keys remain, 28 at the end.
        /// </summary>
        static void TakeBestAverage(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            int average = averages[averageMac];
            bestRssi = average;
            string mac = averageMac;
            bestMac = mac;
            int step = (averageKeys.MoveNext() ? 1 : 0) * -3;
            state = 28 + step;
        }

        /// <summary>
        /// First test on an advertisement: null gives state 6 and anything else gives 7, so the
        /// later steps that read Mac and Rssi see a non-null value.
        /// </summary>
        static bool CheckAdvertisementPresent(ref int state, ref int exitState, ref int resumeState, ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, SignalMonitor monitor)
        {
            int present = advertisement == null ? 0 : 1;
            state = 6 + present * 1;
            return false;
        }

        /// <summary>
        /// Loads the stored count and total, adds this rssi to them and picks the next step.
        /// Example: a stored count of 719 and total of -43140, with rssi -60, become 720 and
        /// -43200.
        /// </summary>
        static void LoadAndCountSample(ref int state, ref int exitState, ref int resumeState, ref object buffer, ref int tickCount, ref int rssiTotal,
            ref int average, ref int? logValue, int rssi)
        {
            char[] countKey = new char[] { (char)(2045678187u ^ 2045678105u), (char)(99054311u ^ 99054210u), (char)(1369859655u ^ 1369859620u), (char)(897566780u ^ 897566803u), (char)(1228872703u ^ 1228872594u), (char)(1316030958u ^ 1316030851u), (char)(1047322372u ^ 1047322465u), (char)(1171971250u ^ 1171971292u), (char)(956845260u ^ 956845224u), (char)(1248142523u ^ 1248142558u), (char)(1249208597u ^ 1249208689u), (char)(1180959914u ^ 1180959989u), (char)(888842653u ^ 888842733u), (char)(33034262u ^ 33034359u), (char)(258998924u ^ 258999023u), (char)(1422398289u ^ 1422398266u), (char)(2009672142u ^ 2009672107u), (char)(1614988948u ^ 1614989024u), (char)(2063253350u ^ 2063253305u), (char)(2117240840u ^ 2117240939u), (char)(948044600u ^ 948044631u), (char)(2113528753u ^ 2113528772u), (char)(1420396165u ^ 1420396267u), (char)(2000004164u ^ 2000004144u) };
            buffer = countKey;
            int count = (int)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(countKey));
            tickCount = count;
            char[] totalKey = new char[] { (char)(258409911u ^ 258409925u), (char)(1883954931u ^ 1883954838u), (char)(1361073683u ^ 1361073776u), (char)(365523258u ^ 365523285u), (char)(1886285380u ^ 1886285353u), (char)(145727343u ^ 145727234u), (char)(1499024106u ^ 1499024015u), (char)(8474744u ^ 8474646u), (char)(335020969u ^ 335021005u), (char)(720254369u ^ 720254404u), (char)(157875493u ^ 157875521u), (char)(2130784667u ^ 2130784708u), (char)(1474401556u ^ 1474401638u), (char)(1278868664u ^ 1278868683u), (char)(1848815305u ^ 1848815290u), (char)(368143476u ^ 368143389u), (char)(1403565464u ^ 1403565511u), (char)(229142709u ^ 229142742u), (char)(1047419599u ^ 1047419552u), (char)(1543669069u ^ 1543669048u), (char)(1714793719u ^ 1714793625u), (char)(183914430u ^ 183914442u) };
            buffer = totalKey;
            int total = (int)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(totalKey));
            rssiTotal = total;
            count = tickCount + 1;
            tickCount = count;
            total = rssiTotal + rssi;
            rssiTotal = total;
            // Any count below 720 gives state 39. A count of 720 or more gives 38, so a stored
            // count that went past the limit still leads there.
            int notFull = (tickCount < 720 ? 1 : 0) * 1;
            state = 38 + notFull;
        }
        /// <summary>
        /// If the selected device sent nothing in this window, state 34 switches to the best
        /// device; otherwise state 31 refreshes its RSSI.
        /// </summary>
        private static void CheckSelectedStillPresent(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, int> averages, ref int bestRssi, ref object buffer, ref string bestMac, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>>.KeyCollection.Enumerator sampleKeys, ref string sampleMac, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator averageKeys, ref string averageMac, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<int>> samples, SignalMonitor monitor)
        {
            int missing = !samples.ContainsKey(monitor.selectedMac) ? 1 : 0;
            state = 31 + missing * 3;
        }

        /// <summary>
        /// Returns the monitor to idle: a placeholder address, RSSI 1000, no last advertisement, an
        /// empty sample window and a stopped timer. It then ends the run.
        /// </summary>
        static void Reset(ref int state, ref int exitState, ref int resumeState, ref object buffer, SignalMonitor monitor)
        {
            SignalMonitor target = monitor;
            char[] noDevice = new char[] { (char)(436838185u ^ 436838247u), (char)(342466918u ^ 342466825u), (char)(250884831u ^ 250884785u), (char)(1652302945u ^ 1652302852u) };
            buffer = noDevice;
            string initialMac = new string(noDevice);
            int initialRssi = 1000;
            int done = 0;
            // target and monitor refer to the same object, so these writes all land on one
            // instance.
            target.selectedMac = initialMac;
            monitor.selectedRssi = initialRssi;
            monitor.LastAdvertisement = null;
            // With the samples cleared and the timer stopped, the next advertisement finds Enabled
            // false, which CheckTimerRunning sends to state 11.
            monitor.rssiSamples.Clear();
            monitor.scanTimer.Stop();
            exitState = done;
        }

        /// <summary>
        /// Saves total / count as the average setting, logs it, then zeroes both counters and
        /// writes them back. Example: a total of -43200 over 720 values saves and logs -60.
        /// tickCount must not be 0 here or the division throws DivideByZeroException;
        /// LoadAndCountSample reaches state 38 only with a count of 720 or more.
        /// </summary>
        static void SaveAverageAndReset(ref int state, ref int exitState, ref int resumeState, ref object buffer, ref int tickCount, ref int rssiTotal,
            ref int average, ref int? logValue, int rssi)
        {
            char[] averageKey = new char[] { (char)(319630845u ^ 319630735u), (char)(772485764u ^ 772485857u), (char)(1175322990u ^ 1175322893u), (char)(772696629u ^ 772696666u), (char)(1122575030u ^ 1122575067u), (char)(1292350974u ^ 1292350867u), (char)(402350723u ^ 402350822u), (char)(1743733079u ^ 1743733049u), (char)(1222200371u ^ 1222200407u), (char)(2079633081u ^ 2079633116u), (char)(826141793u ^ 826141701u), (char)(1517339138u ^ 1517339229u), (char)(639156869u ^ 639156983u), (char)(1492401419u ^ 1492401528u), (char)(2102440922u ^ 2102440873u), (char)(681799114u ^ 681799075u) };
            buffer = averageKey;
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string(averageKey), rssiTotal / tickCount);
            char[] messageText = new char[] { (char)(1433169517u ^ 1433169439u), (char)(811117917u ^ 811117880u), (char)(1896602064u ^ 1896602035u), (char)(1240733853u ^ 1240733938u), (char)(845938945u ^ 845939052u), (char)(168588284u ^ 168588177u), (char)(2022642416u ^ 2022642325u), (char)(275697904u ^ 275697822u), (char)(2095480380u ^ 2095480408u), (char)(730803478u ^ 730803571u), (char)(1913657290u ^ 1913657262u), (char)(1695109874u ^ 1695109805u), (char)(713675376u ^ 713675266u), (char)(718901891u ^ 718902000u), (char)(1066109154u ^ 1066109073u), (char)(2024210743u ^ 2024210782u), (char)(285210445u ^ 285210477u), (char)(74495481u ^ 74495370u), (char)(1564324086u ^ 1564323987u), (char)(588587919u ^ 588588027u), (char)(1337683915u ^ 1337683947u), (char)(1113588751u ^ 1113588859u), (char)(1170635960u ^ 1170635991u), (char)(206673132u ^ 206673100u) };
            buffer = messageText;
            string prefix = new string(messageText);
            // The mean is computed again from the same integers, so the logged value equals the
            // saved one.
            int mean = rssiTotal / tickCount;
            average = mean;
            string message = string.Concat(prefix, average.ToString());
            // logValue is an empty int?, so the info log carries no address and no numeric value.
            logValue = new int?();
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logValue, null);
            // The counters are zeroed before they are saved, so the next LoadAndCountSample starts
            // from a count of 0 and a total of 0.
            int zero = 0;
            int clearedTotal = zero;
            rssiTotal = clearedTotal;
            int clearedCount = zero;
            tickCount = clearedCount;
            // These are the same key arrays SaveCounters uses for the count and the total.
            char[] countKey = new char[] { (char)(1753607668u ^ 1753607558u), (char)(738771537u ^ 738771508u), (char)(1645537645u ^ 1645537550u), (char)(225726059u ^ 225725956u), (char)(1304642874u ^ 1304642903u), (char)(2104546065u ^ 2104546172u), (char)(639711795u ^ 639711830u), (char)(356413886u ^ 356413904u), (char)(413186201u ^ 413186301u), (char)(721766350u ^ 721766315u), (char)(943456839u ^ 943456803u), (char)(236301682u ^ 236301613u), (char)(1794550652u ^ 1794550540u), (char)(474059866u ^ 474059835u), (char)(1485459132u ^ 1485459167u), (char)(151042561u ^ 151042666u), (char)(897326995u ^ 897327094u), (char)(899625086u ^ 899624970u), (char)(824699896u ^ 824699815u), (char)(391771552u ^ 391771587u), (char)(1526177331u ^ 1526177372u), (char)(854724496u ^ 854724581u), (char)(1030057703u ^ 1030057609u), (char)(503298480u ^ 503298500u) };
            buffer = countKey;
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string(countKey), tickCount);
            char[] totalKey = new char[] { (char)(1013523927u ^ 1013523877u), (char)(949414697u ^ 949414732u), (char)(1232128693u ^ 1232128726u), (char)(564661388u ^ 564661475u), (char)(2075560980u ^ 2075561081u), (char)(1513853003u ^ 1513852966u), (char)(1491598846u ^ 1491598747u), (char)(319580766u ^ 319580720u), (char)(1787965604u ^ 1787965632u), (char)(1689928932u ^ 1689928833u), (char)(1634609832u ^ 1634609868u), (char)(107167408u ^ 107167471u), (char)(670534286u ^ 670534396u), (char)(1796916357u ^ 1796916470u), (char)(1118538677u ^ 1118538694u), (char)(2138417962u ^ 2138417987u), (char)(91091683u ^ 91091644u), (char)(1557243404u ^ 1557243503u), (char)(1281923673u ^ 1281923638u), (char)(2139392673u ^ 2139392724u), (char)(1922928699u ^ 1922928725u), (char)(829807472u ^ 829807364u) };
            buffer = totalKey;
            MagicPodsUI.GlobalSettings.SaveApplicationSetting(new string(totalKey), rssiTotal);
            exitState = 0;
        }


        /// <summary>
        /// The static constructor runs once, before SignalMonitor or any of its static members is
        /// first used.
        /// </summary>
        static SignalMonitor() { EventCommandEventArgssetIgnoreCase(); }
    }
}
