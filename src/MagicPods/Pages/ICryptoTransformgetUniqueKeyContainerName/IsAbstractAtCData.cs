/*
 * Responds to Windows session switches and to a timer whose state follows a loaded setting. The
 * work is split into small static steps that take the instance as self and report their outcome
 * through the ref values next and result. The session-switch steps read the reason and compute one
 * number for lock and another for unlock. Other steps call instance methods and log a fixed
 * message tagged with the instance's source string. The rest start or stop the timer, detach from
 * SystemEvents.SessionSwitch, compare and store a bool while raising an event, and add or remove
 * that event's handlers with a compare-and-swap retry.
 */
namespace MagicPods.Pages.ICryptoTransformgetUniqueKeyContainerName
{
    using MagicPods;
    using MagicPodsUI;
    using Microsoft.Win32;
    using System;
    using System.Threading;
    using System.Timers;

    internal partial class IsAbstractAtCData
    {
        /// <summary>
        /// Passed as the source argument on every log call in this file. Being readonly, it can
        /// only be assigned in a constructor or field initializer.
        /// </summary>
        private readonly string CreateLinkedTokenSourcegetStartOffset;
        /// <summary>
        /// Started and stopped by the steps below. Two steps test it for null first, while
        /// ControlPolicyAllowDashes and getAsDecimalgetCurrentCulture read Enabled directly, so it
        /// must be non-null when they run.
        /// </summary>
        private System.Timers.Timer DateTimeKindGetRanges;
        /// <summary>
        /// Holds the last stored bool. SetCreationTimeGetFieldOffset compares a fresh value against
        /// it, and getConfigurationFilePublic overwrites it just before raising the event.
        /// </summary>
        private bool InternalTaskOptionsKeyboardLayoutId;
        /// <summary>
        /// Backing delegate for the event. Handlers are added and removed only through
        /// Interlocked.CompareExchange, so concurrent add and remove calls cannot overwrite each
        /// other's result.
        /// </summary>
        private EventHandler getIllogicalCallContextFreeHGlobal;
        private static nint[] HasFieldRVAConstruction;

        /// <summary>
        /// Runs LanguageVendorsetIgnorePersistedDecision once, before the type is first used, as
        /// the runtime guarantees for a static constructor.
        /// </summary>
        static IsAbstractAtCData()
        {
            LanguageVendorsetIgnorePersistedDecision();
        }
        
        /// <summary>
        /// Session-switch step. It calls getIdentitiesOpenSave on the instance, then logs a fixed
        /// message at info level with no exception and a null code, and finishes with result 0.
        /// </summary>
        private static void StartDTDSubsetAsCy(ref int next, ref int result, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, Microsoft.Win32.SessionSwitchEventArgs args, IsAbstractAtCData self)
        {
            self.getIdentitiesOpenSave();
            // Each entry is the XOR of two unsigned constants, cut to 16 bits by the unchecked
            // char cast. The array is also handed back through buffer.
            object chars = new char[] { 
                unchecked((char) (1919267759u ^ 1919267834u)), unchecked((char) (1828323214u ^ 1828323325u)), unchecked((char) (1059515038u ^ 1059515131u)), unchecked((char) (564196146u ^ 564196160u)), unchecked((char) (508020680u ^ 508020712u)), unchecked((char) (1496281843u ^ 1496281759u)), unchecked((char) (1245177731u ^ 1245177836u)), unchecked((char) (1681256820u ^ 1681256727u)), unchecked((char) (1041967588u ^ 1041967503u)), unchecked((char) (1721734970u ^ 1721734938u)),
                unchecked((char) (1651019763u ^ 1651019648u)), unchecked((char) (452905871u ^ 452905964u)), unchecked((char) (1120707829u ^ 1120707719u)), unchecked((char) (923837422u ^ 923837323u)), unchecked((char) (1234561660u ^ 1234561561u)), unchecked((char) (1092666084u ^ 1092665994u))
            };
            buffer = chars;
            string message = new string((char[]) chars);
            source = self.CreateLinkedTokenSourcegetStartOffset;
            code = null;
            // The second argument and code are both null here, and every log call in this file
            // uses that same shape.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, source);
            result = 0;
        }

