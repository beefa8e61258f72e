/*
 * Keeps a table of device MAC addresses with the UTC time each was last seen, and exposes every
 * step that reads or changes it as a separate static method taking the instance as self. The
 * advertisement steps run a chain of yes/no checks and either register an unseen MAC or finish
 * with true or false. Two scans walk a snapshot of the table's keys: one logs each entry's age,
 * the other drops entries older than a timeout. A separate group decides from the current
 * headphone's features and a stored setting whether to answer true. Steps share progress only
 * through ref arguments: next gets the following step index, exit a finishing code, resume a step
 * to continue at, and buffer, devices, mac, age and source carry values between steps.
 */
namespace ImageSequence.DecoderExceptionFallbackBufferObjectArray
{
    /// <summary>
    /// Every step below is static and reaches instance data only through its self parameter, so the
    /// fields here are the only state that outlives a single step.
    /// </summary>
    class rangeManagersetPermissionSet : MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND.CurrentCultureyear
    {
        /// <summary>
        /// Can be null; CheckHeadphoneAssigned tests this and LoadDeviceSetting reads DeviceId
        /// through ?., but CheckFastSearchSupported dereferences it directly and so needs it
        /// non-null.
        /// </summary>
        private global::ImageSequence.RegisterObjectBoundsetCreationTime.GetTimeSpanArraySetHandled currentHeadphone;
        /// <summary>
        /// Keys come from advertisement.Mac and values from DateTime.UtcNow; the timeout and age
        /// steps subtract these from UtcNow, so every value stored here must stay in UTC for those
        /// results to hold.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.DateTime> lastSeenByMac;
        private static nint[] handleTable;

        /// <summary>
        /// The runtime runs this static constructor once, before the first instance is created or
        /// any static member is used.
        /// </summary>
        static rangeManagersetPermissionSet() => BrtrueLoadFile();

        /// <summary>
        /// Throws NullReferenceException if advertisement is null, because Equals is called on it,
        /// so it needs a non-null advertisement.
        /// </summary>
        private static
        bool
        CheckIsCurrentAdvertisement(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // An advertisement equal to self.GetTypeLibLcidMethodSignature gives 0*3+35 = 35; any
            // other gives 1*3+35 = 38, the same index CheckPrecondition yields when its test
            // fails. Like the other check steps, it leaves exit alone and returns default (false).
            int state = (advertisement.Equals(self.GetTypeLibLcidMethodSignature) ? 0 : 1) * 3 + 35;
            next = state;
            return default;
        }

        /// <summary>
        /// Starts the listing scan: takes a copy of the keys, logs one fixed line, and puts the
        /// copy's enumerator in devices.
        /// </summary>
        private static
        void
        LogAndEnumerateDevices(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref object buffer, 
            ref System.Nullable<int> code, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.TimeSpan age, 
            ref string source,
            rangeManagersetPermissionSet self
        )
        {
            System.Collections.Generic.List<string> macs;
            // The keys are copied into a list so that the walk does not enumerate the dictionary
            // itself, which would throw InvalidOperationException if the dictionary changed during
            // the walk.
            macs = System.Linq.Enumerable.ToList(self.lastSeenByMac.Keys);
            // Buffer is an object-typed scratch slot shared by steps; each logging step fills it
            // with a char array and turns that into the message.
            buffer = new char[13]
            {
                unchecked((char)(734103457u ^ 734103520u)), 
                unchecked((char)(729443934u ^ 729443895u)), 
                unchecked((char)(1214256556u ^ 1214256606u)), 
                unchecked((char)(1299529953u ^ 1299529905u)), 
                unchecked((char)(691762403u ^ 691762316u)), 
                unchecked((char)(665549064u ^ 665549164u)), 
                unchecked((char)(514634867u ^ 514634752u)), 
                unchecked((char)(1452728290u ^ 1452728258u)), 
                unchecked((char)(397287662u ^ 397287555u)), 
                unchecked((char)(633850134u ^ 633850231u)), 
                unchecked((char)(828173503u ^ 828173532u)), 
                unchecked((char)(1984768066u ^ 1984768049u)), 
                unchecked((char)(1751309704u ^ 1751309746u)), 
            };
            string message;
            // The cast needs buffer to hold a char[] right now, which the line above ensures;
            // anything else would throw InvalidCastException.
            message = new string((char[])buffer);
#nullable disable annotations
            code = default;
#nullable restore annotations
            // This log call sends default as its last argument, while the other logging steps send
            // self.ArgumentTypeWriteAllText there through source.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, default, code, default);
            // List<string>.Enumerator is a struct, so it is kept in the ref devices slot; a copy
            // would start again at the front on every MoveNext.
            devices = macs.GetEnumerator();
            // Sets next to 17, with no test, once the enumerator is ready.
            next = 17;
        }

