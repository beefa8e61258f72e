/*
 * Screen-geometry and DPI helpers. Some methods read sizes straight from WPF's SystemParameters,
 * and others divide a monitor rectangle by Dpi. Each of these methods logs a formatted message
 * through a shared LogWriter before returning its Rect or scale. All methods share ref int slots
 * for nextBlock, exitCode and reserved, and most also take ref scratch slots for monitor info, a
 * char buffer, a log level and an area. Results flow back through these slots as well as through
 * the return value. The two Lookup methods fill monitorInfo and set nextBlock by whether it came
 * back null, and the GetScaled methods then read WorkRect or MonitorRect from that same
 * monitorInfo slot. Three static fields cache a DPI value and two areas; the Initialize and
 * Refresh methods fill them and the GetCached methods return them.
 */
namespace MagicPods.Pages.TimeoutExceptionStreamWrapper
{
    using System;
    using System.Windows;

    internal partial class EXCEPINFOBleS
    {
        /// <summary>
        /// Last DPI value from getAppendsetTarget(). It is only replaced when
        /// InitializeCachedValues or RefreshCachedValues runs, so GetCachedDpi returns whatever the
        /// most recent of those calls stored, or 0.0 before either has run.
        /// </summary>
        private static double cachedDpi;

        /// <summary>
        /// Area from IsHeldByCurrentThreadMuiResourceMapResourceTypeIdString(), stored alongside
        /// cachedDpi and cachedSecondaryArea. It stays default(Rect) (all zeros) until the first
        /// initialize or refresh call.
        /// </summary>
        private static Rect cachedPrimaryArea;

        /// <summary>
        /// Area from AcquireReaderLockRSASignaturePadding(), replaced in the same call that
        /// replaces the other two cached fields. It reads as a zero Rect before any such call.
        /// </summary>
        private static Rect cachedSecondaryArea;

        private static IntPtr[] handles;

