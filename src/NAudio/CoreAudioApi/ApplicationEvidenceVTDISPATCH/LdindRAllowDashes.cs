/*
 * Reads the primary monitor's horizontal DPI scale, work area and monitor bounds. It divides both
 * rectangles by that scale and keeps all three values in static fields, which Dpi, WorkRect and
 * MonitorRect return without reading the system again. Each entry point picks a starting slot in
 * stepTable and calls the function pointer there in a loop. A step either ends the run by setting
 * status to something other than -1, or writes step to choose the next slot. Until Initialize or
 * Refresh has run, the properties return 0 and zero-sized rectangles at the origin. When no
 * monitor information is found, the rectangles fall back to unscaled SystemParameters screen
 * sizes.
 */
namespace NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH {
    using System;

    
    internal unsafe partial class LdindRAllowDashes {
        
        /// <summary>
        /// Horizontal DPI scale stored by the last Initialize or Refresh. It stays 0.0 until one of
        /// them runs, and through Dpi it is the divisor for both cached rectangles.
        /// </summary>
        private static double cachedDpi;
        
        /// <summary>
        /// Scaled work area placed at the origin. Only InitializeScreenValues and
        /// RefreshScreenValues write it, and step 11 reads it.
        /// </summary>
        private static System.Windows.Rect cachedWorkArea;
        
        /// <summary>
        /// Scaled monitor bounds placed at the origin. Only InitializeScreenValues and
        /// RefreshScreenValues write it, and step 12 reads it.
        /// </summary>
        private static System.Windows.Rect cachedMonitorArea;
        
        /// <summary>
        /// Function-pointer table filled once by the static constructor. A slot's index is the step
        /// number that the runners and the step methods pass around, so reordering entries changes
        /// which method each numbered entry point reaches.
        /// </summary>
        private static System.IntPtr[] stepTable;

        /// <summary>
        /// Step 5, the head of the work-area chain. It looks up monitor information for the primary
        /// monitor handle and, instead of producing a rectangle, chooses step 6 (scaled work area)
        /// or step 7 (full primary screen size) to run next. Its default Rect return is discarded
        /// because the loop keeps going.
        /// </summary>
        private static System.Windows.Rect
         LoadMonitorInfoForWorkArea(
         ref int step,
        ref int status,
        ref int flags,
        ref
NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled monitorInfo,
        ref
         object buffer,
        ref
        System.Nullable<int> logContext,
        ref
        System.Windows.Rect area) {
                // EndDocumentArchive runs step 2 in its own loop, so each chain fetches a fresh
                // handle. The lookup result lands in RunArea's local through the ref parameter,
                // and step 6 reads it from there.
                monitorInfo =
                NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.GetMethodSigHelperUnmanagedMemoryStreamWrapper(
                EndDocumentArchive()); 
                System.Windows.Rect result = default(System.Windows.Rect);
                // Maps found/not found to 0/1 and adds the chain base. A non-null monitorInfo
                // gives 0 * 1 + 6 = 6, and a null one gives 1 * 1 + 6 = 7.
                int nextStep = ((((monitorInfo != (null)
                
                )) ? (0
                ) : (1
                )) * 1
                +6);
                // Only step is written here. Status keeps the -1 the runner set before the call,
                // so the loop continues and dispatches to the chosen slot.
                step = nextStep;
                return result;
        }

        /// <summary>
        /// Step 0, reached through Initialize. It refills the three caches in sequence and then
        /// ends the run.
        /// </summary>
        private static void InitializeScreenValues(
         ref int step,
        ref int status,
        ref int flags) {
                // DPI must be read first. The work-area and monitor-area steps divide by Dpi,
                // which returns cachedDpi, so the rectangles on the next lines use this fresh
                // value rather than the previous one or the initial 0.0.
                cachedDpi =
                ObjectArrayLazyCancellation();
                // Runs the chain that starts at step 5. If that chain throws, cachedDpi has
                // already been updated while both rectangles keep their old values.
                cachedWorkArea =
                AssemblyPathLockgetIsNestedPrivate();
                // Runs the chain that starts at step 8. That chain looks up the monitor
                // information again instead of reusing the lookup from the work-area chain.
                cachedMonitorArea =
                MemberEndForegroundBlue();

                int done = 0;
                // Any status other than -1 stops the runner loop, so 0 makes this the final step
                // of the run.
                status = done;
        }

