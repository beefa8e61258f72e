/*
 * Tracks one Bluetooth headset and reports changes through a change-event delegate. It holds the
 * headset's Bluetooth device, its render and capture audio endpoints (found by container id), its
 * feature list and a transient connection status. Operations are split into small static step
 * methods that share their working values through ref parameters. A step writes next to choose the
 * following step by number, or sets exit, and for some steps resume, to end or leave the current
 * block. Connect and disconnect run under syncRoot: they set the status to Connecting or
 * Disconnecting, notify listeners, do the work and then reset the status to None. The hardware ids
 * of each endpoint are walked with List enumerators passed by ref.
 */
using MagicPods;
using MagicPods.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation.Collections;
using HeadphonesChangedArgs = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN;

namespace NAudio.CoreAudioApi.getCharSetModuleRef
{
    internal partial class setFeatureCodePageHeader : MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly
    {
        /// <summary>
        /// The static constructor runs capacitygetAppend once, before the first instance is created
        /// or any static member is used.
        /// </summary>
        static setFeatureCodePageHeader() => capacitygetAppend();
        /// <summary>
        /// Source tag passed with most log messages written here; ConnectResetBluetoothServices
        /// logs with a null source instead.
        /// </summary>
        string logCategory;
        /// <summary>
        /// Windows Bluetooth device behind this headset. GetBluetoothDeviceId tolerates null, but
        /// IsBluetoothConnected and ConnectResetBluetoothServices read it directly and need it set.
        /// </summary>
        Windows.Devices.Bluetooth.BluetoothDevice bluetoothDevice;
        /// <summary>
        /// Set to true by the status steps; StatusCheckNotified and StatusRaiseConnected branch on
        /// it.
        /// </summary>
        bool connectionNotified;
        string deviceModel;
        /// <summary>
        /// Playback and recording endpoints, filled by RefreshEndpoints. Either may be null, and
        /// the connect and disconnect steps test each one before touching its DeviceId or
        /// HardwareIds.
        /// </summary>
        AudioEndpointInfo renderEndpoint;
        AudioEndpointInfo captureEndpoint;
        /// <summary>
        /// Key that RefreshEndpoints uses to look up both endpoints.
        /// </summary>
        Guid containerId;
        protected ushort CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGUNICODEINTPTRSTRING, ClassInterfaceAttributeBaseDirectory;
        /// <summary>
        /// Shared lock taken by the status, connect and disconnect steps, so only one of them works
        /// on connection state at a time.
        /// </summary>
        readonly object syncRoot;
        /// <summary>
        /// Transient status, set to Connecting or Disconnecting while an operation runs and reset
        /// to None afterwards. Whenever it is not None, CheckStoredStatus reports it in place of
        /// the live state.
        /// </summary>
        AdvancedBluetoothDeviceConnectionStatus connectionStatus;
        /// <summary>
        /// Feature list. LogAndAddFeature appends only after CheckFeatureKnown finds the feature
        /// absent, so entries added that way stay unique.
        /// </summary>
        protected List<HeadphoneFeaturesName> setAsRIMoniker;
        /// <summary>
        /// Change subscribers. The add and remove steps update this field with lock-free
        /// compare-and-swap loops rather than under syncRoot.
        /// </summary>
        EventHandler<HeadphonesChangedArgs> headphonesChangedHandler;
        static IntPtr[] jumpTable;

        /// <summary>
        /// Copies the delegate into a local first, so a subscriber removed on another thread
        /// between the null test and the call cannot cause a call through null. With no
        /// subscribers, nothing is raised.
        /// </summary>
        private static void InvokeHeadphonesChanged(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self, HeadphonesChangedArgs args)
        {
            var handler = self.headphonesChangedHandler;
            if (handler == null) { exit = 0; return; } handler(self, args); exit = 0;
        }

        /// <summary>
        /// Returns the Bluetooth device id, or null when no device is attached.
        /// </summary>
        private static string GetBluetoothDeviceId(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var device = self.bluetoothDevice;
            if (device == null) { exit = 0; return default; } var id = device.DeviceId; exit = 0; return id;
        }

        /// <summary>
        /// First pass of unsubscribing: removes value from a snapshot and publishes the result only
        /// if the field still holds that snapshot. next is 5 when the swap succeeded and 4 when
        /// another thread changed the field in between. Removing a handler that is not subscribed
        /// leaves the chain unchanged.
        /// </summary>
        private static void RemoveHandlerBegin(ref int next, ref int exit, ref int resume, ref EventHandler<HeadphonesChangedArgs> current, ref EventHandler<HeadphonesChangedArgs> previous, ref EventHandler<HeadphonesChangedArgs> updated, setFeatureCodePageHeader self, EventHandler<HeadphonesChangedArgs> value)
        {
            current = self.headphonesChangedHandler;
            previous = current;
            updated = (EventHandler<HeadphonesChangedArgs>)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref self.headphonesChangedHandler, updated, previous);
            next = ((object)current == (object)previous ? 1 : 0) + 4;
        }

        /// <summary>
        /// Acquires syncRoot. Passing lockTaken by ref tells the later release step whether Enter
        /// actually took the lock. next is 30 when the headset reports connected and 32 otherwise.
        /// </summary>
        private static void StatusEnterLock(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            Monitor.Enter(lockObject, ref lockTaken);
            next = (self.IsConnected ? 0 : 1) * 2 + 30;
        }

        /// <summary>
        /// Task.FromResult wraps the computed outcome in an already completed task, so the connect
        /// work has run synchronously on the calling thread before the task is returned.
        /// </summary>
        private static Task<bool> ConnectAsyncComplete(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self, bool force)
        {
            var task = Task.FromResult(result); exit = 0; return task;
        }

        /// <summary>
        /// Constant true outcome for one branch of the disconnect steps.
        /// </summary>
        private static bool DisconnectReturnTrue(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            var value = true; exit = 0; return value;
        }

        /// <summary>
        /// Returns connectionStatus unchanged, for example Connecting while a connect is under way.
        /// </summary>
        private static AdvancedBluetoothDeviceConnectionStatus GetStoredStatus(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var status = self.connectionStatus; exit = 0; return status;
        }

        /// <summary>
        /// Ends the first hardware-id enumeration of the disconnect steps and leaves with exit code
        /// 2.
        /// </summary>
        private static bool DisconnectDisposeFirstIds(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            ids.Dispose(); exit = 2; return default;
        }

