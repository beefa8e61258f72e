/*
 * Writes a text log through System.Diagnostics.Trace into a file in the app's temporary folder.
 * The work is split into small static step methods that pass a shared set of locals by reference.
 * Each step reports where control goes next by setting next to a step number, or by setting action
 * and target. Setup picks the log path, deletes a file over the size limit, opens the file and
 * attaches a trace listener at its end. Entry writing fills in a default MAC and RSSI, fits the
 * category to 16 characters and the level name to 5, then formats one line. A nested async state
 * machine asks the system to show LogFolder.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.ApplicationModel;
using Windows.Storage;
using Windows.System;

namespace ZentaVex.Logging
{
    internal partial class LogWriter
    {
        /// <summary>
        /// Path under the system temp directory, set by InitializeDefaults. CheckOldLogExists and
        /// DeleteOldLog read it to find and remove a file there.
        /// </summary>
        private static string oldTempLogPath;
        /// <summary>
        /// The open log file. OpenLogFile or OpenTimestampedLogFile assign it, AttachTraceListener
        /// wraps it, and CloseLog closes it, so one of the open steps has to run before the
        /// listener step.
        /// </summary>
        private static FileStream logStream;
        /// <summary>
        /// Registered in Trace.Listeners by AttachTraceListener. CloseLog flushes, unregisters and
        /// disposes it, and the stream it writes to is logStream.
        /// </summary>
        private static System.Diagnostics.TextWriterTraceListener traceListener;
        /// <summary>
        /// InitializeDefaults sets this to the app's temporary folder. PrepareLogPath,
        /// OpenTimestampedLogFile and StartLaunch all read it, so it must be set before any of them
        /// runs.
        /// </summary>
        public static StorageFolder LogFolder;
        private static string settingText;
        private static string headerText;
        private static string shortText;
        private static string extraText;
        /// <summary>
        /// Starts as Debug in InitializeDefaults and is read and replaced only through GetLogLevel
        /// and SetLogLevel.
        /// </summary>
        private static MagicPods.LoggerLevel logLevel;
        /// <summary>
        /// InitializeDefaults sets this to false, and GetOptionEnabled and SetOptionEnabled are the
        /// only other code here that touches it.
        /// </summary>
        private static bool optionEnabled;
        private static IntPtr[] handles;

        [StructLayout(LayoutKind.Auto)]
        private partial struct OpenLogFolderStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running (set by StartOpenLogFolder and on resume), 0 while suspended on the
            /// launch, -2 once Complete or Fail has ended it. CheckState reads 0 as "resuming after
            /// the await".
            /// </summary>
            public int state;
            /// <summary>
            /// Created by StartOpenLogFolder. It drives Start, the await registration and the final
            /// SetResult or SetException.
            /// </summary>
            public AsyncVoidMethodBuilder builder;
            /// <summary>
            /// Keeps the pending launch awaiter alive across the suspension, because the step-local
            /// copy does not survive. AwaitLaunch stores it and ResumeAfterAwait takes it back.
            /// </summary>
            private TaskAwaiter<bool> awaiter;
            private static IntPtr[] handles;

            private static void SetMachine(ref int next, ref int action, ref int target,
                ref OpenLogFolderStateMachine machine,
                IAsyncStateMachine stateMachine)
            {
                // Passes the boxed machine on to the builder, as
                // IAsyncStateMachine.SetStateMachine requires, so later continuations run on that
                // same instance.
                machine.builder.SetStateMachine(stateMachine);
                action = 0;
            }

            private static void ResumeAfterAwait(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                // Moves the saved awaiter into the step local before the field is reset, so
                // GetResult below still has the awaiter that completed.
                TaskAwaiter<bool> savedAwaiter = machine.awaiter;
                launchAwaiter = savedAwaiter;

                // Clearing the field drops the reference to the finished operation once it is no
                // longer needed.
                machine.awaiter = default;
                ref OpenLogFolderStateMachine current = ref machine;
                int resetState = -1;
                int stateCopy = resetState;
                currentState = stateCopy;
                // Back to -1 (running) before GetResult, so that if GetResult throws, the machine
                // is not left looking suspended.
                current.state = resetState;
                // GetResult rethrows any exception from LaunchFolderAsync, and the bool it returns
                // is discarded. Control then follows the same action 12, target 7 exit as
                // GetLaunchResult, so both paths join after the await.
                launchAwaiter.GetResult();
                action = 12;
                target = 7;
            }

            private static void LoadState(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                // Copies the stored state into the shared local so CheckState can branch on it
                // without reading the struct again.
                int savedState = machine.state;
                currentState = savedState;

                next = 1;
            }

            private static void StartLaunch(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                // Launcher.LaunchFolderAsync asks the system to open LogFolder, and the
                // operation's awaiter decides whether the machine must suspend.
                TaskAwaiter<bool> newAwaiter = Launcher.LaunchFolderAsync(LogFolder).GetAwaiter();
                launchAwaiter = newAwaiter;

                // Already finished gives 1*2+3 = 5, so the result is read straight away. Still
                // pending gives 0*2+3 = 3, so the await has to be registered first.
                int branch = (launchAwaiter.IsCompleted ? 1 : 0) * 2 + 3;
                next = branch;
            }

            private static void CheckState(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                int isStart;
                // State 0 means this run is a resume after AwaitLaunch, which gives 1*2+2 = 4. Any
                // other value, such as -1 on the first run, gives 0*2+2 = 2 and starts the launch.
                if (currentState != 0)
                {
                    isStart = 0;
                }
                else
                {
                    isStart = 1;
                }

                int branch = isStart * 2 + 2;
                next = branch;
            }

            private static void Finish(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                // Leaves the step with action 10, the same exit value Complete uses after
                // SetResult.
                action = 10;
            }

            private static void AwaitLaunch(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                // The state is set to 0 before the continuation is registered. The continuation
                // may run on another thread as soon as it is registered, and it must see that it
                // is resuming.
                ref OpenLogFolderStateMachine current = ref machine;
                int awaitingState = 0;
                int stateCopy = awaitingState;
                currentState = stateCopy;
                current.state = awaitingState;

                // The awaiter is stored in the struct field because the step-local copy does not
                // survive the method returning.
                machine.awaiter = launchAwaiter;

                // AwaitUnsafeOnCompleted boxes the machine if needed and schedules MoveNext to run
                // again when the launch finishes. Control returns to the caller without waiting.
                machine.builder.AwaitUnsafeOnCompleted(ref launchAwaiter, ref machine);
                action = 12;
                target = 8;
            }

            private static void Complete(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                // -2 marks the machine as finished, so a later resume cannot run it again.
                machine.state = -2;

                // SetResult ends the async void operation with no value. For
                // AsyncVoidMethodBuilder, this also signals the synchronization context that the
                // operation has completed.
                machine.builder.SetResult();

                action = 10;
            }

            private static void GetLaunchResult(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                // This is the path taken when the launch had already finished. GetResult still
                // rethrows a fault from the launch, and the bool it returns is dropped.
                launchAwaiter.GetResult();

                action = 12;
                target = 7;
            }

            private static void Fail(ref int next, ref int action, ref int target, Exception exception,
                ref int currentState, ref TaskAwaiter<bool> launchAwaiter, ref Exception error,
                ref OpenLogFolderStateMachine machine)
            {
                // Keeps the caught exception in the shared error local, then marks the machine
                // finished before the exception is handed to the builder.
                Exception caught = exception;
                error = caught;

                machine.state = -2;

                // With an async void builder there is no task to store the exception, so
                // SetException passes it on to the captured context.
                machine.builder.SetException(error);

                action = 12;
                target = 8;
            }

            static OpenLogFolderStateMachine() => CodeAccessSecurityAttributeReadOnlyDictionaryValueCollection();
        }

        private static void LogTraceEntry(ref int next, ref int action, ref int target, string message, string mac, int? rssi, string category)
        {
            // Forwards to FailureKindGenerate with level Trace. The Debug, Info, Warn and Error
            // entry methods follow the same pattern and differ only in the level they pass.
            FailureKindGenerate(message, mac, rssi, category, MagicPods.LoggerLevel.Trace);

            action = 0;
        }

        private static void ComputeCategoryPadding(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // This is half of the room left in a 16-character column, rounded down. For a
            // 5-character category, (16-5)/2 = 5, and for a 6-character category, (16-6)/2 = 5.
            int padding = (16 - category.Length) / 2;
            padLeft = padding;
            int isEven;

            if (category.Length % 2 != 0)
                isEven = 0;
            else
            {
                isEven = 1;
            }
            // An odd length gives 18 and an even length gives 19. The odd case needs one extra
            // space on the right so the column still reaches 16. For example, length 5 with 5+6
            // spaces gives 16.
            int branch = isEven * 1 + 18;
            next = branch;
        }

        private static void CheckSharingViolation(ref int next, ref int action, ref int target, Exception exception, ref int maxSize,
            ref string path,
            ref DateTime now, ref object buffer)
        {
            // Compares the exception's HResult with one fixed code. A match gives ((1-1)*-1)+37 =
            // 37, and any other HResult gives ((0-1)*-1)+37 = 38.
            int branch = ((exception.HResult == -2147024864 ? 1 : 0) + -1) * -1 * 1 + 37;

            next = branch;
        }

        private static void SetShortText(ref int next, ref int action, ref int target, string value)
        {
            shortText = value;

            action = 0;
        }

        private static void SetExtraText(ref int next, ref int action, ref int target, string value)
        {
            extraText = value;

            action = 0;
        }

        private static void SetOptionEnabled(ref int next, ref int action, ref int target, bool value)
        {
            optionEnabled = value;

            action = 0;
        }

        private static bool GetOptionEnabled(ref int next, ref int action, ref int target)
        {
            bool value = optionEnabled;

            action = 0;

            return value;
        }

        private static void LogWarnEntry(ref int next, ref int action, ref int target, string message, string mac, int? rssi,
            string category)
        {
            FailureKindGenerate(message, mac, rssi, category, MagicPods.LoggerLevel.Warn);

            action = 0;
        }

        private static string GetShortText(ref int next, ref int action, ref int target)
        {
            string value = shortText;

            action = 0;

            return value;
        }

        private static void SkipLogSizeCheck(ref int next, ref int action, ref int target,
            Exception exception,
            ref int maxSize, ref string path, ref DateTime now, ref object buffer)
        {
            // Uses the same next value as DeleteOversizedLog, so keeping the file and deleting it
            // lead to the same following step.
            next = 35;
        }

        private static string CreatePadding(ref int next, ref int action, ref int target, char character, int count)
        {
            // new string(char, count) throws ArgumentOutOfRangeException for a negative count, so
            // callers must keep count at zero or more.
            string padding = new string(character, count);

            action = 0;

            return padding;
        }

        private static void ApplyCategoryDefault(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // A null category takes categoryTemplate. A category shorter than 16 gives
            // ((1-1)*-1*3)+17 = 17 for padding. A length of 16 or more gives ((0-1)*-1*3)+17 = 20
            // for truncation.
            string value = category ?? categoryTemplate;
            category = value;
            int branch = ((category.Length < 16 ? 1 : 0) + -1) * -1 * 3 + 17;

            next = branch;
        }

        private static void LogDeleteFailure(ref int next, ref int action, ref int target, Exception exception,
            ref object buffer, ref int? rssi,
            string path)
        {
            // Builds a fixed message prefix from the character array, and the failing path is
            // appended after it.
            buffer = new[] { (char)(951805874 ^ 951805937), (char)(30582811 ^ 30582906), (char)(942336084 ^ 942336058), (char)(1840747716 ^ 1840747747), (char)(1049879249 ^ 1049879205), (char)(1650439177 ^ 1650439209), (char)(2027985638 ^ 2027985538), (char)(1902413988 ^ 1902414017), (char)(29189417 ^ 29189445), (char)(125515215 ^ 125515178), (char)(769158638 ^ 769158554), (char)(1024781971 ^ 1024782070), (char)(870541312 ^ 870541344), (char)(948893772 ^ 948893738), (char)(694695549 ^ 694695444), (char)(1695305353 ^ 1695305445), (char)(1466102128 ^ 1466102037), (char)(890129385 ^ 890129353) };

            string text = new string((char[])buffer) + path;
            rssi = default;

            // Logged with no MAC, no RSSI (rssi was just reset to null) and no category, so the
            // entry takes the defaults for all three.
            getKeySizesetDenySetInstance(text, null, rssi, null);

            action = 4;
            target = 43;
        }

        private static string GetExtraText(ref int next,
            ref int action,
            ref int target)
        {
            string value = extraText;

            action = 0;

            return value;
        }

        private static void TruncateCategory(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // Only reached when the category is 16 characters or more, so Substring(0, 16) cannot
            // run past the end. A category of exactly 16 comes back unchanged.
            string truncated = category.Substring(0, 16);

            category = truncated;

            // Level names shorter than 5 characters give 23, and those of 5 or more give 22. For
            // example, Info gives 23 and Debug gives 22, so only the short names get padding.
            int branch = (level.ToString().Length < 5 ? 1 : 0) * 1 + 22;

            next = branch;
        }

        private static void EndDeleteFailure(ref int next, ref int action, ref int target, Exception exception, ref object buffer, ref int? rssi,
            string path)
        {
            action = 0;
        }

        private static void PadRssiAndApplyCategoryDefault(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // Right-aligns the RSSI text to the template's width. With a four-character template
            // and rssi -60, "-60" gets one leading space.
            string padded = getCurrentlyExecutingTaskCountgetNamedPermissionSets(' ', rssiTemplate.Length - rssiText.Length) + rssiText;
            rssiText = padded;

            // Same category default and branch as ApplyCategoryDefault: shorter than 16 goes to
            // 17, otherwise 20.
            string value = category ?? categoryTemplate;
            category = value;

            int branch = ((category.Length < 16 ? 1 : 0) + -1) * -1 * 3 + 17;

            next = branch;
        }

        private static void LogSystemInfo(ref int next, ref int action, ref int target, ref int? rssi, ref object buffer,
            ref PackageVersion version, ref ProcessorArchitecture architecture)
        {
            // Logs the OS version string as one entry, with no MAC and no RSSI. The category is
            // text built from the character array.
            string osVersion = Environment.OSVersion.VersionString;
            rssi = default;
            int? osRssi = rssi;

            buffer = new[] { (char)(1722333802 ^ 1722333757), (char)(1522435151 ^ 1522435110), (char)(1337060431 ^ 1337060385), (char)(584656376 ^ 584656284), (char)(1530425608 ^ 1530425703), (char)(1612568103 ^ 1612568144), (char)(243227358 ^ 243227309), (char)(1960289628 ^ 1960289546), (char)(2132579226 ^ 2132579327), (char)(2058288212 ^ 2058288166), (char)(313223050 ^ 313223161), (char)(2080122271 ^ 2080122358), (char)(868859707 ^ 868859732), (char)(1644859524 ^ 1644859626) };

            UnwrapPromiseL(osVersion, null, osRssi, new string((char[])buffer));

            // Reads the app package's own version and processor architecture, which only works
            // while the app runs with package identity.
            PackageVersion packageVersion = Package.Current.Id.Version;
            version = packageVersion;

            ProcessorArchitecture packageArchitecture = Package.Current.Id.Architecture;
            architecture = packageArchitecture;

            buffer = new[] { (char)(1123225592 ^ 1123225475), (char)(1678843475 ^ 1678843491), (char)(877144263 ^ 877144250), (char)(718307571 ^ 718307549), (char)(853625864 ^ 853625971), (char)(371386390 ^ 371386407), (char)(1416991320 ^ 1416991269), (char)(1531741538 ^ 1531741516), (char)(674698134 ^ 674698221), (char)(2067979265 ^ 2067979315), (char)(604578343 ^ 604578394), (char)(102958481 ^ 102958527), (char)(492989593 ^ 492989666), (char)(381454889 ^ 381454874), (char)(401260843 ^ 401260886), (char)(1618321803 ^ 1618321835), (char)(1120729191 ^ 1120729116), (char)(2018005501 ^ 2018005449), (char)(48628655 ^ 48628690) };

            // The format text receives five values in order: Major, Minor, Build, Revision, then
            // the architecture enum.
            string versionText = string.Format(new string((char[])buffer), version.Major, version.Minor,
                version.Build, version.Revision, architecture);
            rssi = default;
            int? versionRssi = rssi;

            buffer = new[] { (char)(114362932 ^ 114362980), (char)(1533621333 ^ 1533621300), (char)(426287084 ^ 426286991), (char)(1431830359 ^ 1431830332), (char)(554745424 ^ 554745393), (char)(714513352 ^ 714513327), (char)(1718891006 ^ 1718890907), (char)(1015004380 ^ 1015004298), (char)(1181352605 ^ 1181352696), (char)(647709061 ^ 647709175), (char)(1478972552 ^ 1478972667), (char)(284152072 ^ 284152161), (char)(1450912817 ^ 1450912862), (char)(865352446 ^ 865352336) };

            UnwrapPromiseL(versionText, null, versionRssi, new string((char[])buffer));

            action = 0;
        }

        private static void DeleteOldLog(ref int next, ref int action, ref int target, ref object buffer,
            ref int? rssi)
        {
            // Removes the file at oldTempLogPath, then writes an entry whose text ends with that
            // path.
            FilterNameIgnoreCaseCompleteOnCountdownPromise(oldTempLogPath);

            buffer = new[] { (char)(1722333802 ^ 1722333733), (char)(1522435151 ^ 1522435107), (char)(1337060431 ^ 1337060395), (char)(584656376 ^ 584656344), (char)(1530425608 ^ 1530425700), (char)(1612568103 ^ 1612568136), (char)(243227358 ^ 243227321), (char)(1960289628 ^ 1960289660), (char)(2132579226 ^ 2132579324), (char)(2058288212 ^ 2058288189), (char)(313223050 ^ 313223142), (char)(2080122271 ^ 2080122362), (char)(868859707 ^ 868859675), (char)(1644859524 ^ 1644859635), (char)(1123225592 ^ 1123225497), (char)(1678843475 ^ 1678843424), (char)(877144263 ^ 877144295), (char)(718307571 ^ 718307479), (char)(853625864 ^ 853625965), (char)(371386390 ^ 371386490), (char)(1416991320 ^ 1416991293), (char)(1531741538 ^ 1531741462), (char)(674698134 ^ 674698227), (char)(2067979265 ^ 2067979365), (char)(604578343 ^ 604578311) };

            string text = new string((char[])buffer) + oldTempLogPath;
            rssi = default;

            UnwrapPromiseL(text, null, rssi, null);

            action = 0;
        }

        private static string GetSettingText(ref int next, ref int action, ref int target)
        {
            string value = settingText;

            action = 1;

            return value;
        }

        private static void SetSettingText(ref int next, ref int action, ref int target, string value)
        {
            settingText = value;

            action = 0;
        }

        private static string GetHeaderText(ref int next, ref int action, ref int target)
        {
            string value = headerText;

            action = 0;

            return value;
        }

        private static void PadLevel(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // Fills the level name out to 5 characters. For example, Info or Warn gets 1 space,
            // and Trace, Debug or Error would get 0.
            string padding = getCurrentlyExecutingTaskCountgetNamedPermissionSets(' ', 5 - level.ToString().Length);
            levelPad = padding;

            // Converts both the entry level and LogLvl to int. A level above LogLvl gives 25, and
            // one equal or below gives 24.
            int branch = ((int)level > (int)LogLvl ? 1 : 0) * 1 + 24;

            next = branch;
        }

        private static void CloseLog(ref int next, ref int action, ref int target)
        {
            // Flushing first makes sure buffered text reaches the file. Removing the listener
            // before disposing it stops Trace from writing to a disposed listener.
            System.Diagnostics.Trace.Flush();

            System.Diagnostics.Trace.Listeners.Remove(traceListener);

            traceListener.Dispose();

            // The stream is closed after the listener is disposed, so the listener never writes to
            // a closed stream.
            logStream.Close();

            // Cleared so that the setup flag set in PrepareLogPath reflects that the log is no
            // longer open.
            isSetUp = false;

            action = 0;
        }

        private static void SkipOldLogDeletion(ref int next, ref int action, ref int target, ref object buffer,
            ref int? rssi)
        {
            action = 0;
        }

        private static void PrepareLogPath(ref int next, ref int action, ref int target, Exception exception,
            ref int maxSize, ref string path, ref DateTime now, ref object buffer)
        {
            // The flag is set before any file work, so it stays true even if a later setup step
            // fails.
            isSetUp = true;

            // The limit is 5 * 1024 * 1024 = 5242880 bytes. CheckLogSize compares it against the
            // existing file's length.
            int sizeLimit = 5242880;
            maxSize = sizeLimit;

            string logPath = Path.Combine(LogFolder.Path, logFileName);
            path = logPath;

            int isMissing;

            if (File.Exists(path))
                isMissing = 0;
            else
            {
                isMissing = 1;
            }
            // An existing file gives 32, where its size is checked. A missing file gives 34, the
            // same step that a file within the limit reaches from CheckLogSize.
            int branch = isMissing * 2 + 32;

            next = branch;
        }

        private static void ApplyRssiDefault(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft, ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // rssiText now has exactly the template's length, so the comparison below is never
            // true. This step always sets next to ((0-1)*-1)+15 = 16 and skips the padding.
            string value = rssiTemplate;
            rssiText = value;

            int branch = ((rssiText.Length < rssiTemplate.Length ? 1 : 0) + -1) * -1 * 1 + 15;

            next = branch;
        }

        private static void LogDebugEntry(ref int next, ref int action, ref int target, string message, string mac,
            int? rssi, string category)
        {
            FailureKindGenerate(message, mac, rssi, category, MagicPods.LoggerLevel.Debug);

            action = 0;
        }

        private static void InitializeDefaults(ref int next, ref int action, ref int target, ref object buffer)
        {
            // Computes the temp-directory path of a log file for the old-log check.
            string tempPath = Path.GetTempPath();

            buffer = new[] { (char)(345378083 ^ 345378158), (char)(866803844 ^ 866803941), (char)(1731784784 ^ 1731784759), (char)(1476048683 ^ 1476048706), (char)(2010971967 ^ 2010971996), (char)(1574697029 ^ 1574696981), (char)(605952725 ^ 605952698), (char)(2018165268 ^ 2018165360), (char)(2088485388 ^ 2088485503), (char)(1843577560 ^ 1843577492), (char)(2004771109 ^ 2004771146), (char)(987978924 ^ 987978955), (char)(867178100 ^ 867177991), (char)(193341629 ^ 193341665), (char)(1551755635 ^ 1551755582), (char)(1662381597 ^ 1662381692), (char)(288186390 ^ 288186481), (char)(546485757 ^ 546485652), (char)(1783757256 ^ 1783757227), (char)(790742946 ^ 790743026), (char)(1687420954 ^ 1687421045), (char)(1371511686 ^ 1371511778), (char)(39215129 ^ 39215210), (char)(1186510385 ^ 1186510434), (char)(1824545368 ^ 1824545341), (char)(727721963 ^ 727721881), (char)(2117001370 ^ 2117001452), (char)(196185795 ^ 196185770), (char)(1301932527 ^ 1301932428), (char)(1372979208 ^ 1372979309), (char)(920677917 ^ 920677969), (char)(331176754 ^ 331176797), (char)(980601045 ^ 980601010), (char)(975782996 ^ 975783034), (char)(646405595 ^ 646405551), (char)(1915369996 ^ 1915370100), (char)(1976408366 ^ 1976408410) };

            oldTempLogPath = Path.Combine(tempPath, new string((char[])buffer));

            // The app's temporary folder becomes the log location, and PrepareLogPath later
            // combines its Path with logFileName.
            LogFolder = ApplicationData.Current.TemporaryFolder;

            buffer = new[] { (char)(348546379 ^ 348546310), (char)(156233195 ^ 156233098), (char)(1901103399 ^ 1901103424), (char)(1623032450 ^ 1623032555), (char)(2137372385 ^ 2137372290), (char)(979167102 ^ 979167022), (char)(1072290716 ^ 1072290803), (char)(1219973136 ^ 1219973236), (char)(1644699551 ^ 1644699628), (char)(1817850245 ^ 1817850326), (char)(1225886530 ^ 1225886503), (char)(875328153 ^ 875328235), (char)(527947667 ^ 527947749), (char)(800014175 ^ 800014134), (char)(1745155797 ^ 1745155766), (char)(1484594068 ^ 1484594161), (char)(648396075 ^ 648396135), (char)(1581842720 ^ 1581842767), (char)(1121350044 ^ 1121350139), (char)(827588715 ^ 827588677), (char)(545274399 ^ 545274475), (char)(1798986962 ^ 1798986922), (char)(1283250004 ^ 1283249952) };
            settingText = new string((char[])buffer);

            buffer = new[] { (char)(1605179306 ^ 1605179271), (char)(409766930 ^ 409766975), (char)(716232741 ^ 716232712), (char)(715506180 ^ 715506217), (char)(922899643 ^ 922899606), (char)(1673594355 ^ 1673594334), (char)(7377879 ^ 7377914), (char)(2038878751 ^ 2038878770), (char)(1694419681 ^ 1694419660), (char)(1783869286 ^ 1783869259), (char)(1833456878 ^ 1833456835), (char)(2087123658 ^ 2087123687), (char)(390252562 ^ 390252607), (char)(2030137504 ^ 2030137485), (char)(1315194143 ^ 1315194162), (char)(1697532216 ^ 1697532181), (char)(392344584 ^ 392344613) };
            headerText = new string((char[])buffer);

            buffer = new[] { (char)(1114408060 ^ 1114408017), (char)(2114020896 ^ 2114020877), (char)(179845817 ^ 179845780), (char)(1057355365 ^ 1057355336) };
            shortText = new string((char[])buffer);

            // extraText starts as an empty string, built from a zero-length array.
            buffer = new char[0];
            extraText = new string((char[])buffer);

            // Debug is the starting level and false the starting option value. SetLogLevel and
            // SetOptionEnabled can change them later.
            logLevel = MagicPods.LoggerLevel.Debug;

            optionEnabled = false;

            action = 0;
        }

        private static void DeleteOversizedLog(ref int next, ref int action, ref int target, Exception exception,
            ref int maxSize, ref string path, ref DateTime now, ref object buffer)
        {
            // A log over the size limit is deleted before opening, so OpenOrCreate then starts a
            // new empty file at the same path.
            FilterNameIgnoreCaseCompleteOnCountdownPromise(path);

            next = 35;
        }

        private static void ApplyMacDefault(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // A null MAC takes macTemplate. With no RSSI the step goes to 14, where
            // ApplyRssiDefault uses the template text. With an RSSI it goes to 13, where
            // FormatRssi formats the number.
            string value = mac ?? macTemplate;
            mac = value;
            int noRssi;

            if (rssi.HasValue)
                noRssi = 0;
            else
            {
                noRssi = 1;
            }
            int branch = noRssi * 1 + 13;

            next = branch;
        }

        private static void OpenLogFile(ref int next, ref int action, ref int target, Exception exception, ref int maxSize,
            ref string path,
            ref DateTime now, ref object buffer)
        {
            // OpenOrCreate works whether or not the file exists. FileShare.Read lets other
            // processes read the log but not write to it while it is open.
            logStream = File.Open(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);

            action = 4;

            target = 39;
        }

        private static void CheckLogSize(ref int next, ref int action, ref int target, Exception exception,
            ref int maxSize, ref string path, ref DateTime now, ref object buffer)
        {
            // A file larger than maxSize gives ((1-1)*-1)+33 = 33, so it is deleted. A file at or
            // under the limit gives ((0-1)*-1)+33 = 34. For example, a 6 MB file goes to 33.
            int branch = ((new FileInfo(path).Length > maxSize ? 1 : 0) + -1) * -1 * 1 + 33;

            next = branch;
        }

        private static void CheckOldLogExists(ref int next, ref int action, ref int target, ref object buffer, ref int? rssi)
        {
            int isMissing;

            // An existing old log gives 45, and a missing one gives 46.
            if (File.Exists(oldTempLogPath))
                isMissing = 0;
            else
            {
                isMissing = 1;
            }

            int branch = isMissing * 1 + 45;

            next = branch;
        }

        private static void PadCategoryWithExtraSpace(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft, ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // Used for odd lengths. For a 5-character category, padLeft is 5 and padRight is 6, so
            // 5+5+6 = 16.
            int right = padLeft + 1;

            padRight = right;

            string padded = getCurrentlyExecutingTaskCountgetNamedPermissionSets(' ', padLeft) + category + getCurrentlyExecutingTaskCountgetNamedPermissionSets(' ', padRight);

            category = padded;

            next = 21;
        }

        private static void FinishWriteEntry(ref int next, ref int action, ref int target,
            ref string rssiText,
            ref int padLeft, ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            action = 0;
        }

        private static void OpenTimestampedLogFile(ref int next, ref int action, ref int target, Exception exception,
            ref int maxSize, ref string path, ref DateTime now, ref object buffer)
        {
            string folderPath = LogFolder.Path;
            // The current local time is captured once, so the file name uses a single consistent
            // timestamp.
            DateTime stamp = DateTime.Now;
            now = stamp;
            ref DateTime current = ref now;
            buffer = new[] { (char)(532649837 ^ 532649737), (char)(1971957108 ^ 1971957008), (char)(1653952669 ^ 1653952688), (char)(516328305 ^ 516328252), (char)(1058344774 ^ 1058344715), (char)(1455378927 ^ 1455378882), (char)(117245688 ^ 117245569), (char)(716538112 ^ 716538233), (char)(383056684 ^ 383056725), (char)(1346823467 ^ 1346823506), (char)(1115662928 ^ 1115662973), (char)(590672875 ^ 590672803), (char)(202710782 ^ 202710710), (char)(674201951 ^ 674201970), (char)(1340813598 ^ 1340813683), (char)(921893874 ^ 921893791), (char)(1399248440 ^ 1399248405), (char)(417727782 ^ 417727829), (char)(268848547 ^ 268848592), (char)(2092316492 ^ 2092316513) };

            // The time, formatted with the text from the character array, is placed in front of
            // logFileName. This gives a different file in LogFolder, opened with the same mode and
            // sharing as OpenLogFile.
            logStream = File.Open(Path.Combine(folderPath, current.ToString(new string((char[])buffer)) + logFileName), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);

            action = 4;

            target = 39;
        }

        private static void FormatRssi(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // For rssi -60 this gives "-60". A string shorter than rssiTemplate goes to 15 to be
            // padded, and one of equal or greater length goes to 16.
            string value = rssi.ToString();
            rssiText = value;

            int branch = ((rssiText.Length < rssiTemplate.Length ? 1 : 0) + -1) * -1 * 1 + 15;

            next = branch;
        }

        private static void PadCategoryEvenly(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // Used for even lengths. For a 6-character category, both sides get 5 spaces, so 5+6+5
            // = 16.
            int right = padLeft;

            padRight = right;

            string padded = getCurrentlyExecutingTaskCountgetNamedPermissionSets(' ', padLeft) + category + getCurrentlyExecutingTaskCountgetNamedPermissionSets(' ', padRight);

            category = padded;

            next = 21;
        }

        private static void StartOpenLogFolder(ref int next, ref int action, ref int target, ref OpenLogFolderStateMachine machine)
        {
            // This is the standard async void start: a fresh builder, state -1 for running, then
            // Start.
            machine.builder = AsyncVoidMethodBuilder.Create();

            machine.state = -1;

            // Start runs the machine's MoveNext on the calling thread until the first await that
            // is not yet complete.
            machine.builder.Start(ref machine);

            action = 0;
        }

        private static void SetLogLevel(ref int next, ref int action, ref int target, MagicPods.LoggerLevel value)
        {
            logLevel = value;

            action = 0;
        }

        private static void ClearLevelPadding(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // Names of 5 or more characters need no padding, so levelPad becomes empty. Then the
            // same LogLvl comparison as in PadLevel picks 25 or 24.
            buffer = new char[0];

            string padding = new string((char[])buffer);
            levelPad = padding;

            int branch = ((int)level > (int)LogLvl ? 1 : 0) * 1 + 24;

            next = branch;
        }

        private static void AttachTraceListener(ref int next, ref int action, ref int target, Exception exception,
            ref int maxSize, ref string path, ref DateTime now, ref object buffer)
        {
            // Moving to the end means new lines append to an existing log instead of overwriting
            // it from the start.
            logStream.Position = logStream.Length;

            FileStream stream = logStream;

            buffer = new[] { (char)(891039726 ^ 891039618), (char)(391803993 ^ 391803958), (char)(796598998 ^ 796598961), (char)(1167633156 ^ 1167633218), (char)(1450110229 ^ 1450110332), (char)(1757376679 ^ 1757376715), (char)(1762252720 ^ 1762252757), (char)(120376485 ^ 120376561), (char)(439892330 ^ 439892248), (char)(1936362492 ^ 1936362397), (char)(366202529 ^ 366202562), (char)(1201702644 ^ 1201702545), (char)(263749774 ^ 263749826), (char)(1878908788 ^ 1878908701), (char)(650156637 ^ 650156590), (char)(347073324 ^ 347073368), (char)(1576962909 ^ 1576962872), (char)(489366479 ^ 489366433), (char)(609630850 ^ 609630951), (char)(244118006 ^ 244117892) };

            // The listener writes to the open log stream. Its name comes from the character array.
            traceListener = new System.Diagnostics.TextWriterTraceListener(stream, new string((char[])buffer));

            System.Diagnostics.Trace.Listeners.Add(traceListener);

            // With AutoFlush on, every Trace write is flushed at once. Lines reach the file even
            // if CloseLog is never called.
            System.Diagnostics.Trace.AutoFlush = true;

            action = 0;
        }

        private static void WriteEntry(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // The character array gives the composite format string that arranges the seven values
            // below into one line.
            buffer = new[] { (char)(884021728 ^ 884021659), (char)(1110216451 ^ 1110216499), (char)(612809954 ^ 612809887), (char)(83301201 ^ 83301233), (char)(1547356658 ^ 1547356553), (char)(1222447603 ^ 1222447554), (char)(716714752 ^ 716714877), (char)(1736021523 ^ 1736021555), (char)(692830113 ^ 692830170), (char)(205937422 ^ 205937468), (char)(1006231630 ^ 1006231603), (char)(1211904079 ^ 1211904111), (char)(1680682294 ^ 1680682349), (char)(1095475882 ^ 1095475921), (char)(267978043 ^ 267977992), (char)(132020517 ^ 132020568), (char)(743436887 ^ 743436810), (char)(1920988012 ^ 1920987927), (char)(1544334014 ^ 1544333962), (char)(356992432 ^ 356992461), (char)(905947400 ^ 905947432), (char)(1078890391 ^ 1078890475), (char)(1795017499 ^ 1795017568), (char)(651832946 ^ 651832903), (char)(440608871 ^ 440608794), (char)(366354547 ^ 366354447), (char)(1984572131 ^ 1984572099), (char)(1636243540 ^ 1636243503), (char)(132383538 ^ 132383492), (char)(1763717991 ^ 1763717914) };

            string format = new string((char[])buffer);
            object[] values = new object[7];

            DateTime stamp = DateTime.Now;
            now = stamp;
            ref DateTime current = ref now;

            buffer = new[] { (char)(1359056966 ^ 1359056930), (char)(1306709587 ^ 1306709559), (char)(195332026 ^ 195331988), (char)(1071327478 ^ 1071327419), (char)(139744112 ^ 139744061), (char)(1098541741 ^ 1098541699), (char)(663767838 ^ 663767911), (char)(11589444 ^ 11589437), (char)(1535671681 ^ 1535671800), (char)(1281253439 ^ 1281253446), (char)(1880121118 ^ 1880121150), (char)(698001428 ^ 698001500), (char)(1779228255 ^ 1779228183), (char)(1444251939 ^ 1444251929), (char)(952812743 ^ 952812714), (char)(163118311 ^ 163118218), (char)(664084409 ^ 664084355), (char)(749274431 ^ 749274444), (char)(1691137175 ^ 1691137252) };

            // The timestamp goes first, formatted with the text from the second character array.
            // The order of the values must match the placeholders in the format string.
            values[0] = current.ToString(new string((char[])buffer));
            values[1] = mac;
            values[2] = rssiText;
            // The level is passed as the enum itself, so string.Format writes its name. levelPad
            // comes right after it to line the names up at 5 characters.
            values[3] = level;
            values[4] = levelPad;
            values[5] = category;
            values[6] = message;

            // Trace.WriteLine sends the line to every registered listener, including the file
            // listener from AttachTraceListener.
            System.Diagnostics.Trace.WriteLine(string.Format(format, values));

            action = 0;
        }

        private static void DeleteFile(ref int next, ref int action, ref int target, Exception exception,
            ref object buffer, ref int? rssi,
            string path)
        {
            // File.Delete does not throw when the file does not exist. An exception such as a
            // locked file goes to LogDeleteFailure instead.
            File.Delete(path);

            action = 4;
            target = 43;
        }

        private static void SetHeaderText(ref int next, ref int action, ref int target, string value)
        {
            headerText = value;

            action = 0;
        }

        private static void LogInfoEntry(ref int next, ref int action, ref int target, string message, string mac, int? rssi, string category)
        {
            FailureKindGenerate(message, mac, rssi, category, MagicPods.LoggerLevel.Info);

            action = 0;
        }

        private static MagicPods.LoggerLevel GetLogLevel(ref int next, ref int action, ref int target)
        {
            MagicPods.LoggerLevel value = logLevel;

            action = 0;

            return value;
        }

        private static void LogErrorEntry(ref int next, ref int action, ref int target, string message, string mac, int? rssi, string category)
        {
            FailureKindGenerate(message, mac, rssi, category, MagicPods.LoggerLevel.Error);

            action = 0;
        }

        private static void ContinueAfterOpen(ref int next, ref int action, ref int target, Exception exception,
            ref int maxSize, ref string path, ref DateTime now, ref object buffer)
        {
            action = 4;

            target = 39;
        }

        private static void CheckLevelLength(ref int next, ref int action, ref int target, ref string rssiText, ref int padLeft,
            ref int padRight,
            ref object buffer, ref string levelPad, ref DateTime now, ref string mac, ref int? rssi, ref string category,
            ref MagicPods.LoggerLevel level, string message)
        {
            // This is the same check as the end of TruncateCategory: a level name under 5
            // characters goes to 23, and any other goes to 22.
            int branch = (level.ToString().Length < 5 ? 1 : 0) * 1 + 22;

            next = branch;
        }
    }
}