        private static
        bool
        FinishAccepted1(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // Ends the advertisement steps with exit 0 and true; FinishAccepted2, 3 and 4 do the
            // same, so they differ only in which step index leads to them.
            exit = 0;
            return true;
        }

        private static
        bool
        FinishAccepted2(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            exit = 0;
            return true;
        }

        private static
        bool
        FinishRejected1(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // Like FinishRejected2, ends with exit 0 and false, setting no other ref argument.
            exit = 0;
            return false;
        }

        private static
        bool
        CheckHeadphoneAssigned(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref object setting, 
            rangeManagersetPermissionSet self
        )
        {
            // A non-null currentHeadphone gives 0*4+2 = 2; a null one gives 1*4+2 = 6. Index 6 is
            // also what the FastSearch, stored-setting and setting-value checks give when they
            // fail.
            int state = (self.currentHeadphone != default ? 0 : 1) * 4 + 2;
            next = state;
            return default;
        }

        private static
        void
        FinishDeviceScan(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref object buffer, 
            ref System.Nullable<int> code, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.TimeSpan age, 
            ref string source,
            rangeManagersetPermissionSet self
        )
        {
            // Ends the listing scan with exit 0 and touches neither devices nor any other ref
            // argument.
            exit = 0;
        }

        private static
        void
        OnDetectionTimerElapsed(
            ref int next, 
            ref int exit, 
            ref int resume, 
            rangeManagersetPermissionSet self,
            object sender,
            System.Timers.ElapsedEventArgs args
        )
        {
            // Forwards the timer's sender and ElapsedEventArgs unchanged, then makes the fixed
            // call below, before ending with exit 0.
            self.DetectionTimer_Elapsed(sender, args);
            self.PtrToStringUniCLRIReferenceArrayImpl(990);
            exit = 0;
        }

        /// <summary>
        /// Timeout test for the current mac; it reads the dictionary with the indexer, so mac must
        /// still be a key, which ReadCurrentTimeoutDevice checks first.
        /// </summary>
        private static
        void
        CheckDeviceTimedOut(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            lastSeen = self.lastSeenByMac[mac];
            // With timeoutSeconds 30, an entry last seen 31 s ago gives lastSeen+30 s earlier than
            // now, so 0*1+11 = 11; one seen exactly 30 s ago is not strictly earlier and gives
            // 1*1+11 = 12, the index also used for a missing key.
            next = (lastSeen.AddSeconds((double)timeoutSeconds) < System.DateTime.UtcNow ? 0 : 1) * 1 + 11;
        }