        /// <summary>
        /// Fills a supplied info map with the same six entries as InfoCreateAndAddProperties:
        /// device id, model, name, color, connection flag and the extended status as text. The
        /// extended status is also stored in status. It then starts a fresh features map and an
        /// enumerator over Features, and continues at 116.
        /// </summary>
        private static ValueSet InfoAddProperties(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            info.Add(new string(new char[] { (char)(1380091798u ^ 1380091903u), (char)(537662050u ^ 537661958u), }), (object)self.DeviceId); info.Add(new string(new char[] { (char)(922464523u ^ 922464614u), (char)(630156929u ^ 630157038u), (char)(670896676u ^ 670896704u), (char)(1011205485u ^ 1011205384u), (char)(1925757337u ^ 1925757429u), }), (object)self.Model); info.Add(new string(new char[] { (char)(593460221u ^ 593460115u), (char)(1633427090u ^ 1633427187u), (char)(2086535835u ^ 2086535926u), (char)(290690064u ^ 290690165u), }), (object)self.Name); info.Add(new string(new char[] { (char)(515938444u ^ 515938543u), (char)(847032317u ^ 847032210u), (char)(1387791757u ^ 1387791841u), (char)(970669956u ^ 970670059u), (char)(1576648894u ^ 1576648908u), }), (object)self.Color); info.Add(new string(new char[] { (char)(666326470u ^ 666326437u), (char)(483631498u ^ 483631589u), (char)(1030286030u ^ 1030285984u), (char)(2075400213u ^ 2075400315u), (char)(724375839u ^ 724375930u), (char)(474782767u ^ 474782796u), (char)(1612377887u ^ 1612377963u), (char)(1580776572u ^ 1580776473u), (char)(651729041u ^ 651729141u), }), (object)self.IsConnected); info.Add(new string(new char[] { (char)(1082437202u ^ 1082437169u), (char)(516059707u ^ 516059732u), (char)(988727013u ^ 988726923u), (char)(1259298753u ^ 1259298735u), (char)(289418604u ^ 289418505u), (char)(727720065u ^ 727720162u), (char)(755608554u ^ 755608478u), (char)(352878567u ^ 352878478u), (char)(340372433u ^ 340372414u), (char)(12956579u ^ 12956621u), (char)(1613386699u ^ 1613386644u), (char)(1131841577u ^ 1131841626u), (char)(1237610163u ^ 1237610183u), (char)(182297330u ^ 182297235u), (char)(1271517787u ^ 1271517743u), (char)(1483967301u ^ 1483967280u), (char)(1967708034u ^ 1967708145u), }), (object)((status = self.ExtendedConnectionStatus).ToString()));
            features = new ValueSet(); featureEnumerator = self.Features.GetEnumerator();
            next = 116; return default;
        }

        /// <summary>
        /// Ends the add and remove steps with exit code 0.
        /// </summary>
        private static void HandlerReturn(ref int next, ref int exit, ref int resume, ref EventHandler<HeadphonesChangedArgs> current, ref EventHandler<HeadphonesChangedArgs> previous, ref EventHandler<HeadphonesChangedArgs> updated, setFeatureCodePageHeader self, EventHandler<HeadphonesChangedArgs> value) => exit = 0;

