/*
 * Tracks devices by MAC address with the UTC time each was last seen, in small static step methods
 * of a state machine. Each step reads and writes locals shared by reference (state, result,
 * handler, the key enumerator, the current MAC, timestamps and logging values) and picks the next
 * step by writing a number into state. Four flows are visible. Advertisement handling filters an
 * advertisement and records its device. A scan removes entries older than a timeout. A listing
 * logs every entry with its age. A headphone-setting check returns true or false. Reset and timer
 * handling defer to the base class first.
 */
using NAudio.CoreAudioApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace NAudio.CoreAudioApi.Interfaces.IStructuralComparableTypeAccessException
{
    partial class getEventMapSectionArrayValue : PositiveInfinitySymbolTrue.SignalMonitor
    {
        private static nint[] runtimeHandles;
        /// <summary>
        /// Final step of the expiry scan: it only sets result to 0, after the enumerator-dispose
        /// step has run.
        /// </summary>
        private static void ExitScan(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            result = 0;
        }
        /// <summary>
        /// One of several exit steps of the advertisement flow that report the advertisement as
        /// handled by returning true. All of them set result to 0.
        /// </summary>
        private static bool HandledExitA(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            var handled = true;
            result = 0;
            return handled;
        }
        /// <summary>
        /// Reads the key the listing enumerator now points at and branches on whether it is still
        /// in the dictionary.
        /// </summary>
        private static void ReadListedKey(ref int state, ref int result, ref int handler, global::System.Exception error, ref object buffer, ref global::System.Nullable<int> logCode, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.TimeSpan elapsed, ref string logCategory, getEventMapSectionArrayValue self)
        {
            // Current is only meaningful after a MoveNext that returned true. The listing flow
            // calls this step only after such a move.
            var current = keys.Current;
            mac = current;
            // Contained keys go to step 19, which the listing flow uses to log the entry. A key no
            // longer present goes to step 20, the same number SkipListedKey sets.
            int next = (self.lastSeenDevices.ContainsKey(mac) ? 0 : 1) * 1 + 19;
            state = next;
        }
        /// <summary>
        /// Calls the base reset first, then forgets every tracked device. An entry seen before the
        /// reset is therefore treated as new by the advertisement flow afterwards.
        /// </summary>
        private static void ResetDetection(ref int state, ref int result, ref int handler, getEventMapSectionArrayValue self)
        {
            self.BaseReset();
            self.lastSeenDevices.Clear();
            result = 0;
        }
        /// <summary>
        /// First branch of the setting flow after the headphone null check. It looks for the
        /// fast-search feature in the headphone's feature collection.
        /// </summary>
        private static bool CheckFastSearchFeature(ref int state, ref int result, ref int handler, ref object buffer, ref object setting, getEventMapSectionArrayValue self)
        {
            // Feature present gives step 3, which continues to the setting lookup. Absent gives
            // step 6, the same number a null headphone or a null setting leads to.
            int next = (self.headphone.Features.Contains(MagicPods.Interfaces.HeadphoneFeaturesName.FastSearch) ? 0 : 1) * 3 + 3;
            state = next;
            // Non-exit steps return default(bool), which is false. The real decision is carried by
            // state, not by this value.
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Decides whether the entry for the current MAC has outlived timeoutSeconds.
        /// </summary>
        private static void CheckExpired(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            // Indexing throws KeyNotFoundException if mac is gone. ReadScanKey checks ContainsKey
            // before routing here.
            var recorded = self.lastSeenDevices[mac];
            seenAt = recorded;
            // Timestamps are stored from DateTime.UtcNow, so both sides are UTC. Example: with
            // timeoutSeconds 30 and an entry 31 seconds old, seenAt plus 30 is in the past, so the
            // step goes to 11 (remove). An entry exactly 30 seconds old fails the strict less-than
            // and goes to 12 (keep).
            int next = ((seenAt.AddSeconds((double)(timeoutSeconds)) < DateTime.UtcNow) ? 0 : 1) * 1 + 11;
            state = next;
        }
        /// <summary>
        /// Exit of the setting flow that returns true; it is reached when the stored setting
        /// unboxes to true.
        /// </summary>
        private static bool ExitSettingEnabled(ref int state, ref int result, ref int handler, ref object buffer, ref object setting, getEventMapSectionArrayValue self)
        {
            var enabled = true;
            result = 0;
            return enabled;
        }
        /// <summary>
        /// Another exit of the advertisement flow returning true with result 0.
        /// </summary>
        private static bool HandledExitB(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            var handled = true;
            result = 0;
            return handled;
        }
        /// <summary>
        /// Moves on without removing anything. It sets the same step 12 that CheckExpired picks for
        /// a fresh entry.
        /// </summary>
        private static void SkipScanKey(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            state = 12;
        }
        /// <summary>
        /// Closing step of the listing flow, setting result to 0 after its enumerator has been
        /// disposed.
        /// </summary>
        private static void ExitListing(ref int state, ref int result, ref int handler, global::System.Exception error, ref object buffer, ref global::System.Nullable<int> logCode, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.TimeSpan elapsed, ref string logCategory, getEventMapSectionArrayValue self)
        {
            result = 0;
        }
        /// <summary>
        /// Releases the scan enumerator. A List enumerator holds no unmanaged resources, but
        /// disposing it keeps the loop shape of a foreach.
        /// </summary>
        private static void DisposeScanEnumerator(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            keys.Dispose();
            // Value 6 is the result this step hands back to whatever drives the steps. Its meaning
            // is not spelled out here.
            result = 6;
        }
        /// <summary>
        /// Advances the listing enumerator. The expression maps true to 18 (21 minus 3) and false
        /// to 21.
        /// </summary>
        private static void MoveNextListedKey(ref int state, ref int result, ref int handler, global::System.Exception error, ref object buffer, ref global::System.Nullable<int> logCode, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.TimeSpan elapsed, ref string logCategory, getEventMapSectionArrayValue self)
        {
            int next = (keys.MoveNext() ? 1 : 0) * -3 + 21;
            state = next;
        }
        /// <summary>
        /// Exit step of the advertisement flow returning true with result 0.
        /// </summary>
        private static bool HandledExitC(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            var handled = true;
            result = 0;
            return handled;
        }
        /// <summary>
        /// Entry point of the advertisement flow. A null advertisement goes to step 26; any other
        /// value goes to step 27 for the ownership check.
        /// </summary>
        private static bool CheckAdvertisement(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            int next = ((advertisement != null) ? 1 : 0) * 1 + 26;
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Starts the expiry scan over a snapshot of the keys.
        /// </summary>
        private static void BeginScan(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            // ToList copies the keys first. Because of that, RemoveExpiredDevice can delete
            // entries during the loop without the enumerator throwing for a changed collection.
            var enumerator = self.lastSeenDevices.Keys.ToList().GetEnumerator();
            keys = enumerator;
            // Step 8 is the scan's first MoveNext.
            state = 8;
        }
        /// <summary>
        /// Used in the advertisement flow to test whether the advertised MAC is already tracked.
        /// </summary>
        private static bool CheckKnownDevice(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            // Known MAC gives step 33, unknown MAC gives 34. MAC strings are compared with the
            // default ordinal, case-sensitive string comparer, so the same address in different
            // letter case counts as two keys.
            int next = ((self.lastSeenDevices.ContainsKey(advertisement.Mac) ? 0 : 1) * 1 + 33);
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Records or refreshes the last-seen time of the advertised MAC, logs it, triggers the
        /// follow-up call, and reports the advertisement as handled.
        /// </summary>
        private static bool RecordDevice(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            // The indexer adds the key when absent and overwrites the time when present, so
            // repeated advertisements never produce duplicates.
            self.lastSeenDevices[advertisement.Mac] = DateTime.UtcNow;
            // A log prefix is built from a character table. The result is joined to the MAC below.
            var chars = new char[]
            {
                (char)(815537153 ^ 815537216),
                (char)(549862593 ^ 549862565),
                (char)(2073376984 ^ 2073376956),
                (char)(1325628148 ^ 1325628049),
                (char)(479590503 ^ 479590403),
                (char)(1733186740 ^ 1733186702),
                (char)(1355859955 ^ 1355859923)
            };
            // The char array is also stored in the shared buffer slot, so it stays referenced
            // after this step returns.
            object boxed = chars;
            buffer = boxed;
            var message = new string(chars) + advertisement.Mac;
            // Log category comes from the instance, and the same value is stored in the shared
            // logCategory slot.
            var category = self.ImplementedClsidPermissionSetAttribute;
            logCategory = category;
            logCode = (int?)null;
            // Called with a null second argument and a null code.
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, logCategory);
            // Runs only after the dictionary has been updated, so whatever it does sees the new
            // entry.
            self.FlowActivityIfNeededDateTimeTypeInfo();
            var handled = true;
            result = 0;
            return handled;
        }
        /// <summary>
        /// Asks the base class whether the advertisement belongs to the headphones this instance
        /// handles. Yes gives step 28, no gives 29.
        /// </summary>
        private static bool CheckOwnHeadphones(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            int next = ((self.BaseIsOurAirPods(advertisement) ? 0 : 1) * 1 + 28);
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Branches on an instance predicate. True continues at 30; false jumps to 38, a step also
        /// reached when an advertisement differs from the stored one in CheckSameAdvertisement.
        /// </summary>
        private static bool CheckSearchActive(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            int next = ((self.TriggerFailureUseDllDirectoryForDependencies() ? 0 : 1) * 8 + 30);
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Exit of the advertisement flow that returns false, telling the caller the advertisement
        /// was not handled.
        /// </summary>
        private static bool IgnoredExitA(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            var handled = false;
            result = 0;
            return handled;
        }
        /// <summary>
        /// Tests the opposite way to CheckKnownDevice. A MAC not yet tracked goes to 36, a tracked
        /// MAC to 37.
        /// </summary>
        private static bool CheckAlreadySeen(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            int next = ((!self.lastSeenDevices.ContainsKey(advertisement.Mac) ? 0 : 1) * 1 + 36);
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Sets the same step number, 20, that ReadListedKey picks for a key missing from the
        /// dictionary.
        /// </summary>
        private static void SkipListedKey(ref int state, ref int result, ref int handler, global::System.Exception error, ref object buffer, ref global::System.Nullable<int> logCode, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.TimeSpan elapsed, ref string logCategory, getEventMapSectionArrayValue self)
        {
            state = 20;
        }
        /// <summary>
        /// Logs one tracked MAC with its age, then advances the listing enumerator.
        /// </summary>
        private static void LogListedDevice(ref int state, ref int result, ref int handler, global::System.Exception error, ref object buffer, ref global::System.Nullable<int> logCode, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.TimeSpan elapsed, ref string logCategory, getEventMapSectionArrayValue self)
        {
            // Age is now minus the stored UTC time. With an entry recorded 45 seconds ago, elapsed
            // is a TimeSpan of about 45 seconds.
            var age = System.DateTime.UtcNow - self.lastSeenDevices[mac];
            elapsed = age;
            var chars = new char[]
            {
                (char)(1080365518 ^ 1080365550),
                (char)(514784726 ^ 514784758),
                (char)(1998801079 ^ 1998801047),
                (char)(1448620417 ^ 1448620449),
                (char)(1266367585 ^ 1266367514),
                (char)(1860035673 ^ 1860035689),
                (char)(1149887598 ^ 1149887507),
                (char)(1771851752 ^ 1771851720),
                (char)(718637994 ^ 718638046),
                (char)(320818744 ^ 320818769),
                (char)(1933593393 ^ 1933593436),
                (char)(879103955 ^ 879103926),
                (char)(401586495 ^ 401586463),
                (char)(1907976146 ^ 1907976105),
                (char)(936527919 ^ 936527902),
                (char)(1488844750 ^ 1488844723)
            };
            object boxed = chars;
            buffer = boxed;
            // The template from the character table is formatted with mac and elapsed as its two
            // arguments.
            var message = string.Format(new string(chars), mac, elapsed);
            var category = self.ImplementedClsidPermissionSetAttribute;
            logCategory = category;
            logCode = (int?)null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, logCategory);
            // Same advance-and-branch as MoveNextListedKey: another key gives 18, the end of the
            // list gives 21.
            int next = (keys.MoveNext() ? 1 : 0) * -3 + 21;
            state = next;
        }
        /// <summary>
        /// Exit step of the advertisement flow returning true with result 0.
        /// </summary>
        private static bool HandledExitD(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            var handled = true;
            result = 0;
            return handled;
        }
        /// <summary>
        /// Handles the detection timer's Elapsed event by first running the base handler, then
        /// calling an instance method with the constant 990.
        /// </summary>
        private static void HandleDetectionTimerElapsed(ref int state, ref int result, ref int handler, getEventMapSectionArrayValue self, object sender, ElapsedEventArgs args)
        {
            self.BaseDetectionTimerElapsed(sender, args);
            self.CreateObjRefgetSourceName(990);
            result = 0;
        }
        /// <summary>
        /// Looks up a stored per-device setting for the headphone under a key built from a
        /// character table.
        /// </summary>
        private static bool LoadHeadphoneSettingStep(ref int state, ref int result, ref int handler, ref object buffer, ref object setting, getEventMapSectionArrayValue self)
        {
            // The null-conditional gives a null deviceId when headphone is null. Any null
            // headphone is already routed away by CheckHeadphone, which sends it to step 6.
            var deviceId = self.headphone?.DeviceId;
            var chars = new char[]
            {
                (char)(1773336835 ^ 1773336944),
                (char)(999384550 ^ 999384451),
                (char)(242785575 ^ 242785606),
                (char)(1257300077 ^ 1257299999),
                (char)(7509668 ^ 7509703),
                (char)(1575997564 ^ 1575997460),
                (char)(1229878285 ^ 1229878354),
                (char)(1043246229 ^ 1043246327),
                (char)(1047071980 ^ 1047071893),
                (char)(500388318 ^ 500388225),
                (char)(1783773614 ^ 1783773660),
                (char)(239071883 ^ 239071992),
                (char)(880431074 ^ 880430993),
                (char)(805673697 ^ 805673608)
            };
            object boxed = chars;
            buffer = boxed;
            // new string(chars) builds the setting key. The loaded value is kept as object and
            // unboxed later in CheckSettingValue.
            var loaded = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string(chars));
            setting = loaded;
            // A null setting gives step 6, the same result as a null headphone or a missing
            // feature. Any stored value gives step 4.
            int next = ((setting == null) ? 1 : 0) * 2 + 4;
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Reads the current scan key and checks it is still tracked before its timestamp is read.
        /// </summary>
        private static void ReadScanKey(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            var current = keys.Current;
            mac = current;
            // Present gives step 10 (the expiry check); absent gives step 12, the skip path.
            int next = ((self.lastSeenDevices.ContainsKey(mac) ? 0 : 1) * 2 + 10);
            state = next;
        }
        /// <summary>
        /// Compares the incoming advertisement with the one held in setCancelDXYNN, using the
        /// advertisement type's Equals.
        /// </summary>
        private static bool CheckSameAdvertisement(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            // Equal gives step 35, different gives step 38.
            int next = ((advertisement.Equals(self.setCancelDXYNN) ? 0 : 1) * 3 + 35);
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Starts the listing flow by snapshotting the keys and writing a header log line.
        /// </summary>
        private static void BeginListing(ref int state, ref int result, ref int handler, global::System.Exception error, ref object buffer, ref global::System.Nullable<int> logCode, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.TimeSpan elapsed, ref string logCategory, getEventMapSectionArrayValue self)
        {
            // The key list is copied before logging, so the listing walks a fixed set even if the
            // dictionary changes later.
            var macs = self.lastSeenDevices.Keys.ToList();
            var chars = new char[]
            {
                (char)(45009225 ^ 45009160),
                (char)(1205493900 ^ 1205493989),
                (char)(1678652643 ^ 1678652561),
                (char)(434235841 ^ 434235793),
                (char)(2146527791 ^ 2146527808),
                (char)(1771057814 ^ 1771057906),
                (char)(993134588 ^ 993134479),
                (char)(81638458 ^ 81638426),
                (char)(693204713 ^ 693204612),
                (char)(1426563711 ^ 1426563614),
                (char)(1437269324 ^ 1437269295),
                (char)(673180979 ^ 673180992),
                (char)(1548261602 ^ 1548261592)
            };
            object boxed = chars;
            buffer = boxed;
            string message = new string(chars);
            logCode = (int?)null;
            // Unlike the per-device lines, this header is logged with a null category.
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, null);
            var enumerator = macs.GetEnumerator();
            keys = enumerator;
            // Step 17 is the listing's first MoveNext.
            state = 17;
        }
        /// <summary>
        /// Second exit of the advertisement flow that returns false with result 0.
        /// </summary>
        private static bool IgnoredExitB(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            var handled = false;
            result = 0;
            return handled;
        }
        /// <summary>
        /// Releases the listing enumerator and sets result to 3 for the caller of the steps.
        /// </summary>
        private static void DisposeListingEnumerator(ref int state, ref int result, ref int handler, global::System.Exception error, ref object buffer, ref global::System.Nullable<int> logCode, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.TimeSpan elapsed, ref string logCategory, getEventMapSectionArrayValue self)
        {
            keys.Dispose();
            result = 3;
        }
        /// <summary>
        /// Passes the advertisement's Rssi to an instance predicate. True gives step 31, false
        /// gives step 32.
        /// </summary>
        private static bool CheckSignalStrength(ref int state, ref int result, ref int handler, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, getEventMapSectionArrayValue self)
        {
            int next = ((self.FieldAccessExceptionIsBoxed(advertisement.Rssi) ? 0 : 1) * 1 + 31);
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// First step of the setting flow. A null headphone gives step 6; otherwise it goes to step
        /// 2, the feature check.
        /// </summary>
        private static bool CheckHeadphone(ref int state, ref int result, ref int handler, ref object buffer, ref object setting, getEventMapSectionArrayValue self)
        {
            // With null, (1 * 4 + 2) gives 6; with a headphone, (0 * 4 + 2) gives 2.
            int next = ((self.headphone == null) ? 1 : 0) * 4 + 2;
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Exit of the setting flow that returns false with result 0.
        /// </summary>
        private static bool ExitSettingDisabled(ref int state, ref int result, ref int handler, ref object buffer, ref object setting, getEventMapSectionArrayValue self)
        {
            var enabled = false;
            result = 0;
            return enabled;
        }
        /// <summary>
        /// Leaves the listing loop. It sets result 4 and handler 23, which the stepping code reads
        /// after the loop ends.
        /// </summary>
        private static void LeaveListingLoop(ref int state, ref int result, ref int handler, global::System.Exception error, ref object buffer, ref global::System.Nullable<int> logCode, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.TimeSpan elapsed, ref string logCategory, getEventMapSectionArrayValue self)
        {
            result = 4;
            handler = 23;
        }
        /// <summary>
        /// Advances the scan enumerator. True gives 9 (13 minus 4), the key read, and false gives
        /// 13, the loop end.
        /// </summary>
        private static void MoveNextScanKey(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            int next = (keys.MoveNext() ? 1 : 0) * -4 + 13;
            state = next;
        }
        /// <summary>
        /// Removes one expired entry, logs its MAC and age, triggers the follow-up call and
        /// advances to the next key.
        /// </summary>
        private static void RemoveExpiredDevice(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            // Age is taken before Remove, because the indexer would throw once the key is gone.
            var age = System.DateTime.UtcNow - self.lastSeenDevices[mac];
            elapsed = age;
            self.lastSeenDevices.Remove(mac);
            var chars = new char[]
            {
                (char)(1421964944 ^ 1421964994),
                (char)(1861125207 ^ 1861125170),
                (char)(1283928290 ^ 1283928207),
                (char)(1690327181 ^ 1690327266),
                (char)(1665981432 ^ 1665981326),
                (char)(1808928888 ^ 1808928797),
                (char)(630409221 ^ 630409313),
                (char)(23762818 ^ 23762850),
                (char)(737298551 ^ 737298444),
                (char)(1641274363 ^ 1641274315),
                (char)(1893204912 ^ 1893204941),
                (char)(1765324326 ^ 1765324294),
                (char)(1549943209 ^ 1549943261),
                (char)(384399766 ^ 384399871),
                (char)(86254683 ^ 86254646),
                (char)(2015262957 ^ 2015262856),
                (char)(2037578290 ^ 2037578258),
                (char)(1438189399 ^ 1438189371),
                (char)(929904281 ^ 929904380),
                (char)(730531042 ^ 730530948),
                (char)(1501422118 ^ 1501422162),
                (char)(878867846 ^ 878867878),
                (char)(956301749 ^ 956301774),
                (char)(667578626 ^ 667578675),
                (char)(1806620577 ^ 1806620636),
            };
            object boxed = chars;
            buffer = boxed;
            // Formats the template from the character table with the removed MAC and its age as
            // the two arguments.
            var message = string.Format(new string(chars), mac, elapsed);
            var category = self.ImplementedClsidPermissionSetAttribute;
            logCategory = category;
            logCode = (int?)null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, logCategory);
            // The same follow-up call RecordDevice makes. It runs after the removal so the updated
            // dictionary is seen.
            self.FlowActivityIfNeededDateTimeTypeInfo();
            // Same advance-and-branch as MoveNextScanKey: 9 for another key, 13 at the end.
            int next = (keys.MoveNext() ? 1 : 0) * -4 + 13;
            state = next;
        }
        /// <summary>
        /// Unboxes the loaded setting. A value that is not a boxed bool would throw
        /// InvalidCastException; null never gets here because step 4 follows only a non-null load.
        /// </summary>
        private static bool CheckSettingValue(ref int state, ref int result, ref int handler, ref object buffer, ref object setting, getEventMapSectionArrayValue self)
        {
            // True gives step 5 (the enabling exit); false gives 6.
            int next = (((bool)setting) ? 0 : 1) * 1 + 5;
            state = next;
            var handled = default(bool);
            return handled;
        }
        /// <summary>
        /// Leaves the scan loop. It sets result 1 and handler 15, which the stepping code uses
        /// after the loop.
        /// </summary>
        private static void LeaveScanLoop(ref int state, ref int result, ref int handler, global::System.Exception error, ref global::System.Collections.Generic.List<string>.Enumerator keys, ref string mac, ref global::System.DateTime seenAt, ref global::System.TimeSpan elapsed, ref object buffer, ref string logCategory, ref global::System.Nullable<int> logCode, getEventMapSectionArrayValue self, int timeoutSeconds)
        {
            result = 1;
            handler = 15;
        }
        /// <summary>
        /// The static constructor runs once, before the first use of the type, and performs one
        /// static call.
        /// </summary>
        static getEventMapSectionArrayValue()
        {
            SuppressMessageAttributeUnpack();
        }
        /// <summary>
        /// Headphone this instance works with. It may be null, and the setting flow checks for that
        /// before using it.
        /// </summary>
        private getCharSetModuleRef.setFeatureCodePageHeader headphone;
        /// <summary>
        /// Maps a device MAC to the UTC time it was last seen. It is filled by RecordDevice, pruned
        /// by the expiry scan, read by the listing, and emptied by ResetDetection.
        /// </summary>
        private Dictionary<string, DateTime> lastSeenDevices = new Dictionary<string, DateTime>();
    }
}