        /// <summary>
        /// Detaches setControlPrincipalGetTypeFlags from SystemEvents.SessionSwitch, then calls
        /// getIdentitiesOpenSave and logs at debug level. The new delegate matches an existing
        /// subscription because delegates compare by target and method. Since SystemEvents is
        /// static and holds its subscribers, detaching also stops it from keeping this instance
        /// alive.
        /// </summary>
        private static void getAssemblyFullNamepValue(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            SystemEvents.SessionSwitch -= new SessionSwitchEventHandler(self.setControlPrincipalGetTypeFlags);
            self.getIdentitiesOpenSave();
            object chars = new char[] { 
                unchecked((char) (1567895868u ^ 1567895928u)), unchecked((char) (542580224u ^ 542580329u)), unchecked((char) (2100657753u ^ 2100657706u)), unchecked((char) (997223250u ^ 997223202u)), unchecked((char) (19008796u ^ 19008883u)), unchecked((char) (1729213167u ^ 1729213084u)), unchecked((char) (645708667u ^ 645708574u)), unchecked((char) (661773409u ^ 661773317u))
            };
            buffer = chars;
            string message = new string((char[]) chars);
            source = self.CreateLinkedTokenSourcegetStartOffset;
            code = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            result = 0;
        }

        /// <summary>
        /// Ends with result 4, the only non-zero result in this file. Its signature matches the
        /// handler add and remove steps.
        /// </summary>
        private static void RestoreFlowCCMPWPASCAL(ref int next, ref int result, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, IsAbstractAtCData self, EventHandler handler)
        {
            result = 4;
        }

        /// <summary>
        /// Retry step for removing a handler. It starts from the current value returned by the
        /// previous failed CompareExchange, so current must already be set when this runs.
        /// </summary>
        private static void PrepareForExecutionDebug(ref int next, ref int result, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, IsAbstractAtCData self, EventHandler handler)
        {
            // Reusing current avoids a second read of the field, because CompareExchange already
            // returned the latest value.
            expected = current;
            // Delegate.Remove drops the last occurrence of handler. If handler is absent the list
            // comes back unchanged, and removing the only handler yields null.
            updated = (EventHandler) Delegate.Remove(expected, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref self.getIllogicalCallContextFreeHGlobal, updated, expected);
            // On success current equals expected, giving next = (1-1)*-1*-1+5 = 5. If another
            // thread changed the field first, next = (0-1)*-1*-1+5 = 4, and current now holds that
            // thread's delegate for the next attempt.
            next = ((ReferenceEquals(current, expected) ? 1 : 0) - 1) * -1 * -1 + 5;
        }

        /// <summary>
        /// Branches on the timer state: an enabled timer gives next 0x17 (23), and a disabled one
        /// gives 1+0x17 = 24. A null timer throws NullReferenceException here.
        /// </summary>
        private static void ControlPolicyAllowDashes(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            var enabled = 0;
            if (self.DateTimeKindGetRanges.Enabled)
            {
                enabled = 0;
            } else {
                enabled = 1;
            }
            next = enabled * 1 + 0x17;
        }

        /// <summary>
        /// Ends with result 0, unlike RestoreFlowCCMPWPASCAL, which has the same signature.
        /// </summary>
        private static void CreateDecryptorGetFieldOffset(ref int next, ref int result, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, IsAbstractAtCData self, EventHandler handler)
        {
            result = 0;
        }