        /// <summary>
        /// Returns a Rect at the origin whose size is SystemParameters.FullPrimaryScreenWidth by
        /// FullPrimaryScreenHeight. In WPF these give the client area of a full-screen window on
        /// the primary display, in device-independent units. The method logs the pair at debug
        /// level first. Apart from filling buffer, logLevel and exitCode, it ignores its ref
        /// parameters.
        /// </summary>
        private static Rect GetFullPrimaryScreenRect(ref int nextBlock, ref int exitCode, ref int reserved, ref RemoveAuditRuleopBitwiseAnd.EncoderFallbackInstallerReference monitorInfo, ref object buffer, ref int? logLevel, ref Rect area)
        {
            // Each character is computed at run time from a pair of constants. The finished array
            // becomes the composite format string for the message below.
            var formatChars = new char[]
            {
                                unchecked((char)(906158296u ^ 906158223u)),
                                unchecked((char)(179779972u ^ 179780075u)),
                                unchecked((char)(1414642407u ^ 1414642325u)),
                                unchecked((char)(434165338u ^ 434165297u)),
                                unchecked((char)(1396400648u ^ 1396400730u)),
                                unchecked((char)(562912160u ^ 562912197u)),
                                unchecked((char)(771248043u ^ 771248072u)),
                                unchecked((char)(1752297398u ^ 1752297410u)),
                                unchecked((char)(2049582887u ^ 2049582855u)),
                                unchecked((char)(1428751697u ^ 1428751673u)),
                                unchecked((char)(1686719583u ^ 1686719550u)),
                                unchecked((char)(717334876u ^ 717334834u)),
                                unchecked((char)(1366967262u ^ 1366967226u)),
                                unchecked((char)(1362311390u ^ 1362311346u)),
                                unchecked((char)(135124668u ^ 135124697u)),
                                unchecked((char)(1581416098u ^ 1581416171u)),
                                unchecked((char)(561128342u ^ 561128418u)),
                                unchecked((char)(2019274399u ^ 2019274490u)),
                                unchecked((char)(981063453u ^ 981063536u)),
                                unchecked((char)(1975234726u ^ 1975234694u)),
                                unchecked((char)(1585996415u ^ 1585996310u)),
                                unchecked((char)(61411u ^ 61328u)),
                                unchecked((char)(154170024u ^ 154169992u)),
                                unchecked((char)(52495313u ^ 52495295u)),
                                unchecked((char)(2021950317u ^ 2021950232u)),
                                unchecked((char)(537236596u ^ 537236504u)),
                                unchecked((char)(1674735545u ^ 1674735573u)),
                                unchecked((char)(1238270065u ^ 1238270047u)),
                                unchecked((char)(472382366u ^ 472382398u)),
                                unchecked((char)(1295567648u ^ 1295567733u)),
                                unchecked((char)(167745844u ^ 167745863u)),
                                unchecked((char)(1609055961u ^ 1609055932u)),
                                unchecked((char)(1288641854u ^ 1288641822u)),
                                unchecked((char)(361090449u ^ 361090498u)),
                                unchecked((char)(1890186862u ^ 1890186775u)),
                                unchecked((char)(567681319u ^ 567681364u)),
                                unchecked((char)(70077387u ^ 70077375u)),
                                unchecked((char)(578580177u ^ 578580148u)),
                                unchecked((char)(147534128u ^ 147534173u)),
                                unchecked((char)(1568078710u ^ 1568078630u)),
                                unchecked((char)(526993316u ^ 526993349u)),
                                unchecked((char)(234258364u ^ 234258382u)),
                                unchecked((char)(1233297484u ^ 1233297453u)),
                                unchecked((char)(938250632u ^ 938250725u)),
                                unchecked((char)(1345698119u ^ 1345698082u)),
                                unchecked((char)(1012119053u ^ 1012119161u)),
                                unchecked((char)(6596712u ^ 6596621u)),
                                unchecked((char)(2144597249u ^ 2144597363u)),
                                unchecked((char)(23994110u ^ 23993997u)),
                                unchecked((char)(1390166732u ^ 1390166764u)),
                                unchecked((char)(1325728118u ^ 1325728031u)),
                                unchecked((char)(1843665716u ^ 1843665754u)),
                                unchecked((char)(1057603507u ^ 1057603520u)),
                                unchecked((char)(1850987562u ^ 1850987614u)),
                                unchecked((char)(850739466u ^ 850739567u)),
                                unchecked((char)(906096885u ^ 906096788u)),
                                unchecked((char)(25609948u ^ 25609912u)),
                                unchecked((char)(1362147094u ^ 1362147116u)),
                                unchecked((char)(559698668u ^ 559698636u)),
                                unchecked((char)(859164052u ^ 859164143u)),
                                unchecked((char)(1035660262u ^ 1035660246u)),
                                unchecked((char)(1680461625u ^ 1680461636u)),
                                unchecked((char)(1279915032u ^ 1279915064u)),
                                unchecked((char)(754015239u ^ 754015272u)),
                unchecked((char)(1261005853u ^ 1261005885u)),
                unchecked((char)(77663622u ^ 77663741u)),
                unchecked((char)(1576176669u ^ 1576176684u)),
                unchecked((char)(1005876813u ^ 1005876784u))
            };
            // buffer is a shared scratch slot reused for both arrays in this method. When the
            // method returns, the caller's buffer holds the category array, not this format array.
            buffer = formatChars;
            // The format receives exactly two arguments, width then height. It may reference only
            // {0} and {1}; any higher index makes String.Format throw FormatException before
            // anything is logged.
            var message = String.Format(new string(((char[])buffer)), SystemParameters.FullPrimaryScreenWidth, SystemParameters.FullPrimaryScreenHeight);
            // Assigning default to an int? stores null. This call therefore hands a null level to
            // the logger, and the caller's logLevel is also left null.
            logLevel = default;
            var level = logLevel;
            // Second run-time-built array. It becomes the category string passed as the last
            // argument to the logger.
            var categoryChars = new char[]
            {
                                unchecked((char)(1619608175u ^ 1619608127u)),
                                unchecked((char)(1714926996u ^ 1714927078u)),
                                unchecked((char)(1511338711u ^ 1511338686u)),
                                unchecked((char)(2130031812u ^ 2130031785u)),
                                unchecked((char)(1871740271u ^ 1871740174u)),
                                unchecked((char)(1560468390u ^ 1560468436u)),
                                unchecked((char)(1448241410u ^ 1448241531u)),
                                unchecked((char)(1351738051u ^ 1351737991u)),
                                unchecked((char)(914247574u ^ 914247679u)),
                                unchecked((char)(1363403039u ^ 1363403116u)),
                                unchecked((char)(854280841u ^ 854280953u)),
                                unchecked((char)(1009831264u ^ 1009831180u)),
                                unchecked((char)(530639883u ^ 530639978u)),
                                unchecked((char)(1677621943u ^ 1677621966u))
            };
            buffer = categoryChars;
            // Logging happens before the Rect is built. An exception from the log writer therefore
            // ends the method without a result, and exitCode is left unchanged.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, level, new string(((char[])buffer)));
            // The WPF Rect(Size) constructor places the rectangle at (0,0), so only width and
            // height carry information. SystemParameters is read a second time here rather than
            // reusing the values formatted above.
            var result = new Rect(new System.Windows.Size(SystemParameters.FullPrimaryScreenWidth, SystemParameters.FullPrimaryScreenHeight));
            // exitCode 0 is set only after the Rect is built, so it marks a completed call.
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Scales the work rectangle of monitorInfo by Dpi. monitorInfo must already be filled, for
        /// example by LookupMonitorInfoForWorkRect; a null value throws NullReferenceException at
        /// the first WorkRect read. The unscaled rectangle is logged at info level, copied into
        /// area and then divided.
        /// </summary>
        private static Rect GetScaledWorkRect(ref int nextBlock, ref int exitCode, ref int reserved, ref RemoveAuditRuleopBitwiseAnd.EncoderFallbackInstallerReference monitorInfo, ref object buffer, ref int? logLevel, ref Rect area)
        {
            var formatChars = new char[]
            {
                                unchecked((char)(1425068530u ^ 1425068453u)),
                                unchecked((char)(1135458135u ^ 1135458104u)),
                                unchecked((char)(373688706u ^ 373688816u)),
                                unchecked((char)(937429368u ^ 937429267u)),
                                unchecked((char)(1603920599u ^ 1603920517u)),
                                unchecked((char)(1910800571u ^ 1910800606u)),
                                unchecked((char)(886676890u ^ 886676985u)),
                                unchecked((char)(1397388843u ^ 1397388895u)),
                                unchecked((char)(1296481549u ^ 1296481581u)),
                                unchecked((char)(1034940461u ^ 1034940504u)),
                                unchecked((char)(1883202312u ^ 1883202424u)),
                                unchecked((char)(1500239274u ^ 1500239310u)),
                                unchecked((char)(819896848u ^ 819896945u)),
                                unchecked((char)(650342683u ^ 650342767u)),
                                unchecked((char)(648861511u ^ 648861474u)),
                                unchecked((char)(747461291u ^ 747461327u)),
                                unchecked((char)(1484719794u ^ 1484719752u)),
                                unchecked((char)(1012745515u ^ 1012745483u)),
                                unchecked((char)(1543934776u ^ 1543934787u)),
                                unchecked((char)(2130990870u ^ 2130990886u)),
                                unchecked((char)(1298241359u ^ 1298241330u))
            };
            buffer = formatChars;
            // The whole WorkRect is passed as the single {0} argument, so the log shows its
            // position as well as its size.
            var message = String.Format(new string(((char[])buffer)), monitorInfo.WorkRect);
            logLevel = default;
            var level = logLevel;
            var categoryChars = new char[]
            {
                                unchecked((char)(1986555762u ^ 1986555682u)),
                                unchecked((char)(1135396724u ^ 1135396614u)),
                                unchecked((char)(219518682u ^ 219518643u)),
                                unchecked((char)(884934055u ^ 884934090u)),
                                unchecked((char)(1729453929u ^ 1729453832u)),
                                unchecked((char)(1373563975u ^ 1373563957u)),
                                unchecked((char)(1359424992u ^ 1359424921u)),
                                unchecked((char)(159118778u ^ 159118846u)),
                                unchecked((char)(824099183u ^ 824099078u)),
                                unchecked((char)(1886856460u ^ 1886856575u)),
                                unchecked((char)(1715456468u ^ 1715456420u)),
                                unchecked((char)(2038666960u ^ 2038666940u)),
                                unchecked((char)(1678738641u ^ 1678738608u)),
                                unchecked((char)(289252234u ^ 289252339u))
            };
            buffer = categoryChars;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, level, new string(((char[])buffer)));
            // area receives the unscaled WorkRect. The caller can still see the raw rectangle
            // after this method has returned the scaled one.
            area = monitorInfo.WorkRect;
            // Only width and height are divided, and the position is dropped: the result always
            // sits at (0,0). For example, a 2560×1400 work rectangle with Dpi 1.25 gives a
            // 2048×1120 Rect. Dpi is read here at the time of the call.
            var result = new Rect(new System.Windows.Size(area.Width / Dpi, area.Height / Dpi));
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Same steps as GetScaledWorkRect, but it uses monitorInfo.MonitorRect instead of
        /// WorkRect. monitorInfo must be non-null, which LookupMonitorInfoForMonitorRect reports
        /// through nextBlock. The unscaled rectangle is logged at info level and left in area.
        /// </summary>
        private static Rect GetScaledMonitorRect(ref int nextBlock, ref int exitCode, ref int reserved, ref RemoveAuditRuleopBitwiseAnd.EncoderFallbackInstallerReference monitorInfo, ref object buffer, ref int? logLevel, ref Rect area)
        {
            var formatChars = new char[]
            {
                                unchecked((char)(48112811u ^ 48112870u)),
                                unchecked((char)(479826828u ^ 479826915u)),
                                unchecked((char)(768413053u ^ 768412947u)),
                                unchecked((char)(1828821675u ^ 1828821698u)),
                                unchecked((char)(2084466958u ^ 2084467066u)),
                                unchecked((char)(1872929497u ^ 1872929462u)),
                                unchecked((char)(1249402257u ^ 1249402339u)),
                                unchecked((char)(1455264483u ^ 1455264433u)),
                                unchecked((char)(1252387711u ^ 1252387610u)),
                                unchecked((char)(820229811u ^ 820229840u)),
                                unchecked((char)(1427266724u ^ 1427266768u)),
                                unchecked((char)(408095927u ^ 408095895u)),
                                unchecked((char)(818215243u ^ 818215230u)),
                                unchecked((char)(1346308435u ^ 1346308387u)),
                                unchecked((char)(1077391554u ^ 1077391526u)),
                                unchecked((char)(730999413u ^ 730999316u)),
                                unchecked((char)(895761929u ^ 895762045u)),
                                unchecked((char)(840923701u ^ 840923728u)),
                                unchecked((char)(326582521u ^ 326582429u)),
                                unchecked((char)(402863789u ^ 402863767u)),
                                unchecked((char)(1568670993u ^ 1568671025u)),
                                unchecked((char)(1826325910u ^ 1826325997u)),
                                unchecked((char)(499913719u ^ 499913671u)),
                unchecked((char)(1485533455u ^ 1485533554u))
            };
            buffer = formatChars;
            // The full MonitorRect, including its position, is the only format argument.
            var message = String.Format(new string(((char[])buffer)), monitorInfo.MonitorRect);
            logLevel = default;
            var level = logLevel;
            var categoryChars = new char[]
            {
                                unchecked((char)(2104901080u ^ 2104901000u)),
                                unchecked((char)(206733764u ^ 206733750u)),
                                unchecked((char)(850092117u ^ 850092092u)),
                                unchecked((char)(1174155898u ^ 1174155799u)),
                                unchecked((char)(1059790462u ^ 1059790367u)),
                                unchecked((char)(578756588u ^ 578756510u)),
                                unchecked((char)(1686805186u ^ 1686805179u)),
                                unchecked((char)(28627721u ^ 28627789u)),
                                unchecked((char)(823155703u ^ 823155614u)),
                                unchecked((char)(392675058u ^ 392674945u)),
                                unchecked((char)(1549520143u ^ 1549520255u)),
                                unchecked((char)(247757561u ^ 247757461u)),
                                unchecked((char)(724357985u ^ 724357888u)),
                                unchecked((char)(1208443362u ^ 1208443291u))
            };
            buffer = categoryChars;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, level, new string(((char[])buffer)));
            // area keeps the raw monitor rectangle for the caller, and the result below is derived
            // from it.
            area = monitorInfo.MonitorRect;
            // The result is sized width/Dpi by height/Dpi and placed at the origin. With a
            // 3840×2160 monitor rectangle and Dpi 1.5, the result is 2560×1440.
            var result = new Rect(new System.Windows.Size(area.Width / Dpi, area.Height / Dpi));
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Recomputes all three cached values in one call, overwriting the previous DPI and both
        /// areas. Its body matches InitializeCachedValues, so either method leaves the cache in the
        /// same state.
        /// </summary>
        private static void RefreshCachedValues(ref int nextBlock, ref int exitCode, ref int reserved)
        {
            // The DPI is stored first, then the two areas, each taken from its own call. If one of
            // those calls throws, the fields assigned before it keep their new values and the
            // later ones keep their old values.
            cachedDpi = getAppendsetTarget();
            cachedPrimaryArea = IsHeldByCurrentThreadMuiResourceMapResourceTypeIdString();
            cachedSecondaryArea = AcquireReaderLockRSASignaturePadding();
            exitCode = 0;
        }

        /// <summary>
        /// Returns a Rect at the origin sized SystemParameters.PrimaryScreenWidth by
        /// PrimaryScreenHeight. In WPF these give the whole primary screen in device-independent
        /// units, unlike the full-screen client area used by GetFullPrimaryScreenRect. The pair is
        /// logged at debug level first.
        /// </summary>
        private static Rect GetPrimaryScreenRect(ref int nextBlock, ref int exitCode, ref int reserved, ref RemoveAuditRuleopBitwiseAnd.EncoderFallbackInstallerReference monitorInfo, ref object buffer, ref int? logLevel, ref Rect area)
        {
            var formatChars = new char[]
            {
                                unchecked((char)(2023368828u ^ 2023368753u)),
                                unchecked((char)(1578613041u ^ 1578613086u)),
                                unchecked((char)(1170940220u ^ 1170940242u)),
                                unchecked((char)(1727267823u ^ 1727267718u)),
                                unchecked((char)(2083755439u ^ 2083755483u)),
                                unchecked((char)(1642901049u ^ 1642901078u)),
                                unchecked((char)(217089114u ^ 217089064u)),
                                unchecked((char)(1880506317u ^ 1880506271u)),
                                unchecked((char)(1669832673u ^ 1669832580u)),
                                unchecked((char)(1905243310u ^ 1905243341u)),
                                unchecked((char)(424074384u ^ 424074468u)),
                                unchecked((char)(381462382u ^ 381462350u)),
                                unchecked((char)(1278341444u ^ 1278341420u)),
                                unchecked((char)(1014692493u ^ 1014692588u)),
                                unchecked((char)(1220669163u ^ 1220669061u)),
                                unchecked((char)(1538615904u ^ 1538615812u)),
                                unchecked((char)(265138970u ^ 265139062u)),
                                unchecked((char)(369270548u ^ 369270641u)),
                                unchecked((char)(2127396756u ^ 2127396829u)),
                                unchecked((char)(1430363245u ^ 1430363161u)),
                                unchecked((char)(1871404242u ^ 1871404215u)),
                                unchecked((char)(1877733194u ^ 1877733159u)),
                                unchecked((char)(1022837380u ^ 1022837412u)),
                                unchecked((char)(75246359u ^ 75246462u)),
                                unchecked((char)(395474021u ^ 395473942u)),
                                unchecked((char)(673631123u ^ 673631155u)),
                                unchecked((char)(1280908272u ^ 1280908190u)),
                                unchecked((char)(1398639003u ^ 1398639086u)),
                                unchecked((char)(1732423871u ^ 1732423891u)),
                                unchecked((char)(425540185u ^ 425540149u)),
                                unchecked((char)(1944271939u ^ 1944271981u)),
                                unchecked((char)(829633993u ^ 829634025u)),
                                unchecked((char)(6641428u ^ 6641473u)),
                                unchecked((char)(1834802214u ^ 1834802261u)),
                                unchecked((char)(965038520u ^ 965038557u)),
                                unchecked((char)(895453127u ^ 895453159u)),
                                unchecked((char)(1379407216u ^ 1379407139u)),
                                unchecked((char)(1988886817u ^ 1988886872u)),
                                unchecked((char)(1890054118u ^ 1890054037u)),
                                unchecked((char)(1004496317u ^ 1004496329u)),
                                unchecked((char)(1268444341u ^ 1268444368u)),
                                unchecked((char)(224394763u ^ 224394854u)),
                                unchecked((char)(684384738u ^ 684384690u)),
                                unchecked((char)(1092332454u ^ 1092332487u)),
                                unchecked((char)(750081514u ^ 750081432u)),
                                unchecked((char)(678328080u ^ 678328177u)),
                                unchecked((char)(1447898791u ^ 1447898826u)),
                                unchecked((char)(672112693u ^ 672112720u)),
                                unchecked((char)(955442205u ^ 955442281u)),
                                unchecked((char)(1432023446u ^ 1432023539u)),
                                unchecked((char)(127536088u ^ 127536042u)),
                                unchecked((char)(1180249595u ^ 1180249480u)),
                                unchecked((char)(267844452u ^ 267844420u)),
                                unchecked((char)(1441478387u ^ 1441478298u)),
                                unchecked((char)(1484522767u ^ 1484522849u)),
                                unchecked((char)(145635634u ^ 145635649u)),
                                unchecked((char)(555775661u ^ 555775705u)),
                                unchecked((char)(1095693861u ^ 1095693888u)),
                                unchecked((char)(1331793802u ^ 1331793899u)),
                                unchecked((char)(1410124316u ^ 1410124408u)),
                                unchecked((char)(361992777u ^ 361992819u)),
                                unchecked((char)(965933758u ^ 965933726u)),
                                unchecked((char)(148082446u ^ 148082549u)),
                                unchecked((char)(1244292488u ^ 1244292536u)),
                                unchecked((char)(2108455018u ^ 2108454935u)),
                                unchecked((char)(1741924038u ^ 1741924070u)),
                                unchecked((char)(374820954u ^ 374820981u)),
                                unchecked((char)(1591022877u ^ 1591022909u)),
                                unchecked((char)(49653973u ^ 49653934u)),
                                unchecked((char)(325216036u ^ 325216021u)),
                                unchecked((char)(159208688u ^ 159208589u))
            };
            buffer = formatChars;
            // Width is {0} and height is {1}. The format built above may reference only these two
            // indexes.
            var message = String.Format(new string(((char[])buffer)), SystemParameters.PrimaryScreenWidth, SystemParameters.PrimaryScreenHeight);
            logLevel = default;
            var level = logLevel;
            var categoryChars = new char[]
            {
                                unchecked((char)(423735800u ^ 423735720u)),
                                unchecked((char)(626700077u ^ 626700127u)),
                                unchecked((char)(1122900439u ^ 1122900414u)),
                                unchecked((char)(161918904u ^ 161918933u)),
                                unchecked((char)(1647009479u ^ 1647009446u)),
                                unchecked((char)(1193348456u ^ 1193348378u)),
                                unchecked((char)(2077988573u ^ 2077988516u)),
                                unchecked((char)(1472648492u ^ 1472648552u)),
                                unchecked((char)(1864629588u ^ 1864629565u)),
                                unchecked((char)(1373215979u ^ 1373215896u)),
                                unchecked((char)(608795579u ^ 608795595u)),
                                unchecked((char)(443196798u ^ 443196690u)),
                                unchecked((char)(300400425u ^ 300400456u)),
                                unchecked((char)(298004097u ^ 298004216u))
            };
            buffer = categoryChars;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, level, new string(((char[])buffer)));
            // The Rect is at (0,0) and no DPI division is applied, because these SystemParameters
            // values are already in device-independent units.
            var result = new Rect(new System.Windows.Size(SystemParameters.PrimaryScreenWidth, SystemParameters.PrimaryScreenHeight));
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Fetches monitor info for the host from AddOtherMethodHost() and stores it in monitorInfo
        /// for a later GetScaledWorkRect. It returns no real rectangle: the default(Rect) it
        /// returns is all zeros and carries no meaning.
        /// </summary>
        private static Rect LookupMonitorInfoForWorkRect(ref int nextBlock, ref int exitCode, ref int reserved, ref RemoveAuditRuleopBitwiseAnd.EncoderFallbackInstallerReference monitorInfo, ref object buffer, ref int? logLevel, ref Rect area)
        {
            // The result goes into the shared monitorInfo slot. Methods that later read WorkRect
            // through that slot see exactly this object.
            monitorInfo = RemoveAuditRuleopBitwiseAnd.AsyncWorkItemgetThrowExceptionIfDisposedCancellationTokenSource(AddOtherMethodHost());
            // Encodes whether a monitor was found. A non-null result gives 0*1+9 = 9, and a null
            // result gives 1*1+9 = 10.
            nextBlock = (monitorInfo != null ? 0 : 1) * 1 + 9;
            return default;
        }

        /// <summary>
        /// Returns cachedDpi without recomputing it, so the value is only as fresh as the last
        /// initialize or refresh call.
        /// </summary>
        private static double GetCachedDpi(ref int nextBlock, ref int exitCode, ref int reserved)
        {
            var result = cachedDpi;
            // This getter sets exitCode to 2, whereas the other getters and helpers here set 0.
            // Code that checks exitCode sees a different value after this call.
            exitCode = 2;
            return result;
        }

        /// <summary>
        /// Fills all three cache fields, calling the same three sources in the same order as
        /// RefreshCachedValues.
        /// </summary>
        private static void InitializeCachedValues(ref int nextBlock, ref int exitCode, ref int reserved)
        {
            cachedDpi = getAppendsetTarget();
            cachedPrimaryArea = IsHeldByCurrentThreadMuiResourceMapResourceTypeIdString();
            cachedSecondaryArea = AcquireReaderLockRSASignaturePadding();
            exitCode = 0;
        }

        /// <summary>
        /// Reads the DPI scale for the host window, logs its horizontal factor at info level and
        /// returns that factor. The full DpiScale and the X factor are also written back through
        /// dpiScale and scaleX.
        /// </summary>
        private static double ReadDpiScale(ref int nextBlock, ref int exitCode, ref int reserved, ref DpiScale dpiScale, ref double scaleX, ref object buffer, ref int? logLevel)
        {
            // dpiScale is a WPF DpiScale value. Its DpiScaleX is 1.0 at 96 DPI and 1.5 at 144 DPI.
            dpiScale = RemoveAuditRuleopBitwiseAnd.getFirstPermissionThatFailedSetTarget(AddOtherMethodHost());
            // Only the horizontal factor is used, and DpiScaleY is not read. The method assumes
            // equal horizontal and vertical scaling.
            scaleX = dpiScale.DpiScaleX;
            var formatChars = new char[]
            {
                                unchecked((char)(1425068530u ^ 1425068470u)),
                                unchecked((char)(1135458135u ^ 1135458055u)),
                                unchecked((char)(373688706u ^ 373688779u)),
                                unchecked((char)(937429368u ^ 937429336u)),
                                unchecked((char)(1603920599u ^ 1603920546u)),
                                unchecked((char)(1910800571u ^ 1910800587u)),
                                unchecked((char)(886676890u ^ 886676990u)),
                                unchecked((char)(1397388843u ^ 1397388874u)),
                                unchecked((char)(1296481549u ^ 1296481657u)),
                                unchecked((char)(1034940461u ^ 1034940488u)),
                                unchecked((char)(1883202312u ^ 1883202412u)),
                                unchecked((char)(1500239274u ^ 1500239248u)),
                                unchecked((char)(819896848u ^ 819896880u)),
                                unchecked((char)(650342683u ^ 650342752u)),
                                unchecked((char)(648861511u ^ 648861559u)),
                                unchecked((char)(747461291u ^ 747461334u))
            };
            buffer = formatChars;
            // scaleX is the only format argument, so the format may reference only {0}.
            var message = String.Format(new string(((char[])buffer)), scaleX);
            logLevel = default;
            var level = logLevel;
            var categoryChars = new char[]
            {
                                unchecked((char)(1484719794u ^ 1484719842u)),
                                unchecked((char)(1012745515u ^ 1012745561u)),
                                unchecked((char)(1543934776u ^ 1543934801u)),
                                unchecked((char)(2130990870u ^ 2130990971u)),
                                unchecked((char)(1298241359u ^ 1298241326u)),
                                unchecked((char)(1986555762u ^ 1986555648u)),
                                unchecked((char)(1135396724u ^ 1135396621u)),
                                unchecked((char)(219518682u ^ 219518622u)),
                                unchecked((char)(884934055u ^ 884934094u)),
                                unchecked((char)(1729453929u ^ 1729453850u)),
                                unchecked((char)(1373563975u ^ 1373563959u)),
                                unchecked((char)(1359424992u ^ 1359424908u)),
                                unchecked((char)(159118778u ^ 159118811u)),
                                unchecked((char)(824099183u ^ 824099094u))
            };
            buffer = categoryChars;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, level, new string(((char[])buffer)));
            // The return value equals the scaleX that was just logged. For example, at 120 DPI
            // both are 1.25.
            var result = scaleX;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Returns cachedPrimaryArea as last stored. It is default(Rect), with all fields zero,
        /// until InitializeCachedValues or RefreshCachedValues has run.
        /// </summary>
        private static Rect GetCachedPrimaryArea(ref int nextBlock, ref int exitCode, ref int reserved)
        {
            var result = cachedPrimaryArea;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Passes the point (0,0) to the lookup and returns the handle it produces unchanged. In
        /// Windows desktop coordinates, (0,0) is the top-left corner of the primary monitor.
        /// </summary>
        private static IntPtr GetMonitorAtOrigin(ref int nextBlock, ref int exitCode, ref int reserved)
        {
            var result = RemoveAuditRuleopBitwiseAnd.TokenRestrictedDeviceClaimAttributesgetVersionString(new System.Windows.Point(0, 0));
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Returns cachedSecondaryArea as last stored, with no recomputation. It is a zero Rect
        /// before the cache is filled.
        /// </summary>
        private static Rect GetCachedSecondaryArea(ref int nextBlock, ref int exitCode, ref int reserved)
        {
            var result = cachedSecondaryArea;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Works like LookupMonitorInfoForWorkRect: it fills monitorInfo from AddOtherMethodHost(),
        /// returns a meaningless default(Rect) and encodes success in nextBlock. Here the result is
        /// meant for the MonitorRect path.
        /// </summary>
        private static Rect LookupMonitorInfoForMonitorRect(ref int nextBlock, ref int exitCode, ref int reserved, ref RemoveAuditRuleopBitwiseAnd.EncoderFallbackInstallerReference monitorInfo, ref object buffer, ref int? logLevel, ref Rect area)
        {
            monitorInfo = RemoveAuditRuleopBitwiseAnd.AsyncWorkItemgetThrowExceptionIfDisposedCancellationTokenSource(AddOtherMethodHost());
            // A non-null monitorInfo gives 0*1+6 = 6, and a null one gives 1*1+6 = 7. The offsets
            // differ from the work-rect lookup's 9 and 10, so the two lookups never produce the
            // same nextBlock value.
            nextBlock = (monitorInfo != null ? 0 : 1) * 1 + 6;
            return default;
        }
    }
}