        /// <summary>
        /// Step 10, the fallback of the monitor-bounds chain when no monitor information was found.
        /// It logs the primary screen width and height from SystemParameters and returns a
        /// rectangle of that size at the origin, without dividing by Dpi.
        /// </summary>
        private static System.Windows.Rect
         GetPrimaryScreenRect(
         ref int step,
        ref int status,
        ref int flags,
        ref
NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled monitorInfo,
        ref
         object buffer,
        ref
        System.Nullable<int> logContext,
        ref
        System.Windows.Rect area) {
                // Format text for the log message, assembled from char codes at run time.
                char[] format = new char[] {
                        (char)(915882951 ^ 915882890),
                        (char)(1747263970 ^ 1747263885),
                        (char)(71054527 ^ 71054545),
                        (char)(782689398 ^ 782689311),
                        (char)(1649491297 ^ 1649491221),
                        (char)(843950518 ^ 843950553),
                        (char)(706981212 ^ 706981166),
                        (char)(829688646 ^ 829688596),
                        (char)(1498060054 ^ 1498060147),
                        (char)(366611467 ^ 366611560),
                        (char)(634387752 ^ 634387804),
                        (char)(1034660690 ^ 1034660722),
                        (char)(1512910743 ^ 1512910847),
                        (char)(788148433 ^ 788148400),
                        (char)(682985633 ^ 682985679),
                        (char)(981327145 ^ 981327181),
                        (char)(618195058 ^ 618194974),
                        (char)(1496524770 ^ 1496524679),
                        (char)(1147268015 ^ 1147268070),
                        (char)(743189357 ^ 743189273),
                        (char)(264323998 ^ 264324091),
                        (char)(1004573619 ^ 1004573662),
                        (char)(711078993 ^ 711079025),
                        (char)(926657703 ^ 926657742),
                        (char)(74328931 ^ 74328848),
                        (char)(1018131237 ^ 1018131205),
                        (char)(242069500 ^ 242069394),
                        (char)(632082611 ^ 632082630),
                        (char)(347123749 ^ 347123785),
                        (char)(124429775 ^ 124429731),
                        (char)(384359027 ^ 384359005),
                        (char)(2120922412 ^ 2120922380),
                        (char)(1104001273 ^ 1104001196),
                        (char)(1108512994 ^ 1108512913),
                        (char)(643116153 ^ 643116060),
                        (char)(455151617 ^ 455151649),
                        (char)(704060016 ^ 704059939),
                        (char)(1059761991 ^ 1059761982),
                        (char)(964647439 ^ 964647548),
                        (char)(487887299 ^ 487887287),
                        (char)(843485262 ^ 843485227),
                        (char)(1418849837 ^ 1418849856),
                        (char)(484415951 ^ 484415903),
                        (char)(1791018548 ^ 1791018581),
                        (char)(227735095 ^ 227735109),
                        (char)(783798780 ^ 783798685),
                        (char)(860555815 ^ 860555850),
                        (char)(1389210409 ^ 1389210444),
                        (char)(1505692705 ^ 1505692757),
                        (char)(682671263 ^ 682671354),
                        (char)(1430604888 ^ 1430604842),
                        (char)(1037681727 ^ 1037681740),
                        (char)(991675137 ^ 991675169),
                        (char)(618498605 ^ 618498628),
                        (char)(1647230539 ^ 1647230501),
                        (char)(2058792979 ^ 2058793056),
                        (char)(1036184977 ^ 1036185061),
                        (char)(1291880471 ^ 1291880562),
                        (char)(708360467 ^ 708360562),
                        (char)(631360060 ^ 631360088),
                        (char)(601881018 ^ 601880960),
                        (char)(74898601 ^ 74898569),
                        (char)(482564897 ^ 482564954),
                        (char)(1373630278 ^ 1373630326),
                        (char)(2129736087 ^ 2129736170),
                        (char)(660948987 ^ 660948955),
                        (char)(2078143064 ^ 2078143095),
                        (char)(404397749 ^ 404397717),
                        (char)(145032280 ^ 145032227),
                        (char)(227834015 ^ 227834030),
                        (char)(277267129 ^ 277267140),};
                // buffer holds a reference to the most recently built char array, first the format
                // text and later the category.
                buffer = format;
                // Formatted with the primary screen width as argument 0 and the height as argument
                // 1.
                String message = String.Format(new string(format), System.Windows.SystemParameters.PrimaryScreenWidth, System.Windows.SystemParameters.PrimaryScreenHeight);
                // A new Nullable<int> with no value, passed as the logger's third argument.
                logContext = new System.Nullable<int>();
                // Category name for the log call, built the same way as the format text.
                char[] category = new char[] {
                        (char)(1705916714 ^ 1705916794),
                        (char)(531877331 ^ 531877281),
                        (char)(659380716 ^ 659380613),
                        (char)(2047187742 ^ 2047187827),
                        (char)(992957808 ^ 992957713),
                        (char)(520157668 ^ 520157590),
                        (char)(1067544092 ^ 1067544165),
                        (char)(698922608 ^ 698922548),
                        (char)(1438013798 ^ 1438013711),
                        (char)(157575422 ^ 157575309),
                        (char)(1000342738 ^ 1000342690),
                        (char)(1273873553 ^ 1273873661),
                        (char)(1811936133 ^ 1811936228),
                        (char)(841308535 ^ 841308430),};
                buffer = category;
                // The message is logged before the result is built; the result reads
                // SystemParameters again rather than reusing the logged values.
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logContext, new string(category));
                // A Rect built from a Size alone sits at (0, 0), so only the dimensions are
                // carried.
                System.Windows.Rect result = new System.Windows.Rect(new System.Windows.Size(System.Windows.SystemParameters.PrimaryScreenWidth, System.Windows.SystemParameters.PrimaryScreenHeight));
                status = 0;
                return result;
        }

