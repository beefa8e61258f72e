/*
 * Tracks streaming audio devices and their AudioPlaybackConnection objects for one page. _devices
 * holds the discovered DeviceInformation entries, _deviceWatcher watches for them, and
 * _connections maps a device Id to its connection; a key's presence in that map is what every step
 * treats as connected. Each static step takes the instance plus the flow's locals by ref, does one
 * piece of work, and picks what follows through nextStep or finishes through exitCode and target.
 * The steps fall into families by prefix: building the context menu, handling a menu click,
 * reacting to streaming-mode and connection-state changes, removing updated devices, packing
 * devices into ValueSet messages, and walking all connections. Locals such as enumerator, device,
 * caption and isChecked are written in one step and read in later ones, so the order of steps
 * matters.
 */
using MagicPodsUI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Devices.Enumeration;
using Windows.Foundation.Collections;
using Windows.Media.Audio;
using StreamingMode = MagicPods.Pages.memidsetPositionPointer.EnumAssemblyFilesFlagsgetCurrencyGroupSizes;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal partial class RegistryKeySectionManaged : MagicPods.Pages.ForkJoinOperationTypeGetEvent.GenericParameterPositionConfigNodeType
    {
        #region PropsFields

        /// <summary>
        /// Computed once per instance and passed as the target file to most log calls; the
        /// streaming-mode log steps pass null instead.
        /// </summary>
        private readonly string _logFilePath = Tools.GenerateLogFilePath();

		#endregion PropsFields

		#region CollectionInstances

		/// <summary>
		/// Observable list of discovered devices. AddDevice appends to it, UpdateRemoveDevice
		/// removes from it, and the menu, ValueSet and lookup steps read it.
		/// </summary>
		private ObservableCollection<DeviceInformation> _devices = new ObservableCollection<DeviceInformation>();

		#endregion CollectionInstances

		#region DeviceWatchers

		/// <summary>
		/// Only its Status is read here: both Started and EnumerationCompleted lead to step 71.
		/// </summary>
		private DeviceWatcher _deviceWatcher;

		#endregion DeviceWatchers

		#region EnumerationsKeyValuePairs

		/// <summary>
		/// Keyed by DeviceInformation.Id. ContainsKey on this map decides a menu item's checked
		/// state and caption, the connected flag in messages, and the click branch.
		/// </summary>
		private Dictionary<string, AudioPlaybackConnection> _connections = new Dictionary<string, AudioPlaybackConnection>();

		#endregion EnumerationsKeyValuePairs

		#region Methods

		/// <summary>
		/// Disables through PartialTrustVisibilityLevelListToBindableVectorAdapter(false) without
		/// writing a log line, unlike ModeLogAndDisable.
		/// </summary>
		private static void ModeDisable(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			self.PartialTrustVisibilityLevelListToBindableVectorAdapter(false);
			exitCode = 0;
		}

		/// <summary>
		/// Advances the plain _devices enumerator in the update loop; step 7 follows once no device
		/// is left.
		/// </summary>
		private static void UpdateMoveNext(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			nextStep = enumerator.MoveNext() ? 4 : 7;
		}

		private static void NotifyExit(ref int nextStep, ref int exitCode, ref int target, ref DeviceIdMatch match, ref DeviceInformation device, string deviceId, RegistryKeySectionManaged self)
		{
			exitCode = 0;
		}

		/// <summary>
		/// Reads a stored application setting by name and unboxes it to bool. A stored value that
		/// is null or not a bool throws here instead of taking either branch.
		/// </summary>
		private static void ModeCheckSetting(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			char[] chars = new char[]
			{
				(char)(542143927u ^ 542143958u), (char)(579952966u ^ 579952947u), (char)(205390596u ^ 205390688u), (char)(1487181320u ^ 1487181409u),
				(char)(1871546435u ^ 1871546412u), (char)(1086983617u ^ 1086983602u), (char)(619493907u ^ 619493991u), (char)(1678957844u ^ 1678957926u),
				(char)(1094709589u ^ 1094709552u), (char)(1557873380u ^ 1557873285u), (char)(1144498820u ^ 1144498921u), (char)(1550783535u ^ 1550783558u),
				(char)(1782437912u ^ 1782438006u), (char)(787987864u ^ 787987967u), (char)(17847937u ^ 17848030u), (char)(1241218702u ^ 1241218799u),
				(char)(1358799167u ^ 1358799178u), (char)(1485508403u ^ 1485508423u), (char)(1697663230u ^ 1697663121u), (char)(417579711u ^ 417579744u),
				(char)(1086396670u ^ 1086396563u), (char)(421605479u ^ 421605394u), (char)(1109418039u ^ 1109418051u), (char)(1278770204u ^ 1278770297u)
			};
			buffer = chars;
			nextStep = (bool)GlobalSettings.LoadApplicationSetting(new string(chars)) ? 16 : 15;
		}

		/// <summary>
		/// Used after PairTakeFirst: a null connection value sends the flow to step 68, the same
		/// target an empty map gets in PairCheckCount.
		/// </summary>
		private static void PairCheckConnection(ref int nextStep, ref int exitCode, ref int target, ref ConnectionPairContext context, ref AudioPlaybackConnection connection, RegistryKeySectionManaged self, bool value)
		{
			nextStep = connection != null ? 67 : 68;
		}

		/// <summary>
		/// Picks the Connect resource as a format string, which MenuAddItem later fills with
		/// device.Name through string.Format. Both caption steps then branch on isChecked in the
		/// same way.
		/// </summary>
		private static void MenuSetConnectCaption(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			caption = MagicPods.Properties.Resources.Text_ContextMenu_StreamingDevice_Connect;
			nextStep = isChecked ? 36 : 35;
		}

		/// <summary>
		/// Error handler for the connection loop: the exception is neither inspected nor logged,
		/// and the flow continues at step 75.
		/// </summary>
		private static void DisconnectAllCatch(ref int nextStep, ref int exitCode, ref int target, Exception error, ref object buffer, ref string logPath, ref int? level, ref Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, RegistryKeySectionManaged self)
		{
			nextStep = 75;
		}

		/// <summary>
		/// Writes a debug line with a null log path, then disables with false.
		/// </summary>
		private static void ModeLogAndDisable(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			char[] chars = new char[]
			{
				(char)(120538447u ^ 120538382u), (char)(1618018574u ^ 1618018683u), (char)(1074104039u ^ 1074103939u), (char)(1597071751u ^ 1597071854u),
				(char)(1982656269u ^ 1982656354u), (char)(333026806u ^ 333026774u), (char)(750730029u ^ 750730050u), (char)(426009947u ^ 426009902u),
				(char)(1073233203u ^ 1073233223u), (char)(1496217857u ^ 1496217889u), (char)(902418090u ^ 902418121u), (char)(1799505884u ^ 1799505844u),
				(char)(1156968162u ^ 1156968067u), (char)(1508307554u ^ 1508307468u), (char)(166159176u ^ 166159151u), (char)(1938681614u ^ 1938681707u),
				(char)(477250530u ^ 477250438u), (char)(2134035732u ^ 2134035764u), (char)(1050464248u ^ 1050464140u), (char)(123987946u ^ 123987845u),
				(char)(2126380219u ^ 2126380187u), (char)(1461309554u ^ 1461309456u), (char)(741134803u ^ 741134759u), (char)(847909262u ^ 847909294u),
				(char)(50539540u ^ 50539644u), (char)(263491100u ^ 263491193u), (char)(312192015u ^ 312192110u), (char)(1502025365u ^ 1502025457u),
				(char)(999909763u ^ 999909875u), (char)(1539483270u ^ 1539483374u), (char)(1011066020u ^ 1011066059u), (char)(713669957u ^ 713669931u),
				(char)(93480158u ^ 93480123u)
			};
			buffer = chars;
			string text = new string(chars);
			level = null;
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, level, null);
			self.PartialTrustVisibilityLevelListToBindableVectorAdapter(false);
			exitCode = 0;
		}

		/// <summary>
		/// Adds a single separator to the menu and ends the menu flow with exit code 0.
		/// </summary>
		private static void MenuAddSeparator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			menu.AddSeparator();
			exitCode = 0;
		}

		/// <summary>
		/// OrderBy is deferred and buffers _devices on the first MoveNext, so the menu lists a
		/// name-ordered snapshot that later changes to the collection do not affect. NameSelector
		/// is created only once, from Lambdas.Instance.
		/// </summary>
		private static void MenuGetSortedEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			enumerator = self._devices.OrderBy(Lambdas.NameSelector ?? (Lambdas.NameSelector = new Func<DeviceInformation, string>(Lambdas.Instance.YearMonthPatternCreateIdentityPermission))).GetEnumerator();
			nextStep = 31;
		}

		/// <summary>
		/// Enabling counterpart of ModeLogAndDisable: same null log path, then calls with true.
		/// </summary>
		private static void ModeLogAndEnable(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			char[] chars = new char[]
			{
				(char)(2037593216u ^ 2037593281u), (char)(2036373813u ^ 2036373824u), (char)(753956811u ^ 753956783u), (char)(2016247525u ^ 2016247436u),
				(char)(1252947897u ^ 1252947926u), (char)(21476386u ^ 21476354u), (char)(61655523u ^ 61655436u), (char)(242080730u ^ 242080687u),
				(char)(1898761298u ^ 1898761254u), (char)(625469750u ^ 625469718u), (char)(1427163957u ^ 1427163990u), (char)(1999172408u ^ 1999172432u),
				(char)(1450020735u ^ 1450020638u), (char)(881548637u ^ 881548595u), (char)(1498956318u ^ 1498956409u), (char)(647198982u ^ 647199075u),
				(char)(293591765u ^ 293591729u), (char)(1107500098u ^ 1107500130u), (char)(1107779572u ^ 1107779456u), (char)(368283236u ^ 368283147u),
				(char)(430860942u ^ 430860974u), (char)(1987053676u ^ 1987053596u), (char)(1772882713u ^ 1772882810u), (char)(441764796u ^ 441764764u),
				(char)(514222160u ^ 514222115u), (char)(253038134u ^ 253038150u), (char)(629476763u ^ 629476862u), (char)(1198073150u ^ 1198073183u),
				(char)(1675894420u ^ 1675894527u), (char)(1805281140u ^ 1805281041u), (char)(149237534u ^ 149237612u)
			};
			buffer = chars;
			string text = new string(chars);
			level = null;
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, level, null);
			self.PartialTrustVisibilityLevelListToBindableVectorAdapter(true);
			exitCode = 0;
		}

		/// <summary>
		/// Guards the dispose step: a null enumerator goes to step 10 instead of being disposed.
		/// </summary>
		private static void UpdateCheckEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			nextStep = enumerator != null ? 9 : 10;
		}

		private static void UpdateLeave(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			exitCode = 14;
			target = 11;
		}

		/// <summary>
		/// An empty _connections skips straight to step 68; any entry leads to PairTakeFirst's path
		/// at step 65.
		/// </summary>
		private static void PairCheckCount(ref int nextStep, ref int exitCode, ref int target, ref ConnectionPairContext context, ref AudioPlaybackConnection connection, RegistryKeySectionManaged self, bool value)
		{
			nextStep = self._connections.Count > 0 ? 65 : 68;
		}

		private static void DisconnectAllLeave(ref int nextStep, ref int exitCode, ref int target, Exception error, ref object buffer, ref string logPath, ref int? level, ref Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, RegistryKeySectionManaged self)
		{
			exitCode = 5;
			target = 78;
		}

		/// <summary>
		/// Closed is tested first and goes to step 26; any other state goes to step 27.
		/// StateCheckOpened then separates Opened (step 28) from the remaining states (step 29).
		/// </summary>
		private static void StateCheckClosed(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref string logPath, ref int? level, AudioPlaybackConnection connection, RegistryKeySectionManaged self)
		{
			nextStep = connection.State == AudioPlaybackConnectionState.Closed ? 26 : 27;
		}

		/// <summary>
		/// Every Values* step returns a ValueSet only to share one signature. All of them except
		/// ValuesReturn return default; the set being built lives in the values local.
		/// </summary>
		private static ValueSet ValuesGoToNext(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			nextStep = 52;
			return default;
		}

		/// <summary>
		/// Writes one debug line to the instance's log file and leaves entry and enumerator
		/// untouched.
		/// </summary>
		private static void DisconnectAllLog(ref int nextStep, ref int exitCode, ref int target, Exception error, ref object buffer, ref string logPath, ref int? level, ref Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, RegistryKeySectionManaged self)
		{
			char[] chars = new char[]
			{
				(char)(275013239u ^ 275013171u), (char)(1778221250u ^ 1778221227u), (char)(1770760121u ^ 1770760138u), (char)(1414031544u ^ 1414031560u),
				(char)(536546670u ^ 536546561u), (char)(529925268u ^ 529925351u), (char)(1933825440u ^ 1933825477u), (char)(668517016u ^ 668517116u)
			};
			buffer = chars;
			string text = new string(chars);
			logPath = self._logFilePath;
			level = null;
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, level, logPath);
			exitCode = 0;
		}

		/// <summary>
		/// Compares the current device's Id with the update's Id using ordinal string equality; a
		/// match goes to step 5, otherwise to step 6.
		/// </summary>
		private static void UpdateCheckCurrent(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			device = enumerator.Current;
			nextStep = device.Id == update.Id ? 5 : 6;
		}

		/// <summary>
		/// A device counts as checked when its Id is a key in _connections. isChecked then drives
		/// both the caption choice and the item's checked mark.
		/// </summary>
		private static void MenuReadCurrent(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			device = enumerator.Current;
			isChecked = self._connections.ContainsKey(device.Id);
			nextStep = isChecked ? 33 : 34;
		}

		/// <summary>
		/// Finds the device in _devices that matches the stored connection entry and passes its
		/// Name, together with the bool argument, to
		/// ToValueTupleNameCache.getOffsetGetInvalidPathChars.
		/// </summary>
		private static void PairNotify(ref int nextStep, ref int exitCode, ref int target, ref ConnectionPairContext context, ref AudioPlaybackConnection connection, RegistryKeySectionManaged self, bool value)
		{
			ToValueTupleNameCache.getOffsetGetInvalidPathChars(self._devices.FirstOrDefault(new Func<DeviceInformation, bool>(context.OemPeriodFindEnumerableElementType)).Name, value);
			exitCode = 0;
		}

		private static void StateCheckOpened(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref string logPath, ref int? level, AudioPlaybackConnection connection, RegistryKeySectionManaged self)
		{
			nextStep = connection.State == AudioPlaybackConnectionState.Opened ? 28 : 29;
		}

		/// <summary>
		/// Disconnect counterpart of MenuSetConnectCaption, followed by the same isChecked branch.
		/// </summary>
		private static void MenuSetDisconnectCaption(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			caption = MagicPods.Properties.Resources.Text_ContextMenu_StreamingDevice_Disconnect;
			nextStep = isChecked ? 36 : 35;
		}

		private static ValueSet ValuesLeave(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			exitCode = 3;
			target = 57;
			return default;
		}

		/// <summary>
		/// Disposes the sorted enumerator and ends the menu flow with exit code 1, the same code
		/// MenuFinish gives.
		/// </summary>
		private static void MenuDisposeEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			enumerator.Dispose();
			exitCode = 1;
		}

		/// <summary>
		/// Prepares the struct machine and calls Start, which runs MoveNext on this thread until
		/// the first await that is not yet complete, so the caller does not wait for OpenAsync.
		/// State must be -1 before Start so that neither ResumeCheck nor ResumeCheckOpen takes a
		/// resume branch.
		/// </summary>
		private static void ConnectStart(ref int nextStep, ref int exitCode, ref int target, ref ConnectStateMachine machine, RegistryKeySectionManaged self, string deviceId)
		{
			machine.Builder = AsyncVoidMethodBuilder.Create();
			machine.Owner = self;
			machine.DeviceId = deviceId;
			machine.State = -1;
			machine.Builder.Start(ref machine);
			exitCode = 0;
		}

		/// <summary>
		/// A connected device goes to step 61, an unconnected one to step 62.
		/// </summary>
		private static void ClickCheckConnected(ref int nextStep, ref int exitCode, ref int target, ref MenuItemClickContext context, ref CustomContextMenu.ContextMenuItem item, ref object tag, RegistryKeySectionManaged self, object sender)
		{
			nextStep = self._connections.ContainsKey(context.Device.Id) ? 61 : 62;
		}

		/// <summary>
		/// With no open connections the flow takes step 13; with any open connection it takes step
		/// 14.
		/// </summary>
		private static void ModeCheckConnections(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			nextStep = self._connections.Count == 0 ? 13 : 14;
		}

		/// <summary>
		/// Compares mode with one named member of the StreamingMode alias; equality goes to step
		/// 20, any other value to step 18.
		/// </summary>
		private static void ModeCheckSpecial(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			nextStep = mode == StreamingMode.DoNotAddrOfCspParentWindowHandleAssemblyReferenceDependentAssemblyEntryFieldId ? 20 : 18;
		}

		private static ValueSet ValuesMoveNext(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			nextStep = enumerator.MoveNext() ? 51 : 53;
			return default;
		}

		/// <summary>
		/// Builds the same item as MenuAddItem, but always enabled. The empty char array becomes an
		/// empty string argument. StreamingContextSequence is subscribed to the new item's Click
		/// event, and the loop advances with MoveNext: step 32 while devices remain, step 38 after
		/// the last one.
		/// </summary>
		private static void MenuAddEnabledItem(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			isEnabled = true;
			char[] empty = new char[0];
			buffer = empty;
			menu.AddContextMenuItem(-1, string.Format(caption, device.Name), new string(empty), CustomContextMenu.Icons.Streaming, isChecked, isEnabled, device).Click += self.StreamingContextSequence;
			nextStep = enumerator.MoveNext() ? 32 : 38;
		}

		private static void ClickExit(ref int nextStep, ref int exitCode, ref int target, ref MenuItemClickContext context, ref CustomContextMenu.ContextMenuItem item, ref object tag, RegistryKeySectionManaged self, object sender)
		{
			exitCode = 0;
		}

		/// <summary>
		/// Removes the matched device, using the first equal entry in the collection, then leaves
		/// with the same exit code and target as UpdateLeave.
		/// </summary>
		private static void UpdateRemoveDevice(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			self._devices.Remove(device);
			exitCode = 14;
			target = 11;
		}

		private static void MenuLeave(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			exitCode = 5;
			target = 42;
		}

		/// <summary>
		/// The only Values* step that returns the assembled set, after the loop has added every
		/// device.
		/// </summary>
		private static ValueSet ValuesReturn(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			ValueSet result = values;
			exitCode = 0;
			return result;
		}

		private static void IdExit(ref int nextStep, ref int exitCode, ref int target, RegistryKeySectionManaged self, string deviceId)
		{
			exitCode = 0;
		}

		private static void MenuMoveNext(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			nextStep = enumerator.MoveNext() ? 32 : 38;
		}

		private static void ModeExit(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			exitCode = 0;
		}

		private static void UpdateFinish(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			exitCode = 13;
		}

		/// <summary>
		/// Walks _devices in insertion order; UpdateDisposeEnumerator disposes this enumerator
		/// later.
		/// </summary>
		private static void UpdateGetEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			enumerator = self._devices.GetEnumerator();
			nextStep = 3;
		}

		/// <summary>
		/// Builds a three-entry ValueSet for one device: its Id, its Name, and a bool that is true
		/// when _connections holds that Id. The three keys are 2, 4 and 9 characters long, so the
		/// Add calls cannot collide. isConnected is also written back to the caller's local.
		/// </summary>
		private static ValueSet DeviceToValueSet(ref int nextStep, ref int exitCode, ref int target, ref bool isConnected, ref object buffer, RegistryKeySectionManaged self, DeviceInformation device)
		{
			ValueSet values = new ValueSet();
			isConnected = self._connections.ContainsKey(device.Id);

			char[] idKey = new char[]
			{
				(char)(1731827892u ^ 1731827933u), (char)(130431009u ^ 130431045u)
			};
			buffer = idKey;
			values.Add(new string(idKey), device.Id);

			char[] nameKey = new char[]
			{
				(char)(2035982005u ^ 2035982043u), (char)(1555509391u ^ 1555509486u), (char)(196143622u ^ 196143723u), (char)(1244172793u ^ 1244172700u)
			};
			buffer = nameKey;
			values.Add(new string(nameKey), device.Name);

			char[] connectedKey = new char[]
			{
				(char)(745475577u ^ 745475482u), (char)(775225713u ^ 775225630u), (char)(696748484u ^ 696748458u), (char)(121854478u ^ 121854560u),
				(char)(342058942u ^ 342058971u), (char)(892749284u ^ 892749191u), (char)(301103190u ^ 301103138u), (char)(1758645437u ^ 1758645464u),
				(char)(1947743578u ^ 1947743550u)
			};
			buffer = connectedKey;
			values.Add(new string(connectedKey), isConnected);

			exitCode = 0;
			return values;
		}

		/// <summary>
		/// Stores each device under its zero-based position as a string key, so three devices give
		/// the keys "0", "1" and "2" and index ends at 3. The value is whatever
		/// CreateFromUrlTokenSource builds for that device.
		/// </summary>
		private static ValueSet ValuesAddCurrent(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			device = enumerator.Current;
			values.Add(index.ToString(), self.CreateFromUrlTokenSource(device));
			index = index + 1;
			nextStep = enumerator.MoveNext() ? 51 : 53;
			return default;
		}

		private static ValueSet ValuesCheckEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			nextStep = enumerator != null ? 55 : 56;
			return default;
		}

		/// <summary>
		/// The Dictionary enumerator is a struct passed by ref, so Dispose acts on the loop's own
		/// copy rather than on a duplicate.
		/// </summary>
		private static void DisconnectAllDisposeEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref object buffer, ref string logPath, ref int? level, ref Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, RegistryKeySectionManaged self)
		{
			enumerator.Dispose();
			exitCode = 2;
		}

		/// <summary>
		/// Started goes to step 71 at once; every other status goes to step 70.
		/// WatcherCheckCompleted sends EnumerationCompleted to the same step 71 and any remaining
		/// status to step 72.
		/// </summary>
		private static void WatcherCheckStarted(ref int nextStep, ref int exitCode, ref int target, Exception error, ref object buffer, ref string logPath, ref int? level, ref Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, RegistryKeySectionManaged self)
		{
			nextStep = self._deviceWatcher.Status == DeviceWatcherStatus.Started ? 71 : 70;
		}

		/// <summary>
		/// Treats the enum's zero value separately: any non-zero mode goes to step 17, zero goes to
		/// step 19.
		/// </summary>
		private static void ModeCheckNonZero(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			nextStep = mode != 0 ? 17 : 19;
		}

		private static ValueSet ValuesDisposeEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			enumerator.Dispose();
			exitCode = 4;
			return default;
		}

		/// <summary>
		/// The same ContainsKey test the menu uses, applied to a bare device id.
		/// </summary>
		private static void IdCheckConnected(ref int nextStep, ref int exitCode, ref int target, RegistryKeySectionManaged self, string deviceId)
		{
			nextStep = self._connections.ContainsKey(deviceId) ? 23 : 24;
		}

		private static void WatcherCheckCompleted(ref int nextStep, ref int exitCode, ref int target, Exception error, ref object buffer, ref string logPath, ref int? level, ref Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, RegistryKeySectionManaged self)
		{
			nextStep = self._deviceWatcher.Status == DeviceWatcherStatus.EnumerationCompleted ? 71 : 72;
		}

		private static ValueSet ValuesFinish(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			exitCode = 4;
			return default;
		}

		/// <summary>
		/// Adds one item showing the formatted caption and the Streaming icon, checked when the
		/// device is connected. It is enabled only while _connections is empty: with one open
		/// connection Count is 1, so every item built here is disabled.
		/// </summary>
		private static void MenuAddItem(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			isEnabled = self._connections.Count == 0;
			char[] empty = new char[0];
			buffer = empty;
			menu.AddContextMenuItem(-1, string.Format(caption, device.Name), new string(empty), CustomContextMenu.Icons.Streaming, isChecked, isEnabled, device).Click += self.StreamingContextSequence;
			nextStep = enumerator.MoveNext() ? 32 : 38;
		}

		private static void MenuCheckEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			nextStep = enumerator != null ? 40 : 41;
		}

		/// <summary>
		/// Takes whichever entry the dictionary enumerates first. On an empty map FirstOrDefault
		/// yields default(KeyValuePair), whose null Key sends the flow to step 66 instead of step
		/// 67.
		/// </summary>
		private static void PairTakeFirst(ref int nextStep, ref int exitCode, ref int target, ref ConnectionPairContext context, ref AudioPlaybackConnection connection, RegistryKeySectionManaged self, bool value)
		{
			context = new ConnectionPairContext();
			context.Connection = self._connections.FirstOrDefault();
			string key = context.Connection.Key;
			connection = context.Connection.Value;
			nextStep = key != null ? 67 : 66;
		}

		private static void UpdateDisposeEnumerator(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			enumerator.Dispose();
			exitCode = 13;
		}

		/// <summary>
		/// Queues the context's work on the thread pool and returns at once. The Task is not
		/// awaited, so an exception thrown inside it never reaches this click handler.
		/// </summary>
		private static void ClickRunToggle(ref int nextStep, ref int exitCode, ref int target, ref MenuItemClickContext context, ref CustomContextMenu.ContextMenuItem item, ref object tag, RegistryKeySectionManaged self, object sender)
		{
			Task.Run(new Action(context.PaddingForRegistryView));
			exitCode = 0;
		}

		private static void MenuFinish(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			exitCode = 1;
		}

		/// <summary>
		/// An empty _devices list sends the menu flow to step 44; otherwise it goes to step 43.
		/// </summary>
		private static void MenuCheckAny(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			nextStep = self._devices.Count > 0 ? 43 : 44;
		}

		private static void UpdateMark(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			self.MarkLabelDXDSN(update.Id);
			exitCode = 0;
		}

		/// <summary>
		/// Writes an info-level line to the instance's log file and changes no other state.
		/// </summary>
		private static void StateLog(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref string logPath, ref int? level, AudioPlaybackConnection connection, RegistryKeySectionManaged self)
		{
			char[] chars = new char[]
			{
				(char)(1780756307u ^ 1780756240u), (char)(1483953616u ^ 1483953599u), (char)(446377980u ^ 446377874u), (char)(1224756824u ^ 1224756790u),
				(char)(769841302u ^ 769841395u), (char)(1313686589u ^ 1313686622u), (char)(480310975u ^ 480310987u), (char)(836936277u ^ 836936240u),
				(char)(1356826304u ^ 1356826276u)
			};
			buffer = chars;
			string text = new string(chars);
			logPath = self._logFilePath;
			level = null;
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(text, null, level, logPath);
			exitCode = 0;
		}

		private static void PairExit(ref int nextStep, ref int exitCode, ref int target, ref ConnectionPairContext context, ref AudioPlaybackConnection connection, RegistryKeySectionManaged self, bool value)
		{
			exitCode = 0;
		}

		private static void ModeExitOther(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref int? level, RegistryKeySectionManaged self, StreamingMode mode)
		{
			exitCode = 0;
		}

		/// <summary>
		/// Advances over _connections: step 74 handles each entry, and step 76 follows the last
		/// one.
		/// </summary>
		private static void DisconnectAllMoveNext(ref int nextStep, ref int exitCode, ref int target, Exception error, ref object buffer, ref string logPath, ref int? level, ref Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, RegistryKeySectionManaged self)
		{
			nextStep = enumerator.MoveNext() ? 74 : 76;
		}

		/// <summary>
		/// Sends the StreamngDeviceConnectionUpdated message with whatever CreateFromUrlTokenSource
		/// builds for the found device.
		/// </summary>
		private static void NotifyUpdated(ref int nextStep, ref int exitCode, ref int target, ref DeviceIdMatch match, ref DeviceInformation device, string deviceId, RegistryKeySectionManaged self)
		{
			MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(UwpConnectionMessages.StreamngDeviceConnectionUpdated, self.CreateFromUrlTokenSource(device));
			exitCode = 0;
		}

		/// <summary>
		/// Calls MarkLabelDXDSN with the connection's DeviceId before writing the info line, so the
		/// mark runs first.
		/// </summary>
		private static void StateMarkAndLog(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref string logPath, ref int? level, AudioPlaybackConnection connection, RegistryKeySectionManaged self)
		{
			self.MarkLabelDXDSN(connection.DeviceId);
			char[] chars = new char[]
			{
				(char)(1312671855u ^ 1312671787u), (char)(2071805306u ^ 2071805203u), (char)(600114943u ^ 600114828u), (char)(231089980u ^ 231090015u),
				(char)(204609147u ^ 204609044u), (char)(1049112543u ^ 1049112497u), (char)(982219274u ^ 982219364u), (char)(1736833484u ^ 1736833449u),
				(char)(1050615751u ^ 1050615716u), (char)(1343162730u ^ 1343162654u), (char)(688563232u ^ 688563269u), (char)(458640188u ^ 458640216u)
			};
			buffer = chars;
			string text = new string(chars);
			logPath = self._logFilePath;
			level = null;
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(text, null, level, logPath);
			exitCode = 0;
		}

		/// <summary>
		/// Same shape as StateLog, with a different info message.
		/// </summary>
		private static void StateLogOther(ref int nextStep, ref int exitCode, ref int target, ref object buffer, ref string logPath, ref int? level, AudioPlaybackConnection connection, RegistryKeySectionManaged self)
		{
			char[] chars = new char[]
			{
				(char)(261375627u ^ 261375710u), (char)(473935034u ^ 473935060u), (char)(397301330u ^ 397301305u), (char)(1110076594u ^ 1110076636u),
				(char)(513653648u ^ 513653759u), (char)(230484953u ^ 230484910u), (char)(1830978431u ^ 1830978321u)
			};
			buffer = chars;
			string text = new string(chars);
			logPath = self._logFilePath;
			level = null;
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(text, null, level, logPath);
			exitCode = 0;
		}

		/// <summary>
		/// Looks the id up in _devices through a DeviceIdMatch context. Without a match
		/// FirstOrDefault returns null and the flow takes step 47; a found device takes step 46.
		/// </summary>
		private static void NotifyFindDevice(ref int nextStep, ref int exitCode, ref int target, ref DeviceIdMatch match, ref DeviceInformation device, string deviceId, RegistryKeySectionManaged self)
		{
			match = new DeviceIdMatch();
			match.DeviceId = deviceId;
			device = self._devices.FirstOrDefault(new Func<DeviceInformation, bool>(match.TOKENUSERgetProgIdRedirectionSection));
			nextStep = device != null ? 46 : 47;
		}

		/// <summary>
		/// The item's Tag is cast with as, so a tag that is not a DeviceInformation ends at step
		/// 63, the same step as a sender that is not a menu item.
		/// </summary>
		private static void ClickReadTag(ref int nextStep, ref int exitCode, ref int target, ref MenuItemClickContext context, ref CustomContextMenu.ContextMenuItem item, ref object tag, RegistryKeySectionManaged self, object sender)
		{
			tag = item.Tag;
			context.Device = tag as DeviceInformation;
			nextStep = context.Device != null ? 60 : 63;
		}

		/// <summary>
		/// Marks the clicked device through MarkLabelDXDSN, using its Id.
		/// </summary>
		private static void ClickMark(ref int nextStep, ref int exitCode, ref int target, ref MenuItemClickContext context, ref CustomContextMenu.ContextMenuItem item, ref object tag, RegistryKeySectionManaged self, object sender)
		{
			self.MarkLabelDXDSN(context.Device.Id);
			exitCode = 0;
		}

		private static void MenuExit(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			exitCode = 0;
		}

		/// <summary>
		/// Creates the per-click context that the later click steps share. A sender that is not a
		/// ContextMenuItem goes to step 63.
		/// </summary>
		private static void ClickStart(ref int nextStep, ref int exitCode, ref int target, ref MenuItemClickContext context, ref CustomContextMenu.ContextMenuItem item, ref object tag, RegistryKeySectionManaged self, object sender)
		{
			context = new MenuItemClickContext();
			context.Owner = self;
			item = sender as CustomContextMenu.ContextMenuItem;
			nextStep = item != null ? 59 : 63;
		}

		private static void MenuGoToNext(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isChecked, ref string caption, ref bool isEnabled, ref object buffer, RegistryKeySectionManaged self, CustomContextMenu.ContextMenu menu)
		{
			nextStep = 37;
		}

		/// <summary>
		/// Appends without checking for an existing entry with the same Id, so adding an equal
		/// device a second time creates a second entry.
		/// </summary>
		private static void AddDevice(ref int nextStep, ref int exitCode, ref int target, RegistryKeySectionManaged self, DeviceInformation device)
		{
			self._devices.Add(device);
			exitCode = 0;
		}

		private static void UpdateGoToNext(ref int nextStep, ref int exitCode, ref int target, Exception error, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self, DeviceInformationUpdate update)
		{
			nextStep = 6;
		}

		/// <summary>
		/// Starts the ValueSet loop with index 0 over _devices in insertion order, unlike the menu,
		/// which orders by name.
		/// </summary>
		private static ValueSet ValuesStart(ref int nextStep, ref int exitCode, ref int target, Exception error, ref ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, RegistryKeySectionManaged self)
		{
			values = new ValueSet();
			index = 0;
			enumerator = self._devices.GetEnumerator();
			nextStep = 50;
			return default;
		}

		/// <summary>
		/// Calls MarkLabelDXDSN with each connection's key, then advances the same way
		/// DisconnectAllMoveNext does.
		/// </summary>
		private static void DisconnectAllMarkCurrent(ref int nextStep, ref int exitCode, ref int target, Exception error, ref object buffer, ref string logPath, ref int? level, ref Dictionary<string, AudioPlaybackConnection>.Enumerator enumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, RegistryKeySectionManaged self)
		{
			entry = enumerator.Current;
			self.MarkLabelDXDSN(entry.Key);
			nextStep = enumerator.MoveNext() ? 74 : 76;
		}

		#endregion Methods

	}
}