        /// <summary>
        /// Stops the timer and then logs at debug level. Stop sets Enabled to false, so a later
        /// Enabled check takes the disabled branch: 24 in ControlPolicyAllowDashes, 18 in
        /// getAsDecimalgetCurrentCulture.
        /// </summary>
        private static void getFileFixupData(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            self.DateTimeKindGetRanges.Stop();
            object chars = new char[] { 
                unchecked((char) (1567895868u ^ 1567895912u)), unchecked((char) (542580224u ^ 542580328u)), unchecked((char) (2100657753u ^ 2100657724u)), unchecked((char) (997223250u ^ 997223231u)), unchecked((char) (19008796u ^ 19008889u)), unchecked((char) (1729213167u ^ 1729213135u)), unchecked((char) (645708667u ^ 645708556u)), unchecked((char) (661773409u ^ 661773312u)), unchecked((char) (732194159u ^ 732194075u)), unchecked((char) (715137368u ^ 715137339u)),
                unchecked((char) (1760451061u ^ 1760450973u)), unchecked((char) (1979158314u ^ 1979158351u)), unchecked((char) (1790219964u ^ 1790219982u)), unchecked((char) (502563491u ^ 502563459u)), unchecked((char) (159913568u ^ 159913491u)), unchecked((char) (1882539441u ^ 1882539461u)), unchecked((char) (697291272u ^ 697291367u)), unchecked((char) (1183122189u ^ 1183122301u)), unchecked((char) (764956915u ^ 764956803u)), unchecked((char) (4132268u ^ 4132297u)),
                unchecked((char) (749794674u ^ 749794582u))
            };
            buffer = chars;
            string message = new string((char[]) chars);
            source = self.CreateLinkedTokenSourcegetStartOffset;
            code = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            result = 0;
        }

        /// <summary>
        /// Copies args.Reason into reason so that IidParameterIndexAssignPrimary can test it
        /// without args. SessionLock gives next = 1*2+12 = 14, and any other reason gives 12.
        /// </summary>
        private static void ComposedOfAllPrivateMethodsgetFullTrustAssemblies(ref int next, ref int result, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, Microsoft.Win32.SessionSwitchEventArgs args, IsAbstractAtCData self)
        {
            reason = args.Reason;
            next = ((reason == SessionSwitchReason.SessionLock) ? 1 : 0) * 2 + 12;
        }

        /// <summary>
        /// Ends with result 0 and leaves next and the other ref values untouched.
        /// </summary>
        private static void getEvidenceObjectStringToLong(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            result = 0;
        }

        /// <summary>
        /// Computes a fresh bool and keeps it in state for a later step to store. When it equals
        /// the stored InternalTaskOptionsKeyboardLayoutId, next = 1*2+8 = 10; when it differs, next
        /// = 8.
        /// </summary>
        private static void SetCreationTimeGetFieldOffset(ref int next, ref int result, ref int spare, ref bool state, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            state = GetValueOrDefaultsetType.ProcessingModeSetDynamicBase.CryptDeriveKeyLoaderOptimizationAttribute();
            next = ((self.InternalTaskOptionsKeyboardLayoutId == state) ? 1 : 0) * 2 + 8;
        }

        /// <summary>
        /// Tests the reason stored earlier rather than args. SessionUnlock gives 1*2+13 = 15, and
        /// every other reason, lock included, gives 13.
        /// </summary>
        private static void IidParameterIndexAssignPrimary(ref int next, ref int result, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, Microsoft.Win32.SessionSwitchEventArgs args, IsAbstractAtCData self)
        {
            next = ((reason == SessionSwitchReason.SessionUnlock) ? 1 : 0) * 2 + 13;
        }

        /// <summary>
        /// Ends with result 0 and changes no other ref value.
        /// </summary>
        private static void AssemblyNameISTOREBINDREFERENCETOASSEMBLYFLAGS(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            result = 0;
        }

        /// <summary>
        /// Ends the session-switch path with result 0.
        /// </summary>
        private static void GFrangeSize(ref int next, ref int result, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, Microsoft.Win32.SessionSwitchEventArgs args, IsAbstractAtCData self)
        {
            result = 0;
        }