        /// <summary>
        /// Step 2, run only through EndDocumentArchive. It passes the point (0, 0) to
        /// PrinterShortcutsUtcNow and ends the run with the handle that comes back.
        /// </summary>
        private static System.IntPtr GetPrimaryMonitorHandle(
         ref int step,
        ref int status,
        ref int flags) {
                // The point is fixed at the origin, so every lookup in this class asks about the
                // same location.
                System.IntPtr handle = 
                NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.PrinterShortcutsUtcNow(new System.Windows.Point(0, 0));
                status = 0;
                return handle;
        }

        /// <summary>
        /// Step 6, the found branch of the work-area chain. It logs monitorInfo.WorkRect, then
        /// returns that rectangle's width and height, each divided by Dpi, as a rectangle at the
        /// origin.
        /// </summary>
        private static System.Windows.Rect
         GetScaledWorkArea(
         ref int step,
        ref int status,
        ref int flags,
        ref
NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled monitorInfo,
        ref
         object buffer,
        ref
        System.Nullable<int> logContext,
        ref
        System.Windows.Rect area) {
                char[] format = new char[] {
                        (char)(1963179859 ^ 1963179780),
                        (char)(331622185 ^ 331622214),
                        (char)(146172184 ^ 146172266),
                        (char)(365378834 ^ 365378937),
                        (char)(839565977 ^ 839566027),
                        (char)(721225361 ^ 721225460),
                        (char)(1788780550 ^ 1788780645),
                        (char)(1892788401 ^ 1892788421),
                        (char)(1244114148 ^ 1244114116),
                        (char)(271944695 ^ 271944578),
                        (char)(673277302 ^ 673277190),
                        (char)(2011122157 ^ 2011122057),
                        (char)(25746075 ^ 25746170),
                        (char)(771081877 ^ 771081953),
                        (char)(2112381917 ^ 2112381880),
                        (char)(318205588 ^ 318205680),
                        (char)(872583884 ^ 872583926),
                        (char)(1558999104 ^ 1558999136),
                        (char)(54931940 ^ 54931871),
                        (char)(775114543 ^ 775114527),
                        (char)(1842451389 ^ 1842451392),};
                buffer = format;
                // monitorInfo is non-null here because step 5 routes to this step only after its
                // null check. The unscaled WorkRect is argument 0.
                String message = String.Format(new string(format), monitorInfo.WorkRect);
                logContext = new System.Nullable<int>();
                char[] category = new char[] {
                        (char)(466655089 ^ 466655009),
                        (char)(1331837817 ^ 1331837707),
                        (char)(1550466474 ^ 1550466499),
                        (char)(101054836 ^ 101054745),
                        (char)(1982476005 ^ 1982475908),
                        (char)(10146368 ^ 10146354),
                        (char)(862122847 ^ 862122790),
                        (char)(1818459470 ^ 1818459402),
                        (char)(225982911 ^ 225982934),
                        (char)(29875195 ^ 29875080),
                        (char)(41194691 ^ 41194675),
                        (char)(1663998408 ^ 1663998372),
                        (char)(2048799946 ^ 2048799915),
                        (char)(386722850 ^ 386722907),};
                buffer = category;
                // The scaled-area and DPI steps log through a different logger method than the
                // primary-screen steps, which use LogDebug.
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logContext, new string(category));
                // Example: a WorkRect of 2880 x 1728 with Dpi 1.5 gives 2880 / 1.5 = 1920 and 1728
                // / 1.5 = 1152. The height is divided by the horizontal scale too, and the work
                // area's own position is dropped.
                System.Windows.Rect rect = monitorInfo.WorkRect;
                // area receives the unscaled rectangle through the ref parameter. After the run,
                // RunArea's local holds the raw WorkRect, not the scaled result.
                area = rect;
                double width = area.Width / Dpi;
                rect = monitorInfo.WorkRect;
                area = rect;
                System.Windows.Rect result = new System.Windows.Rect(new System.Windows.Size(width, area.Height / Dpi));
                status = 0;
                return result;
        }

        /// <summary>
        /// Step 3, reached only by the Dpi getter. It returns the cached scale without querying the
        /// system.
        /// </summary>
        private static double
         GetCachedDpi(
         ref int step,
        ref int status,
        ref int flags) {
                double dpi = cachedDpi;
                // Status 2 rather than 0 still ends the loop, because the runners repeat only
                // while status is -1.
                status = 2;
                return dpi;
        }

        /// <summary>
        /// Step 8 does the same lookup as step 5. It branches to step 9 (scaled monitor bounds)
        /// when monitorInfo is found and to step 10 (primary screen size) when it is null.
        /// </summary>
        private static System.Windows.Rect
         LoadMonitorInfoForMonitorArea(
         ref int step,
        ref int status,
        ref int flags,
        ref
NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled monitorInfo,
        ref
         object buffer,
        ref
        System.Nullable<int> logContext,
        ref
        System.Windows.Rect area) {
                monitorInfo =
                NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.GetMethodSigHelperUnmanagedMemoryStreamWrapper(
                EndDocumentArchive()); 
                System.Windows.Rect result = default(System.Windows.Rect);
                // Found gives 0 * 1 + 9 = 9, and null gives 1 * 1 + 9 = 10.
                int nextStep = ((((monitorInfo != (null)
                
                )) ? (0
                ) : (1
                )) * 1
                +9);
                step = nextStep;
                return result;
        }

        /// <summary>
        /// Step 12, behind MonitorRect. It returns the cached monitor bounds; before Initialize
        /// this is default(Rect), all zeros.
        /// </summary>
        private static System.Windows.Rect GetCachedMonitorArea(
         ref int step,
        ref int status,
        ref int flags) {
                System.Windows.Rect result = cachedMonitorArea;
                status = 0;
                return result;
        }

        /// <summary>
        /// Step 9 does the same computation as step 6 but on monitorInfo.MonitorRect. Example: 3840
        /// x 2160 bounds at Dpi 2.0 give a 1920 x 1080 rectangle at the origin.
        /// </summary>
        private static System.Windows.Rect
         GetScaledMonitorArea(
         ref int step,
        ref int status,
        ref int flags,
        ref
NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled monitorInfo,
        ref
         object buffer,
        ref
        System.Nullable<int> logContext,
        ref
        System.Windows.Rect area) {
                char[] format = new char[] {
                        (char)(1963179859 ^ 1963179806),
                        (char)(331622185 ^ 331622214),
                        (char)(146172184 ^ 146172278),
                        (char)(365378834 ^ 365378939),
                        (char)(839565977 ^ 839566061),
                        (char)(721225361 ^ 721225470),
                        (char)(1788780550 ^ 1788780660),
                        (char)(1892788401 ^ 1892788451),
                        (char)(1244114148 ^ 1244114049),
                        (char)(271944695 ^ 271944596),
                        (char)(673277302 ^ 673277186),
                        (char)(2011122157 ^ 2011122125),
                        (char)(25746075 ^ 25746158),
                        (char)(771081877 ^ 771081957),
                        (char)(2112381917 ^ 2112381881),
                        (char)(318205588 ^ 318205685),
                        (char)(872583884 ^ 872583864),
                        (char)(1558999104 ^ 1558999077),
                        (char)(54931940 ^ 54931840),
                        (char)(775114543 ^ 775114517),
                        (char)(1842451389 ^ 1842451357),
                        (char)(466655089 ^ 466654986),
                        (char)(1331837817 ^ 1331837769),
                        (char)(1550466474 ^ 1550466519),};
                buffer = format;
                // Formatted with the unscaled MonitorRect as argument 0.
                String message = String.Format(new string(format), monitorInfo.MonitorRect);
                logContext = new System.Nullable<int>();
                char[] category = new char[] {
                        (char)(101054836 ^ 101054756),
                        (char)(1982476005 ^ 1982475927),
                        (char)(10146368 ^ 10146345),
                        (char)(862122847 ^ 862122802),
                        (char)(1818459470 ^ 1818459439),
                        (char)(225982911 ^ 225982925),
                        (char)(29875195 ^ 29875074),
                        (char)(41194691 ^ 41194631),
                        (char)(1663998408 ^ 1663998369),
                        (char)(2048799946 ^ 2048799929),
                        (char)(386722850 ^ 386722898),
                        (char)(2138943152 ^ 2138943196),
                        (char)(1361687962 ^ 1361688059),
                        (char)(1911554537 ^ 1911554448),};
                buffer = category;
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logContext, new string(category));
                System.Windows.Rect rect = monitorInfo.MonitorRect;
                // As in step 6, area ends up holding the raw MonitorRect while the returned value
                // is the scaled one.
                area = rect;
                double width = area.Width / Dpi;
                rect = monitorInfo.MonitorRect;
                area = rect;
                System.Windows.Rect result = new System.Windows.Rect(new System.Windows.Size(width, area.Height / Dpi));
                status = 0;
                return result;
        }

        /// <summary>
        /// Step 7, the fallback of the work-area chain when no monitor information was found. It
        /// logs and returns the SystemParameters full primary screen width and height as a
        /// rectangle at the origin, not divided by Dpi.
        /// </summary>
        private static System.Windows.Rect
         GetFullPrimaryScreenRect(
         ref int step,
        ref int status,
        ref int flags,
        ref
NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled monitorInfo,
        ref
         object buffer,
        ref
        System.Nullable<int> logContext,
        ref
        System.Windows.Rect area) {
                char[] format = new char[] {
                        (char)(2138943152 ^ 2138943207),
                        (char)(1361687962 ^ 1361688053),
                        (char)(1911554537 ^ 1911554459),
                        (char)(915882951 ^ 915882924),
                        (char)(1747263970 ^ 1747263920),
                        (char)(71054527 ^ 71054554),
                        (char)(782689398 ^ 782689301),
                        (char)(1649491297 ^ 1649491221),
                        (char)(843950518 ^ 843950486),
                        (char)(706981212 ^ 706981172),
                        (char)(829688646 ^ 829688615),
                        (char)(1498060054 ^ 1498060152),
                        (char)(366611467 ^ 366611567),
                        (char)(634387752 ^ 634387780),
                        (char)(1034660690 ^ 1034660663),
                        (char)(1512910743 ^ 1512910814),
                        (char)(788148433 ^ 788148389),
                        (char)(682985633 ^ 682985668),
                        (char)(981327145 ^ 981327172),
                        (char)(618195058 ^ 618195026),
                        (char)(1496524770 ^ 1496524683),
                        (char)(1147268015 ^ 1147268060),
                        (char)(743189357 ^ 743189325),
                        (char)(264323998 ^ 264324080),
                        (char)(1004573619 ^ 1004573638),
                        (char)(711078993 ^ 711078973),
                        (char)(926657703 ^ 926657739),
                        (char)(74328931 ^ 74328909),
                        (char)(1018131237 ^ 1018131205),
                        (char)(242069500 ^ 242069417),
                        (char)(632082611 ^ 632082624),
                        (char)(347123749 ^ 347123776),
                        (char)(124429775 ^ 124429807),
                        (char)(384359027 ^ 384358944),
                        (char)(2120922412 ^ 2120922453),
                        (char)(1104001273 ^ 1104001162),
                        (char)(1108512994 ^ 1108512918),
                        (char)(643116153 ^ 643116060),
                        (char)(455151617 ^ 455151724),
                        (char)(704060016 ^ 704059936),
                        (char)(1059761991 ^ 1059761958),
                        (char)(964647439 ^ 964647549),
                        (char)(487887299 ^ 487887266),
                        (char)(843485262 ^ 843485219),
                        (char)(1418849837 ^ 1418849864),
                        (char)(484415951 ^ 484415931),
                        (char)(1791018548 ^ 1791018577),
                        (char)(227735095 ^ 227735109),
                        (char)(783798780 ^ 783798671),
                        (char)(860555815 ^ 860555783),
                        (char)(1389210409 ^ 1389210432),
                        (char)(1505692705 ^ 1505692751),
                        (char)(682671263 ^ 682671340),
                        (char)(1430604888 ^ 1430604844),
                        (char)(1037681727 ^ 1037681754),
                        (char)(991675137 ^ 991675232),
                        (char)(618498605 ^ 618498633),
                        (char)(1647230539 ^ 1647230577),
                        (char)(2058792979 ^ 2058793011),
                        (char)(1036184977 ^ 1036185066),
                        (char)(1291880471 ^ 1291880487),
                        (char)(708360467 ^ 708360558),
                        (char)(631360060 ^ 631360028),
                        (char)(601881018 ^ 601880981),
                        (char)(74898601 ^ 74898569),
                        (char)(482564897 ^ 482564954),
                        (char)(1373630278 ^ 1373630327),
                        (char)(2129736087 ^ 2129736170),};
                buffer = format;
                // Formatted with the full primary screen width as argument 0 and the height as
                // argument 1.
                String message = String.Format(new string(format), System.Windows.SystemParameters.FullPrimaryScreenWidth, System.Windows.SystemParameters.FullPrimaryScreenHeight);
                logContext = new System.Nullable<int>();
                char[] category = new char[] {
                        (char)(660948987 ^ 660948907),
                        (char)(2078143064 ^ 2078143018),
                        (char)(404397749 ^ 404397788),
                        (char)(145032280 ^ 145032245),
                        (char)(227834015 ^ 227834110),
                        (char)(277267129 ^ 277267147),
                        (char)(1705916714 ^ 1705916755),
                        (char)(531877331 ^ 531877271),
                        (char)(659380716 ^ 659380613),
                        (char)(2047187742 ^ 2047187821),
                        (char)(992957808 ^ 992957696),
                        (char)(520157668 ^ 520157576),
                        (char)(1067544092 ^ 1067544189),
                        (char)(698922608 ^ 698922505),};
                buffer = category;
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logContext, new string(category));
                // The sizes are read from SystemParameters again here, separately from the logged
                // values.
                System.Windows.Rect result = new System.Windows.Rect(new System.Windows.Size(System.Windows.SystemParameters.FullPrimaryScreenWidth, System.Windows.SystemParameters.FullPrimaryScreenHeight));
                status = 0;
                return result;
        }

        /// <summary>
        /// Step 11, behind WorkRect. It returns the cached scaled work area unchanged and never
        /// recomputes it, so the value reflects the last Initialize or Refresh.
        /// </summary>
        private static System.Windows.Rect
         GetCachedWorkArea(
         ref int step,
        ref int status,
        ref int flags) {
                System.Windows.Rect result = cachedWorkArea;
                status = 0;
                return result;
        }

        /// <summary>
        /// Step 4, run only by ObjectArrayLazyCancellation. It gets the primary monitor handle,
        /// turns it into a DpiScale through FloorgetBuildNumber, then logs and returns the
        /// horizontal scale. Only DpiScaleX is used, and DpiScaleY is not read anywhere in this
        /// class.
        /// </summary>
        private static double
         ReadDpiScale(
         ref int step,
        ref int status,
        ref int flags,
        ref
        System.Windows.DpiScale dpiScale,
        ref
        System.Double scaleX,
        ref
         object buffer,
        ref
        System.Nullable<int> logContext) {
                // EndDocumentArchive starts its own step-2 run. The struct is written back to the
                // caller's local through dpiScale.
                dpiScale =
                NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.FloorgetBuildNumber(
                EndDocumentArchive()); 
                // scaleX is both the logged value and the result; for a 144 DPI display it is 144
                // / 96 = 1.5.
                scaleX = dpiScale.DpiScaleX;
                char[] format = new char[] {
                        (char)(1963179859 ^ 1963179799),
                        (char)(331622185 ^ 331622265),
                        (char)(146172184 ^ 146172241),
                        (char)(365378834 ^ 365378866),
                        (char)(839565977 ^ 839566060),
                        (char)(721225361 ^ 721225441),
                        (char)(1788780550 ^ 1788780642),
                        (char)(1892788401 ^ 1892788432),
                        (char)(1244114148 ^ 1244114064),
                        (char)(271944695 ^ 271944594),
                        (char)(673277302 ^ 673277202),
                        (char)(2011122157 ^ 2011122135),
                        (char)(25746075 ^ 25746107),
                        (char)(771081877 ^ 771081966),
                        (char)(2112381917 ^ 2112381933),
                        (char)(318205588 ^ 318205673),};
                buffer = format;
                // Formatted with the horizontal scale as argument 0.
                String message = String.Format(new string(format), scaleX);
                logContext = new System.Nullable<int>();
                char[] category = new char[] {
                        (char)(872583884 ^ 872583836),
                        (char)(1558999104 ^ 1558999090),
                        (char)(54931940 ^ 54931853),
                        (char)(775114543 ^ 775114562),
                        (char)(1842451389 ^ 1842451420),
                        (char)(466655089 ^ 466654979),
                        (char)(1331837817 ^ 1331837696),
                        (char)(1550466474 ^ 1550466542),
                        (char)(101054836 ^ 101054749),
                        (char)(1982476005 ^ 1982475926),
                        (char)(10146368 ^ 10146352),
                        (char)(862122847 ^ 862122803),
                        (char)(1818459470 ^ 1818459439),
                        (char)(225982911 ^ 225982918),};
                buffer = category;
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logContext, new string(category));
                // The result is the scale just logged; status 0 then ends the run.
                double result = scaleX;
                status = 0;
                return result;
        }

        /// <summary>
        /// Step 1, reached through Refresh. It performs the same three reads in the same order as
        /// step 0, so the DPI is refreshed before the rectangles that divide by it.
        /// </summary>
        private static void
         RefreshScreenValues(
         ref int step,
        ref int status,
        ref int flags) {
                cachedDpi =
                ObjectArrayLazyCancellation();
                cachedWorkArea =
                AssemblyPathLockgetIsNestedPrivate();
                cachedMonitorArea =
                MemberEndForegroundBlue();

                int done = 0;
                status = done;
        }

        // Slot i = step i. 0..4 and 11..12 are one-step members; 5..7 the work area (5: monitor info found ? 6 : 7),
        // 8..10 the monitor bounds (8: found ? 9 : 10).
        static LdindRAllowDashes() => stepTable = new System.IntPtr[] {
            (System.IntPtr)(delegate*<ref int, ref int, ref int, void>)(&InitializeScreenValues),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, void>)(&RefreshScreenValues),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, System.IntPtr>)(&GetPrimaryMonitorHandle),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, double>)(&GetCachedDpi),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, ref System.Windows.DpiScale, ref double, ref object, ref System.Nullable<int>, double>)(&ReadDpiScale),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled, ref object, ref System.Nullable<int>, ref System.Windows.Rect, System.Windows.Rect>)(&LoadMonitorInfoForWorkArea),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled, ref object, ref System.Nullable<int>, ref System.Windows.Rect, System.Windows.Rect>)(&GetScaledWorkArea),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled, ref object, ref System.Nullable<int>, ref System.Windows.Rect, System.Windows.Rect>)(&GetFullPrimaryScreenRect),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled, ref object, ref System.Nullable<int>, ref System.Windows.Rect, System.Windows.Rect>)(&LoadMonitorInfoForMonitorArea),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled, ref object, ref System.Nullable<int>, ref System.Windows.Rect, System.Windows.Rect>)(&GetScaledMonitorArea),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled, ref object, ref System.Nullable<int>, ref System.Windows.Rect, System.Windows.Rect>)(&GetPrimaryScreenRect),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, System.Windows.Rect>)(&GetCachedWorkArea),
            (System.IntPtr)(delegate*<ref int, ref int, ref int, System.Windows.Rect>)(&GetCachedMonitorArea),
        };

        /// <summary>
        /// Runner for the void steps 0 and 1. It starts at entry, resets status to -1 before each
        /// call and repeats only if the step left it at -1. next is passed by ref so a step can
        /// redirect the run.
        /// </summary>
        private static void RunVoid(int entry) {
            int next = entry, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, void>)stepTable[next])(ref next, ref action, ref target); } while (action == -1);
        }

        /// <summary>
        /// Runner for steps 11 and 12, returning what the last executed step returned. The cast
        /// fixes the signature, so entry, and any slot a step chains to, must hold a method of
        /// exactly this shape.
        /// </summary>
        private static System.Windows.Rect RunCached(int entry) {
            int next = entry, action, target = 0; System.Windows.Rect r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, System.Windows.Rect>)stepTable[next])(ref next, ref action, ref target); } while (action == -1);
            return r;
        }

        /// <summary>
        /// Runner for the rectangle chains that start at 5 and 8. Slots 5 to 10 share one
        /// signature, which lets a single loop follow step 5 into 6 or 7 and step 8 into 9 or 10.
        /// </summary>
        private static System.Windows.Rect RunArea(int entry) {
            int next = entry, action, target = 0; System.Windows.Rect r;
            // Locals shared by the steps of one run through ref parameters. The lookup step writes
            // monitorInfo and the scaled step reads it; the logging steps rewrite buffer and
            // logContext; the scaled steps set area.
            NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled monitorInfo = null; object buffer = null; System.Nullable<int> logContext = null; System.Windows.Rect area = default;
            // The value kept is the final step's return. The default Rect from step 5 or 8 is
            // overwritten on the next pass.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.CurrencyWrappersetMonitoringIsEnabled, ref object, ref System.Nullable<int>, ref System.Windows.Rect, System.Windows.Rect>)stepTable[next])(ref next, ref action, ref target, ref monitorInfo, ref buffer, ref logContext, ref area); } while (action == -1);
            return r;
        }

        /// <summary>Reads DPI, work area and monitor bounds of the primary monitor and caches them.</summary>
        public static void Initialize() => RunVoid(0);

        /// <summary>Reads the three values again, after a display change.</summary>
        public static void Refresh() => RunVoid(1);

        /// <summary>
        /// Runs step 2 alone and returns the monitor handle. It is called once per lookup, so a
        /// single Initialize fetches the handle three times: in ReadDpiScale and in steps 5 and 8.
        /// </summary>
        private static System.IntPtr EndDocumentArchive() {
            int next = 2, action, target = 0; System.IntPtr r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, System.IntPtr>)stepTable[next])(ref next, ref action, ref target); } while (action == -1);
            return r;
        }

        /// <summary>The cached horizontal DPI scale (1.0 = 96 DPI).</summary>
        public static double Dpi {
            // Runs step 3 on each access and reads cachedDpi, so it returns 0 until Initialize or
            // Refresh has stored a scale.
            get { int next = 3, action, target = 0; double r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, double>)stepTable[next])(ref next, ref action, ref target); } while (action == -1); return r; }
        }

        /// <summary>
        /// Runs step 4 with fresh locals and returns the horizontal scale. Only steps 0 and 1 call
        /// it, to refill cachedDpi.
        /// </summary>
        private static double ObjectArrayLazyCancellation() {
            int next = 4, action, target = 0; double r;
            // Step 4 overwrites the default DpiScale and the zeroed scaleX before either is read.
            System.Windows.DpiScale dpiScale = default; double scaleX = 0; object buffer = null; System.Nullable<int> logContext = null;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref System.Windows.DpiScale, ref double, ref object, ref System.Nullable<int>, double>)stepTable[next])(ref next, ref action, ref target, ref dpiScale, ref scaleX, ref buffer, ref logContext); } while (action == -1);
            return r;
        }

        /// <summary>
        /// Returns the scaled work area, or the unscaled full primary screen size when no monitor
        /// information is found.
        /// </summary>
        private static System.Windows.Rect AssemblyPathLockgetIsNestedPrivate() => RunArea(5);

        /// <summary>
        /// Returns the scaled monitor bounds, or the unscaled primary screen size when no monitor
        /// information is found.
        /// </summary>
        private static System.Windows.Rect MemberEndForegroundBlue() => RunArea(8);

        /// <summary>The cached work area, DPI-scaled.</summary>
        public static System.Windows.Rect WorkRect => RunCached(11);

        /// <summary>The cached monitor bounds, DPI-scaled.</summary>
        public static System.Windows.Rect MonitorRect => RunCached(12);
    }
}