        /// <summary>
        /// Drops the current mac from the table and logs it; self.lastSeenByMac must still hold mac
        /// when this runs.
        /// </summary>
        private static
        void
        RemoveTimedOutDevice(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            // Age is taken before Remove because after removal the indexer would throw
            // KeyNotFoundException. It reads UtcNow again, so it can be a little later than the
            // value the timeout test used.
            age = System.DateTime.UtcNow - self.lastSeenByMac[mac];
            // Removing from the dictionary here does not disturb devices, which walks the list
            // copy taken in BeginTimeoutScan.
            self.lastSeenByMac.Remove(mac);
            buffer = new char[25]
            {
                unchecked((char)(2111059176u ^ 2111059130u)), 
                unchecked((char)(1385075241u ^ 1385075276u)), 
                unchecked((char)(819532209u ^ 819532252u)), 
                unchecked((char)(408137646u ^ 408137665u)), 
                unchecked((char)(211216044u ^ 211216090u)), 
                unchecked((char)(703420138u ^ 703420047u)), 
                unchecked((char)(151909500u ^ 151909400u)), 
                unchecked((char)(1394852650u ^ 1394852618u)), 
                unchecked((char)(441381500u ^ 441381383u)), 
                unchecked((char)(848560784u ^ 848560800u)), 
                unchecked((char)(1284109091u ^ 1284109150u)), 
                unchecked((char)(929427766u ^ 929427734u)), 
                unchecked((char)(1752991309u ^ 1752991289u)), 
                unchecked((char)(1233719604u ^ 1233719645u)), 
                unchecked((char)(1168539017u ^ 1168539108u)), 
                unchecked((char)(839881271u ^ 839881298u)), 
                unchecked((char)(298821318u ^ 298821350u)), 
                unchecked((char)(719391426u ^ 719391406u)), 
                unchecked((char)(203389804u ^ 203389705u)), 
                unchecked((char)(1652012917u ^ 1652012819u)), 
                unchecked((char)(14891373u ^ 14891289u)), 
                unchecked((char)(1526323086u ^ 1526323118u)), 
                unchecked((char)(1203499303u ^ 1203499356u)), 
                unchecked((char)(2047772529u ^ 2047772480u)), 
                unchecked((char)(1669117971u ^ 1669118062u)), 
            };
            string message;
            // The built text is the format string; mac fills {0} and age, a TimeSpan, fills {1}.
            message = string.Format(new string((char[])buffer), mac, age);
            string messageSource;
            // Stored in the ref source slot as well as passed to LogDebug, so it stays in source
            // after this step returns.
            messageSource = self.ArgumentTypeWriteAllText;
            source = messageSource;
#nullable disable annotations
            code = default;
#nullable restore annotations
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, default, code, source);
            // Called after the table has lost an entry, just as RegisterNewDevice calls it after
            // adding one; ResetDevices's Clear is not followed by this call.
            self.GetOutArgNameTaskWaitContinuationComplete();
            // Advances the walk itself: when MoveNext finds another key this gives 1*-4+13 = 9; at
            // the end of the list it gives 0*-4+13 = 13, the same two results as
            // AdvanceTimeoutScan.
            next = (devices.MoveNext() ? 1 : 0) * -4 + 13;
        }

        /// <summary>
        /// Starts the timeout scan from a fresh copy of the keys, so keys added during the scan are
        /// not visited and removed keys can still come up.
        /// </summary>
        private static
        void
        BeginTimeoutScan(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            // A list copy again, because RemoveTimedOutDevice deletes keys while the walk is under
            // way and enumerating the dictionary directly would then throw.
            devices = System.Linq.Enumerable.ToList(self.lastSeenByMac.Keys).GetEnumerator();
            next = 8;
        }

        private static
        void
        AdvanceDeviceScan(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref object buffer, 
            ref System.Nullable<int> code, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.TimeSpan age, 
            ref string source,
            rangeManagersetPermissionSet self
        )
        {
            // 1*-3+21 = 18 while MoveNext finds another key; 0*-3+21 = 21 once the list is
            // exhausted. LogDeviceAge uses the same formula.
            next = (devices.MoveNext() ? 1 : 0) * -3 + 21;
        }

        private static
        bool
        CheckAdvertisementPresent(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // The test is reversed from most checks here: a non-null advertisement gives 1*1+26 =
            // 27, a null one gives 26.
            int state = (advertisement != default ? 1 : 0) * 1 + 26;
            next = state;
            return default;
        }