        /// <summary>
        /// Stores state into the field first, so handlers that read the flag during the event
        /// already see the new value.
        /// </summary>
        private static void getConfigurationFilePublic(ref int next, ref int result, ref int spare, ref bool state, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            self.InternalTaskOptionsKeyboardLayoutId = state;
            // Reads the event into a local once, so the null check and the invocation see the same
            // delegate even if another thread removes handlers in between. With no subscribers,
            // next becomes 9 and nothing is logged.
            EventHandler call = self.getIllogicalCallContextFreeHGlobal;
            if (call == null)
            {
                next = 9;
            } else {
                // Handlers run synchronously on this thread with self as sender. An exception from
                // any handler leaves this step before the log call and before result is set.
                call(self, new EventArgs());
                // These are the same characters as in NoClipboardSave, so both steps log an
                // identical message.
                object chars = new char[] { 
                    unchecked((char) (1919267759u ^ 1919267835u)), unchecked((char) (1828323214u ^ 1828323311u)), unchecked((char) (1059515038u ^ 1059515117u)), unchecked((char) (564196146u ^ 564196185u)), unchecked((char) (508020680u ^ 508020650u)), unchecked((char) (1496281843u ^ 1496281746u)), unchecked((char) (1245177731u ^ 1245177841u)), unchecked((char) (1681256820u ^ 1681256788u)), unchecked((char) (1041967588u ^ 1041967504u)), unchecked((char) (1721734970u ^ 1721734994u)),
                    unchecked((char) (1651019763u ^ 1651019670u)), unchecked((char) (452905871u ^ 452905954u)), unchecked((char) (1120707829u ^ 1120707728u)), unchecked((char) (923837422u ^ 923837390u)), unchecked((char) (1234561660u ^ 1234561547u)), unchecked((char) (1092666084u ^ 1092665989u)), unchecked((char) (41479719u ^ 41479764u)), unchecked((char) (538898772u ^ 538898804u)), unchecked((char) (2040442382u ^ 2040442477u)), unchecked((char) (416291855u ^ 416291943u)),
                    unchecked((char) (764702348u ^ 764702445u)), unchecked((char) (1409440850u ^ 1409440828u)), unchecked((char) (632574240u ^ 632574279u)), unchecked((char) (1327957543u ^ 1327957570u)), unchecked((char) (815218913u ^ 815218821u))
                };
                buffer = chars;
                string message = new string((char[]) chars);
                source = self.CreateLinkedTokenSourcegetStartOffset;
                code = null;
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
                result = 0;
            }
        }

        /// <summary>
        /// First attempt at adding a handler: it reads the field, builds the combined list, and
        /// swaps it in only if the field still holds the value read.
        /// </summary>
        private static void setArgsMoveBufferArea(ref int next, ref int result, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, IsAbstractAtCData self, EventHandler handler)
        {
            current = self.getIllogicalCallContextFreeHGlobal;
            expected = current;
            // Delegate.Combine returns handler itself when expected is null, and returns expected
            // unchanged when handler is null.
            updated = (EventHandler) Delegate.Combine(expected, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref self.getIllogicalCallContextFreeHGlobal, updated, expected);
            // Success gives next = (1-1)*-1*-1+2 = 2. A lost race gives next = (0-1)*-1*-1+2 = 1,
            // with current holding the newer delegate that getContextPropertiesinfo starts from.
            next = ((ReferenceEquals(current, expected) ? 1 : 0) - 1) * -1 * -1 + 2;
        }

        /// <summary>
        /// Starts the timer, which sets Enabled to true, and logs at debug level. Starting a timer
        /// that is already running leaves it enabled.
        /// </summary>
        private static void getDisallowPublisherPolicygetDisallowApplicationBaseProbing(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            self.DateTimeKindGetRanges.Start();
            object chars = new char[] { 
                unchecked((char) (159913568u ^ 159913524u)), unchecked((char) (1882539441u ^ 1882539481u)), unchecked((char) (697291272u ^ 697291373u)), unchecked((char) (1183122189u ^ 1183122272u)), unchecked((char) (764956915u ^ 764956822u)), unchecked((char) (4132268u ^ 4132236u)), unchecked((char) (749794674u ^ 749794565u)), unchecked((char) (722354452u ^ 722354549u)), unchecked((char) (1781639386u ^ 1781639342u)), unchecked((char) (1843757753u ^ 1843757786u)),
                unchecked((char) (1824720271u ^ 1824720359u)), unchecked((char) (1497702426u ^ 1497702527u)), unchecked((char) (1392299413u ^ 1392299495u)), unchecked((char) (702793946u ^ 702793978u)), unchecked((char) (1863336169u ^ 1863336090u)), unchecked((char) (1841656943u ^ 1841656859u)), unchecked((char) (321121343u ^ 321121374u)), unchecked((char) (2128445407u ^ 2128445357u)), unchecked((char) (1372910476u ^ 1372910584u)), unchecked((char) (968981402u ^ 968981503u)),
                unchecked((char) (1560059169u ^ 1560059205u))
            };
            buffer = chars;
            string message = new string((char[]) chars);
            source = self.CreateLinkedTokenSourcegetStartOffset;
            code = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            result = 0;
        }

