/*
 * Static step methods on App drive startup, exit, tray context-menu building, headphone collection
 * changes and menu clicks. Each step takes shared state by ref (nextState, flowState,
 * handlerState, a scratch object and step-specific locals). It does one piece of work and then
 * writes the next step number, a flow value or a handler value, so a dispatcher calling the steps
 * in turn follows these values through the sequence. Literal text is assembled at run time by
 * DecodeChars, and the scratch slot holds the most recent decoded buffer.
 */
namespace MagicPods
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows;

    using DeviceEntry = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
    using DeviceMenuEntry = MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem;
    using HeadphoneInfo = MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong;
    using HeadphoneSource = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly;
    using HeadphoneHandle = NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader;
    using HeadphonesChangedArgs = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN;
    using ConnectionState = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.ConcurrentDictionaryAcquiringAllLocksHidden;
    using LogWriter = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
    using Messenger = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Builds a char array from a flat list of value pairs, where each output char is the XOR
        /// of one pair. An empty argument list yields an empty array.
        /// </summary>
        private static char[] DecodeChars(params uint[] pairs)
        {
            // Integer division drops a trailing unpaired value, so five inputs give two chars and
            // the fifth is ignored.
            var chars = new char[pairs.Length / 2];

            for (int index = 0; index < chars.Length; index++)
            {
                // The unchecked cast keeps only the low 16 bits of the XOR result, so no
                // OverflowException is raised even in a checked build.
                chars[index] = unchecked((char)(pairs[2 * index] ^ pairs[2 * index + 1]));
            }

            return chars;
        }

        /// <summary>
        /// Exit step. It posts the Exit message through Messenger with no payload and writes an
        /// info log line built from decoded text. It then picks one of two next steps depending on
        /// whether an app member is set.
        /// </summary>
        private static void NotifyExitAndLog(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref object scratch, ref int? optionalValue, ref string logName, ExitEventArgs exitArgs, App app)
        {
            Messenger.setUrlAnonymous();
            Messenger.GetTransparentProxypermissionSetID(UwpConnectionMessages.Exit, null);
            char[] messageChars = DecodeChars(
                1977159003u, 1977158926u, 1234402930u, 1234402821u, 448107978u, 448107962u, 1090596522u, 1090596585u,
                1147492317u, 1147492274u, 919936526u, 919936608u, 648480738u, 648480652u, 764752522u, 764752623u,
                759481667u, 759481632u, 50257989u, 50257969u, 657553619u, 657553594u, 1525375864u, 1525375767u,
                40862919u, 40862889u, 1946550140u, 1946550108u, 1571321054u, 1571320973u, 2011735287u, 2011735186u,
                476196353u, 476196463u, 1371155790u, 1371155754u, 654747533u, 654747584u, 213123070u, 213122971u,
                1114005441u, 1114005426u, 1421984127u, 1421984012u, 458151973u, 458152004u, 552972742u, 552972705u,
                1691993444u, 1691993345u, 233314710u, 233314742u, 252100413u, 252100472u, 325121380u, 325121308u,
                1127068408u, 1127068305u, 442834644u, 442834592u);
            // Each step overwrites scratch with its latest decoded buffer, so scratch never holds
            // more than one of them at a time.
            scratch = messageChars;
            string message = new string(messageChars);
            // The app's log name is passed as the last LogInfo argument, and the nullable value is
            // reset to null so no stale value from an earlier step is logged.
            logName = app.EncodingNameLockCookie;
            optionalValue = null;
            LogWriter.LogInfo(message, null, optionalValue, logName);
            // A null member sends the flow to step 74 and a non-null one to step 73.
            nextState = app.AllocateBufferFromNotGenISubcategoryMembershipEntry != null ? 73 : 74;
        }

        /// <summary>
        /// Sets up static paths from the application base directory and caches whether the OS is
        /// 64-bit. It needs no App instance, so it only touches static members.
        /// </summary>
        private static void InitializeStaticPaths(ref int nextState, ref int flowState, ref int handlerState, ref object scratch)
        {
            string iconBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            char[] iconFolderName = DecodeChars(
                1056747413u, 1056747480u, 1961042890u, 1961042863u, 889665293u, 889665385u, 317246525u, 317246548u,
                972449581u, 972449612u, 1307742630u, 1307742601u, 1121662323u, 1121662266u, 1381778599u, 1381778628u,
                661677409u, 661677326u, 749197879u, 749197913u, 1502188164u, 1502188203u);
            scratch = iconFolderName;
            // string.Concat adds no separator, so the base directory and the decoded folder name
            // are joined exactly as they are.
            iconFolder = string.Concat(iconBaseDirectory, new string(iconFolderName));
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            char[] firstFolderName = DecodeChars(
                1415100801u, 1415100876u, 827049373u, 827049464u, 852133372u, 852133272u, 1834896624u, 1834896537u,
                1833094080u, 1833094049u);
            scratch = firstFolderName;
            string firstFolder = new string(firstFolderName);
            char[] secondFolderName = DecodeChars(
                1681282246u, 1681282192u, 1734433768u, 1734433665u, 1968142191u, 1968142091u, 329545773u, 329545800u,
                1193322559u, 1193322576u);
            scratch = secondFolderName;
            // Unlike iconFolder, this path is built with Path.Combine, which puts a directory
            // separator between the base directory and the two decoded folder names where needed.
            msystemTimeZonesWasUsed = Path.Combine(baseDirectory, firstFolder, new string(secondFolderName));
            Is64BitOperatingSystem = Environment.Is64BitOperatingSystem;
            // A flowState of 0 signals that this step finished normally.
            flowState = 0;
        }

        /// <summary>
        /// Runs one setup routine on the app instance and then reports normal completion through
        /// flowState 0.
        /// </summary>
        private static void RunDependentSetup(ref int nextState, ref int flowState, ref int handlerState, App app)
        {
            app.ProgIdRedirectionSectiongetDependentOSData();
            flowState = 0;
        }

        /// <summary>
        /// Calls the app's OnStartup with the same startup arguments before reporting normal
        /// completion.
        /// </summary>
        private static void RunStartup(ref int nextState, ref int flowState, ref int handlerState, App app, StartupEventArgs startupArgs)
        {
            app.OnStartup(startupArgs);
            flowState = 0;
        }

        /// <summary>
        /// Adds the VoiceOver item at the end of the menu (index -1) with no tag. The item shows as
        /// checked while ConnectionState.IsPause is false and is always enabled. After a separator
        /// it adds the headphone items exactly as AddHeadphoneMenuItems does.
        /// </summary>
        private static void AddVoiceOverMenuItem(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref CustomContextMenu.ContextMenu menu, ref string text, ref IEnumerator<DeviceEntry> devices, ref DeviceEntry device, ref object scratch, ref string format, ref bool isChecked, ref bool isEnabled, ref string subtitle, ref DeviceMenuEntry menuEntry, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            text = MagicPods.Properties.Resources.Text_ContextMenu_VoiceOver_Enabled;
            menu.AddContextMenuItem(-1, MagicPods.Properties.Resources.Text_ContextMenu_VoiceOver, text, CustomContextMenu.Icons.VoiceOver, !ConnectionState.IsPause, true, null).Click += new EventHandler(app.IDictionaryEnumeratorEncoderFallbackBuffer);
            menu.AddSeparator();
            var headphoneItems = app.TimeZoneInformationNullableTypeInfo;

            // If there is no headphone item provider, the flow jumps to step 32 and nothing more
            // is added here.
            if (headphoneItems == null)
            {
                nextState = 32;
                return;
            }

            headphoneItems.AddItemsToMenu(menu);
            // If at least one paired headphone exists the flow goes to step 33, otherwise to step
            // 50.
            nextState = app.getSignatureAlgorithmReleaseFuncDesc.PairedHeadphones.Count > 0 ? 33 : 50;
        }

        /// <summary>
        /// Shuts the WPF application down with exit code -2 and sets flowState 3 rather than the
        /// normal 0.
        /// </summary>
        private static void ShutdownWithError(ref int nextState, ref int flowState, ref int handlerState, ref object scratch, App app, StartupEventArgs startupArgs)
        {
            Application.Current.Shutdown(-2);
            flowState = 3;
        }

        private static void CheckRightMouseButton(ref int nextState, ref int flowState, ref int handlerState, System.Windows.Forms.MouseEventArgs mouseArgs, App app)
        {
            // A right click goes to step 23 and any other button goes to step 24.
            nextState = mouseArgs.Button == System.Windows.Forms.MouseButtons.Right ? 23 : 24;
        }

        /// <summary>
        /// Sets the same flowState 4 and handlerState 77 pair that LogExitCode sets when it
        /// finishes, so both paths hand over to the same handler.
        /// </summary>
        private static void EnterExitGuard(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref object scratch, ref int? optionalValue, ref string logName, ExitEventArgs exitArgs, App app)
        {
            flowState = 4;
            handlerState = 77;
        }

        /// <summary>
        /// Appends the provider's headphone items to the menu. It then branches on the paired
        /// headphone count, as the end of AddVoiceOverMenuItem does.
        /// </summary>
        private static void AddHeadphoneMenuItems(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref CustomContextMenu.ContextMenu menu, ref string text, ref IEnumerator<DeviceEntry> devices, ref DeviceEntry device, ref object scratch, ref string format, ref bool isChecked, ref bool isEnabled, ref string subtitle, ref DeviceMenuEntry menuEntry, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            var headphoneItems = app.TimeZoneInformationNullableTypeInfo;

            if (headphoneItems == null)
            {
                nextState = 32;
                return;
            }

            headphoneItems.AddItemsToMenu(menu);
            nextState = app.getSignatureAlgorithmReleaseFuncDesc.PairedHeadphones.Count > 0 ? 33 : 50;
        }

        /// <summary>
        /// Click step one. It creates the holder object that carries the app and the clicked device
        /// into the background action. The device is read back from the menu item's Tag, which
        /// AddDeviceMenuItem set to the device entry.
        /// </summary>
        private static void PrepareMenuItemClick(ref int nextState, ref int flowState, ref int handlerState, ref App.LUNARETOKORAddOID clickHandler, ref object scratch, App app, object sender)
        {
            clickHandler = new App.LUNARETOKORAddOID();
            clickHandler.AssertFiltergetPathDiscovery = app;
            scratch = (sender as CustomContextMenu.ContextMenuItem).Tag;
            // The `as` cast yields null when the tag is not a device entry, for example the
            // VoiceOver item with its null tag. That case goes to step 59 instead of step 58.
            clickHandler.GetComInterfaceForObjectInContextLicenseFile = scratch as DeviceEntry;
            nextState = clickHandler.GetComInterfaceForObjectInContextLicenseFile != null ? 58 : 59;
        }

        /// <summary>
        /// Closing step of the collection-change handling. It only reports normal completion.
        /// </summary>
        private static void FinishHeadphonesChanged(ref int nextState, ref int flowState, ref int handlerState, ref object scratch, ref string text, ref int? optionalValue, ref HeadphoneSource addedSource, ref HeadphoneInfo addedInfo, ref HeadphoneHandle addedHandle, ref HeadphoneSource removedSource, ref HeadphoneInfo removedInfo, ref HeadphoneHandle removedHandle, NotifyCollectionChangedEventArgs changeArgs, App app)
        {
            flowState = 0;
        }

        /// <summary>
        /// Adds one device row using the format, subtitle and flag values prepared by earlier
        /// steps. The row's icon is chosen from the device model, and the device itself is stored
        /// as the tag for the click handler. The flow then advances the enumerator, looping to step
        /// 35 while items remain or leaving at step 45.
        /// </summary>
        private static void AddDeviceMenuItem(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref CustomContextMenu.ContextMenu menu, ref string text, ref IEnumerator<DeviceEntry> devices, ref DeviceEntry device, ref object scratch, ref string format, ref bool isChecked, ref bool isEnabled, ref string subtitle, ref DeviceMenuEntry menuEntry, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            icon = NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.DeviceIconResolver.FreeBSTRopBitwiseOr(device.Model);
            menu.AddContextMenuItem(-1, string.Format(format, (object)device.Name), subtitle, icon, isChecked, isEnabled, device).Click += new EventHandler(app.SpacebarXmlNsForClrTypeWithNsAndAssembly);
            nextState = devices.MoveNext() ? 35 : 45;
        }

        /// <summary>
        /// Exit point of the device loop. It moves the flow to step 44 without touching the
        /// enumerator.
        /// </summary>
        private static void LeaveDeviceLoop(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref CustomContextMenu.ContextMenu menu, ref string text, ref IEnumerator<DeviceEntry> devices, ref DeviceEntry device, ref object scratch, ref string format, ref bool isChecked, ref bool isEnabled, ref string subtitle, ref DeviceMenuEntry menuEntry, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            nextState = 44;
        }

        /// <summary>
        /// Sets flowState 6 and handlerState 49, which selects the handler used around the device
        /// enumeration loop.
        /// </summary>
        private static void EnterDeviceLoopGuard(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref CustomContextMenu.ContextMenu menu, ref string text, ref IEnumerator<DeviceEntry> devices, ref DeviceEntry device, ref object scratch, ref string format, ref bool isChecked, ref bool isEnabled, ref string subtitle, ref DeviceMenuEntry menuEntry, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            flowState = 6;
            handlerState = 49;
        }

        /// <summary>
        /// Click step two. Task.Run queues the holder's method on the thread pool and the task is
        /// not awaited. The click handler therefore returns at once, and that method runs off the
        /// UI thread.
        /// </summary>
        private static void RunMenuItemClick(ref int nextState, ref int flowState, ref int handlerState, ref App.LUNARETOKORAddOID clickHandler, ref object scratch, App app, object sender)
        {
            Task.Run(new Action(clickHandler.GetTypeAndMethodNameFromSoapActionCompareExchange));
            flowState = 0;
        }

        /// <summary>
        /// Starts one loop pass. It takes the enumerator's current device and resets the per-row
        /// values so nothing carries over from the previous device: the row is unchecked, enabled,
        /// has an empty subtitle and uses the decoded format. It then looks up a menu entry from
        /// the tray icon member using a decoded key and the device id.
        /// </summary>
        private static void PrepareDeviceMenuItem(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref CustomContextMenu.ContextMenu menu, ref string text, ref IEnumerator<DeviceEntry> devices, ref DeviceEntry device, ref object scratch, ref string format, ref bool isChecked, ref bool isEnabled, ref string subtitle, ref DeviceMenuEntry menuEntry, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            device = devices.Current;
            char[] formatChars = DecodeChars(
                1176235021u, 1176235126u, 1998346147u, 1998346131u, 482307054u, 482306963u);
            scratch = formatChars;
            format = new string(formatChars);
            isChecked = false;
            isEnabled = true;
            subtitle = string.Empty;
            var trayIcon = app.StringTypeInfoVTRECORD;
            char[] entryChars = DecodeChars(
                1895046926u, 1895047014u, 517299797u, 517299770u, 760432954u, 760432974u, 1469168047u, 1469168068u,
                2061242625u, 2061242724u, 1767373048u, 1767372929u, 332865991u, 332865944u, 850152975u, 850153068u,
                1204916860u, 1204916755u, 972723035u, 972722997u, 1479575804u, 1479575698u, 1197237081u, 1197237052u,
                1676805168u, 1676805203u, 2069679047u, 2069679027u, 489050773u, 489050826u, 2074073024u, 2074072996u,
                2036081917u, 2036081812u, 156327045u, 156327158u, 447690507u, 447690600u, 2108900085u, 2108899994u,
                1479742898u, 1479742940u, 1679459887u, 1679459905u, 1219255016u, 1219254925u, 261337647u, 261337676u,
                1998368891u, 1998368783u, 1691512045u, 1691511986u, 77966294u, 77966270u, 1980709910u, 1980710003u,
                1237540540u, 1237540573u, 428310743u, 428310707u, 308507751u, 308507671u, 1258844149u, 1258844061u,
                501930013u, 501930098u, 466340415u, 466340433u, 2052435645u, 2052435672u, 1911754851u, 1911754768u);
            scratch = entryChars;
            // A null device passes a null id instead of throwing.
            menuEntry = trayIcon.CoClassParameterType(new string(entryChars), device != null ? device.DeviceId : null);
            // A found entry sends the flow to step 36 and a missing one to step 37, so later steps
            // can adjust the row values before AddDeviceMenuItem uses them.
            nextState = menuEntry != null ? 36 : 37;
        }

        /// <summary>
        /// Logs the application's exit code at debug level and then closes the log. Closing must
        /// come after the write, or the exit code line would be lost. It ends with the same flow
        /// and handler pair as EnterExitGuard.
        /// </summary>
        private static void LogExitCode(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref object scratch, ref int? optionalValue, ref string logName, ExitEventArgs exitArgs, App app)
        {
            char[] formatChars = DecodeChars(
                389068296u, 389068361u, 68318466u, 68318578u, 1266185782u, 1266185798u, 577680664u, 577680696u,
                1774343486u, 1774343517u, 1285903782u, 1285903818u, 1538715929u, 1538716022u, 555174876u, 555174831u,
                776250957u, 776250920u, 2042618883u, 2042618983u, 1546086725u, 1546086763u, 914177607u, 914177639u,
                667836113u, 667836050u, 323359358u, 323359249u, 1785167761u, 1785167861u, 316647023u, 316646922u,
                1841950048u, 1841950016u, 1013509586u, 1013509545u, 716018623u, 716018575u, 664624844u, 664624817u);
            scratch = formatChars;
            // The decoded text is used as a composite format string, with ApplicationExitCode as
            // its only argument.
            string message = string.Format(new string(formatChars), (object)exitArgs.ApplicationExitCode);
            logName = app.EncodingNameLockCookie;
            optionalValue = null;
            LogWriter.LogDebug(message, null, optionalValue, logName);
            LogWriter.CloseLog();
            flowState = 4;
            handlerState = 77;
        }

        /// <summary>
        /// Fetches a string list and logs its count as an error-level line. Unlike the exit
        /// logging, this call passes a null log name.
        /// </summary>
        private static void LogListCount(ref int nextState, ref int flowState, ref int handlerState, ref List<string> entries, ref object scratch, ref int count, ref int? optionalValue)
        {
            entries = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.IsLeapMonthBITONLY();
            char[] prefixChars = DecodeChars(
                1408119304u, 1408119388u, 1099302233u, 1099302204u, 1996006225u, 1996006178u, 2031703068u, 2031703144u,
                1461461465u, 1461461406u, 1074811306u, 1074811343u, 1721131387u, 1721131279u, 253778363u, 253778411u,
                971450838u, 971450788u, 1755795481u, 1755795574u, 1392756866u, 1392756961u, 2036332005u, 2036331904u,
                157537238u, 157537189u, 1273407303u, 1273407284u, 762061069u, 762061123u, 1043220723u, 1043220626u,
                1025470693u, 1025470600u, 1090210351u, 1090210378u, 1096144011u, 1096144092u, 741705360u, 741705465u,
                1208230233u, 1208230189u, 580081950u, 580082038u, 1865098357u, 1865098278u, 1132951469u, 1132951490u,
                2135879762u, 2135879719u, 57902267u, 57902293u, 2017778687u, 2017778587u, 373042052u, 373042084u,
                1614249071u, 1614248989u, 1589368563u, 1589368470u, 1342279587u, 1342279639u, 722662607u, 722662586u,
                2145552152u, 2145552234u, 1074383333u, 1074383243u, 878289894u, 878289862u);
            scratch = prefixChars;
            string prefix = new string(prefixChars);
            count = entries.Count;
            // The count is appended straight after the decoded prefix, so a list of 3 produces the
            // prefix followed by "3".
            string message = string.Concat(prefix, count.ToString());
            optionalValue = null;
            LogWriter.LogError(message, null, optionalValue, null);
            flowState = 0;
        }

        private static void UnsubscribeHeadphoneEvents(ref int nextState, ref int flowState, ref int handlerState, ref object scratch, ref string text, ref int? optionalValue, ref HeadphoneSource addedSource, ref HeadphoneInfo addedInfo, ref HeadphoneHandle addedHandle, ref HeadphoneSource removedSource, ref HeadphoneInfo removedInfo, ref HeadphoneHandle removedHandle, NotifyCollectionChangedEventArgs changeArgs, App app)
        {
            // Removing with a new delegate works because delegates compare equal when they have
            // the same target and method. The three removals undo the three handlers on the
            // removed source.
            removedSource.HeadphonesChanged -= new EventHandler<HeadphonesChangedArgs>(NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem.getNumberFormatMethodCall.FromHandlegetMillisecond);
            removedSource.HeadphonesChanged -= new EventHandler<HeadphonesChangedArgs>(app.MinSupportedDateTimeFindMethod.IActContextAppDomainID);
            removedSource.HeadphonesChanged -= new EventHandler<HeadphonesChangedArgs>(app.getRevisionVersionRightToLeft.getReturnValueInstallerReference);
            // The null-conditional index gives null when OldItems is null. A missing or
            // non-matching first old item goes to step 16 and skips disposal, while a match goes
            // to step 15.
            removedInfo = changeArgs.OldItems?[0] as HeadphoneInfo;
            nextState = removedInfo != null ? 15 : 16;
        }

        /// <summary>
        /// Disposes the removed headphone's handle. It then passes the first old item of the change
        /// to an app member method, so that side also drops its entry.
        /// </summary>
        private static void DisposeRemovedHeadphone(ref int nextState, ref int flowState, ref int handlerState, ref object scratch, ref string text, ref int? optionalValue, ref HeadphoneSource addedSource, ref HeadphoneInfo addedInfo, ref HeadphoneHandle addedHandle, ref HeadphoneSource removedSource, ref HeadphoneInfo removedInfo, ref HeadphoneHandle removedHandle, NotifyCollectionChangedEventArgs changeArgs, App app)
        {
            removedHandle.Dispose();
            app.getRevisionVersionRightToLeft.LockMemoryTraceOperationCompletion(changeArgs.OldItems?[0]);
            flowState = 0;
        }

        private static void CheckPendingFlag(ref int nextState, ref int flowState, ref int handlerState, ref object scratch, ref Uri address, App app)
        {
            // True goes to step 84 and false goes to step 85.
            nextState = app.SetLastAccessTimeTaskSchedulerException ? 84 : 85;
        }

        /// <summary>
        /// Each menu build starts from a new ContextMenu, so items from an earlier build are never
        /// reused.
        /// </summary>
        private static void CreateContextMenu(ref int nextState, ref int flowState, ref int handlerState, Exception exception, ref CustomContextMenu.ContextMenu menu, ref string text, ref IEnumerator<DeviceEntry> devices, ref DeviceEntry device, ref object scratch, ref string format, ref bool isChecked, ref bool isEnabled, ref string subtitle, ref DeviceMenuEntry menuEntry, ref AdvancedBluetoothDeviceConnectionStatus status, ref CustomContextMenu.Icons icon, App app)
        {
            menu = new CustomContextMenu.ContextMenu();
            // With headphones being read, the flow goes to step 28; otherwise it skips to step 31.
            nextState = ConnectionState.HeadphonesReading.Count > 0 ? 28 : 31;
        }
    }
}
