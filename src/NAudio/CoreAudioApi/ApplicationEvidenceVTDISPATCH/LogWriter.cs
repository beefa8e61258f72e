/*
 * Writes the app's diagnostic log through System.Diagnostics.Trace. A set-up path picks a log file
 * in LogFolder, opens it with shared read access and appends to it through a
 * TextWriterTraceListener with AutoFlush on; a tear-down path flushes, detaches and closes both.
 * Each log call passes its level, property, evidence, destination and message through a chain of
 * small steps that fill in defaults, pad or cut parts to fixed widths, compare the level with
 * LogLvl and write one formatted line with a timestamp. The steps share state through static
 * fields and ref parameters, and report the next step number through gProtocolsCount. A nested
 * async state machine opens LogFolder with the Windows launcher, and the TRACE define keeps this
 * file's Trace calls compiled in, since those methods are conditional on that symbol.
 */
#define TRACE

namespace NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Windows.ApplicationModel;
    using Windows.Storage;
    using Windows.System;
    using MagicPods;

    partial class LogWriter
    {
        /// <summary>
        /// Full path under Path.GetTempPath(), built during initialization.
        /// AuthorizationRuleSpecialFolder tests whether the file exists, and
        /// ManifestEtwsetExternalThreading passes the path to MessageSmugglerKeywords and then logs
        /// it.
        /// </summary>
        private static string CreateTypeInfoCultureFallbackList;
        /// <summary>
        /// The open log file. It is opened with FileShare.Read, so other readers can open the file
        /// while logging is active. CAPTCASearchersetEnvoyInfo wraps it in the listener, and
        /// REDocumentSyncProcessMessage closes it only after the listener has been disposed.
        /// </summary>
        private static FileStream FailTerminategetCompatibleFrameworksData;
        /// <summary>
        /// Listener that lives in Trace.Listeners while logging is set up. Tear-down removes it
        /// before disposing it, so later Trace calls do not reach a disposed writer.
        /// </summary>
        private static TextWriterTraceListener EncodingProviderhead;
        /// <summary>
        /// Folder that holds the log files. Initialization sets it to
        /// ApplicationData.Current.TemporaryFolder, and the set-up steps and the folder-launch
        /// state machine read it. It stays null until initialization has run.
        /// </summary>
        public static StorageFolder LogFolder;
        /// <summary>
        /// This field and the next three strings each have one setter and one getter below.
        /// Initialization gives the first three fixed text of 23, 17 and 4 characters, and gives
        /// the last one the empty string.
        /// </summary>
        private static string ContainedInAnotherAssemblyReturnMessage;
        private static string getConfiguredGuidStatic;
        private static string CreateLinkedTokenSourceMethodCall;
        private static string StringToHStringEventRegistrationTokenTable;
        /// <summary>
        /// Stored level, which initialization sets to Debug. Code here reads and writes it only
        /// through getSelfAffectingProcessMgmtCMSUSAGEPATTERNSCOPEMACHINE and
        /// KeyNotFoundExceptionIsBackground.
        /// </summary>
        private static LoggerLevel CreateSignaturegetResources;
        /// <summary>
        /// Stored flag, which initialization sets to false. COREENDOFSTREAMINVOCATIONFLAGS returns
        /// it and SEPHourSuffInheritanceDemand sets it.
        /// </summary>
        private static bool FridaygetScheduledConcurrent;
        private static IntPtr[] IEnvoyInfoXContentType;

        /// <summary>
        /// Setter for ContainedInAnotherAssemblyReturnMessage. Like the other setters here, it
        /// ignores the counters except for writing 0 to PageStartIndex, and it stores the value as
        /// given, null included.
        /// </summary>
        private static void SoapDurationFromOACurrency(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, string __dbpsID)
        {
            ContainedInAnotherAssemblyReturnMessage = __dbpsID;
            PageStartIndex = 0;
        }
        /// <summary>
        /// Setter for the four-character string field. IsContainerTypeNameKind is not its getter;
        /// ExceptionResourceNotContentIndexed is.
        /// </summary>
        private static void RegistryidldescType(ref int gProtocolsCount, ref int PageStartIndex, ref int stackTrace, string __dbpsID)
        {
            CreateLinkedTokenSourceMethodCall = __dbpsID;
            PageStartIndex = 0;
        }
        private static void PARAMFLAGFINIsolatedStorageException(ref int gProtocolsCount, ref int PageStartIndex, ref int stackTrace, string __dbpsID)
        {
            StringToHStringEventRegistrationTokenTable = __dbpsID;
            PageStartIndex = 0;
        }
        private static void StoreOperationSetDeploymentMetadataUnknownWrapper(ref int gProtocolsCount, ref int PageStartIndex, ref int stackTrace, string __dbpsID)
        {
            getConfiguredGuidStatic = __dbpsID;
            PageStartIndex = 0;
        }
        /// <summary>
        /// Works out how much padding centres destination in a 16-column field. The padding count
        /// goes into charlength, and the next step depends on whether the length is odd or even.
        /// For length 10: (16 - 10) / 2 = 3, and the even length leads to step 19.
        /// </summary>
        private static void IsAssemblydwCookie(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // Integer division drops the remainder. Length 9 gives (16 - 9) / 2 = 3, so an odd
            // length needs one more column on the right. A length of 16 or more would make this
            // zero or negative, which is why the length test in BaseDirectoryIsIn sends those
            // values to a different step (20) from shorter ones (17).
            int padding = (16 - destination.Length) / 2;
            charlength = padding;
            // An even length gives step 19 and an odd length gives 18. Length 10 gives 0 * 1 + 19
            // = 19, and length 9 gives 0 + 18 = 18.
            gProtocolsCount = (destination.Length % 2 != 0 ? 0 : 1) * 1 + 18;
        }
        private static void AtImpliedHasElementType(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // Even case: both sides use the same count. With length 10 and charlength 3, the
            // counts are 3 and 3, and 3 + 10 + 3 = 16.
            id = charlength;
            destination = ReflectionRestrictedMemberAccessRuntimeConstructorInfo(' ', charlength) + destination + ReflectionRestrictedMemberAccessRuntimeConstructorInfo(' ', id);
            gProtocolsCount = 21;
        }
        private static void rootTaskgetConfiguredGuid(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // Odd case: the right side gets one more than the left, which restores the column lost
            // to integer division. With length 9 and charlength 3, the counts are 3 and 4, and 3 +
            // 9 + 4 = 16. Both centring variants continue at step 21.
            id = charlength + 1;
            destination = ReflectionRestrictedMemberAccessRuntimeConstructorInfo(' ', charlength) + destination + ReflectionRestrictedMemberAccessRuntimeConstructorInfo(' ', id);
            gProtocolsCount = 21;
        }
        /// <summary>
        /// Opens the path in str, creating the file if it is absent. Existing content is kept,
        /// because OpenOrCreate does not truncate; CAPTCASearchersetEnvoyInfo moves the position to
        /// the end later. The step reports 5 and 39 through the two result counters, the same pair
        /// the timestamped opening step reports.
        /// </summary>
        private static void AccessAllowedCallbackObjectStfld(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string str, ref DateTime exp, ref object array)
        {
            FailTerminategetCompatibleFrameworksData = File.Open(str, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            PageStartIndex = 5;
            getIsEnabledLinearHashDigital32Response = 39;

        }
        private static void InternalNameSpaceEgetNone(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref object array, ref int? id, string value)
        {
            PageStartIndex = 0;
        }
        /// <summary>
        /// Error path. It builds an 18-character prefix from character codes, each the XOR of two
        /// constants, appends str and sends the text to LogError with null for the other arguments.
        /// It then reports 3 and 43, the same pair the file-deleting step reports.
        /// </summary>
        private static void LookupNativeNational(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref object debugObject, ref int? id, string str)
        {
            object array = debugObject = new char[18];
            ((char[])debugObject)[0] = unchecked((char)(426811779u ^ 426811840u));
            ((char[])debugObject)[1] = unchecked((char)(687222503u ^ 687222406u));
            ((char[])debugObject)[2] = unchecked((char)(443421559u ^ 443421465u));
            ((char[])debugObject)[3] = unchecked((char)(1502146878u ^ 1502146841u));
            ((char[])debugObject)[4] = unchecked((char)(1798800067u ^ 1798800055u));
            ((char[])debugObject)[5] = unchecked((char)(494851058u ^ 494851026u));
            ((char[])debugObject)[6] = unchecked((char)(1447177813u ^ 1447177777u));
            ((char[])debugObject)[7] = unchecked((char)(704951076u ^ 704951105u));
            ((char[])debugObject)[8] = unchecked((char)(192824954u ^ 192824854u));
            ((char[])debugObject)[9] = unchecked((char)(274096844u ^ 274096809u));
            ((char[])debugObject)[10] = unchecked((char)(10447695u ^ 10447675u));
            ((char[])debugObject)[11] = unchecked((char)(731732137u ^ 731732172u));
            ((char[])debugObject)[12] = unchecked((char)(662448397u ^ 662448429u));
            ((char[])debugObject)[13] = unchecked((char)(39987543u ^ 39987505u));
            ((char[])debugObject)[14] = unchecked((char)(898001344u ^ 898001321u));
            ((char[])debugObject)[15] = unchecked((char)(673817758u ^ 673817842u));
            ((char[])debugObject)[16] = unchecked((char)(1437985505u ^ 1437985412u));
            ((char[])debugObject)[17] = unchecked((char)(1093461916u ^ 1093461948u));
            string getIsEnabledLinearHashDigital32String = new string(new char[] { ((char[])debugObject)[0], ((char[])debugObject)[1], ((char[])debugObject)[2], ((char[])debugObject)[3], ((char[])debugObject)[4], ((char[])debugObject)[5], ((char[])debugObject)[6], ((char[])debugObject)[7], ((char[])debugObject)[8], ((char[])debugObject)[9], ((char[])debugObject)[10], ((char[])debugObject)[11], ((char[])debugObject)[12], ((char[])debugObject)[13], ((char[])debugObject)[14], ((char[])debugObject)[15], ((char[])debugObject)[16], ((char[])debugObject)[17] }) + str;
            // The null is written both to the ref parameter id and to the local that is passed on,
            // so the caller also sees id cleared.
            int? determineThread = id = default(int?);
            LogError(getIsEnabledLinearHashDigital32String, null, determineThread, null);
            PageStartIndex = 3;
            getIsEnabledLinearHashDigital32Response = 43;
        }
        /// <summary>
        /// One-time initialization of the static fields. Each text is rebuilt from XORed character
        /// codes, LogFolder becomes the app's temporary folder, the level starts at Debug and the
        /// flag at false. It must run before any set-up step, because those steps read
        /// LogFolder.Path, which fails while LogFolder is null.
        /// </summary>
        private static void CleanupUnusedObjectsInCurrentContextSystemAlarmCallback(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref object array)
        {
            // Base directory for the path stored in CreateTypeInfoCultureFallbackList; the file is
            // neither created nor checked here.
            var bufferedStreams = Path.GetTempPath();
            array = new char[37];
            ((char[])array)[0] = unchecked((char)(845967816u ^ 845967749u));
            ((char[])array)[1] = unchecked((char)(893331853u ^ 893331948u));
            ((char[])array)[2] = unchecked((char)(1879288621u ^ 1879288650u));
            ((char[])array)[3] = unchecked((char)(679082642u ^ 679082747u));
            ((char[])array)[4] = unchecked((char)(1790334542u ^ 1790334509u));
            ((char[])array)[5] = unchecked((char)(689911308u ^ 689911388u));
            ((char[])array)[6] = unchecked((char)(1210434116u ^ 1210434091u));
            ((char[])array)[7] = unchecked((char)(1890826952u ^ 1890826924u));
            ((char[])array)[8] = unchecked((char)(1986441334u ^ 1986441221u));
            ((char[])array)[9] = unchecked((char)(1200272239u ^ 1200272163u));
            ((char[])array)[10] = unchecked((char)(1811427052u ^ 1811426947u));
            ((char[])array)[11] = unchecked((char)(1165841233u ^ 1165841206u));
            ((char[])array)[12] = unchecked((char)(1330278927u ^ 1330279036u));
            ((char[])array)[13] = unchecked((char)(314679364u ^ 314679320u));
            ((char[])array)[14] = unchecked((char)(251883295u ^ 251883346u));
            ((char[])array)[15] = unchecked((char)(1447229237u ^ 1447229268u));
            ((char[])array)[16] = unchecked((char)(1504839193u ^ 1504839294u));
            ((char[])array)[17] = unchecked((char)(1565863519u ^ 1565863478u));
            ((char[])array)[18] = unchecked((char)(947565403u ^ 947565368u));
            ((char[])array)[19] = unchecked((char)(295814626u ^ 295814578u));
            ((char[])array)[20] = unchecked((char)(1552419646u ^ 1552419665u));
            ((char[])array)[21] = unchecked((char)(1863993991u ^ 1863994083u));
            ((char[])array)[22] = unchecked((char)(1817600358u ^ 1817600277u));
            ((char[])array)[23] = unchecked((char)(706662597u ^ 706662550u));
            ((char[])array)[24] = unchecked((char)(1116516088u ^ 1116515997u));
            ((char[])array)[25] = unchecked((char)(1726281840u ^ 1726281730u));
            ((char[])array)[26] = unchecked((char)(260160716u ^ 260160698u));
            ((char[])array)[27] = unchecked((char)(566181218u ^ 566181131u));
            ((char[])array)[28] = unchecked((char)(1793267334u ^ 1793267429u));
            ((char[])array)[29] = unchecked((char)(1389799083u ^ 1389799118u));
            ((char[])array)[30] = unchecked((char)(901167783u ^ 901167851u));
            ((char[])array)[31] = unchecked((char)(1796966485u ^ 1796966458u));
            ((char[])array)[32] = unchecked((char)(1473214678u ^ 1473214641u));
            ((char[])array)[33] = unchecked((char)(1865272439u ^ 1865272409u));
            ((char[])array)[34] = unchecked((char)(1249019223u ^ 1249019171u));
            ((char[])array)[35] = unchecked((char)(301601287u ^ 301601407u));
            ((char[])array)[36] = unchecked((char)(2093541157u ^ 2093541201u));
            CreateTypeInfoCultureFallbackList = Path.Combine(bufferedStreams, new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3], ((char[])array)[4], ((char[])array)[5], ((char[])array)[6], ((char[])array)[7], ((char[])array)[8], ((char[])array)[9], ((char[])array)[10], ((char[])array)[11], ((char[])array)[12], ((char[])array)[13], ((char[])array)[14], ((char[])array)[15], ((char[])array)[16], ((char[])array)[17], ((char[])array)[18], ((char[])array)[19], ((char[])array)[20], ((char[])array)[21], ((char[])array)[22], ((char[])array)[23], ((char[])array)[24], ((char[])array)[25], ((char[])array)[26], ((char[])array)[27], ((char[])array)[28], ((char[])array)[29], ((char[])array)[30], ((char[])array)[31], ((char[])array)[32], ((char[])array)[33], ((char[])array)[34], ((char[])array)[35], ((char[])array)[36] }));
            // ApplicationData.Current is available only to a packaged app. LogFolder keeps this
            // StorageFolder until something assigns it again.
            LogFolder = ApplicationData.Current.TemporaryFolder;
            array = new char[23];
            ((char[])array)[0] = unchecked((char)(1655176626u ^ 1655176703u));
            ((char[])array)[1] = unchecked((char)(2104370109u ^ 2104370140u));
            ((char[])array)[2] = unchecked((char)(1608486429u ^ 1608486522u));
            ((char[])array)[3] = unchecked((char)(1025092386u ^ 1025092427u));
            ((char[])array)[4] = unchecked((char)(1505900438u ^ 1505900533u));
            ((char[])array)[5] = unchecked((char)(153084946u ^ 153084994u));
            ((char[])array)[6] = unchecked((char)(1855407854u ^ 1855407745u));
            ((char[])array)[7] = unchecked((char)(2057976947u ^ 2057976855u));
            ((char[])array)[8] = unchecked((char)(744439547u ^ 744439432u));
            ((char[])array)[9] = unchecked((char)(1387811606u ^ 1387811653u));
            ((char[])array)[10] = unchecked((char)(1627183242u ^ 1627183343u));
            ((char[])array)[11] = unchecked((char)(537495710u ^ 537495788u));
            ((char[])array)[12] = unchecked((char)(1454466756u ^ 1454466738u));
            ((char[])array)[13] = unchecked((char)(1830756387u ^ 1830756426u));
            ((char[])array)[14] = unchecked((char)(1159325410u ^ 1159325313u));
            ((char[])array)[15] = unchecked((char)(471972077u ^ 471971976u));
            ((char[])array)[16] = unchecked((char)(1619490441u ^ 1619490501u));
            ((char[])array)[17] = unchecked((char)(422990105u ^ 422990198u));
            ((char[])array)[18] = unchecked((char)(1129457472u ^ 1129457447u));
            ((char[])array)[19] = unchecked((char)(1223215142u ^ 1223215112u));
            ((char[])array)[20] = unchecked((char)(1172626024u ^ 1172625948u));
            ((char[])array)[21] = unchecked((char)(1710050201u ^ 1710050273u));
            ((char[])array)[22] = unchecked((char)(64052702u ^ 64052650u));
            ContainedInAnotherAssemblyReturnMessage = new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3], ((char[])array)[4], ((char[])array)[5], ((char[])array)[6], ((char[])array)[7], ((char[])array)[8], ((char[])array)[9], ((char[])array)[10], ((char[])array)[11], ((char[])array)[12], ((char[])array)[13], ((char[])array)[14], ((char[])array)[15], ((char[])array)[16], ((char[])array)[17], ((char[])array)[18], ((char[])array)[19], ((char[])array)[20], ((char[])array)[21], ((char[])array)[22] });
            array = new char[17];
            ((char[])array)[0] = unchecked((char)(429750591u ^ 429750546u));
            ((char[])array)[1] = unchecked((char)(644252898u ^ 644252879u));
            ((char[])array)[2] = unchecked((char)(97559618u ^ 97559663u));
            ((char[])array)[3] = unchecked((char)(596642251u ^ 596642278u));
            ((char[])array)[4] = unchecked((char)(299104456u ^ 299104485u));
            ((char[])array)[5] = unchecked((char)(14460567u ^ 14460602u));
            ((char[])array)[6] = unchecked((char)(1840110202u ^ 1840110167u));
            ((char[])array)[7] = unchecked((char)(1612490135u ^ 1612490170u));
            ((char[])array)[8] = unchecked((char)(1213143788u ^ 1213143745u));
            ((char[])array)[9] = unchecked((char)(2097765655u ^ 2097765690u));
            ((char[])array)[10] = unchecked((char)(1501171727u ^ 1501171746u));
            ((char[])array)[11] = unchecked((char)(1997146214u ^ 1997146187u));
            ((char[])array)[12] = unchecked((char)(1608977057u ^ 1608977036u));
            ((char[])array)[13] = unchecked((char)(1486562621u ^ 1486562576u));
            ((char[])array)[14] = unchecked((char)(1418205887u ^ 1418205842u));
            ((char[])array)[15] = unchecked((char)(46519207u ^ 46519178u));
            ((char[])array)[16] = unchecked((char)(1710909045u ^ 1710909016u));
            getConfiguredGuidStatic = new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3], ((char[])array)[4], ((char[])array)[5], ((char[])array)[6], ((char[])array)[7], ((char[])array)[8], ((char[])array)[9], ((char[])array)[10], ((char[])array)[11], ((char[])array)[12], ((char[])array)[13], ((char[])array)[14], ((char[])array)[15], ((char[])array)[16] });
            array = new char[4];
            ((char[])array)[0] = unchecked((char)(2109676151u ^ 2109676122u));
            ((char[])array)[1] = unchecked((char)(796169297u ^ 796169340u));
            ((char[])array)[2] = unchecked((char)(372076541u ^ 372076496u));
            ((char[])array)[3] = unchecked((char)(338470234u ^ 338470263u));
            CreateLinkedTokenSourceMethodCall = new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3] });
            // A zero-length char array yields the empty string, and that becomes the default of
            // StringToHStringEventRegistrationTokenTable.
            array = new char[0];
            StringToHStringEventRegistrationTokenTable = new string((char[])array);
            CreateSignaturegetResources = LoggerLevel.Debug;
            FridaygetScheduledConcurrent = false;
            PageStartIndex = 0;
        }
        /// <summary>
        /// Starts the folder-launch state machine. It creates a fresh AsyncVoidMethodBuilder and
        /// sets the state to -1, meaning not yet started. Start then runs the machine synchronously
        /// until it finishes or reaches an await that has not completed. The struct is passed by
        /// ref so that Start works on the caller's copy; the builder boxes it only if the machine
        /// suspends.
        /// </summary>
        private static void GetGenericParamPropsreadLen(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, ref XmlNsForClrTypeWithNsFromIntPtr stackBuilder)
        {
            stackBuilder.getMachineKeyStoreDigestAuthenticationSid = AsyncVoidMethodBuilder.Create();
            stackBuilder.KeyboardLayoutIdUnsafeToString = -1;
            stackBuilder.getMachineKeyStoreDigestAuthenticationSid.Start(ref stackBuilder);
            PageStartIndex = 0;
        }
        private static void IsClassRevisionVersion(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // Pads the level name towards five columns by passing a count of 5 minus the name
            // length. "Info" and "Warn" give a count of 1, and five-letter names such as "Error",
            // "Debug" and "Trace" give 0.
            msg = ReflectionRestrictedMemberAccessRuntimeConstructorInfo(' ', 5 - value.ToString().Length);
            // A level whose numeric value is above LogLvl continues at step 25, and any other
            // level at 24. GenitiveAssemblyIsolationByRoamingUser ends with the same test, so both
            // level-padding outcomes meet at the same comparison.
            gProtocolsCount = ((int)value > (int)LogLvl ? 1 : 0) * 1 + 24;

        }
        private static void SearchForChildByTagCategoryMembershipDataEntry(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string logNonNull, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string getEndpointCount)
        {
            // Substring(0, 16) throws when destination is shorter than 16 characters. This step
            // therefore relies on the earlier length test sending it only values of 16 characters
            // or more, and it keeps just the first 16.
            string logs = destination.Substring(0, 16);
            destination = logs;
            // After the cut, chooses the level-padding route. A level name shorter than five
            // letters gives step 23, and any other gives 22.
            gProtocolsCount = (value.ToString().Length < 5 ? 1 : 0) * 1 + 22;
        }
        private static void setFirstDayOfWeekAtImplied(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string str, ref DateTime exp, ref object array)
        {
            // Compares the existing log's size with hast (5,242,880 bytes, that is 5 × 1024 ×
            // 1024). The ((x + -1) * -1) form turns 1 into 0 and 0 into 1. A file larger than the
            // limit gives 0 + 33 = 33, and a file at or under it gives 1 + 33 = 34.
            gProtocolsCount = ((new FileInfo(str).Length > hast ? 1 : 0) + -1) * -1 * 1 + 33;
        }
        private static void ConfigurationFileRemotingConfigHandler(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, string format, string getIsEnabledLinearHashDigital32String, int? problemCode, string __dbpsID)
        {
            // Error-level entry, which hands every argument to setTaskIsAmbiguousTime with
            // LoggerLevel.Error. The Warn, Info, Debug and Trace wrappers below differ only in the
            // level they pass.
            setTaskIsAmbiguousTime(format, getIsEnabledLinearHashDigital32String, problemCode, __dbpsID, LoggerLevel.Error);
            PageStartIndex = 0;
        }
        private static void AuthorizationRuleSpecialFolder(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref object array, ref int? id)
        {
            // Takes step 45 when the file at the temp-directory path exists and step 46 when it
            // does not.
            gProtocolsCount = (File.Exists(CreateTypeInfoCultureFallbackList) ? 0 : 1) * 1 + 45;
        }
        private static void UCOMIEnumConnectionPointsRSAPKCSKeyExchangeFormatter(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref object array, ref int? id, string logNonNull)
        {
            // Deletes the file named in logNonNull. File.Delete does nothing when the file is
            // absent, but it throws when the file is in use or its directory does not exist.
            File.Delete(logNonNull);
            PageStartIndex = 3;
            getIsEnabledLinearHashDigital32Response = 43;
        }
        private static void GetTypeInfoInstanceSupportsDynamicPartitions(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref object array, ref int? id)
        {
            PageStartIndex = 0;
        }
        private static void FixedSizeListIsSecuritySafeCritical(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, string format, string getIsEnabledLinearHashDigital32String, int? problemCode, string __dbpsID)
        {
            setTaskIsAmbiguousTime(format, getIsEnabledLinearHashDigital32String, problemCode, __dbpsID, LoggerLevel.Warn);
            PageStartIndex = 0;
        }
        private static void CurrencyRecursive(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, string format, string getIsEnabledLinearHashDigital32String, int? problemCode, string __dbpsID)
        {
            setTaskIsAmbiguousTime(format, getIsEnabledLinearHashDigital32String, problemCode, __dbpsID, LoggerLevel.Info);
            PageStartIndex = 0;
        }
        private static void getShadowCopyDirectoriesCursorSize(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, string format, string getIsEnabledLinearHashDigital32String, int? problemCode, string __dbpsID)
        {
            setTaskIsAmbiguousTime(format, getIsEnabledLinearHashDigital32String, problemCode, __dbpsID, LoggerLevel.Debug);
            PageStartIndex = 0;
        }
        private static bool COREENDOFSTREAMINVOCATIONFLAGS(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response)
        {
            // Getter for the stored flag. Like most getters here, it reports 0 through
            // PageStartIndex.
            bool result = FridaygetScheduledConcurrent;
            PageStartIndex = 0;
            return result;
        }
        private static void TrimFreeSizeOKKeySize(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            string getHeaders = evidence.ToString();
            str = getHeaders;
            gProtocolsCount = ((str.Length < rssiTemplate.Length ? 1 : 0) + -1) * -1 * 1 + 15;
        }
        private static void ManifestEtwsetExternalThreading(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, ref object array, ref int? id)
        {
            // Passes the temp-directory path to MessageSmugglerKeywords first. It then logs a
            // 25-character prefix joined with that path through LogDebug, with a null id and null
            // for the other two arguments.
            MessageSmugglerKeywords(CreateTypeInfoCultureFallbackList);
            array = new char[25];
            ((char[])array)[0] = unchecked((char)(75439887u ^ 75439936u));
            ((char[])array)[1] = unchecked((char)(1548963160u ^ 1548963124u));
            ((char[])array)[2] = unchecked((char)(1484564274u ^ 1484564310u));
            ((char[])array)[3] = unchecked((char)(1935173982u ^ 1935174014u));
            ((char[])array)[4] = unchecked((char)(1309788183u ^ 1309788283u));
            ((char[])array)[5] = unchecked((char)(727782382u ^ 727782273u));
            ((char[])array)[6] = unchecked((char)(847708749u ^ 847708714u));
            ((char[])array)[7] = unchecked((char)(1832951312u ^ 1832951344u));
            ((char[])array)[8] = unchecked((char)(2030535172u ^ 2030535266u));
            ((char[])array)[9] = unchecked((char)(1414982889u ^ 1414982784u));
            ((char[])array)[10] = unchecked((char)(119878993u ^ 119878973u));
            ((char[])array)[11] = unchecked((char)(110500933u ^ 110500896u));
            ((char[])array)[12] = unchecked((char)(1331960532u ^ 1331960564u));
            ((char[])array)[13] = unchecked((char)(1766197259u ^ 1766197372u));
            ((char[])array)[14] = unchecked((char)(1970836899u ^ 1970836930u));
            ((char[])array)[15] = unchecked((char)(1463691115u ^ 1463691032u));
            ((char[])array)[16] = unchecked((char)(2093797058u ^ 2093797090u));
            ((char[])array)[17] = unchecked((char)(1737685333u ^ 1737685297u));
            ((char[])array)[18] = unchecked((char)(17434011u ^ 17434110u));
            ((char[])array)[19] = unchecked((char)(2023941707u ^ 2023941671u));
            ((char[])array)[20] = unchecked((char)(1281990012u ^ 1281989913u));
            ((char[])array)[21] = unchecked((char)(2024223843u ^ 2024223767u));
            ((char[])array)[22] = unchecked((char)(305599716u ^ 305599617u));
            ((char[])array)[23] = unchecked((char)(1588131471u ^ 1588131563u));
            ((char[])array)[24] = unchecked((char)(2044032710u ^ 2044032742u));
            string message = new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3], ((char[])array)[4], ((char[])array)[5], ((char[])array)[6], ((char[])array)[7], ((char[])array)[8], ((char[])array)[9], ((char[])array)[10], ((char[])array)[11], ((char[])array)[12], ((char[])array)[13], ((char[])array)[14], ((char[])array)[15], ((char[])array)[16], ((char[])array)[17], ((char[])array)[18], ((char[])array)[19], ((char[])array)[20], ((char[])array)[21], ((char[])array)[22], ((char[])array)[23], ((char[])array)[24] }) + CreateTypeInfoCultureFallbackList;
            id = default(int?);
            LogDebug(message, null, id, null);
            PageStartIndex = 0;
        }
        private static MagicPods.LoggerLevel getSelfAffectingProcessMgmtCMSUSAGEPATTERNSCOPEMACHINE(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response)
        {
            // Getter for the stored level field, not for LogLvl, which the level comparisons read.
            LoggerLevel getIsEnabledLinearHashDigital32String = CreateSignaturegetResources;
            PageStartIndex = 0;
            return getIsEnabledLinearHashDigital32String;
        }
        private static void KeyNotFoundExceptionIsBackground(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, LoggerLevel value)
        {
            // Setter for the stored level field. No level check is made, so any LoggerLevel value,
            // including one not named in the enum, is kept.
            CreateSignaturegetResources = value;
            PageStartIndex = 0;
        }
        private static void setPositiveSignKerbTicketUnlockLogon(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string str, ref DateTime exp, ref object array)
        {
            // Size limit in bytes for going on with an existing log file;
            // setFirstDayOfWeekAtImplied compares the file length with it.
            hast = 5242880;
            // The log path is LogFolder's path combined with logFileName. It goes into str, where
            // the size check and the plain opening step both read it.
            str = Path.Combine(LogFolder.Path, logFileName);
            // An existing file gives 0 * 2 + 32 = 32, which leads to the size check. A missing
            // file gives 1 * 2 + 32 = 34 and skips that check, leaving 33 as the route the size
            // check takes for a file that is too large.
            gProtocolsCount = (File.Exists(str) ? 0 : 1) * 2 + 32;
            // isSetUp is raised here, before any file is opened. It is already true if a later
            // opening step throws.
            isSetUp = true;
        }
        private static void REDocumentSyncProcessMessage(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response)
        {
            // The order matters: flush first so buffered lines reach the stream, then detach the
            // listener so no further Trace call uses it, then dispose it, and only then close the
            // stream it wrote to. Calling this without a previous set-up would hit null fields.
            Trace.Flush();
            Trace.Listeners.Remove(EncodingProviderhead);
            EncodingProviderhead.Dispose();
            FailTerminategetCompatibleFrameworksData.Close();
            isSetUp = false;
            PageStartIndex = 0;
        }
        static private void GetIssuerNamegetApartmentState(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string value, ref DateTime exp, ref object array)
        {
            // Opens a new file in LogFolder. Its name is the current local time, formatted with a
            // 20-character pattern, followed by logFileName, so each call in a different time unit
            // of that pattern gets its own file.
            string policyIssuer = LogFolder.Path;
            // exp keeps the timestamp used in the name, so the caller sees exactly the time that
            // went into the file name.
            exp = DateTime.Now;
            array = new char[20];
            ((char[])array)[0] = unchecked((char)(1803767498u ^ 1803767470u));
            ((char[])array)[1] = unchecked((char)(1342853810u ^ 1342853846u));
            ((char[])array)[2] = unchecked((char)(48697212u ^ 48697169u));
            ((char[])array)[3] = unchecked((char)(610754571u ^ 610754630u));
            ((char[])array)[4] = unchecked((char)(1318253708u ^ 1318253761u));
            ((char[])array)[5] = unchecked((char)(532722132u ^ 532722169u));
            ((char[])array)[6] = unchecked((char)(1084452446u ^ 1084452391u));
            ((char[])array)[7] = unchecked((char)(647075436u ^ 647075349u));
            ((char[])array)[8] = unchecked((char)(236918792u ^ 236918897u));
            ((char[])array)[9] = unchecked((char)(488807494u ^ 488807487u));
            ((char[])array)[10] = unchecked((char)(466383283u ^ 466383262u));
            ((char[])array)[11] = unchecked((char)(1823875484u ^ 1823875540u));
            ((char[])array)[12] = unchecked((char)(664130002u ^ 664129946u));
            ((char[])array)[13] = unchecked((char)(1491505438u ^ 1491505459u));
            ((char[])array)[14] = unchecked((char)(469471301u ^ 469471272u));
            ((char[])array)[15] = unchecked((char)(690279636u ^ 690279609u));
            ((char[])array)[16] = unchecked((char)(2026943370u ^ 2026943399u));
            ((char[])array)[17] = unchecked((char)(1265283730u ^ 1265283809u));
            ((char[])array)[18] = unchecked((char)(362788086u ^ 362787973u));
            ((char[])array)[19] = unchecked((char)(2016744728u ^ 2016744757u));
            FailTerminategetCompatibleFrameworksData = File.Open(Path.Combine(policyIssuer, exp.ToString(new string((char[])array)) + logFileName), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            // Reports the same 5 and 39 pair as the plain opening step, so both ways of opening
            // return the same codes to the caller.
            PageStartIndex = 5;
            getIsEnabledLinearHashDigital32Response = 39;
        }
        static private void BaseDirectoryIsIn(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // A null destination falls back to categoryTemplate before its length is measured, so
            // Length never runs on null at this step.
            string src = destination ?? categoryTemplate;
            destination = src;
            // Length under 16 gives step 17 and 16 or more gives step 20. With length 10: (1 - 1)
            // * -1 * 3 + 17 = 17. With length 20: (0 - 1) * -1 * 3 + 17 = 20.
            gProtocolsCount = ((destination.Length < 16 ? 1 : 0) + -1) * -1 * 3 + 17;
        }
        private static void SEPHourSuffInheritanceDemand(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, bool url)
        {
            FridaygetScheduledConcurrent = url;
            PageStartIndex = 0;
        }
        private static void FDisplayBindApplicationState(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // Right-aligns str in a field as wide as rssiTemplate by prefixing
            // ReflectionRestrictedMemberAccessRuntimeConstructorInfo(' ', width difference). With
            // a six-character template and "42", the count is 6 - 2 = 4.
            string inputs = ReflectionRestrictedMemberAccessRuntimeConstructorInfo(' ', rssiTemplate.Length - str.Length) + str;
            str = inputs;
            // The destination then gets the same null default and the same 17-or-20 length route
            // as in BaseDirectoryIsIn.
            string response = destination ?? categoryTemplate;
            destination = response;
            gProtocolsCount = ((destination.Length < 16 ? 1 : 0) + -1) * -1 * 3 + 17;

        }
        private static void GetFunctionPointerForDelegateMuiResourceTypeIdStringStringIdsSize(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string value, ref DateTime exp, ref object array)
        {
            // Passes value to MessageSmugglerKeywords and moves to step 35.
            // DisableSearchDSDangerousAddRef reaches the same step without that call.
            MessageSmugglerKeywords(value);
            gProtocolsCount = 35;
        }
        private static string GetMethodNternal(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, char subString, int database)
        {
            // Returns database copies of subString. new string(char, int) gives the empty string
            // for a count of 0 and throws ArgumentOutOfRangeException for a negative count.
            string result = new string(subString, database);
            PageStartIndex = 0;
            return result;
        }
        private static string IsContainerTypeNameKind(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response)
        {
            // Getter for ContainedInAnotherAssemblyReturnMessage. Unlike the other getters in this
            // file, it reports 2 through PageStartIndex instead of 0.
            string chain = ContainedInAnotherAssemblyReturnMessage;
            PageStartIndex = 2;
            return chain;
        }
        private static void RIPEMDManagedEuropeanNumberTerminator(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, string format, string getIsEnabledLinearHashDigital32String, int? problemCode, string __dbpsID)
        {
            // Trace-level entry, the last of the five wrappers around setTaskIsAmbiguousTime.
            setTaskIsAmbiguousTime(format, getIsEnabledLinearHashDigital32String, problemCode, __dbpsID, LoggerLevel.Trace);
            PageStartIndex = 0;
        }
        private static string ExceptionResourceNotContentIndexed(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response)
        {
            string getProperty = CreateLinkedTokenSourceMethodCall;
            PageStartIndex = 0;
            return getProperty;
        }
        private static string GetILGeneratorGetHeaders(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response)
        {
            string response = getConfiguredGuidStatic;
            PageStartIndex = 0;
            return response;
        }
        private static string ANSIXTKINDMAX(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response)
        {
            string response = StringToHStringEventRegistrationTokenTable;
            PageStartIndex = 0;
            return response;
        }
        private static void UpnListToBindableVectorAdapter(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string str, ref DateTime exp, ref object array)
        {
            // Reports the same 5 and 39 pair as the two opening steps without opening or changing
            // any file.
            PageStartIndex = 5;
            getIsEnabledLinearHashDigital32Response = 39;
        }
        private static void FastCallWindowsIdentity(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string str, ref DateTime exp, ref object array)
        {
            // Tests whether the caught exception's HResult equals -2147024864. A match gives (1 -
            // 1) * -1 + 37 = 37, and any other error gives (0 - 1) * -1 + 37 = 38.
            gProtocolsCount = ((ex.HResult == -2147024864 ? 1 : 0) + -1) * -1 * 1 + 37;
        }
        static private void ToLowerTrimFree(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // Fills in a null property with macTemplate. Then takes step 13 when evidence has a
            // value and step 14 when it is null, since 0 + 13 = 13 and 1 + 13 = 14.
            property = property ?? macTemplate;
            gProtocolsCount = (evidence.HasValue ? 0 : 1) * 1 + 13;
        }
        private static void AssemblySignatureKeyAttributeAssemblyHashAlgorithm(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            PageStartIndex = 0;
        }
        private static void GenitiveAssemblyIsolationByRoamingUser(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // Branch where the level needs no padding. msg becomes the empty string made from a
            // zero-length array, and then the same LogLvl comparison as in IsClassRevisionVersion
            // picks 24 or 25.
            array = new char[0];
            msg = new string((char[])array);
            gProtocolsCount = ((int)value > (int)LogLvl ? 1 : 0) * 1 + 24;
        }
        private static void CAPTCASearchersetEnvoyInfo(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string str, ref DateTime exp, ref object array)
        {
            // OpenOrCreate leaves the position at 0, so moving it to the length makes every write
            // append after the existing content instead of overwriting it.
            FailTerminategetCompatibleFrameworksData.Position = FailTerminategetCompatibleFrameworksData.Length;

            FileStream xmlElementAttributeXmlElementAttribute = FailTerminategetCompatibleFrameworksData;
            array = new char[20];
            ((char[])array)[0] = unchecked((char)(1026468052u ^ 1026468024u));
            ((char[])array)[1] = unchecked((char)(724056446u ^ 724056337u));
            ((char[])array)[2] = unchecked((char)(1939501222u ^ 1939501249u));
            ((char[])array)[3] = unchecked((char)(1953800135u ^ 1953800065u));
            ((char[])array)[4] = unchecked((char)(1962047974u ^ 1962047887u));
            ((char[])array)[5] = unchecked((char)(1233216391u ^ 1233216491u));
            ((char[])array)[6] = unchecked((char)(1529423843u ^ 1529423750u));
            ((char[])array)[7] = unchecked((char)(305102814u ^ 305102730u));
            ((char[])array)[8] = unchecked((char)(1831898821u ^ 1831898807u));
            ((char[])array)[9] = unchecked((char)(1707839772u ^ 1707839869u));
            ((char[])array)[10] = unchecked((char)(146641121u ^ 146641026u));
            ((char[])array)[11] = unchecked((char)(980663628u ^ 980663593u));
            ((char[])array)[12] = unchecked((char)(1688335797u ^ 1688335865u));
            ((char[])array)[13] = unchecked((char)(1482334648u ^ 1482334673u));
            ((char[])array)[14] = unchecked((char)(365554527u ^ 365554476u));
            ((char[])array)[15] = unchecked((char)(222387527u ^ 222387507u));
            ((char[])array)[16] = unchecked((char)(91190060u ^ 91190089u));
            ((char[])array)[17] = unchecked((char)(1589797681u ^ 1589797727u));
            ((char[])array)[18] = unchecked((char)(1999487607u ^ 1999487506u));
            ((char[])array)[19] = unchecked((char)(133713429u ^ 133713511u));
            // The listener writes into the open stream and gets a 20-character name built like the
            // other texts.
            EncodingProviderhead = new TextWriterTraceListener(xmlElementAttributeXmlElementAttribute, new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3], ((char[])array)[4], ((char[])array)[5], ((char[])array)[6], ((char[])array)[7], ((char[])array)[8], ((char[])array)[9], ((char[])array)[10], ((char[])array)[11], ((char[])array)[12], ((char[])array)[13], ((char[])array)[14], ((char[])array)[15], ((char[])array)[16], ((char[])array)[17], ((char[])array)[18], ((char[])array)[19] }));
            Trace.Listeners.Add(EncodingProviderhead);
            // AutoFlush makes Trace flush its listeners after every write, so each line reaches
            // the file even if tear-down never runs.
            Trace.AutoFlush = true;
            PageStartIndex = 0;
        }
        private static void getRightsApplicationIsolationByRoamingUser(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            // Only chooses the level-padding route: a level name shorter than five letters gives
            // step 23, and any other gives 22.
            gProtocolsCount = (value.ToString().Length < 5 ? 1 : 0) * 1 + 22;
        }
        private static void ITokenReaderConstructionException(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string msg, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            array = new char[30];
            ((char[])array)[0] = unchecked((char)(1033239570u ^ 1033239657u));
            ((char[])array)[1] = unchecked((char)(1998485117u ^ 1998485069u));
            ((char[])array)[2] = unchecked((char)(1801456512u ^ 1801456637u));
            ((char[])array)[3] = unchecked((char)(1866845911u ^ 1866845943u));
            ((char[])array)[4] = unchecked((char)(837707349u ^ 837707310u));
            ((char[])array)[5] = unchecked((char)(570593206u ^ 570593159u));
            ((char[])array)[6] = unchecked((char)(721727079u ^ 721727002u));
            ((char[])array)[7] = unchecked((char)(589199796u ^ 589199764u));
            ((char[])array)[8] = unchecked((char)(281012630u ^ 281012717u));
            ((char[])array)[9] = unchecked((char)(703518144u ^ 703518194u));
            ((char[])array)[10] = unchecked((char)(922318871u ^ 922318954u));
            ((char[])array)[11] = unchecked((char)(768535184u ^ 768535216u));
            ((char[])array)[12] = unchecked((char)(665811607u ^ 665811660u));
            ((char[])array)[13] = unchecked((char)(795539686u ^ 795539613u));
            ((char[])array)[14] = unchecked((char)(40941258u ^ 40941305u));
            ((char[])array)[15] = unchecked((char)(706741514u ^ 706741623u));
            ((char[])array)[16] = unchecked((char)(468417588u ^ 468417641u));
            ((char[])array)[17] = unchecked((char)(1437105544u ^ 1437105651u));
            ((char[])array)[18] = unchecked((char)(1580140341u ^ 1580140289u));
            ((char[])array)[19] = unchecked((char)(1597388162u ^ 1597388287u));
            ((char[])array)[20] = unchecked((char)(756038418u ^ 756038450u));
            ((char[])array)[21] = unchecked((char)(884286298u ^ 884286246u));
            ((char[])array)[22] = unchecked((char)(427500580u ^ 427500639u));
            ((char[])array)[23] = unchecked((char)(687785362u ^ 687785383u));
            ((char[])array)[24] = unchecked((char)(742080949u ^ 742080968u));
            ((char[])array)[25] = unchecked((char)(608452909u ^ 608452945u));
            ((char[])array)[26] = unchecked((char)(2052895701u ^ 2052895733u));
            ((char[])array)[27] = unchecked((char)(490371908u ^ 490371903u));
            ((char[])array)[28] = unchecked((char)(931227137u ^ 931227191u));
            ((char[])array)[29] = unchecked((char)(1953182367u ^ 1953182434u));
            // Composite format string of 30 characters. Its placeholders are filled from the
            // seven-element server array below.
            string propertyChange = new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3], ((char[])array)[4], ((char[])array)[5], ((char[])array)[6], ((char[])array)[7], ((char[])array)[8], ((char[])array)[9], ((char[])array)[10], ((char[])array)[11], ((char[])array)[12], ((char[])array)[13], ((char[])array)[14], ((char[])array)[15], ((char[])array)[16], ((char[])array)[17], ((char[])array)[18], ((char[])array)[19], ((char[])array)[20], ((char[])array)[21], ((char[])array)[22], ((char[])array)[23], ((char[])array)[24], ((char[])array)[25], ((char[])array)[26], ((char[])array)[27], ((char[])array)[28], ((char[])array)[29] });
            // Slots in order: 0 timestamp, 1 property, 2 str, 3 level, 4 level padding msg, 5
            // destination, 6 __dbpsID.
            object[] server = new object[7];
            DateTime now = DateTime.Now;
            // exp receives the same timestamp that is written, so the caller can reuse the exact
            // time of this line.
            exp = now;

            DateTime snapshotName = exp;
            array = new char[19];
            ((char[])array)[0] = unchecked((char)(346692395u ^ 346692431u));
            ((char[])array)[1] = unchecked((char)(520008728u ^ 520008828u));
            ((char[])array)[2] = unchecked((char)(756363407u ^ 756363425u));
            ((char[])array)[3] = unchecked((char)(620914584u ^ 620914645u));
            ((char[])array)[4] = unchecked((char)(1252770265u ^ 1252770196u));
            ((char[])array)[5] = unchecked((char)(880788262u ^ 880788232u));
            ((char[])array)[6] = unchecked((char)(1694095694u ^ 1694095671u));
            ((char[])array)[7] = unchecked((char)(1795996726u ^ 1795996751u));
            ((char[])array)[8] = unchecked((char)(410284117u ^ 410284076u));
            ((char[])array)[9] = unchecked((char)(2098984683u ^ 2098984594u));
            ((char[])array)[10] = unchecked((char)(241594635u ^ 241594667u));
            ((char[])array)[11] = unchecked((char)(425927113u ^ 425927041u));
            ((char[])array)[12] = unchecked((char)(55928461u ^ 55928517u));
            ((char[])array)[13] = unchecked((char)(1577669400u ^ 1577669410u));
            ((char[])array)[14] = unchecked((char)(1594406978u ^ 1594406959u));
            ((char[])array)[15] = unchecked((char)(1860452473u ^ 1860452372u));
            ((char[])array)[16] = unchecked((char)(455923817u ^ 455923795u));
            ((char[])array)[17] = unchecked((char)(1655204950u ^ 1655204901u));
            ((char[])array)[18] = unchecked((char)(205272083u ^ 205272160u));
            // The timestamp is formatted with a 19-character custom pattern under the current
            // culture.
            server[0] = snapshotName.ToString(new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3], ((char[])array)[4], ((char[])array)[5], ((char[])array)[6], ((char[])array)[7], ((char[])array)[8], ((char[])array)[9], ((char[])array)[10], ((char[])array)[11], ((char[])array)[12], ((char[])array)[13], ((char[])array)[14], ((char[])array)[15], ((char[])array)[16], ((char[])array)[17], ((char[])array)[18] }));
            server[1] = property;
            server[2] = str;
            // The level is boxed, so string.Format formats the enum value itself, by its name when
            // it has one.
            server[3] = (object)value;
            server[4] = msg;
            server[5] = destination;
            server[6] = __dbpsID;
            // Trace.WriteLine sends the finished line to every listener in Trace.Listeners,
            // including EncodingProviderhead while logging is set up.
            Trace.WriteLine(string.Format(propertyChange, server));
            PageStartIndex = 0;
        }
        private static void getNaNSymbolgetLargeObjectHeapCompactionMode(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref string str, ref int charlength, ref int id, ref object array, ref string logNonNull, ref DateTime exp, ref string property, ref int? evidence, ref string destination, ref LoggerLevel value, string __dbpsID)
        {
            string getVideoFilePath = rssiTemplate;
            str = getVideoFilePath;
            // str now equals rssiTemplate, so the lengths match and the test always gives (0 - 1)
            // * -1 + 15 = 16.
            gProtocolsCount = ((str.Length < rssiTemplate.Length ? 1 : 0) + -1) * -1 * 1 + 15;
        }
        private static void IsValidAttributeValueWeek(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref int? id, ref object array, ref PackageVersion getHeaders, ref ProcessorArchitecture setAncestors)
        {
            // The OS version string is logged first through LogDebug, with a null id and a
            // 14-character fourth argument.
            string value = Environment.OSVersion.VersionString;
            id = default(int?);
            array = new char[14];
            ((char[])array)[0] = unchecked((char)(75439887u ^ 75439960u));
            ((char[])array)[1] = unchecked((char)(1548963160u ^ 1548963121u));
            ((char[])array)[2] = unchecked((char)(1484564274u ^ 1484564316u));
            ((char[])array)[3] = unchecked((char)(1935173982u ^ 1935173946u));
            ((char[])array)[4] = unchecked((char)(1309788183u ^ 1309788280u));
            ((char[])array)[5] = unchecked((char)(727782382u ^ 727782297u));
            ((char[])array)[6] = unchecked((char)(847708749u ^ 847708734u));
            ((char[])array)[7] = unchecked((char)(1832951312u ^ 1832951366u));
            ((char[])array)[8] = unchecked((char)(2030535172u ^ 2030535265u));
            ((char[])array)[9] = unchecked((char)(1414982889u ^ 1414982811u));
            ((char[])array)[10] = unchecked((char)(119878993u ^ 119878946u));
            ((char[])array)[11] = unchecked((char)(110500933u ^ 110500908u));
            ((char[])array)[12] = unchecked((char)(1331960532u ^ 1331960507u));
            ((char[])array)[13] = unchecked((char)(1766197259u ^ 1766197349u));
            LogDebug(value, null, id, new string((char[])array));
            // Package.Current requires package identity. The version and the processor
            // architecture both come from the package's Id.
            Windows.ApplicationModel.PackageVersion version = Windows.ApplicationModel.Package.Current.Id.Version;
            getHeaders = version;
            Windows.System.ProcessorArchitecture architecture = Windows.ApplicationModel.Package.Current.Id.Architecture;
            setAncestors = architecture;
            array = new char[19];
            ((char[])array)[0] = unchecked((char)(1970836899u ^ 1970836952u));
            ((char[])array)[1] = unchecked((char)(1463691115u ^ 1463691099u));
            ((char[])array)[2] = unchecked((char)(2093797058u ^ 2093797055u));
            ((char[])array)[3] = unchecked((char)(1737685333u ^ 1737685371u));
            ((char[])array)[4] = unchecked((char)(17434011u ^ 17434080u));
            ((char[])array)[5] = unchecked((char)(2023941707u ^ 2023941754u));
            ((char[])array)[6] = unchecked((char)(1281990012u ^ 1281989889u));
            ((char[])array)[7] = unchecked((char)(2024223843u ^ 2024223821u));
            ((char[])array)[8] = unchecked((char)(305599716u ^ 305599647u));
            ((char[])array)[9] = unchecked((char)(1588131471u ^ 1588131517u));
            ((char[])array)[10] = unchecked((char)(2044032710u ^ 2044032699u));
            ((char[])array)[11] = unchecked((char)(1101518358u ^ 1101518392u));
            ((char[])array)[12] = unchecked((char)(783632574u ^ 783632581u));
            ((char[])array)[13] = unchecked((char)(751450312u ^ 751450363u));
            ((char[])array)[14] = unchecked((char)(892595650u ^ 892595647u));
            ((char[])array)[15] = unchecked((char)(1635141678u ^ 1635141646u));
            ((char[])array)[16] = unchecked((char)(1101219057u ^ 1101218954u));
            ((char[])array)[17] = unchecked((char)(1336311585u ^ 1336311573u));
            ((char[])array)[18] = unchecked((char)(541242288u ^ 541242317u));
            // The 19-character format takes five arguments in this order: Major, Minor, Build,
            // Revision and the architecture.
            string functionAllGetApplicationIdentity = string.Format(new string(new char[] { ((char[])array)[0], ((char[])array)[1], ((char[])array)[2], ((char[])array)[3], ((char[])array)[4], ((char[])array)[5], ((char[])array)[6], ((char[])array)[7], ((char[])array)[8], ((char[])array)[9], ((char[])array)[10], ((char[])array)[11], ((char[])array)[12], ((char[])array)[13], ((char[])array)[14], ((char[])array)[15], ((char[])array)[16], ((char[])array)[17], ((char[])array)[18] }), new object[] { getHeaders.Major, getHeaders.Minor, getHeaders.Build, getHeaders.Revision, setAncestors });
            id = default(int?);
            array = new char[14];
            ((char[])array)[0] = unchecked((char)(1003852375u ^ 1003852295u));
            ((char[])array)[1] = unchecked((char)(2136234961u ^ 2136234928u));
            ((char[])array)[2] = unchecked((char)(960002022u ^ 960001925u));
            ((char[])array)[3] = unchecked((char)(1548963144u ^ 1548963107u));
            ((char[])array)[4] = unchecked((char)(1861375671u ^ 1861375702u));
            ((char[])array)[5] = unchecked((char)(515166619u ^ 515166716u));
            ((char[])array)[6] = unchecked((char)(1426274036u ^ 1426273937u));
            ((char[])array)[7] = unchecked((char)(417064326u ^ 417064400u));
            ((char[])array)[8] = unchecked((char)(549880658u ^ 549880631u));
            ((char[])array)[9] = unchecked((char)(1969110552u ^ 1969110634u));
            ((char[])array)[10] = unchecked((char)(114606045u ^ 114605998u));
            ((char[])array)[11] = unchecked((char)(1122155883u ^ 1122155778u));
            ((char[])array)[12] = unchecked((char)(550652813u ^ 550652898u));
            ((char[])array)[13] = unchecked((char)(435313809u ^ 435313919u));
            // The second line is logged with another 14-character fourth argument. id is reset
            // again beforehand because it is a ref value the caller also sees.
            LogDebug(functionAllGetApplicationIdentity, null, id, new string((char[])array));
            PageStartIndex = 0;
        }
        private static void DisableSearchDSDangerousAddRef(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref string str, ref DateTime exp, ref object array)
        {
            // Goes straight to step 35 without touching any file.
            gProtocolsCount = 35;
        }
        [StructLayout(LayoutKind.Auto)]
        private partial struct XmlNsForClrTypeWithNsFromIntPtr : IAsyncStateMachine
        {
            /// <summary>
            /// State of the machine: -1 before the start or while running, 0 while suspended on the
            /// launch awaiter, and -2 once finished, whether with a result or an exception.
            /// </summary>
            public int KeyboardLayoutIdUnsafeToString;
            /// <summary>
            /// Builder for an async void method. Nothing can await it, and SetException raises the
            /// exception on the captured SynchronizationContext, or on the thread pool when there
            /// is none.
            /// </summary>
            public AsyncVoidMethodBuilder getMachineKeyStoreDigestAuthenticationSid;
            /// <summary>
            /// Awaiter stored across a suspension, so the resume step can take it back and read its
            /// result.
            /// </summary>
            private TaskAwaiter<bool> TYPEFLAGFCANCREATEVTCY;
            private static IntPtr[] SetSystemAclProtectionEXCEPINFO;

            private static void StringMemberAccessMask(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref TaskAwaiter<bool> asyncTask, ref Exception parseException, ref XmlNsForClrTypeWithNsFromIntPtr innerStackTrace)
            {
                // Marks the machine finished (-2) before SetResult. A late or duplicate MoveNext
                // then matches neither state 0 nor a fresh start.
                innerStackTrace.KeyboardLayoutIdUnsafeToString = -2;
                innerStackTrace.getMachineKeyStoreDigestAuthenticationSid.SetResult();
                PageStartIndex = 10;

            }
            private static void SoapQNamegetAppIdAuthority(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, Exception ex, ref int stackTrace, ref TaskAwaiter<bool> value, ref Exception number, ref XmlNsForClrTypeWithNsFromIntPtr chart)
            {
                // State 0 means a resumption after an await and picks 4. Any other state,
                // including the initial -1, picks 2 to start the launch.
                gProtocolsCount = (stackTrace != 0 ? 0 : 1) * 2 + 2;
            }
            private static void setEffectiveKeySizesetMethodName(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, Exception ex, ref int charlength, ref TaskAwaiter<bool> getLogData, ref Exception index, ref XmlNsForClrTypeWithNsFromIntPtr length)
            {
                // Failure path. The exception is kept in index, the state is marked finished and
                // the builder reports the exception as described for the builder field. The step
                // reports 14 and 8.
                index = ex;
                length.KeyboardLayoutIdUnsafeToString = -2;
                length.getMachineKeyStoreDigestAuthenticationSid.SetException(index);
                PageStartIndex = 14;
                ARRAY = 8;

            }
            private static void AccessControlTypeCerHashtable(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, Exception ex, ref int stackTrace, ref TaskAwaiter<bool> getLogData, ref Exception index, ref XmlNsForClrTypeWithNsFromIntPtr mapSoftKeyNvsize)
            {
                // Resume path. It takes the stored awaiter and clears the field so the machine no
                // longer holds it. It sets the state back to -1 as running, and GetResult rethrows
                // if the launch failed, which leads to the failure path.
                getLogData = mapSoftKeyNvsize.TYPEFLAGFCANCREATEVTCY;
                mapSoftKeyNvsize.TYPEFLAGFCANCREATEVTCY = default(TaskAwaiter<bool>);
                mapSoftKeyNvsize.KeyboardLayoutIdUnsafeToString = stackTrace = -1;
                getLogData.GetResult();
                PageStartIndex = 14;
                ARRAY = 7;

            }
            private static void IsEqualOrSupersetOfFromEventKeywords(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, Exception ex, ref int stackTrace, ref TaskAwaiter<bool> getLogData, ref Exception index, ref XmlNsForClrTypeWithNsFromIntPtr stateMachine)
            {
                // Only reports 10, the same code the completion step writes to PageStartIndex.
                PageStartIndex = 10;
            }
            private static void ReadBytesLeaseManager(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, Exception ex, ref int stackTrace, ref TaskAwaiter<bool> getLogData, ref Exception index, ref XmlNsForClrTypeWithNsFromIntPtr stateMachine)
            {
                // Suspend path. State 0 records where to resume, and the awaiter is saved in the
                // struct before AwaitUnsafeOnCompleted. That call registers MoveNext as the
                // continuation and boxes the machine on first use, so the saved awaiter must
                // already be in place.
                stateMachine.KeyboardLayoutIdUnsafeToString = stackTrace = 0;
                stateMachine.TYPEFLAGFCANCREATEVTCY = getLogData;
                stateMachine.getMachineKeyStoreDigestAuthenticationSid.AwaitUnsafeOnCompleted(ref getLogData, ref stateMachine);
                PageStartIndex = 14;
                ARRAY = 8;
            }
            private static void IsReadOnlyGetAllFuncCustData(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, Exception ex, ref int hast, ref TaskAwaiter<bool> value, ref Exception isolation, ref XmlNsForClrTypeWithNsFromIntPtr innerStackTrace)
            {
                // Synchronous-completion path. GetResult rethrows any launch failure; otherwise
                // the bool result is discarded.
                value.GetResult();
                PageStartIndex = 14;
                getIsEnabledLinearHashDigital32Response = 7;
            }
            private static void ToLongDateStringgetNativeName(ref int gProtocolsCount, ref int PageStartIndex, ref int getIsEnabledLinearHashDigital32Response, ref XmlNsForClrTypeWithNsFromIntPtr stackBuilder, IAsyncStateMachine hast)
            {
                // Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
                // requires.
                stackBuilder.getMachineKeyStoreDigestAuthenticationSid.SetStateMachine(hast);
                PageStartIndex = 0;
            }
            private static void MemberAccessExceptiongetActivityId(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, Exception ex, ref int stackTrace, ref TaskAwaiter<bool> getLogData, ref Exception index, ref XmlNsForClrTypeWithNsFromIntPtr stateMachine)
            {
                // Asks the Windows launcher to open LogFolder. LogFolder must be set before this
                // runs, because LaunchFolderAsync is given whatever the field holds.
                getLogData = Launcher.LaunchFolderAsync(LogWriter.LogFolder).GetAwaiter();
                // An awaiter that has already completed gives 1 * 2 + 3 = 5 and skips suspension.
                // Otherwise the step is 0 + 3 = 3, which registers the continuation.
                gProtocolsCount = (getLogData.IsCompleted ? 1 : 0) * 2 + 3;
            }
            private static void TaskWaitContinuationStartedWindowsAccountType(ref int gProtocolsCount, ref int PageStartIndex, ref int ARRAY, Exception ex, ref int stackTrace, ref TaskAwaiter<bool> getLogData, ref Exception index, ref XmlNsForClrTypeWithNsFromIntPtr stateMachine)
            {
                // Copies the current state into stackTrace for SoapQNamegetAppIdAuthority to test;
                // the step then moves to 1.
                stackTrace = stateMachine.KeyboardLayoutIdUnsafeToString;
                gProtocolsCount = 1;
            }
            /// <summary>
            /// The static constructor calls MTAgetProtectedResources once, before the struct type
            /// is first used.
            /// </summary>
            static XmlNsForClrTypeWithNsFromIntPtr() => MTAgetProtectedResources();
        }
    }
}