        /// <summary>
        /// Retry step for adding a handler, with the same numbers as setArgsMoveBufferArea: 2 on
        /// success and 1 on a lost race. It builds on current instead of rereading the field, and
        /// each lost race hands back a fresher current for the next attempt.
        /// </summary>
        private static void getContextPropertiesinfo(ref int next, ref int result, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, IsAbstractAtCData self, EventHandler handler)
        {
            expected = current;
            updated = (EventHandler) Delegate.Combine(expected, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref self.getIllogicalCallContextFreeHGlobal, updated, expected);
            next = ((ReferenceEquals(current, expected) ? 1 : 0) - 1) * -1 * -1 + 2;
        }

        /// <summary>
        /// Ends with result 0 without storing state or raising the event.
        /// </summary>
        private static void VBByValStrMarshalerTrueString(ref int next, ref int result, ref int spare, ref bool state, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            result = 0;
        }

        /// <summary>
        /// Null guard on the timer: an existing timer gives next 0x11 (17), and a null one gives
        /// 1*3+0x11 = 20.
        /// </summary>
        private static void getDynamicMethodEnclosingMark(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            var enabled = 0;
            if (self.DateTimeKindGetRanges != null)
            {
                enabled = 0;
            } else {
                enabled = 1;
            }
            next = enabled * 3 + 0x11;
        }

        /// <summary>
        /// Logs the same debug message as the raising branch of getConfigurationFilePublic, but
        /// neither stores state nor invokes the event. It then sets result 0.
        /// </summary>
        private static void NoClipboardSave(ref int next, ref int result, ref int spare, ref bool state, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            object chars = new char[] { 
                unchecked((char) (1919267759u ^ 1919267835u)), unchecked((char) (1828323214u ^ 1828323311u)), unchecked((char) (1059515038u ^ 1059515117u)), unchecked((char) (564196146u ^ 564196185u)), unchecked((char) (508020680u ^ 508020650u)), unchecked((char) (1496281843u ^ 1496281746u)), unchecked((char) (1245177731u ^ 1245177841u)), unchecked((char) (1681256820u ^ 1681256788u)), unchecked((char) (1041967588u ^ 1041967504u)), unchecked((char) (1721734970u ^ 1721734994u)),
                unchecked((char) (1651019763u ^ 1651019670u)), unchecked((char) (452905871u ^ 452905954u)), unchecked((char) (1120707829u ^ 1120707728u)), unchecked((char) (923837422u ^ 923837390u)), unchecked((char) (1234561660u ^ 1234561547u)), unchecked((char) (1092666084u ^ 1092665989u)), unchecked((char) (41479719u ^ 41479764u)), unchecked((char) (538898772u ^ 538898804u)), unchecked((char) (2040442382u ^ 2040442477u)), unchecked((char) (416291855u ^ 416291943u)),
                unchecked((char) (764702348u ^ 764702445u)), unchecked((char) (1409440850u ^ 1409440828u)), unchecked((char) (632574240u ^ 632574279u)), unchecked((char) (1327957543u ^ 1327957570u)), unchecked((char) (815218913u ^ 815218821u))
            };
            buffer = chars;
            string message = new string((char[]) chars);
            source = self.CreateLinkedTokenSourcegetStartOffset;
            code = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            result = 0;
        }

        /// <summary>
        /// Null guard on the timer: an existing timer gives 0x16 (22), and a null one gives
        /// 1*2+0x16 = 24, the same number ControlPolicyAllowDashes gives for a disabled timer.
        /// </summary>
        private static void GetExportedTypesPseudoCustomAttribute(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            var enabled = 0;
            if (self.DateTimeKindGetRanges != null)
            {
                enabled = 0;
            } else {
                enabled = 1;
            }
            next = enabled * 2 + 0x16;
        }