        /// <summary>
        /// Records or refreshes a MAC, logs it, then ends with exit 0 and true.
        /// </summary>
        private static
        bool
        RegisterNewDevice(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // The indexer setter adds a new key or overwrites an existing one, so a MAC seen twice
            // just gets its time moved forward instead of throwing as Add would.
            self.lastSeenByMac[advertisement.Mac] = System.DateTime.UtcNow;
            buffer = new char[7]
            {
                unchecked((char)(382731566u ^ 382731631u)), 
                unchecked((char)(1591184591u ^ 1591184555u)), 
                unchecked((char)(107915624u ^ 107915532u)), 
                unchecked((char)(1732557057u ^ 1732557156u)), 
                unchecked((char)(202750519u ^ 202750547u)), 
                unchecked((char)(898480388u ^ 898480446u)), 
                unchecked((char)(2062649450u ^ 2062649418u)), 
            };
            string message;
            // The built prefix is joined directly to the MAC, with no format placeholders
            // involved.
            message = string.Concat(new string((char[])buffer), advertisement.Mac);
            string messageSource;
            messageSource = self.ArgumentTypeWriteAllText;
            source = messageSource;
#nullable disable annotations
            code = default;
#nullable restore annotations
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, default, code, source);
            // Made only after the table has changed and the log line is written;
            // RemoveTimedOutDevice does the same after removing an entry.
            self.GetOutArgNameTaskWaitContinuationComplete();
            exit = 0;
            return true;
        }

        private static
        void
        EnterDeviceScanFinally(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref object buffer, 
            ref System.Nullable<int> code, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.TimeSpan age, 
            ref string source,
            rangeManagersetPermissionSet self
        )
        {
            // Sets exit to 5 and records 23 in resume, the step index left for carrying on after
            // this exit.
            exit = 5;
            resume = 23;
        }

        private static
        bool
        FinishSettingsTrue(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref object setting, 
            rangeManagersetPermissionSet self
        )
        {
            // Ends the settings steps with exit 0 and true; FinishSettingsFalse is the only other
            // settings step that sets exit, returning false.
            exit = 0;
            return true;
        }

        private static
        void
        AdvanceTimeoutScan(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            // 9 while keys remain, 13 when the copy is exhausted.
            next = (devices.MoveNext() ? 1 : 0) * -4 + 13;
        }

        /// <summary>
        /// Empties the device table after running the instance's Reset.
        /// </summary>
        private static
        void
        ResetDevices(
            ref int next, 
            ref int exit, 
            ref int resume, 
            rangeManagersetPermissionSet self
        )
        {
            self.Reset();
            // After this every MAC is absent, so CheckDeviceKnown then gives 36 and
            // CheckDeviceUnknown gives 34 for any advertisement until a MAC is registered again.
            self.lastSeenByMac.Clear();
            exit = 0;
        }

        private static
        bool
        CheckDeviceKnown(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // A MAC already in the table gives 1*1+36 = 37; an absent one gives 36.
            // CheckDeviceUnknown runs the same lookup with the outcomes swapped.
            int state = (self.lastSeenByMac.ContainsKey(advertisement.Mac) ? 1 : 0) * 1 + 36;
            next = state;
            return default;
        }

        private static
        bool
        FinishAccepted3(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            exit = 0;
            return true;
        }

        private static
        void
        EnterTimeoutScanFinally(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            // Sets exit to 5 and records 15 in resume, the step index left for carrying on after
            // this exit.
            exit = 5;
            resume = 15;
        }

        private static
        void
        ReadCurrentDevice(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref object buffer, 
            ref System.Nullable<int> code, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.TimeSpan age, 
            ref string source,
            rangeManagersetPermissionSet self
        )
        {
            // Current is only meaningful after a MoveNext that returned true, which is what the 18
            // result of the advance steps follows.
            mac = devices.Current;
            // The copy can still hold a key that is no longer in the dictionary, so membership is
            // checked before any indexer read: a present key gives 19, a missing one 20, the index
            // SkipMissingDevice also sets.
            next = (self.lastSeenByMac.ContainsKey(mac) ? 0 : 1) * 1 + 19;
        }

        private static
        void
        FinishTimeoutScan(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            // Ends the timeout scan with exit 0 and leaves the enumerator untouched.
            exit = 0;
        }

        private static
        bool
        CheckIsOurAirPods(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // An advertisement for which IsOurAirPods is true gives 0*1+28 = 28; otherwise 29.
            int state = (self.IsOurAirPods(advertisement) ? 0 : 1) * 1 + 28;
            next = state;
            return default;
        }

        /// <summary>
        /// Logs how long ago the current mac was seen, then advances the walk; the table is only
        /// read here.
        /// </summary>
        private static
        void
        LogDeviceAge(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref object buffer, 
            ref System.Nullable<int> code, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.TimeSpan age, 
            ref string source,
            rangeManagersetPermissionSet self
        )
        {
            // Indexer read, safe here only because ReadCurrentDevice already found mac in the
            // dictionary; age is the gap from that time to now.
            age = System.DateTime.UtcNow - self.lastSeenByMac[mac];
            buffer = new char[16]
            {
                unchecked((char)(1929685356u ^ 1929685324u)), 
                unchecked((char)(1597069060u ^ 1597069092u)), 
                unchecked((char)(823419393u ^ 823419425u)), 
                unchecked((char)(1857347100u ^ 1857347132u)), 
                unchecked((char)(547569612u ^ 547569591u)), 
                unchecked((char)(1133521196u ^ 1133521180u)), 
                unchecked((char)(2071369483u ^ 2071369590u)), 
                unchecked((char)(285321007u ^ 285320975u)), 
                unchecked((char)(1366093234u ^ 1366093254u)), 
                unchecked((char)(568016298u ^ 568016323u)), 
                unchecked((char)(1166303655u ^ 1166303690u)), 
                unchecked((char)(741601349u ^ 741601312u)), 
                unchecked((char)(2043575714u ^ 2043575682u)), 
                unchecked((char)(348070050u ^ 348070105u)), 
                unchecked((char)(827610900u ^ 827610917u)), 
                unchecked((char)(958878456u ^ 958878341u)), 
            };
            string message;
            // mac fills {0} and the TimeSpan age fills {1} of the built format text.
            message = string.Format(new string((char[])buffer), mac, age);
            string messageSource;
            messageSource = self.ArgumentTypeWriteAllText;
            source = messageSource;
#nullable disable annotations
            code = default;
#nullable restore annotations
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, default, code, source);
            // Advances directly instead of through AdvanceDeviceScan: 18 when another key follows,
            // 21 when the list is exhausted.
            next = (devices.MoveNext() ? 1 : 0) * -3 + 21;
        }

        private static
        bool
        FinishAccepted4(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            exit = 0;
            return true;
        }

        private static
        void
        DisposeTimeoutScan(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            // Releases the enumerator, then reports exit 1; the listing scan's DisposeDeviceScan
            // reports 2, so the two scans end with different codes.
            devices.Dispose();
            exit = 1;
        }

        /// <summary>
        /// Mirror of CheckDeviceKnown: a MAC not yet in the table gives 1*1+33 = 34, a known one
        /// 33.
        /// </summary>
        private static
        bool
        CheckDeviceUnknown(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            int state = (self.lastSeenByMac.ContainsKey(advertisement.Mac) ? 0 : 1) * 1 + 33;
            next = state;
            return default;
        }

        private static
        bool
        CheckSignalStrength(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // The advertisement's Rssi goes to SetConstantPublicKey; a true result gives 31, false
            // gives 32.
            int state = (self.SetConstantPublicKey(advertisement.Rssi) ? 0 : 1) * 1 + 31;
            next = state;
            return default;
        }

        /// <summary>
        /// Reads the key at the enumerator's position for the timeout scan.
        /// </summary>
        private static
        void
        ReadCurrentTimeoutDevice(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            mac = devices.Current;
            // A key still present gives 0*2+10 = 10; a missing one gives 1*2+10 = 12, the same
            // index a not-yet-expired entry leads to.
            next = (self.lastSeenByMac.ContainsKey(mac) ? 0 : 1) * 2 + 10;
        }

        private static
        void
        SkipMissingDevice(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref object buffer, 
            ref System.Nullable<int> code, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.TimeSpan age, 
            ref string source,
            rangeManagersetPermissionSet self
        )
        {
            // Sets next to 20, the same index ReadCurrentDevice gives for a key missing from the
            // dictionary.
            next = 20;
        }

        private static
        void
        SkipMissingTimeoutDevice(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.DateTime lastSeen, 
            ref System.TimeSpan age, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code,
            rangeManagersetPermissionSet self,
            int timeoutSeconds
        )
        {
            // Sets next to 12, the index ReadCurrentTimeoutDevice gives for a missing key and
            // CheckDeviceTimedOut gives for an entry still within its timeout.
            next = 12;
        }

        private static
        bool
        FinishRejected2(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            exit = 0;
            return false;
        }

        private static
        bool
        CheckFastSearchSupported(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref object setting, 
            rangeManagersetPermissionSet self
        )
        {
            // Needs currentHeadphone non-null. Features containing FastSearch gives 0*3+3 = 3;
            // otherwise 1*3+3 = 6, the shared failure index of this group.
            int state = (self.currentHeadphone.Features.Contains(MagicPods.Interfaces.HeadphoneFeaturesName.FastSearch) ? 0 : 1) * 3 + 3;
            next = state;
            return default;
        }

        private static
        bool
        CheckSettingEnabled(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref object setting, 
            rangeManagersetPermissionSet self
        )
        {
            // Unboxing to bool throws InvalidCastException if the stored setting is any other
            // type. True gives 5, false gives 6.
            int state = ((bool)setting ? 0 : 1) * 1 + 5;
            next = state;
            return default;
        }

        private static
        bool
        FinishSettingsFalse(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref object setting, 
            rangeManagersetPermissionSet self
        )
        {
            // Ends with exit 0 and false.
            exit = 0;
            return false;
        }

        private static
        bool
        CheckPrecondition(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref string source, 
            ref System.Nullable<int> code, 
            global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission advertisement, 
            rangeManagersetPermissionSet self
        )
        {
            // A true result from NetCoreSafeCertContextHandle gives 0*8+30 = 30; false gives
            // 1*8+30 = 38.
            int state = (self.NetCoreSafeCertContextHandle() ? 0 : 1) * 8 + 30;
            next = state;
            return default;
        }

        /// <summary>
        /// Loads a stored setting for the current headphone into the ref setting slot for
        /// CheckSettingEnabled to read.
        /// </summary>
        private static
        bool
        LoadDeviceSetting(
            ref int next, 
            ref int exit, 
            ref int resume, 
            ref object buffer, 
            ref object setting, 
            rangeManagersetPermissionSet self
        )
        {
            string deviceId;
            // ?. leaves deviceId null when no headphone is set, so LoadHeadphoneSetting can be
            // called with a null id.
            deviceId = self.currentHeadphone?.DeviceId;
            buffer = new char[14]
            {
                unchecked((char)(2111059176u ^ 2111059099u)), 
                unchecked((char)(1385075241u ^ 1385075276u)), 
                unchecked((char)(819532209u ^ 819532240u)), 
                unchecked((char)(408137646u ^ 408137692u)), 
                unchecked((char)(211216044u ^ 211216079u)), 
                unchecked((char)(703420138u ^ 703420034u)), 
                unchecked((char)(151909500u ^ 151909411u)), 
                unchecked((char)(1394852650u ^ 1394852680u)), 
                unchecked((char)(441381500u ^ 441381381u)), 
                unchecked((char)(848560784u ^ 848560847u)), 
                unchecked((char)(1284109091u ^ 1284109137u)), 
                unchecked((char)(929427766u ^ 929427781u)), 
                unchecked((char)(1752991309u ^ 1752991294u)), 
                unchecked((char)(1233719604u ^ 1233719645u)), 
            };
            object value;
            value = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string((char[])buffer));
            setting = value;
            // A loaded value gives 0*2+4 = 4; a null one gives 1*2+4 = 6, so a missing setting
            // goes to the same index as a missing headphone or feature.
            int state = (setting != default ? 0 : 1) * 2 + 4;
            next = state;
            return default;
        }

        private static
        void
        DisposeDeviceScan(
            ref int next, 
            ref int exit, 
            ref int resume, 
            System.Exception error, 
            ref object buffer, 
            ref System.Nullable<int> code, 
            ref System.Collections.Generic.List<string>.Enumerator devices, 
            ref string mac, 
            ref System.TimeSpan age, 
            ref string source,
            rangeManagersetPermissionSet self
        )
        {
            // Releases the listing scan's enumerator before reporting exit 2.
            devices.Dispose();
            exit = 2;
        }
    }
}