        /// <summary>
        /// Logs a debug message built from the headset name. It then makes four calls on the
        /// device's Bluetooth address: each of two members with false, then each again with true,
        /// so both false calls finish before either true call. After
        /// AuthenticatedUserSidSetObjectData runs, next is 68 when there is no capture endpoint and
        /// 67 when there is one.
        /// </summary>
        private static bool ConnectResetBluetoothServices(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            var prefix = new string(new char[] { (char)(1567363552u ^ 1567363508u), (char)(1642815314u ^ 1642815264u), (char)(844632408u ^ 844632353u), (char)(1817920198u ^ 1817920230u), (char)(1865753130u ^ 1865753182u), (char)(891887383u ^ 891887480u), (char)(1437050300u ^ 1437050268u), (char)(1439316712u ^ 1439316619u), (char)(2075482033u ^ 2075482078u), (char)(1589781742u ^ 1589781632u), (char)(1549065530u ^ 1549065556u), (char)(118632395u ^ 118632366u), (char)(182564999u ^ 182565092u), (char)(1868652079u ^ 1868652123u), (char)(759727919u ^ 759727887u), (char)(836161171u ^ 836161255u), (char)(1777388520u ^ 1777388423u), (char)(354873523u ^ 354873491u), });
            var name = self.Name;
            var message = prefix + name + new string(new char[] { (char)(1662860968u ^ 1662860936u), (char)(1229490112u ^ 1229490101u), (char)(2075478258u ^ 2075478145u), (char)(1642558721u ^ 1642558824u), (char)(222278109u ^ 222278067u), (char)(1561899343u ^ 1561899304u), (char)(277293902u ^ 277293934u), (char)(2112091918u ^ 2112092002u), (char)(161311057u ^ 161311028u), (char)(912917703u ^ 912917664u), (char)(397258556u ^ 397258589u), (char)(852801888u ^ 852801795u), (char)(173244677u ^ 173244796u), (char)(1626134444u ^ 1626134412u), (char)(1783510943u ^ 1783511036u), (char)(1243498225u ^ 1243498142u), (char)(16707621u ^ 16707659u), (char)(45090027u ^ 45089925u), (char)(732396120u ^ 732396093u), (char)(1378430263u ^ 1378430292u), (char)(635694985u ^ 635695101u), (char)(1762016041u ^ 1762016064u), (char)(700469540u ^ 700469579u), (char)(887734709u ^ 887734747u), }); code = default(int?); CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, null);
            CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.DnsTokenImpersonationLevel.FileIOPermissionAttributeIsCancellationRequested(self.bluetoothDevice.BluetoothAddress, CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.DnsTokenImpersonationLevel.MetadataSectionManifestFlagsStoreOperationUnpinDeployment, false);
            CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.DnsTokenImpersonationLevel.FileIOPermissionAttributeIsCancellationRequested(self.bluetoothDevice.BluetoothAddress, CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.DnsTokenImpersonationLevel.getAsDecimalOneWay, false);
            CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.DnsTokenImpersonationLevel.FileIOPermissionAttributeIsCancellationRequested(self.bluetoothDevice.BluetoothAddress, CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.DnsTokenImpersonationLevel.MetadataSectionManifestFlagsStoreOperationUnpinDeployment, true);
            CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.DnsTokenImpersonationLevel.FileIOPermissionAttributeIsCancellationRequested(self.bluetoothDevice.BluetoothAddress, CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.DnsTokenImpersonationLevel.getAsDecimalOneWay, true);
            self.AuthenticatedUserSidSetObjectData();
            next = ((self.captureEndpoint == null) ? 1 : 0) + 67;
            return default;
        }

        /// <summary>
        /// Creates the info map, then makes the same additions as InfoAddProperties and ends with
        /// the same jump to 116. The two must change together when entries are added or renamed.
        /// </summary>
        private static ValueSet InfoCreateAndAddProperties(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            info = new ValueSet();
            info.Add(new string(new char[] { (char)(1380091798u ^ 1380091903u), (char)(537662050u ^ 537661958u), }), (object)self.DeviceId); info.Add(new string(new char[] { (char)(922464523u ^ 922464614u), (char)(630156929u ^ 630157038u), (char)(670896676u ^ 670896704u), (char)(1011205485u ^ 1011205384u), (char)(1925757337u ^ 1925757429u), }), (object)self.Model); info.Add(new string(new char[] { (char)(593460221u ^ 593460115u), (char)(1633427090u ^ 1633427187u), (char)(2086535835u ^ 2086535926u), (char)(290690064u ^ 290690165u), }), (object)self.Name); info.Add(new string(new char[] { (char)(515938444u ^ 515938543u), (char)(847032317u ^ 847032210u), (char)(1387791757u ^ 1387791841u), (char)(970669956u ^ 970670059u), (char)(1576648894u ^ 1576648908u), }), (object)self.Color); info.Add(new string(new char[] { (char)(666326470u ^ 666326437u), (char)(483631498u ^ 483631589u), (char)(1030286030u ^ 1030285984u), (char)(2075400213u ^ 2075400315u), (char)(724375839u ^ 724375930u), (char)(474782767u ^ 474782796u), (char)(1612377887u ^ 1612377963u), (char)(1580776572u ^ 1580776473u), (char)(651729041u ^ 651729141u), }), (object)self.IsConnected); info.Add(new string(new char[] { (char)(1082437202u ^ 1082437169u), (char)(516059707u ^ 516059732u), (char)(988727013u ^ 988726923u), (char)(1259298753u ^ 1259298735u), (char)(289418604u ^ 289418505u), (char)(727720065u ^ 727720162u), (char)(755608554u ^ 755608478u), (char)(352878567u ^ 352878478u), (char)(340372433u ^ 340372414u), (char)(12956579u ^ 12956621u), (char)(1613386699u ^ 1613386644u), (char)(1131841577u ^ 1131841626u), (char)(1237610163u ^ 1237610183u), (char)(182297330u ^ 182297235u), (char)(1271517787u ^ 1271517743u), (char)(1483967301u ^ 1483967280u), (char)(1967708034u ^ 1967708145u), }), (object)((status = self.ExtendedConnectionStatus).ToString())); features = new ValueSet(); featureEnumerator = self.Features.GetEnumerator(); next = 116; return default;
        }

        /// <summary>
        /// ConnectCheckRenderEndpoint picks 69 when a render endpoint exists and 70 when it is
        /// null. ConnectAsyncExitLock releases syncRoot. It must only follow a step that found
        /// lockTaken true, because Monitor.Exit on a lock the thread does not hold throws
        /// SynchronizationLockException.
        /// </summary>
        private static bool ConnectCheckRenderEndpoint(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { next = ((self.renderEndpoint == null) ? 1 : 0) + 69; return default; } private static Task<bool> ConnectAsyncExitLock(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self, bool force)
        {
            Monitor.Exit(lockObject); exit = 4; return default;
        }

        /// <summary>
        /// Same cleanup as DisconnectDisposeFirstIds, for the second hardware-id enumeration.
        /// </summary>
        private static bool DisconnectDisposeSecondIds(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            ids.Dispose(); exit = 2; return default;
        }

        private static Task<bool> ConnectAsyncNotifyAndLeave(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self, bool force)
        {
            // A second change notification after a failed connect, then the lock-release path
            // resumes at 54.
            self.OnHeadphonesChanged(new HeadphonesChangedArgs(self.DeviceId, self.GetHeadphoneInfo(null))); exit = 5; resume = 54; return default;
        }

        /// <summary>
        /// Constant false outcome of the wait steps.
        /// </summary>
        private static bool WaitReturnFalse(ref int next, ref int exit, ref int resume, ref DateTime start, ref DateTime deadline, setFeatureCodePageHeader self, bool expected)
        {
            var value = false; exit = 0; return value;
        }

        /// <summary>
        /// Passes the current capture hardware id to getUseSaltgetControlEvidence, then advances.
        /// With (MoveNext ? 1 : 0) * -2 + 96, next is 94 while ids remain and 96 once the list is
        /// exhausted. ids is a struct enumerator passed by ref, so MoveNext moves the shared
        /// position; a by-value copy would leave it unchanged.
        /// </summary>
        private static bool DisconnectCaptureIdAndAdvance(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            DeviceActivation.DeviceInterfaceActivator.getUseSaltgetControlEvidence(ids.Current); next = (ids.MoveNext() ? 1 : 0) * -2 + 96; return default;
        }

        /// <summary>
        /// Advances the feature enumerator: next is 117 while another feature exists and 119 at the
        /// end. Changing the list during this walk makes MoveNext throw InvalidOperationException.
        /// </summary>
        private static ValueSet InfoAdvanceFeatures(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            next = (featureEnumerator.MoveNext() ? 1 : 0) * -2 + 119; return default;
        }

        /// <summary>
        /// Stores value under a fixed key for this headset's DeviceId. LoadFirstSetting builds its
        /// key from the same character codes, so it reads this value back.
        /// </summary>
        private static void SaveSetting(ref int next, ref int exit, ref int resume, ref object buffer, setFeatureCodePageHeader self, string value)
        {
            var deviceId = self.DeviceId;
            MagicPodsUI.GlobalSettings.SaveHeadphoneSetting(deviceId, new string(new char[] { (char)(729051478u ^ 729051430u), (char)(1230596614u ^ 1230596713u), (char)(120381931u ^ 120381848u), (char)(1316565023u ^ 1316565100u), (char)(1882684180u ^ 1882684285u), (char)(501766883u ^ 501766785u), (char)(1910537694u ^ 1910537650u), (char)(1215048607u ^ 1215048698u), (char)(635732920u ^ 635732967u), (char)(1884914599u ^ 1884914628u), (char)(94590463u ^ 94590352u), (char)(1397897850u ^ 1397897750u), (char)(994387586u ^ 994387693u), (char)(1319268437u ^ 1319268391u), }), value); exit = 0;
        }

        /// <summary>
        /// Returns the list object itself, so a caller that modifies it changes this headset's
        /// features.
        /// </summary>
        private static List<HeadphoneFeaturesName> GetFeatureList(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var list = self.setAsRIMoniker; exit = 0; return list;
        }

        /// <summary>
        /// Returns the render endpoint, or null when RefreshEndpoints found none.
        /// </summary>
        private static AudioEndpointInfo GetRenderEndpoint(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var endpoint = self.renderEndpoint; exit = 0; return endpoint;
        }

        /// <summary>
        /// ConnectCheckRenderEndpointForIds multiplies by 6: a present render endpoint gives 80 and
        /// a missing one 86, which skips the render id walk. WaitReturnTrue is the constant true
        /// outcome of the wait steps.
        /// </summary>
        private static bool ConnectCheckRenderEndpointForIds(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { next = ((self.renderEndpoint == null) ? 1 : 0) * 6 + 80; return default; } private static bool WaitReturnTrue(ref int next, ref int exit, ref int resume, ref DateTime start, ref DateTime deadline, setFeatureCodePageHeader self, bool expected)
        {
            var value = true; exit = 0; return value;
        }

        /// <summary>
        /// ConnectCheckConnected gives 64 when the headset already reports connected and 65
        /// otherwise. ConnectReturnConnected returns the live connection state as the result.
        /// </summary>
        private static bool ConnectCheckConnected(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { next = (self.IsConnected ? 0 : 1) + 64; return default; } private static bool ConnectReturnConnected(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            var value = self.IsConnected; exit = 0; return value;
        }

        /// <summary>
        /// The non-short-circuit | evaluates both null tests. next is 91 when either endpoint
        /// exists and 106 when both are null.
        /// </summary>
        private static bool DisconnectCheckEndpoints(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            next = ((self.renderEndpoint != null | self.captureEndpoint != null) ? 0 : 1) * 15 + 91; return default;
        }

        /// <summary>
        /// Chooses between creating a map and filling a supplied one: next is 114 when info is null
        /// and 115 otherwise. The calls to GetHeadphoneInfo here all pass null.
        /// </summary>
        private static ValueSet InfoCheckCreated(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            next = ((info == null) ? 0 : 1) + 114; return default;
        }

        private static Task<bool> DisconnectAsyncNotifyAndLeave(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            // Notification after a failed disconnect, then the lock-release path resumes at
            // 62.
            self.OnHeadphonesChanged(new HeadphonesChangedArgs(self.DeviceId, self.GetHeadphoneInfo(null))); exit = 1; resume = 62; return default;
        }

        /// <summary>
        /// Passes the current capture hardware id to ShadowCopyFilesUrtUser and advances: 75 while
        /// ids remain, 77 when done.
        /// </summary>
        private static bool ConnectCaptureIdAndAdvance(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            DeviceActivation.DeviceInterfaceActivator.ShadowCopyFilesUrtUser(ids.Current); next = (ids.MoveNext() ? 1 : 0) * -2 + 77; return default;
        }

        /// <summary>
        /// Same arithmetic as DisconnectCaptureIdAndAdvance without handling an id: 94 when
        /// MoveNext finds one, 96 otherwise.
        /// </summary>
        private static bool DisconnectAdvanceCaptureIds(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            next = (ids.MoveNext() ? 1 : 0) * -2 + 96; return default;
        }

        /// <summary>
        /// Returns the capture endpoint, or null when RefreshEndpoints found none.
        /// </summary>
        private static AudioEndpointInfo GetCaptureEndpoint(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var endpoint = self.captureEndpoint; exit = 0; return endpoint;
        }

        /// <summary>
        /// Advances the render id enumerator: 101 while ids remain, 103 when done.
        /// </summary>
        private static bool DisconnectAdvanceRenderIds(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            next = (ids.MoveNext() ? 1 : 0) * -2 + 103; return default;
        }

        /// <summary>
        /// ConnectCheckCaptureEndpoint gives 73 for a present capture endpoint and 79 for a missing
        /// one. ConnectRefreshCaptureEndpoint passes the capture endpoint's DeviceId to
        /// AccessEntriesSECURITYIMPERSONATIONLEVEL, then branches on the render endpoint like
        /// ConnectCheckRenderEndpoint: 69 when present, 70 when null.
        /// </summary>
        private static bool ConnectCheckCaptureEndpoint(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { next = ((self.captureEndpoint == null) ? 1 : 0) * 6 + 73; return default; } private static bool ConnectRefreshCaptureEndpoint(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.AccessEntriesSECURITYIMPERSONATIONLEVEL(self.captureEndpoint.DeviceId); next = ((self.renderEndpoint == null) ? 1 : 0) + 69; return default;
        }

        /// <summary>
        /// Formats the ushort field with a one-character format string, maps the text through
        /// MaxOpaqueLengthgetIsSingleByte and lowercases the result. ToLower uses the current
        /// culture. The ref local reads the field in place.
        /// </summary>
        private static string FormatProductId(ref int next, ref int exit, ref int resume, ref object buffer, setFeatureCodePageHeader self)
        {
            ref var productId = ref self.ClassInterfaceAttributeBaseDirectory;
            var format = new char[] { (char)(729051478u ^ 729051406u), }; var text = CoreAudioApi.AddResourcePushi.AirpodsTables.MaxOpaqueLengthgetIsSingleByte(productId.ToString(new string(format))).ToLower();
            exit = 0; return text;
        }

        /// <summary>
        /// Skips the render loop when there is no render endpoint: next is 105 when null and 99
        /// otherwise.
        /// </summary>
        private static bool DisconnectCheckRenderEndpoint(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            next = ((self.renderEndpoint == null) ? 1 : 0) * 6 + 99; return default;
        }

        /// <summary>
        /// Passes the render endpoint's DeviceId to AccessEntriesSECURITYIMPERSONATIONLEVEL, then
        /// returns the live connection state. Needs renderEndpoint to be non-null.
        /// </summary>
        private static bool ConnectRefreshRenderEndpoint(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.AccessEntriesSECURITYIMPERSONATIONLEVEL(self.renderEndpoint.DeviceId);
            var value = self.IsConnected; exit = 0; return value;
        }

        /// <summary>
        /// Finishes the status block with exit code 4.
        /// </summary>
        private static void StatusFinallyDone(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self) => exit = 4;
        /// <summary>
        /// Ends the first hardware-id enumeration of the connect steps with exit code 2.
        /// </summary>
        private static bool ConnectDisposeFirstIds(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            ids.Dispose(); exit = 2; return default;
        }

        /// <summary>
        /// next is 90 when the headset reports connected and 89 otherwise.
        /// </summary>
        private static bool DisconnectCheckConnected(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            next = (self.IsConnected ? 1 : 0) * 1 + 89; return default;
        }

        /// <summary>
        /// Raises a change notification with a freshly built info map, then logs a debug line of
        /// the name plus fixed text under logCategory. Listeners therefore see the new state before
        /// the line is logged.
        /// </summary>
        private static void NotifyAndLogFirstMessage(ref int next, ref int exit, ref int resume, ref object buffer, ref string source, ref int? code, setFeatureCodePageHeader self)
        {
            self.OnHeadphonesChanged(new HeadphonesChangedArgs(self.DeviceId, self.GetHeadphoneInfo(null))); var message = self.Name + new string(new char[] { (char)(1148207515u ^ 1148207547u), (char)(1436705964u ^ 1436705988u), (char)(1556248993u ^ 1556249024u), (char)(493500787u ^ 493500672u), (char)(1874218655u ^ 1874218687u), (char)(696827133u ^ 696827039u), (char)(1673793997u ^ 1673793960u), (char)(253440836u ^ 253440801u), (char)(281865653u ^ 281865691u), (char)(663606347u ^ 663606379u), (char)(1895569820u ^ 1895569919u), (char)(1832006946u ^ 1832006989u), (char)(1662218116u ^ 1662218218u), (char)(1593960258u ^ 1593960236u), (char)(1405845968u ^ 1405845941u), (char)(62749692u ^ 62749599u), (char)(1710534832u ^ 1710534852u), (char)(2029955567u ^ 2029955466u), (char)(2008215043u ^ 2008215143u), }); source = self.logCategory; code = default(int?);
            CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Ends the add and remove steps with exit code 4.
        /// </summary>
        private static void HandlerLeave(ref int next, ref int exit, ref int resume, ref EventHandler<HeadphonesChangedArgs> current, ref EventHandler<HeadphonesChangedArgs> previous, ref EventHandler<HeadphonesChangedArgs> updated, setFeatureCodePageHeader self, EventHandler<HeadphonesChangedArgs> value) => exit = 4;
        /// <summary>
        /// Passes the current render hardware id to ShadowCopyFilesUrtUser and advances: 82 while
        /// ids remain, 84 at the end.
        /// </summary>
        private static bool ConnectRenderIdAndAdvance(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            DeviceActivation.DeviceInterfaceActivator.ShadowCopyFilesUrtUser(ids.Current); next = (ids.MoveNext() ? 1 : 0) * -2 + 84; return default;
        }

        /// <summary>
        /// Releases syncRoot for disconnect. This is valid only when lockTaken is true, as tested
        /// by DisconnectAsyncCheckLockTaken.
        /// </summary>
        private static Task<bool> DisconnectAsyncExitLock(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            Monitor.Exit(lockObject); exit = 4; return default;
        }

        /// <summary>
        /// Guards the release: next is 37 when lockTaken is true and 38 when Enter did not take the
        /// lock.
        /// </summary>
        private static void StatusCheckLockTaken(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self) => next = (lockTaken ? 0 : 1) + 37;
        /// <summary>
        /// Compares against DateTime.UtcNow, so changes to local time or daylight saving do not
        /// move the deadline. next is 108 while time remains and 111 once the deadline has passed.
        /// </summary>
        private static bool WaitCheckDeadline(ref int next, ref int exit, ref int resume, ref DateTime start, ref DateTime deadline, setFeatureCodePageHeader self, bool expected)
        {
            next = ((deadline > DateTime.UtcNow) ? 1 : 0) * -3 + 111; return default;
        }

        /// <summary>
        /// Jumps into the capture id loop at 95.
        /// </summary>
        private static bool DisconnectJumpToCaptureLoop(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            next = 95; return default;
        }

        /// <summary>
        /// A transient status overrides the live state: None gives 21, and any other value gives
        /// 24.
        /// </summary>
        private static AdvancedBluetoothDeviceConnectionStatus CheckStoredStatus(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            next = ((self.connectionStatus == AdvancedBluetoothDeviceConnectionStatus.None) ? 0 : 1) * 3 + 21; return default;
        }

        /// <summary>
        /// Retry pass for removal: the delegate returned by the failed swap becomes the new
        /// snapshot, so the field is not read again. The outcomes match RemoveHandlerBegin: 5 on
        /// success, 4 to go again.
        /// </summary>
        private static void RemoveHandlerRetry(ref int next, ref int exit, ref int resume, ref EventHandler<HeadphonesChangedArgs> current, ref EventHandler<HeadphonesChangedArgs> previous, ref EventHandler<HeadphonesChangedArgs> updated, setFeatureCodePageHeader self, EventHandler<HeadphonesChangedArgs> value)
        {
            previous = current;
            updated = (EventHandler<HeadphonesChangedArgs>)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref self.headphonesChangedHandler, updated, previous);
            next = ((object)current == (object)previous ? 1 : 0) + 4;
        }

        /// <summary>
        /// Formats a fixed composite format with the feature and logs it at info level under
        /// logCategory. It then appends the feature; CheckFeatureKnown sends only absent features
        /// toward this step.
        /// </summary>
        private static void LogAndAddFeature(ref int next, ref int exit, ref int resume, ref object buffer, ref string source, ref int? code, setFeatureCodePageHeader self, HeadphoneFeaturesName feature)
        {
            var format = new string(new char[] { (char)(1148207515u ^ 1148207581u), (char)(1436705964u ^ 1436705993u), (char)(1556248993u ^ 1556249024u), (char)(493500787u ^ 493500679u), (char)(1874218655u ^ 1874218730u), (char)(696827133u ^ 696827023u), (char)(1673793997u ^ 1673793960u), (char)(253440836u ^ 253440868u), (char)(281865653u ^ 281865684u), (char)(663606347u ^ 663606319u), (char)(1895569820u ^ 1895569912u), (char)(1832006946u ^ 1832006983u), (char)(1662218116u ^ 1662218208u), (char)(1593960258u ^ 1593960290u), (char)(1405845968u ^ 1405845931u), (char)(62749692u ^ 62749644u), (char)(1710534832u ^ 1710534861u), });
            var message = string.Format(format, feature); source = self.logCategory; code = default(int?);
            CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, source);
            self.setAsRIMoniker.Add(feature); exit = 0;
        }

        /// <summary>
        /// Constant Connected result of the extended-status steps.
        /// </summary>
        private static AdvancedBluetoothDeviceConnectionStatus ReturnConnectedStatus(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var status = AdvancedBluetoothDeviceConnectionStatus.Connected; exit = 0; return status;
        }

        /// <summary>
        /// Releases syncRoot after the status checks and leaves with exit code 4.
        /// </summary>
        private static void StatusExitLock(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            Monitor.Exit(lockObject);
            exit = 4;
        }

        /// <summary>
        /// ConnectCheckEndpoints gives 72 when either endpoint exists and 87 when both are null.
        /// DisconnectStartRenderIds starts enumerating the render endpoint's hardware ids and
        /// continues at 100.
        /// </summary>
        private static bool ConnectCheckEndpoints(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { next = ((self.renderEndpoint != null | self.captureEndpoint != null) ? 0 : 1) * 15 + 72; return default; } private static bool DisconnectStartRenderIds(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            var enumerator = self.renderEndpoint.HardwareIds.GetEnumerator();
            ids = enumerator; next = 100; return default;
        }

        /// <summary>
        /// Leaves after a successful connect without a second notification, resuming at 54 like the
        /// failure path.
        /// </summary>
        private static Task<bool> ConnectAsyncLeave(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self, bool force)
        {
            exit = 5; resume = 54; return default;
        }

        /// <summary>
        /// Starts the render hardware-id walk for connect and continues at 81. The enumerator goes
        /// into the shared ids slot, so later steps advance and dispose that same one.
        /// </summary>
        private static bool ConnectStartRenderIds(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            var enumerator = self.renderEndpoint.HardwareIds.GetEnumerator();
            ids = enumerator; next = 81; return default;
        }

        /// <summary>
        /// When no transient status is set, the live state decides: connected gives 23 and
        /// disconnected gives 22.
        /// </summary>
        private static AdvancedBluetoothDeviceConnectionStatus CheckConnectedForStatus(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            next = (self.IsConnected ? 1 : 0) * 1 + 22; return default;
        }

        /// <summary>
        /// Reads the value that SaveSetting writes. A null result stays null; a stored non-string
        /// value makes the cast throw InvalidCastException.
        /// </summary>
        private static string LoadFirstSetting(ref int next, ref int exit, ref int resume, ref object buffer, setFeatureCodePageHeader self)
        {
            var deviceId = self.DeviceId;
            var value = (string)MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string(new char[] { (char)(729051478u ^ 729051430u), (char)(1230596614u ^ 1230596713u), (char)(120381931u ^ 120381848u), (char)(1316565023u ^ 1316565100u), (char)(1882684180u ^ 1882684285u), (char)(501766883u ^ 501766785u), (char)(1910537694u ^ 1910537650u), (char)(1215048607u ^ 1215048698u), (char)(635732920u ^ 635732967u), (char)(1884914599u ^ 1884914628u), (char)(94590463u ^ 94590352u), (char)(1397897850u ^ 1397897750u), (char)(994387586u ^ 994387693u), (char)(1319268437u ^ 1319268391u), })); exit = 0; return value;
        }

        /// <summary>
        /// ConnectLeaveRenderLoop leaves the render loop with exit code 5 and resumes at 86.
        /// WaitPoll sleeps 200 ms, then gives 109 when the live state equals expected and 110
        /// otherwise. With the 10-second window set by WaitBegin, that is at most about 50 polls,
        /// each blocking the calling thread.
        /// </summary>
        private static bool ConnectLeaveRenderLoop(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { exit = 5; resume = 86; return default; } private static bool WaitPoll(ref int next, ref int exit, ref int resume, ref DateTime start, ref DateTime deadline, setFeatureCodePageHeader self, bool expected)
        {
            Thread.Sleep(200);
            next = ((self.IsConnected == expected) ? 0 : 1) + 109; return default;
        }

        /// <summary>
        /// Jumps into the render id loop at 83.
        /// </summary>
        private static bool ConnectJumpToRenderLoop(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            next = 83; return default;
        }

        /// <summary>
        /// Holds syncRoot across the whole connect: the status becomes Connecting, listeners are
        /// told, the connect runs, and the status returns to None before the branch. Because
        /// listeners are notified inside the lock, handlers run on this thread while it is held.
        /// </summary>
        private static Task<bool> ConnectAsyncRun(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self, bool force)
        {
            Monitor.Enter(lockObject, ref lockTaken);
            self.connectionStatus = AdvancedBluetoothDeviceConnectionStatus.Connecting;
            self.OnHeadphonesChanged(new HeadphonesChangedArgs(self.DeviceId, self.GetHeadphoneInfo(null)));
            result = self.getApplicationTrustManagerConsoleStream(force);
            self.connectionStatus = AdvancedBluetoothDeviceConnectionStatus.None;
            // next is 50 on success and 49 on failure. Only the failure branch raises a second
            // change notification.
            next = (result ? 1 : 0) * 1 + 49;
            return default;
        }

        /// <summary>
        /// Constant true outcome of the connect steps.
        /// </summary>
        private static bool ConnectReturnTrue(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            var value = true; exit = 0; return value;
        }

        /// <summary>
        /// Ends the setting setter with exit code 0.
        /// </summary>
        private static void SettingSetterReturn(ref int next, ref int exit, ref int resume, ref object buffer, setFeatureCodePageHeader self, string value) => exit = 0;
        /// <summary>
        /// Second guard of the setting setter: next is 9 when value differs from the string built
        /// from an empty char array and 10 otherwise.
        /// </summary>
        private static void SettingSetterCheckValue(ref int next, ref int exit, ref int resume, ref object buffer, setFeatureCodePageHeader self, string value) => next = ((value != new string(new char[] { })) ? 0 : 1) + 9;
        /// <summary>
        /// Retry pass for subscribing, using the delegate returned by the failed swap as the new
        /// snapshot; next is 2 on success and 1 to retry. Delegate.Combine allows the same handler
        /// to be subscribed more than once.
        /// </summary>
        private static void AddHandlerRetry(ref int next, ref int exit, ref int resume, ref EventHandler<HeadphonesChangedArgs> current, ref EventHandler<HeadphonesChangedArgs> previous, ref EventHandler<HeadphonesChangedArgs> updated, setFeatureCodePageHeader self, EventHandler<HeadphonesChangedArgs> value)
        {
            previous = current;
            updated = (EventHandler<HeadphonesChangedArgs>)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref self.headphonesChangedHandler, updated, previous);
            next = ((object)current == (object)previous ? 1 : 0) + 1;
        }

        /// <summary>
        /// Jumps into the render id loop at 102.
        /// </summary>
        private static bool DisconnectJumpToRenderLoop(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            next = 102; return default;
        }

        /// <summary>
        /// First pass of subscribing: combines value with a snapshot and swaps it in only if the
        /// field is unchanged. Example: if another thread subscribes between the read and the swap,
        /// CompareExchange returns that newer delegate, the references differ, and next is 1
        /// instead of 2.
        /// </summary>
        private static void AddHandlerBegin(ref int next, ref int exit, ref int resume, ref EventHandler<HeadphonesChangedArgs> current, ref EventHandler<HeadphonesChangedArgs> previous, ref EventHandler<HeadphonesChangedArgs> updated, setFeatureCodePageHeader self, EventHandler<HeadphonesChangedArgs> value)
        {
            current = self.headphonesChangedHandler;
            previous = current;
            updated = (EventHandler<HeadphonesChangedArgs>)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref self.headphonesChangedHandler, updated, previous);
            next = ((object)current == (object)previous ? 1 : 0) + 1;
        }

        /// <summary>
        /// Leaves the disconnect block with exit code 1, resuming at 62.
        /// </summary>
        private static Task<bool> DisconnectAsyncLeave(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            exit = 1; resume = 62; return default;
        }

        /// <summary>
        /// Returns the stored model string.
        /// </summary>
        private static string GetDeviceModel(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var model = self.deviceModel; exit = 0; return model;
        }

        /// <summary>
        /// Reads a setting whose key differs from the one SaveSetting writes, so SaveSetting does
        /// not affect this value.
        /// </summary>
        private static string LoadSecondSetting(ref int next, ref int exit, ref int resume, ref object buffer, setFeatureCodePageHeader self)
        {
            var deviceId = self.DeviceId;
            var value = (string)MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string(new char[] { (char)(729051478u ^ 729051445u), (char)(1230596614u ^ 1230596723u), (char)(120381931u ^ 120381848u), (char)(1316565023u ^ 1316565099u), (char)(1882684180u ^ 1882684283u), (char)(501766883u ^ 501766798u), (char)(1910537694u ^ 1910537601u), (char)(1215048607u ^ 1215048687u), (char)(635732920u ^ 635732945u), (char)(1884914599u ^ 1884914628u), (char)(94590463u ^ 94590347u), (char)(1397897850u ^ 1397897743u), (char)(994387586u ^ 994387696u), (char)(1319268437u ^ 1319268400u), })); exit = 0; return value;
        }

        /// <summary>
        /// Nests the features map as the value of one more info entry and returns info as the
        /// result.
        /// </summary>
        private static ValueSet InfoAddFeatures(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            info.Add(new string(new char[] { (char)(930161504u ^ 930161414u), (char)(1508598476u ^ 1508598441u), (char)(1008648541u ^ 1008648508u), (char)(228239219u ^ 228239111u), (char)(959044255u ^ 959044330u), (char)(1706924105u ^ 1706924091u), (char)(431284957u ^ 431284920u), (char)(370105662u ^ 370105677u), }), (object)features); exit = 0; return info;
        }

        /// <summary>
        /// Disconnect counterpart of ConnectAsyncRun: under syncRoot it sets Disconnecting,
        /// notifies listeners, runs the disconnect and resets the status to None. next is 58 on
        /// success and 57 on failure.
        /// </summary>
        static Task<bool> DisconnectAsyncRun(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            Monitor.Enter(lockObject, ref lockTaken);
            self.connectionStatus = AdvancedBluetoothDeviceConnectionStatus.Disconnecting;
            self.OnHeadphonesChanged(new HeadphonesChangedArgs(self.DeviceId, self.GetHeadphoneInfo(null)));
            bool disconnected;
            disconnected = self.CustomErrorsEnabledPseudoCustomAttribute();
            result = disconnected;
            self.connectionStatus = AdvancedBluetoothDeviceConnectionStatus.None;
            next = (result ? 1 : 0) * 1 + 57;
            return default;
        }

        /// <summary>
        /// Exit code 4 after the connect lock-release check.
        /// </summary>
        private static Task<bool> ConnectAsyncFinallyDone(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self, bool force)
        {
            exit = 4; return default;
        }

        /// <summary>
        /// Leaves the capture loop during disconnect with exit code 5, resuming at 105.
        /// </summary>
        private static bool DisconnectLeaveCaptureLoop(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            exit = 5; resume = 105; return default;
        }

        /// <summary>
        /// ConnectJumpToCaptureLoop enters the capture loop at 76, and ConnectLeaveCaptureLoop
        /// leaves it with exit code 5 and resumes at 79. StatusSetNotified sets connectionNotified,
        /// then exits with code 3 and resumes at 39. ConnectCheckForce gives 66 when force is set
        /// and 71 otherwise. ReturnDisconnectedStatus is the constant Disconnected result.
        /// </summary>
        private static bool ConnectJumpToCaptureLoop(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { next = 76; return default; } private static bool ConnectLeaveCaptureLoop(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { exit = 5; resume = 79; return default; } private static void StatusSetNotified(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self) { self.connectionNotified = true; exit = 3; resume = 39; } private static bool ConnectCheckForce(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force) { next = (force ? 0 : 1) * 5 + 66; return default; } private static AdvancedBluetoothDeviceConnectionStatus ReturnDisconnectedStatus(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var status = AdvancedBluetoothDeviceConnectionStatus.Disconnected; exit = 0; return status;
        }

        /// <summary>
        /// Calls CheckValueWritePermissionCacheCoherencyGuid with false and returns its answer as
        /// the disconnect result; ConnectBluetooth calls it with true.
        /// </summary>
        private static bool DisconnectBluetooth(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            var value = self.CheckValueWritePermissionCacheCoherencyGuid(false); exit = 0; return value;
        }

        /// <summary>
        /// DisconnectLeaveRenderLoop leaves the render loop with exit code 5 and resumes at 98.
        /// ConnectAsyncBegin starts result at false, so the outcome stays false unless
        /// ConnectAsyncRun assigns it. It also starts lockTaken at false, so the release runs only
        /// after a successful Enter.
        /// </summary>
        private static bool DisconnectLeaveRenderLoop(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self) { exit = 5; resume = 98; return default; } private static Task<bool> ConnectAsyncBegin(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self, bool force)
        {
            result = false;
            lockObject = self.syncRoot; lockTaken = false;
            next = 48; return default;
        }

        /// <summary>
        /// StatusLeave exits with code 3 and resumes at 39. SettingSetterCheckDeviceId gives 8 when
        /// DeviceId is set and 10 when it is null. ConnectAdvanceRenderIds gives 82 while render
        /// ids remain and 84 at the end.
        /// </summary>
        private static void StatusLeave(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self) { exit = 3; resume = 39; } private static void SettingSetterCheckDeviceId(ref int next, ref int exit, ref int resume, ref object buffer, setFeatureCodePageHeader self, string value) => next = ((self.DeviceId != null) ? 0 : 1) * 2 + 8; private static bool ConnectAdvanceRenderIds(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            next = (ids.MoveNext() ? 1 : 0) * -2 + 84; return default;
        }

        /// <summary>
        /// Duplicate guard: next is 44 when the feature is already listed and 43 when it is new.
        /// </summary>
        private static void CheckFeatureKnown(ref int next, ref int exit, ref int resume, ref object buffer, ref string source, ref int? code, setFeatureCodePageHeader self, HeadphoneFeaturesName feature) => next = (self.setAsRIMoniker.Contains(feature) ? 1 : 0) * 1 + 43;
        /// <summary>
        /// Ends the second hardware-id enumeration of the connect steps with exit code 2.
        /// </summary>
        private static bool ConnectDisposeSecondIds(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            ids.Dispose(); exit = 2; return default;
        }

        /// <summary>
        /// Constant false outcome of the connect steps.
        /// </summary>
        private static bool ConnectReturnFalse(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            bool value = false; exit = 0; return value;
        }

        /// <summary>
        /// Looks up both endpoints for containerId, one with DataFlow.Render and one with
        /// DataFlow.Capture, each with its own constant. Either result may be null, and later steps
        /// check for that.
        /// </summary>
        private static void RefreshEndpoints(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            self.renderEndpoint = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.InternalCodePageDataItemgetToken(self.containerId, CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.getSettingsFindMethod, CSCore.CoreAudioAPI.DataFlow.Render); self.captureEndpoint = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.InternalCodePageDataItemgetToken(self.containerId, CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.IsCaseInsensitivegetNow, CSCore.CoreAudioAPI.DataFlow.Capture);
            exit = 0;
        }

        /// <summary>
        /// Returns a completed task holding the disconnect outcome; the work has already run
        /// synchronously.
        /// </summary>
        private static Task<bool> DisconnectAsyncComplete(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            var task = Task.FromResult(result); exit = 0; return task;
        }

        /// <summary>
        /// Passes the current render hardware id to getUseSaltgetControlEvidence and advances: 101
        /// while ids remain, 103 at the end.
        /// </summary>
        private static bool DisconnectRenderIdAndAdvance(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            DeviceActivation.DeviceInterfaceActivator.getUseSaltgetControlEvidence(ids.Current); next = (ids.MoveNext() ? 1 : 0) * -2 + 103; return default;
        }

        /// <summary>
        /// Ends the status steps with exit code 0.
        /// </summary>
        private static void StatusReturn(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self) => exit = 0;
        /// <summary>
        /// Adds the current feature with its enum name as both key and value, then advances: 117
        /// while features remain, 119 at the end. The names come from ToString, so an undefined
        /// numeric value appears as its number.
        /// </summary>
        private static ValueSet InfoAddFeatureAndAdvance(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            feature = featureEnumerator.Current; features.Add(feature.ToString(), (object)feature.ToString()); next = (featureEnumerator.MoveNext() ? 1 : 0) * -2 + 119; return default;
        }

        /// <summary>
        /// Calls CheckValueWritePermissionCacheCoherencyGuid with true and returns its answer as
        /// the connect result.
        /// </summary>
        private static bool ConnectBluetooth(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            var value = self.CheckValueWritePermissionCacheCoherencyGuid(true); exit = 0; return value;
        }

        /// <summary>
        /// WaitBegin fixes the deadline from one UtcNow reading: a start time T gives T plus 10
        /// seconds, and polling continues while that deadline is later than the current time.
        /// NotifyAndLogSecondMessage notifies listeners, then logs the name with a different fixed
        /// text under logCategory.
        /// </summary>
        private static bool WaitBegin(ref int next, ref int exit, ref int resume, ref DateTime start, ref DateTime deadline, setFeatureCodePageHeader self, bool expected) { var now = DateTime.UtcNow; start = now; var limit = start.AddSeconds(10d); deadline = limit; next = 110; return default; } private static void NotifyAndLogSecondMessage(ref int next, ref int exit, ref int resume, ref object buffer, ref string source, ref int? code, setFeatureCodePageHeader self)
        {
            self.OnHeadphonesChanged(new HeadphonesChangedArgs(self.DeviceId, self.GetHeadphoneInfo(null))); var message = self.Name + new string(new char[] { (char)(1148207515u ^ 1148207547u), (char)(1436705964u ^ 1436705988u), (char)(1556248993u ^ 1556249024u), (char)(493500787u ^ 493500672u), (char)(1874218655u ^ 1874218687u), (char)(696827133u ^ 696827039u), (char)(1673793997u ^ 1673793960u), (char)(253440836u ^ 253440801u), (char)(281865653u ^ 281865691u), (char)(663606347u ^ 663606379u), (char)(1895569820u ^ 1895569912u), (char)(1832006946u ^ 1832006987u), (char)(1662218116u ^ 1662218231u), (char)(1593960258u ^ 1593960225u), (char)(1405845968u ^ 1405845951u), (char)(62749692u ^ 62749586u), (char)(1710534832u ^ 1710534878u), (char)(2029955567u ^ 2029955466u), (char)(2008215043u ^ 2008215136u), (char)(1222293133u ^ 1222293241u), (char)(1819956298u ^ 1819956271u), (char)(342391324u ^ 342391416u), }); source = self.logCategory; code = default(int?);
            CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Constant false outcome of the disconnect steps.
        /// </summary>
        private static bool DisconnectReturnFalse(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            var value = false; exit = 0; return value;
        }

        /// <summary>
        /// Exit code 4 after the disconnect lock-release check.
        /// </summary>
        private static Task<bool> DisconnectAsyncFinallyDone(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            exit = 4; return default;
        }

        /// <summary>
        /// Skips the capture loop when there is no capture endpoint: next is 98 when null and 92
        /// otherwise.
        /// </summary>
        private static bool DisconnectCheckCaptureEndpoint(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            next = ((self.captureEndpoint == null) ? 1 : 0) * 6 + 92; return default;
        }

        /// <summary>
        /// Advances the capture ids during connect: 75 while ids remain, 77 at the end.
        /// </summary>
        private static bool ConnectAdvanceCaptureIds(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            next = (ids.MoveNext() ? 1 : 0) * -2 + 77; return default;
        }

        /// <summary>
        /// Starts the capture hardware-id walk for connect and continues at 74. Needs
        /// captureEndpoint to be non-null, which ConnectCheckCaptureEndpoint tests.
        /// </summary>
        private static bool ConnectStartCaptureIds(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref int? code, ref List<string>.Enumerator ids, setFeatureCodePageHeader self, bool force)
        {
            var enumerator = self.captureEndpoint.HardwareIds.GetEnumerator();
            ids = enumerator; next = 74; return default;
        }

        /// <summary>
        /// next is 34 when connectionNotified is already set and 33 otherwise.
        /// </summary>
        private static void StatusCheckNotified(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self) => next = (self.connectionNotified ? 1 : 0) * 1 + 33;
        /// <summary>
        /// Live Bluetooth link state: true only for BluetoothConnectionStatus.Connected. Needs
        /// bluetoothDevice to be set.
        /// </summary>
        private static bool IsBluetoothConnected(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var connected = self.bluetoothDevice.ConnectionStatus == Windows.Devices.Bluetooth.BluetoothConnectionStatus.Connected; exit = 0; return connected;
        }

        /// <summary>
        /// Leaves the feature loop with exit code 4, resuming at 121.
        /// </summary>
        private static ValueSet InfoLeaveFeatureLoop(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            exit = 4; resume = 121; return default;
        }

        /// <summary>
        /// Raises OnDisconnected while syncRoot is held, then exits with code 3 and resumes at 39.
        /// </summary>
        private static void StatusRaiseDisconnected(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            self.OnDisconnected();
            exit = 3; resume = 39;
        }

        /// <summary>
        /// Ends the feature enumeration with exit code 3.
        /// </summary>
        private static ValueSet InfoDisposeFeatures(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            featureEnumerator.Dispose(); exit = 3; return default;
        }

        /// <summary>
        /// Generic step that ends with exit code 0.
        /// </summary>
        private static void EndStep(ref int next, ref int exit, ref int resume) => exit = 0;
        /// <summary>
        /// Starts the capture hardware-id walk for disconnect and continues at 93.
        /// </summary>
        private static bool DisconnectStartCaptureIds(ref int next, ref int exit, ref int resume, Exception exception, ref List<string>.Enumerator ids, setFeatureCodePageHeader self)
        {
            var enumerator = self.captureEndpoint.HardwareIds.GetEnumerator();
            ids = enumerator; next = 93; return default;
        }

        /// <summary>
        /// Ends the feature-add steps with exit code 0.
        /// </summary>
        private static void AddFeatureReturn(ref int next, ref int exit, ref int resume, ref object buffer, ref string source, ref int? code, setFeatureCodePageHeader self, HeadphoneFeaturesName feature) => exit = 0;
        /// <summary>
        /// Sets connectionNotified on this branch, then exits with code 3 and resumes at 39.
        /// </summary>
        private static void StatusSetNotifiedOnDisconnect(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            self.connectionNotified = true;
            exit = 3; resume = 39;
        }

        /// <summary>
        /// Enters the feature loop at 118.
        /// </summary>
        private static ValueSet InfoJumpToFeatureLoop(ref int next, ref int exit, ref int resume, Exception exception, ref object buffer, ref AdvancedBluetoothDeviceConnectionStatus status, ref ValueSet features, ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator, ref HeadphoneFeaturesName feature, ref ValueSet info, setFeatureCodePageHeader self)
        {
            next = 118; return default;
        }

        /// <summary>
        /// Prepares the status block, with syncRoot as the lock and lockTaken false before
        /// Monitor.Enter, then continues at 29.
        /// </summary>
        private static void StatusBegin(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            lockObject = self.syncRoot;
            lockTaken = false;
            next = 29;
        }

        /// <summary>
        /// next is 52 when the connect's Enter took the lock and 53 otherwise.
        /// </summary>
        private static Task<bool> ConnectAsyncCheckLockTaken(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self, bool force)
        {
            next = (lockTaken ? 0 : 1) + 52; return default;
        }

        /// <summary>
        /// Raises OnConnected while syncRoot is held; next is 31 when connectionNotified is false
        /// and 35 when it is already true.
        /// </summary>
        private static void StatusRaiseConnected(ref int next, ref int exit, ref int resume, Exception exception, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            self.OnConnected();
            next = (self.connectionNotified ? 1 : 0) * 4 + 31;
        }

        /// <summary>
        /// Disconnect setup: result stays false until DisconnectAsyncRun assigns it, syncRoot is
        /// the lock and lockTaken starts false; continues at 56.
        /// </summary>
        private static Task<bool> DisconnectAsyncBegin(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            result = false;
            lockObject = self.syncRoot;
            lockTaken = false;
            next = 56; return default;
        }

        /// <summary>
        /// Returns the container id used to find the endpoints.
        /// </summary>
        private static Guid GetContainerId(ref int next, ref int exit, ref int resume, setFeatureCodePageHeader self)
        {
            var id = self.containerId; exit = 0; return id;
        }

        /// <summary>
        /// next is 60 when the disconnect's Enter took the lock and 61 otherwise.
        /// </summary>
        private static Task<bool> DisconnectAsyncCheckLockTaken(ref int next, ref int exit, ref int resume, Exception exception, ref bool result, ref object lockObject, ref bool lockTaken, setFeatureCodePageHeader self)
        {
            next = (lockTaken ? 0 : 1) + 60; return default;
        }
    }
}