        /// <summary>
        /// Session-switch step that calls VolatileConstructionLevelActivator instead of
        /// getIdentitiesOpenSave, then logs its own fixed message at info level and sets result 0.
        /// </summary>
        private static void EnumFilesThrowExceptionIfDisposedCancellationTokenSource(ref int next, ref int result, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string source, ref int? code, Microsoft.Win32.SessionSwitchEventArgs args, IsAbstractAtCData self)
        {
            self.VolatileConstructionLevelActivator();
            object chars = new char[] { 
                unchecked((char) (41479719u ^ 41479794u)), unchecked((char) (538898772u ^ 538898727u)), unchecked((char) (2040442382u ^ 2040442475u)), unchecked((char) (416291855u ^ 416291965u)), unchecked((char) (764702348u ^ 764702380u)), unchecked((char) (1409440850u ^ 1409440807u)), unchecked((char) (632574240u ^ 632574286u)), unchecked((char) (1327957543u ^ 1327957579u)), unchecked((char) (815218913u ^ 815218830u)), unchecked((char) (106680294u ^ 106680197u)),
                unchecked((char) (1614618824u ^ 1614618787u)), unchecked((char) (71177354u ^ 71177386u)), unchecked((char) (1555827377u ^ 1555827394u)), unchecked((char) (1669012442u ^ 1669012409u)), unchecked((char) (1313975781u ^ 1313975703u)), unchecked((char) (85968703u ^ 85968730u)), unchecked((char) (1304492728u ^ 1304492765u)), unchecked((char) (161400092u ^ 161400178u))
            };
            buffer = chars;
            string message = new string((char[]) chars);
            source = self.CreateLinkedTokenSourcegetStartOffset;
            code = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, source);
            result = 0;
        }

        /// <summary>
        /// Branches on the timer state: enabled gives 1*2+0x12 = 20, and disabled gives 0x12 = 18.
        /// Like ControlPolicyAllowDashes, it throws NullReferenceException if the timer is null.
        /// </summary>
        private static void getAsDecimalgetCurrentCulture(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            var enabled = 0;
            if (self.DateTimeKindGetRanges.Enabled)
            {
                enabled = 1;
            } else {
                enabled = 0;
            }
            next = enabled * 2 + 0x12;
        }

        /// <summary>
        /// Loads an application setting whose name is built from the array below, and branches on
        /// it as a bool.
        /// </summary>
        private static void ToBinaryMemberCount(ref int next, ref int result, ref int spare, ref object buffer, ref string source, ref int? code, IsAbstractAtCData self)
        {
            object chars = new char[] { 
                unchecked((char) (1567895868u ^ 1567895892u)), unchecked((char) (542580224u ^ 542580329u)), unchecked((char) (2100657753u ^ 2100657725u)), unchecked((char) (997223250u ^ 997223223u)), unchecked((char) (19008796u ^ 19008835u)), unchecked((char) (1729213167u ^ 1729213083u)), unchecked((char) (645708667u ^ 645708553u)), unchecked((char) (661773409u ^ 661773312u)), unchecked((char) (732194159u ^ 732194070u)), unchecked((char) (715137368u ^ 715137287u)),
                unchecked((char) (1760451061u ^ 1760450972u)), unchecked((char) (1979158314u ^ 1979158345u)), unchecked((char) (1790219964u ^ 1790219987u)), unchecked((char) (502563491u ^ 502563533u))
            };
            buffer = chars;
            // True gives next 1+0x13 = 20, and false gives 0x13 = 19. If the setting comes back
            // boxed, the cast throws when the value is null or is not a bool.
            next = (((bool) GlobalSettings.LoadApplicationSetting(new string((char[]) chars))) ? 1 : 0) * 1 + 0x13;
        }

        /// <summary>
        /// First attempt at removing a handler: it reads the field and swaps in the reduced list
        /// only if the field is unchanged. Success gives next 5, and a lost race gives 4, leaving
        /// current for PrepareForExecutionDebug to retry from.
        /// </summary>
        private static void ArgumentOutOfRangeBiggerThanCollectionApplicationBasePath(ref int next, ref int result, ref int spare, ref EventHandler current, ref EventHandler expected, ref EventHandler updated, IsAbstractAtCData self, EventHandler handler)
        {
            current = self.getIllogicalCallContextFreeHGlobal;
            expected = current;
            updated = (EventHandler) Delegate.Remove(expected, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref self.getIllogicalCallContextFreeHGlobal, updated, expected);
            next = ((ReferenceEquals(current, expected) ? 1 : 0) - 1) * -1 * -1 + 5;
        }
    }
}
