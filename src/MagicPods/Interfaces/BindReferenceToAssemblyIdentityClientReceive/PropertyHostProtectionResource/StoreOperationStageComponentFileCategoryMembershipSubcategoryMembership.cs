/*
 * Keeps a Windows Forms NotifyIcon in step with Bluetooth headphone events. It records which
 * device IDs are connected and the last battery dictionary per device, and picks an icon state and
 * text from the device connection status, the program status or the adapter state, logging each
 * change through ServiceLog. Every step is a static method that takes the instance as self plus
 * ref locals shared with neighbouring steps, and each either writes a step number into next or
 * sets flow, so related steps chain as cast, branch, update, apply. Battery data also goes to the
 * tile service and, depending on application settings, onto the icon or its tooltip. A nested
 * async state machine logs, waits 2000 ms and then calls back into its owner.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using MagicPods;
using MagicPods.Bluetooth;
using Microsoft.Win32;
using NAudio.CoreAudioApi;
using NAudio.CoreAudioApi.Interfaces;
using Windows.Foundation.Collections;
using TrayService = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership;
using HeadphoneDevice = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
using TrayIconState = NAudio.CoreAudioApi.FieldTypessetNegativeSign.IAppDomainSetupgetDependentAssembly;
using ProgramStatus = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice;
using BatteryReport = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle;
using AudioWatcher = MagicPodsUI.Services.TileService;
using TrayIconMenu = NAudio.CoreAudioApi.ImpersonationQueryResultResourceManagerGetSatelliteAssemblySucceeded.EnvoySinksUsers;
using ServiceLog = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using BatteryFormatter = NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace;
using PopupWindow = MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource
{
  internal partial class StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership
  {
    /// <summary>
    /// Passed as the source argument of every ServiceLog call in this file, including the call made
    /// by the nested state machine through its owner field.
    /// </summary>
    private readonly string logSource;
    /// <summary>
    /// The tray icon itself. Click handlers are attached and detached here, TrayIconMenu helpers
    /// draw state, battery and tooltip onto it, and ShutDown disposes it, so no step may use it
    /// after shutdown.
    /// </summary>
    private NotifyIcon notifyIcon;
    /// <summary>
    /// Tile service that UpdateAudioAndBranchOnSetting feeds with a device ID and its levels.
    /// ClearTile is called by StopAudioWatcher, StopAudioOnStatus, ShowClassicNotSupported and
    /// ShutDown.
    /// </summary>
    private AudioWatcher audioWatcher;
    /// <summary>
    /// Ordered IDs of connected devices. The last entry counts as the latest device:
    /// BranchOnLatestDevice and BranchOnLatestBatteryKnown both index Count - 1, which throws on an
    /// empty list, so those steps need a prior non-empty check. List.Remove drops only the first
    /// matching entry.
    /// </summary>
    private List<string> connectedDeviceIds;
    /// <summary>
    /// Maps a device ID to the latest battery dictionary received for it. StoreBatteryUpdate
    /// overwrites the entry, and the removal, disconnect and reset steps delete it.
    /// Dictionary.Remove on a missing key returns false and does not throw.
    /// </summary>
    private Dictionary<string, Dictionary<string, int>> batteryLevels;
    /// <summary>
    /// Last state handed to SetTrayIcon. RefreshIcon reapplies it with empty text, and
    /// BranchOnIconState compares its numeric value with 2.
    /// </summary>
    private TrayIconState iconState;

    private static void LogDeviceStateChange(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Fills a 28-element char array element by element, each element the XOR of two constants,
      // and keeps it in the shared buffer local. LogNamedDeviceStateChange builds the identical
      // characters.
      char[] chars = new char[28];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (2045145871U ^ 2045145903U);
      ((char[]) buffer)[1] = (char) (1199289401U ^ 1199289432U);
      ((char[]) buffer)[2] = (char) (113834316U ^ 113834280U);
      ((char[]) buffer)[3] = (char) (1718263728U ^ 1718263764U);
      ((char[]) buffer)[4] = (char) (928133390U ^ 928133483U);
      ((char[]) buffer)[5] = (char) (478705174U ^ 478705266U);
      ((char[]) buffer)[6] = (char) (1838664005U ^ 1838664037U);
      ((char[]) buffer)[7] = (char) (1949514553U ^ 1949514573U);
      ((char[]) buffer)[8] = (char) (152649487U ^ 152649568U);
      ((char[]) buffer)[9] = (char) (2122786895U ^ 2122786927U);
      ((char[]) buffer)[10] = (char) (1037823066U ^ 1037823022U);
      ((char[]) buffer)[11] = (char) (1467917642U ^ 1467917624U);
      ((char[]) buffer)[12] = (char) (1428671333U ^ 1428671236U);
      ((char[]) buffer)[13] = (char) (1399122850U ^ 1399122881U);
      ((char[]) buffer)[14] = (char) (858813275U ^ 858813232U);
      ((char[]) buffer)[15] = (char) (376020019U ^ 376019987U);
      ((char[]) buffer)[16] = (char) (942285735U ^ 942285765U);
      ((char[]) buffer)[17] = (char) (786740282U ^ 786740315U);
      ((char[]) buffer)[18] = (char) (813673756U ^ 813673832U);
      ((char[]) buffer)[19] = (char) (1195115027U ^ 1195115111U);
      ((char[]) buffer)[20] = (char) (126244537U ^ 126244572U);
      ((char[]) buffer)[21] = (char) (886249375U ^ 886249453U);
      ((char[]) buffer)[22] = (char) (2008518535U ^ 2008518654U);
      ((char[]) buffer)[23] = (char) (1718145748U ^ 1718145780U);
      ((char[]) buffer)[24] = (char) (858467189U ^ 858467097U);
      ((char[]) buffer)[25] = (char) (350860776U ^ 350860673U);
      ((char[]) buffer)[26] = (char) (130085315U ^ 130085296U);
      ((char[]) buffer)[27] = (char) (575647015U ^ 575647059U);
      // Concatenating with a null string yields the fixed text alone. This is the variant used
      // when no device name is prefixed.
      string message = string.Concat((string) null, new string(chars));
      source = self.logSource;
      // A fresh int? has no value, so the log entry carries no numeric code. Every log step in
      // this file does the same.
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      // Both this step and LogNamedDeviceStateChange continue at step 27, the same target that
      // BeginDeviceUpdate and CastDeviceUpdate choose when data is not a usable device.
      next = 27;
    }

    private static void BranchOnIconState(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // The condition maps to 1 or 0 and is added to 62. For example, state 3 gives 63, while
      // states 0 through 2 give 62.
      next = ((int) self.iconState > 2 ? 1 : 0) * 1 + 62;
    }

    private static void ShowMultipleAdaptersFound(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // Applies the CMSSECTIONIDgetUseStdAsciiRules state with a localized resource text.
      // ShowClassicNotSupported and ShowLowEnergyNotSupported use the same state with other texts.
      self.OSDescriptionSetAttribute(TrayIconState.CMSSECTIONIDgetUseStdAsciiRules, MagicPods.Properties.Resources.Text_Icon_Bluetooth_Multiple_Adapters_Found);
      // Like most adapter-state steps, this one rejoins at 41. ShowClassicNotSupported and
      // StopAudioWatcher end with flow 0 instead.
      next = 41;
    }

    private static void BranchOnLatestDevice(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      BatteryReport report)
    {
      // A report for the most recent connected device gives 14, and any other device gives 15.
      // Count - 1 is -1 on an empty list and the indexer would throw, so this step relies on a
      // Count > 0 check such as the one in StoreBatteryUpdate having run first.
      next = (report.BtDeviceId == self.connectedDeviceIds[self.connectedDeviceIds.Count - 1] ? 0 : 1) * 1 + 14;
    }

    private static void ShowAdapterInitializationError(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // Shows the initialization-error resource text under the
      // setFaultStringWinBuiltinTerminalServerLicenseServersSid state, then rejoins at 41 like the
      // other adapter outcomes.
      self.OSDescriptionSetAttribute(TrayIconState.setFaultStringWinBuiltinTerminalServerLicenseServersSid, MagicPods.Properties.Resources.Text_Icon_Bluetooth_Initialization_Error);
      next = 41;
    }

    private static void RemoveDoubleClickHandler(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      EventHandler handler)
    {
      // Unsubscribing works only with a delegate equal to the one that was added: same target and
      // method. Removing a handler that was never added does nothing.
      self.notifyIcon.DoubleClick -= handler;
      flow = 0;
    }

    private static void FinishRemovalUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // Terminal step of the removal chain. Writing flow 0 without touching next is how every
      // finishing step in this file ends.
      flow = 0;
    }

    private static void ShowDisconnectingStatus(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Disconnecting shares the UnkCCPASCAL state with ShowConnectingStatus. Only the text and
      // the following step differ.
      iconState = TrayIconState.UnkCCPASCAL;
      // When device is null, the argument is null and string.Format renders that placeholder as
      // empty, so the text is still produced without the name.
      text = string.Format(MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Disconnecting, (object) (device != null ? device.Name : null));
      // The same data object is tried as a ProgramStatus, exactly as CastProgramStatus does. A
      // match gives 85 and anything else gives 87.
      programStatus = data as ProgramStatus;
      next = (programStatus != null ? 0 : 1) * 2 + 85;
    }

    private static void SkipAdapterState(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // Ignores this adapter state and rejoins the common step 41 without changing the icon.
      next = 41;
    }

    private static void LogDeviceRemoved(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Fills a 32-element char array from paired XOR constants. LogNamedDeviceRemoved builds the
      // same characters and prefixes the device name.
      char[] chars = new char[32];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (420207767U ^ 420207799U);
      ((char[]) buffer)[1] = (char) (1304355935U ^ 1304355885U);
      ((char[]) buffer)[2] = (char) (1351147439U ^ 1351147466U);
      ((char[]) buffer)[3] = (char) (1653647428U ^ 1653647401U);
      ((char[]) buffer)[4] = (char) (745621436U ^ 745621459U);
      ((char[]) buffer)[5] = (char) (994771192U ^ 994771086U);
      ((char[]) buffer)[6] = (char) (762007592U ^ 762007629U);
      ((char[]) buffer)[7] = (char) (2032914131U ^ 2032914103U);
      ((char[]) buffer)[8] = (char) (1821466427U ^ 1821466395U);
      ((char[]) buffer)[9] = (char) (2112737729U ^ 2112737703U);
      ((char[]) buffer)[10] = (char) (951094432U ^ 951094482U);
      ((char[]) buffer)[11] = (char) (1338856758U ^ 1338856793U);
      ((char[]) buffer)[12] = (char) (654619163U ^ 654619254U);
      ((char[]) buffer)[13] = (char) (1679955021U ^ 1679955053U);
      ((char[]) buffer)[14] = (char) (144552345U ^ 144552429U);
      ((char[]) buffer)[15] = (char) (2113559124U ^ 2113559078U);
      ((char[]) buffer)[16] = (char) (1260183627U ^ 1260183594U);
      ((char[]) buffer)[17] = (char) (808464733U ^ 808464702U);
      ((char[]) buffer)[18] = (char) (106638212U ^ 106638319U);
      ((char[]) buffer)[19] = (char) (248742068U ^ 248742036U);
      ((char[]) buffer)[20] = (char) (1779073977U ^ 1779074011U);
      ((char[]) buffer)[21] = (char) (188774448U ^ 188774481U);
      ((char[]) buffer)[22] = (char) (1187193480U ^ 1187193596U);
      ((char[]) buffer)[23] = (char) (1851448110U ^ 1851448154U);
      ((char[]) buffer)[24] = (char) (541570549U ^ 541570448U);
      ((char[]) buffer)[25] = (char) (1509274965U ^ 1509274919U);
      ((char[]) buffer)[26] = (char) (1192120306U ^ 1192120203U);
      ((char[]) buffer)[27] = (char) (1158896496U ^ 1158896464U);
      ((char[]) buffer)[28] = (char) (1338254513U ^ 1338254557U);
      ((char[]) buffer)[29] = (char) (543172215U ^ 543172126U);
      ((char[]) buffer)[30] = (char) (859796539U ^ 859796552U);
      ((char[]) buffer)[31] = (char) (577272614U ^ 577272658U);
      // Concatenating with null leaves just the fixed text. This is the unnamed form of the
      // removal message.
      string message = string.Concat((string) null, new string(chars));
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      // Routes on the hasDevices flag computed by ForgetDisconnectedDevice: true gives 29, false
      // gives 28. BranchOnRemainingDevices and LogNamedDeviceRemoved use the same formula, so all
      // three converge.
      next = (hasDevices ? 1 : 0) * 1 + 28;
    }

    private static ValueSet ReturnBatteryValues(
      ref int next,
      ref int flow,
      ref int resume,
      Exception error,
      ref ValueSet values,
      ref Dictionary<string, int>.KeyCollection.Enumerator keys,
      ref string key,
      Dictionary<string, int> levels)
    {
      // Final step of the battery-to-ValueSet loop. It is the only loop step that returns the
      // filled set; BeginBatteryValues, EnterBatteryLoop, MoveToNextBatteryKey, AddBatteryValue,
      // DisposeBatteryKeys and LeaveBatteryLoop all return null.
      ValueSet result = values;
      flow = 0;
      return result;
    }

    private static void ResetDevices(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self)
    {
      // Clears both collections together, so no battery entry survives without its device, and the
      // reverse also holds.
      self.connectedDeviceIds.Clear();
      self.batteryLevels.Clear();
      char[] emptyChars = new char[0];
      buffer = emptyChars;
      // Applies icon state 0 with empty text, the same call made by ResetIconAfterRemoval and
      // ApplyDefaultIconStateForAdapter.
      self.OSDescriptionSetAttribute((TrayIconState) 0, new string(emptyChars));
      // After resetting, the step logs a fixed 26-character message built from XOR pairs.
      char[] chars = new char[26];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (1087346189U ^ 1087346265U);
      ((char[]) buffer)[1] = (char) (749767444U ^ 749767526U);
      ((char[]) buffer)[2] = (char) (1944425719U ^ 1944425622U);
      ((char[]) buffer)[3] = (char) (1786591799U ^ 1786591822U);
      ((char[]) buffer)[4] = (char) (1400214224U ^ 1400214256U);
      ((char[]) buffer)[5] = (char) (635894350U ^ 635894311U);
      ((char[]) buffer)[6] = (char) (1964645675U ^ 1964645704U);
      ((char[]) buffer)[7] = (char) (1045782422U ^ 1045782521U);
      ((char[]) buffer)[8] = (char) (1902172029U ^ 1902171923U);
      ((char[]) buffer)[9] = (char) (686767995U ^ 686767963U);
      ((char[]) buffer)[10] = (char) (235383188U ^ 235383270U);
      ((char[]) buffer)[11] = (char) (809883391U ^ 809883290U);
      ((char[]) buffer)[12] = (char) (2094820260U ^ 2094820311U);
      ((char[]) buffer)[13] = (char) (222296776U ^ 222296749U);
      ((char[]) buffer)[14] = (char) (641225269U ^ 641225281U);
      ((char[]) buffer)[15] = (char) (1132969620U ^ 1132969652U);
      ((char[]) buffer)[16] = (char) (420181566U ^ 420181578U);
      ((char[]) buffer)[17] = (char) (1087320071U ^ 1087320168U);
      ((char[]) buffer)[18] = (char) (1398451073U ^ 1398451105U);
      ((char[]) buffer)[19] = (char) (1621668582U ^ 1621668482U);
      ((char[]) buffer)[20] = (char) (652196131U ^ 652196166U);
      ((char[]) buffer)[21] = (char) (2026186920U ^ 2026186958U);
      ((char[]) buffer)[22] = (char) (1886617671U ^ 1886617638U);
      ((char[]) buffer)[23] = (char) (471008216U ^ 471008173U);
      ((char[]) buffer)[24] = (char) (12935303U ^ 12935403U);
      ((char[]) buffer)[25] = (char) (843926225U ^ 843926181U);
      string message = new string(chars);
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      // Finishes directly and does not select a next step.
      flow = 0;
    }

    private static void ApplyIconStateSix(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // A zero-length char array produces an empty string, which is passed as the icon text.
      char[] emptyChars = new char[0];
      buffer = emptyChars;
      // Uses the raw enum value 6. ApplyIconStateSixForAdapter makes the identical call.
      self.OSDescriptionSetAttribute((TrayIconState) 6, new string(emptyChars));
      next = 41;
    }

    private static void BranchOnSearching(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Dereferences programStatus, so it must be reached only after CastProgramStatus or
      // ShowDisconnectingStatus found a non-null value, which they route to 85. Searching gives
      // 86, any other state 87.
      next = (programStatus.ProgramState == ProgramState.Searching ? 0 : 1) + 86;
    }

    private static void BranchOnTrayIconMode(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self,
      Dictionary<string, int> levels,
      string deviceId)
    {
      // Assembles a 22-character settings key from XOR pairs. ShowBatteryIconAndBranch builds the
      // same key and compares with the same value.
      char[] keyChars = new char[22];
      buffer = keyChars;
      ((char[]) buffer)[0] = (char) (2096259239U ^ 2096259269U);
      ((char[]) buffer)[1] = (char) (307906247U ^ 307906214U);
      ((char[]) buffer)[2] = (char) (187078095U ^ 187078075U);
      ((char[]) buffer)[3] = (char) (1901501961U ^ 1901502077U);
      ((char[]) buffer)[4] = (char) (606462178U ^ 606462087U);
      ((char[]) buffer)[5] = (char) (1623391923U ^ 1623391937U);
      ((char[]) buffer)[6] = (char) (1729961004U ^ 1729961045U);
      ((char[]) buffer)[7] = (char) (668200730U ^ 668200773U);
      ((char[]) buffer)[8] = (char) (717000688U ^ 717000580U);
      ((char[]) buffer)[9] = (char) (2081692014U ^ 2081691932U);
      ((char[]) buffer)[10] = (char) (1544357423U ^ 1544357454U);
      ((char[]) buffer)[11] = (char) (723308931U ^ 723309050U);
      ((char[]) buffer)[12] = (char) (1998760008U ^ 1998759959U);
      ((char[]) buffer)[13] = (char) (1197182242U ^ 1197182283U);
      ((char[]) buffer)[14] = (char) (823737630U ^ 823737725U);
      ((char[]) buffer)[15] = (char) (82839238U ^ 82839209U);
      ((char[]) buffer)[16] = (char) (2044318247U ^ 2044318281U);
      ((char[]) buffer)[17] = (char) (1484697586U ^ 1484697517U);
      ((char[]) buffer)[18] = (char) (433438853U ^ 433438961U);
      ((char[]) buffer)[19] = (char) (714834376U ^ 714834353U);
      ((char[]) buffer)[20] = (char) (127354791U ^ 127354839U);
      ((char[]) buffer)[21] = (char) (1737217769U ^ 1737217676U);
      // LoadApplicationSetting returns object, and the cast assumes a string or null. Any other
      // type would throw InvalidCastException.
      string setting = (string) MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(keyChars));
      // Builds the 7-character value that the setting is compared with.
      char[] valueChars = new char[7];
      buffer = valueChars;
      ((char[]) buffer)[0] = (char) (579042102U ^ 579042162U);
      ((char[]) buffer)[1] = (char) (1940105326U ^ 1940105223U);
      ((char[]) buffer)[2] = (char) (353401350U ^ 353401441U);
      ((char[]) buffer)[3] = (char) (1480797670U ^ 1480797583U);
      ((char[]) buffer)[4] = (char) (567583057U ^ 567583013U);
      ((char[]) buffer)[5] = (char) (1601607385U ^ 1601607352U);
      ((char[]) buffer)[6] = (char) (493954928U ^ 493954844U);
      // String equality is ordinal, and a null setting never matches. A match gives 99; otherwise
      // the step gives 101, the same step ShowBatteryInTrayIcon continues to.
      next = (setting == new string(valueChars) ? 0 : 1) * 2 + 99;
    }

    private static void ShowBatteryInTrayIcon(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self,
      Dictionary<string, int> levels,
      string deviceId)
    {
      // Draws the battery levels onto the tray icon through TrayIconMenu, then moves on to 101,
      // the mismatch target of the tray-mode check.
      TrayIconMenu.IsServerGCNotOnFaulted(self.notifyIcon, levels);
      next = 101;
    }

    private static ValueSet AddBatteryValue(
      ref int next,
      ref int flow,
      ref int resume,
      Exception error,
      ref ValueSet values,
      ref Dictionary<string, int>.KeyCollection.Enumerator keys,
      ref string key,
      Dictionary<string, int> levels)
    {
      // keys is a struct enumerator passed by ref. Copying it would lose its position, so every
      // loop step takes it by reference.
      key = keys.Current;
      ((IDictionary<string, object>) values).Add(key, (object) levels[key]);
      // Reads the current key and adds it to the ValueSet with its level boxed as object. Keys
      // from one dictionary are unique, so Add cannot meet a duplicate. MoveNext returning true
      // gives 1 * -2 + 9 = 7, and false gives 9.
      next = (keys.MoveNext() ? 1 : 0) * -2 + 9;
      return (ValueSet) null;
    }

    private static void LogUnhandledStatus(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Builds a fixed 45-character message from XOR pairs for a status that no other branch
      // handles, logs it and ends.
      char[] chars = new char[45];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (1087346189U ^ 1087346255U);
      ((char[]) buffer)[1] = (char) (749767444U ^ 749767541U);
      ((char[]) buffer)[2] = (char) (1944425719U ^ 1944425603U);
      ((char[]) buffer)[3] = (char) (1786591799U ^ 1786591811U);
      ((char[]) buffer)[4] = (char) (1400214224U ^ 1400214197U);
      ((char[]) buffer)[5] = (char) (635894350U ^ 635894332U);
      ((char[]) buffer)[6] = (char) (1964645675U ^ 1964645714U);
      ((char[]) buffer)[7] = (char) (1045782422U ^ 1045782454U);
      ((char[]) buffer)[8] = (char) (1902172029U ^ 1902171924U);
      ((char[]) buffer)[9] = (char) (686767995U ^ 686767893U);
      ((char[]) buffer)[10] = (char) (235383188U ^ 235383282U);
      ((char[]) buffer)[11] = (char) (809883391U ^ 809883280U);
      ((char[]) buffer)[12] = (char) (2094820260U ^ 2094820228U);
      ((char[]) buffer)[13] = (char) (222296776U ^ 222296745U);
      ((char[]) buffer)[14] = (char) (641225269U ^ 641225283U);
      ((char[]) buffer)[15] = (char) (1132969620U ^ 1132969717U);
      ((char[]) buffer)[16] = (char) (420181566U ^ 420181591U);
      ((char[]) buffer)[17] = (char) (1087320071U ^ 1087320171U);
      ((char[]) buffer)[18] = (char) (1398451073U ^ 1398451168U);
      ((char[]) buffer)[19] = (char) (1621668582U ^ 1621668484U);
      ((char[]) buffer)[20] = (char) (652196131U ^ 652196175U);
      ((char[]) buffer)[21] = (char) (2026186920U ^ 2026186957U);
      ((char[]) buffer)[22] = (char) (1886617671U ^ 1886617707U);
      ((char[]) buffer)[23] = (char) (471008216U ^ 471008248U);
      ((char[]) buffer)[24] = (char) (12935303U ^ 12935412U);
      ((char[]) buffer)[25] = (char) (843926225U ^ 843926202U);
      ((char[]) buffer)[26] = (char) (1008305847U ^ 1008305886U);
      ((char[]) buffer)[27] = (char) (836725419U ^ 836725467U);
      ((char[]) buffer)[28] = (char) (381576280U ^ 381576312U);
      ((char[]) buffer)[29] = (char) (986315246U ^ 986315149U);
      ((char[]) buffer)[30] = (char) (2105674101U ^ 2105674013U);
      ((char[]) buffer)[31] = (char) (322466638U ^ 322466607U);
      ((char[]) buffer)[32] = (char) (530500317U ^ 530500275U);
      ((char[]) buffer)[33] = (char) (1377708983U ^ 1377709008U);
      ((char[]) buffer)[34] = (char) (1645472288U ^ 1645472325U);
      ((char[]) buffer)[35] = (char) (2112127891U ^ 2112127923U);
      ((char[]) buffer)[36] = (char) (1676333883U ^ 1676333903U);
      ((char[]) buffer)[37] = (char) (30633027U ^ 30633009U);
      ((char[]) buffer)[38] = (char) (1055976934U ^ 1055976839U);
      ((char[]) buffer)[39] = (char) (666146111U ^ 666146118U);
      ((char[]) buffer)[40] = (char) (830088844U ^ 830088876U);
      ((char[]) buffer)[41] = (char) (1803908566U ^ 1803908543U);
      ((char[]) buffer)[42] = (char) (2057734436U ^ 2057734471U);
      ((char[]) buffer)[43] = (char) (650495767U ^ 650495864U);
      ((char[]) buffer)[44] = (char) (787932532U ^ 787932442U);
      string message = new string(chars);
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      flow = 0;
    }

    private static void AddDoubleClickHandler(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      EventHandler handler)
    {
      // Attaches the double-click handler. Unlike the other handler steps, this one leaves flow at
      // 2 instead of 0.
      self.notifyIcon.DoubleClick += handler;
      flow = 2;
    }

    private static bool ReportNoBattery(
      ref int next,
      ref int flow,
      ref int resume,
      ref string deviceId,
      TrayService self)
    {
      // Reports that no stored battery could be shown: the result is false and flow ends.
      bool shown = false;
      flow = 0;
      return shown;
    }

    private static void BranchOnKnownConnectedDevice(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Dereferences device, so it must follow a successful cast. An ID already in
      // connectedDeviceIds gives 27; a new one gives 20.
      next = (self.connectedDeviceIds.Contains(device.DeviceId) ? 1 : 0) * 7 + 20;
    }

    private static bool ShowStoredBattery(
      ref int next,
      ref int flow,
      ref int resume,
      ref string deviceId,
      TrayService self)
    {
      // The indexer throws KeyNotFoundException for a missing ID, so this step follows
      // BranchOnLatestBatteryKnown, which checks ContainsKey first.
      self.DictionaryKeyEnumeratorHSTRINGHEADER(deviceId, self.batteryLevels[deviceId]);
      // True signals that a stored battery was displayed. ReportNoBattery is the false
      // counterpart.
      bool shown = true;
      flow = 0;
      return shown;
    }

    private static bool BranchOnAnyDeviceForBattery(
      ref int next,
      ref int flow,
      ref int resume,
      ref string deviceId,
      TrayService self)
    {
      // With any connected device the step gives 65; with none it gives 67. The false return is
      // not the step's result, because the routing happens through next.
      next = (self.connectedDeviceIds.Count > 0 ? 0 : 1) * 2 + 65;
      return false;
    }

    private static void BeginStatusUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Sets the defaults of the status chain: the setSynchronizationMEMORYSTATUSEX state and
      // empty text. Later steps may overwrite both before ApplyStatusIcon uses them.
      iconState = TrayIconState.setSynchronizationMEMORYSTATUSEX;
      text = string.Empty;
      device = data as HeadphoneDevice;
      // A HeadphoneDevice gives 75. Any other data object, or null, gives 9 + 75 = 84, the step
      // that every status outcome also reaches.
      next = (device != null ? 0 : 1) * 9 + 75;
    }

    private static void ForgetBatteryOfDevice(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // Drops the stored battery even if the device stays listed. Removing a missing key is
      // harmless.
      self.batteryLevels.Remove(device.DeviceId);
      // A still-listed device gives 59 and an unlisted one gives 60, the same routing as
      // BranchOnDeviceStillListed.
      next = (self.connectedDeviceIds.Contains(device.DeviceId) ? 0 : 1) * 1 + 59;
    }

    private static void LogNamedDeviceStateChange(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Reading Name requires a non-null device. A null Name concatenates as an empty string.
      string name = device.Name;
      char[] chars = new char[28];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (2045145871U ^ 2045145903U);
      ((char[]) buffer)[1] = (char) (1199289401U ^ 1199289432U);
      ((char[]) buffer)[2] = (char) (113834316U ^ 113834280U);
      ((char[]) buffer)[3] = (char) (1718263728U ^ 1718263764U);
      ((char[]) buffer)[4] = (char) (928133390U ^ 928133483U);
      ((char[]) buffer)[5] = (char) (478705174U ^ 478705266U);
      ((char[]) buffer)[6] = (char) (1838664005U ^ 1838664037U);
      ((char[]) buffer)[7] = (char) (1949514553U ^ 1949514573U);
      ((char[]) buffer)[8] = (char) (152649487U ^ 152649568U);
      ((char[]) buffer)[9] = (char) (2122786895U ^ 2122786927U);
      ((char[]) buffer)[10] = (char) (1037823066U ^ 1037823022U);
      ((char[]) buffer)[11] = (char) (1467917642U ^ 1467917624U);
      ((char[]) buffer)[12] = (char) (1428671333U ^ 1428671236U);
      ((char[]) buffer)[13] = (char) (1399122850U ^ 1399122881U);
      ((char[]) buffer)[14] = (char) (858813275U ^ 858813232U);
      ((char[]) buffer)[15] = (char) (376020019U ^ 376019987U);
      ((char[]) buffer)[16] = (char) (942285735U ^ 942285765U);
      ((char[]) buffer)[17] = (char) (786740282U ^ 786740315U);
      ((char[]) buffer)[18] = (char) (813673756U ^ 813673832U);
      ((char[]) buffer)[19] = (char) (1195115027U ^ 1195115111U);
      ((char[]) buffer)[20] = (char) (126244537U ^ 126244572U);
      ((char[]) buffer)[21] = (char) (886249375U ^ 886249453U);
      ((char[]) buffer)[22] = (char) (2008518535U ^ 2008518654U);
      ((char[]) buffer)[23] = (char) (1718145748U ^ 1718145780U);
      ((char[]) buffer)[24] = (char) (858467189U ^ 858467097U);
      ((char[]) buffer)[25] = (char) (350860776U ^ 350860673U);
      ((char[]) buffer)[26] = (char) (130085315U ^ 130085296U);
      ((char[]) buffer)[27] = (char) (575647015U ^ 575647059U);
      // Prefixes the device name to the same fixed text that LogDeviceStateChange logs alone.
      string message = string.Concat(name, new string(chars));
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      next = 27;
    }

    private static void BranchOnTooltipMode(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self,
      Dictionary<string, int> levels,
      string deviceId)
    {
      // Builds a different 22-character settings key from XOR pairs, used to choose the tooltip
      // display.
      char[] keyChars = new char[22];
      buffer = keyChars;
      ((char[]) buffer)[0] = (char) (1731543488U ^ 1731543458U);
      ((char[]) buffer)[1] = (char) (122965606U ^ 122965511U);
      ((char[]) buffer)[2] = (char) (1209508995U ^ 1209509111U);
      ((char[]) buffer)[3] = (char) (637288457U ^ 637288573U);
      ((char[]) buffer)[4] = (char) (1339100522U ^ 1339100431U);
      ((char[]) buffer)[5] = (char) (888199170U ^ 888199280U);
      ((char[]) buffer)[6] = (char) (986808426U ^ 986808339U);
      ((char[]) buffer)[7] = (char) (1022436661U ^ 1022436714U);
      ((char[]) buffer)[8] = (char) (87464710U ^ 87464818U);
      ((char[]) buffer)[9] = (char) (785986436U ^ 785986550U);
      ((char[]) buffer)[10] = (char) (1468342011U ^ 1468341914U);
      ((char[]) buffer)[11] = (char) (689085072U ^ 689085161U);
      ((char[]) buffer)[12] = (char) (1158959747U ^ 1158959836U);
      ((char[]) buffer)[13] = (char) (1112819664U ^ 1112819641U);
      ((char[]) buffer)[14] = (char) (217459695U ^ 217459596U);
      ((char[]) buffer)[15] = (char) (598918065U ^ 598918110U);
      ((char[]) buffer)[16] = (char) (37806646U ^ 37806680U);
      ((char[]) buffer)[17] = (char) (8401166U ^ 8401233U);
      ((char[]) buffer)[18] = (char) (1360659474U ^ 1360659558U);
      ((char[]) buffer)[19] = (char) (442045307U ^ 442045186U);
      ((char[]) buffer)[20] = (char) (508410062U ^ 508410046U);
      ((char[]) buffer)[21] = (char) (129936103U ^ 129936002U);
      // Like the tray-mode check, this assumes the setting is a string or null.
      string setting = (string) MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(keyChars));
      // Builds the 6-character value to compare with.
      char[] valueChars = new char[6];
      buffer = valueChars;
      ((char[]) buffer)[0] = (char) (1776494325U ^ 1776494260U);
      ((char[]) buffer)[1] = (char) (1936986062U ^ 1936986016U);
      ((char[]) buffer)[2] = (char) (15822551U ^ 15822518U);
      ((char[]) buffer)[3] = (char) (1160516798U ^ 1160516818U);
      ((char[]) buffer)[4] = (char) (796088U ^ 796119U);
      ((char[]) buffer)[5] = (char) (591522956U ^ 591523051U);
      // A match gives 97 and anything else gives 98.
      next = (setting == new string(valueChars) ? 0 : 1) * 1 + 97;
    }

    private static void BranchOnRemainingDevices(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Same routing as LogDeviceRemoved, but without logging: hasDevices true gives 29 and false
      // gives 28.
      next = (hasDevices ? 1 : 0) * 1 + 28;
    }

    private static void FinishBatteryUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      BatteryReport report)
    {
      // Ends the battery-report chain without further display.
      flow = 0;
    }

    private static void ForgetDisconnectedDevice(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Removes the device from both collections before recomputing hasDevices, so the recomputed
      // flag sees the list without it.
      self.connectedDeviceIds.Remove(device.DeviceId);
      self.batteryLevels.Remove(device.DeviceId);
      // Stores the result of MinorVersionGrantedSet in hasDevices, which the removal log and
      // branch steps then route on.
      hasDevices = self.MinorVersionGrantedSet();
      // A null device gives 25 and a non-null one gives 26. The choice only picks between the
      // named and unnamed follow-ups.
      next = (device == null ? 0 : 1) * 1 + 25;
    }

    private static void RefreshOwner(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self)
    {
      // Calls UsagePatternsThreadPoolWorkQueueThreadLocals on the instance directly, the same call
      // the nested state machine makes after its delay.
      self.UsagePatternsThreadPoolWorkQueueThreadLocals();
      flow = 0;
    }

    private static ValueSet DisposeBatteryKeys(
      ref int next,
      ref int flow,
      ref int resume,
      Exception error,
      ref ValueSet values,
      ref Dictionary<string, int>.KeyCollection.Enumerator keys,
      ref string key,
      Dictionary<string, int> levels)
    {
      // Disposes the key enumerator once the loop is done. flow 1 is a distinct value set only
      // here.
      keys.Dispose();
      flow = 1;
      return (ValueSet) null;
    }

    private static void StartDelayedRefresh(
      ref int next,
      ref int flow,
      ref int resume,
      ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine,
      TrayService self)
    {
      // Follows the async void pattern: Create the builder, fill the fields, then Start. Start
      // runs MoveNext synchronously until the first await that does not complete, so owner and
      // state must be set before it.
      machine.builder = AsyncVoidMethodBuilder.Create();
      machine.owner = self;
      // -1 marks a machine that has not yet awaited. BranchOnResume treats any state other than 0
      // as a fresh start.
      machine.state = -1;
      // The machine is passed by ref. On the first real await the builder boxes it, and later
      // resumptions work on that boxed copy.
      machine.builder.Start(ref machine);
      flow = 0;
    }

    private static void ApplyIconStateSixForAdapter(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // Empty text again comes from a zero-length char array.
      char[] emptyChars = new char[0];
      buffer = emptyChars;
      // Same call as ApplyIconStateSix: state 6 with empty text, then rejoin at 41.
      self.OSDescriptionSetAttribute((TrayIconState) 6, new string(emptyChars));
      next = 41;
    }

    private static void BeginRemovalUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // Data that is a PopupWindow gives 55. Anything else gives 63, the target CastRemovalData
      // also uses for a null device.
      next = (data is PopupWindow ? 0 : 1) * 8 + 55;
    }

    private static ValueSet BeginBatteryValues(
      ref int next,
      ref int flow,
      ref int resume,
      Exception error,
      ref ValueSet values,
      ref Dictionary<string, int>.KeyCollection.Enumerator keys,
      ref string key,
      Dictionary<string, int> levels)
    {
      // Starts the conversion with a new ValueSet and an enumerator over the keys of levels. Both
      // are stored through ref locals so the following steps share them.
      values = new ValueSet();
      keys = levels.Keys.GetEnumerator();
      // Continues to step 6, the first step of the enumeration loop.
      next = 6;
      return (ValueSet) null;
    }

    private static void SelectDefaultStatusIcon(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Keeps the default state and continues to the common apply step 84.
      iconState = TrayIconState.setSynchronizationMEMORYSTATUSEX;
      next = 84;
    }

    private static void LogIconRefreshed(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self)
    {
      // Builds a fixed 23-character message from XOR pairs. RefreshIcon logs the same text.
      char[] chars = new char[23];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (316818261U ^ 316818177U);
      ((char[]) buffer)[1] = (char) (1405398751U ^ 1405398701U);
      ((char[]) buffer)[2] = (char) (1549701372U ^ 1549701277U);
      ((char[]) buffer)[3] = (char) (895199492U ^ 895199613U);
      ((char[]) buffer)[4] = (char) (919667865U ^ 919667897U);
      ((char[]) buffer)[5] = (char) (673765424U ^ 673765465U);
      ((char[]) buffer)[6] = (char) (1601920308U ^ 1601920343U);
      ((char[]) buffer)[7] = (char) (987906782U ^ 987906737U);
      ((char[]) buffer)[8] = (char) (1946265867U ^ 1946265957U);
      ((char[]) buffer)[9] = (char) (901478645U ^ 901478613U);
      ((char[]) buffer)[10] = (char) (691318776U ^ 691318686U);
      ((char[]) buffer)[11] = (char) (1902026738U ^ 1902026653U);
      ((char[]) buffer)[12] = (char) (2096501865U ^ 2096501787U);
      ((char[]) buffer)[13] = (char) (1673814671U ^ 1673814764U);
      ((char[]) buffer)[14] = (char) (212695226U ^ 212695263U);
      ((char[]) buffer)[15] = (char) (1149431498U ^ 1149431530U);
      ((char[]) buffer)[16] = (char) (1009139431U ^ 1009139346U);
      ((char[]) buffer)[17] = (char) (1259141885U ^ 1259141773U);
      ((char[]) buffer)[18] = (char) (468319681U ^ 468319653U);
      ((char[]) buffer)[19] = (char) (1202312016U ^ 1202311985U);
      ((char[]) buffer)[20] = (char) (381766497U ^ 381766421U);
      ((char[]) buffer)[21] = (char) (38933125U ^ 38933216U);
      ((char[]) buffer)[22] = (char) (374617029U ^ 374616993U);
      string message = new string(chars);
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      flow = 0;
    }

    private static void DispatchOnConnectionStatus(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Null text means the status icon is applied without a device label. The named variant sets
      // the device name instead.
      text = (string) null;
      status = device.ExtendedConnectionStatus;
      // Maps the status to a step number. Values 0 to 4 become 88 to 92. Any larger value, and any
      // negative value (a negative value becomes large once cast to uint), collapses to 5 + 88 =
      // 93. For example, status 2 gives 90 and status 7 gives 93.
      int target = (int) status;
      target = target - (target - 5) * ((uint) target > 4U ? 1 : 0) + 88;
      next = target;
    }

    private static void CastRemovalData(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // A failed cast gives null, which is routed separately.
      device = data as HeadphoneDevice;
      // A device gives 56. A null device gives 63, the same step as non-popup data in
      // BeginRemovalUpdate.
      next = (device != null ? 0 : 1) * 7 + 56;
    }

    private static void StopAudioWatcher(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // Clears the tile and ends. This adapter outcome does not change the icon.
      self.audioWatcher.ClearTile();
      flow = 0;
    }

    private static void PassDataToOwner(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Hands the raw data object to SerializableRemoteServer on the instance and ends.
      self.SerializableRemoteServer(data);
      flow = 0;
    }

    private static void FinishDeviceUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Ends the device-update chain.
      flow = 0;
    }

    private static void CastDeviceUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Only a HeadphoneDevice continues: it gives 18. Null gives 9 + 18 = 27, the step that the
      // log steps also use.
      device = data as HeadphoneDevice;
      next = (device != null ? 0 : 1) * 9 + 18;
    }

    private static void UpdateAudioAndBranchOnSetting(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self,
      Dictionary<string, int> levels,
      string deviceId)
    {
      // Sends the levels to the tile service before any tray display is chosen, so the tile
      // updates whatever the settings say.
      self.audioWatcher.UpdateTile(deviceId, levels);
      // Builds a 17-character settings key from XOR pairs.
      char[] chars = new char[17];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (735974298U ^ 735974392U);
      ((char[]) buffer)[1] = (char) (1611508101U ^ 1611508196U);
      ((char[]) buffer)[2] = (char) (838084787U ^ 838084807U);
      ((char[]) buffer)[3] = (char) (72135256U ^ 72135212U);
      ((char[]) buffer)[4] = (char) (911202340U ^ 911202369U);
      ((char[]) buffer)[5] = (char) (868825674U ^ 868825656U);
      ((char[]) buffer)[6] = (char) (1365176611U ^ 1365176666U);
      ((char[]) buffer)[7] = (char) (26299011U ^ 26299100U);
      ((char[]) buffer)[8] = (char) (1592398600U ^ 1592398716U);
      ((char[]) buffer)[9] = (char) (1827654040U ^ 1827654122U);
      ((char[]) buffer)[10] = (char) (344814486U ^ 344814583U);
      ((char[]) buffer)[11] = (char) (188652187U ^ 188652258U);
      ((char[]) buffer)[12] = (char) (616848748U ^ 616848691U);
      ((char[]) buffer)[13] = (char) (1948506492U ^ 1948506389U);
      ((char[]) buffer)[14] = (char) (1714060824U ^ 1714060923U);
      ((char[]) buffer)[15] = (char) (1922842977U ^ 1922842894U);
      ((char[]) buffer)[16] = (char) (1075993119U ^ 1075993201U);
      // Unboxes the setting as bool, which throws if the value is null or not a bool. True gives
      // 96 and false gives 100.
      next = ((bool) MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(chars)) ? 0 : 1) * 4 + 96;
    }

    private static void ShowBatteryTooltipAndLog(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self,
      Dictionary<string, int> levels,
      string deviceId)
    {
      // Sets the battery tooltip through TrayIconMenu before logging.
      TrayIconMenu.VARFLAGFDEFAULTCOLLELEMCONNECTDATA(self.notifyIcon, levels);
      char[] chars = new char[27];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (1420006580U ^ 1420006646U);
      ((char[]) buffer)[1] = (char) (621465906U ^ 621465939U);
      ((char[]) buffer)[2] = (char) (178583724U ^ 178583768U);
      ((char[]) buffer)[3] = (char) (887403082U ^ 887403070U);
      ((char[]) buffer)[4] = (char) (395285470U ^ 395285435U);
      ((char[]) buffer)[5] = (char) (1073661069U ^ 1073661183U);
      ((char[]) buffer)[6] = (char) (1927042110U ^ 1927042119U);
      ((char[]) buffer)[7] = (char) (598908341U ^ 598908309U);
      ((char[]) buffer)[8] = (char) (1714323697U ^ 1714323605U);
      ((char[]) buffer)[9] = (char) (82622894U ^ 82622940U);
      ((char[]) buffer)[10] = (char) (1683051471U ^ 1683051438U);
      ((char[]) buffer)[11] = (char) (1530342307U ^ 1530342356U);
      ((char[]) buffer)[12] = (char) (1696742612U ^ 1696742586U);
      ((char[]) buffer)[13] = (char) (2029401024U ^ 2029401056U);
      ((char[]) buffer)[14] = (char) (103598279U ^ 103598248U);
      ((char[]) buffer)[15] = (char) (611527390U ^ 611527344U);
      ((char[]) buffer)[16] = (char) (637350543U ^ 637350575U);
      ((char[]) buffer)[17] = (char) (590768946U ^ 590768966U);
      ((char[]) buffer)[18] = (char) (1458711467U ^ 1458711513U);
      ((char[]) buffer)[19] = (char) (1453682120U ^ 1453682089U);
      ((char[]) buffer)[20] = (char) (1693655087U ^ 1693655126U);
      ((char[]) buffer)[21] = (char) (2040151462U ^ 2040151430U);
      ((char[]) buffer)[22] = (char) (678608612U ^ 678608525U);
      ((char[]) buffer)[23] = (char) (727077945U ^ 727077978U);
      ((char[]) buffer)[24] = (char) (1433445359U ^ 1433445248U);
      ((char[]) buffer)[25] = (char) (464168165U ^ 464168075U);
      ((char[]) buffer)[26] = (char) (359041470U ^ 359041438U);
      // Appends the text that BatteryFormatter produces for levels to a fixed 27-character prefix.
      // LogBatteryText builds the identical message.
      string message = string.Concat(new string(chars), BatteryFormatter.CurrencyNativeNameFReadOnly(levels));
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      flow = 0;
    }

    private static void ApplyStatusIcon(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Applies whatever iconState and text the earlier status steps chose. The text can be null,
      // when DispatchOnConnectionStatus ran.
      self.OSDescriptionSetAttribute(iconState, text);
      // Then logs a fixed 32-character message, the same one ApplySearchingIcon logs.
      char[] chars = new char[32];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (1646148720U ^ 1646148644U);
      ((char[]) buffer)[1] = (char) (86028202U ^ 86028248U);
      ((char[]) buffer)[2] = (char) (1829927947U ^ 1829928042U);
      ((char[]) buffer)[3] = (char) (902050963U ^ 902051050U);
      ((char[]) buffer)[4] = (char) (643956027U ^ 643955995U);
      ((char[]) buffer)[5] = (char) (28476220U ^ 28476245U);
      ((char[]) buffer)[6] = (char) (96785061U ^ 96785094U);
      ((char[]) buffer)[7] = (char) (880022227U ^ 880022204U);
      ((char[]) buffer)[8] = (char) (596948449U ^ 596948367U);
      ((char[]) buffer)[9] = (char) (2074294050U ^ 2074294018U);
      ((char[]) buffer)[10] = (char) (1208642916U ^ 1208642821U);
      ((char[]) buffer)[11] = (char) (1010633420U ^ 1010633378U);
      ((char[]) buffer)[12] = (char) (1473417503U ^ 1473417595U);
      ((char[]) buffer)[13] = (char) (1773656496U ^ 1773656464U);
      ((char[]) buffer)[14] = (char) (556287999U ^ 556287883U);
      ((char[]) buffer)[15] = (char) (1775072150U ^ 1775072255U);
      ((char[]) buffer)[16] = (char) (1127920256U ^ 1127920364U);
      ((char[]) buffer)[17] = (char) (664206142U ^ 664206171U);
      ((char[]) buffer)[18] = (char) (915856783U ^ 915856815U);
      ((char[]) buffer)[19] = (char) (728577541U ^ 728577644U);
      ((char[]) buffer)[20] = (char) (2060400197U ^ 2060400166U);
      ((char[]) buffer)[21] = (char) (279383074U ^ 279383117U);
      ((char[]) buffer)[22] = (char) (717111277U ^ 717111171U);
      ((char[]) buffer)[23] = (char) (724308135U ^ 724308180U);
      ((char[]) buffer)[24] = (char) (676581025U ^ 676580993U);
      ((char[]) buffer)[25] = (char) (1604119384U ^ 1604119341U);
      ((char[]) buffer)[26] = (char) (389548539U ^ 389548427U);
      ((char[]) buffer)[27] = (char) (31343137U ^ 31343173U);
      ((char[]) buffer)[28] = (char) (732304962U ^ 732304931U);
      ((char[]) buffer)[29] = (char) (791579738U ^ 791579694U);
      ((char[]) buffer)[30] = (char) (995771212U ^ 995771177U);
      ((char[]) buffer)[31] = (char) (2115936131U ^ 2115936231U);
      string message = new string(chars);
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      flow = 0;
    }

    private static void DispatchOnAdapterState(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // Maps the adapter state to a step. Values 0 to 8 become 42 to 50, and anything else,
      // including negatives through the uint comparison, becomes 9 + 42 = 51. For example, 3 gives
      // 45 and 12 gives 51.
      int target = (int) adapterState;
      target = target - (target - 9) * ((uint) target > 8U ? 1 : 0) + 42;
      next = target;
    }

    private static void LogNamedDeviceRemoved(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Reading Name requires a non-null device. This is the named form of LogDeviceRemoved.
      string name = device.Name;
      char[] chars = new char[32];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (420207767U ^ 420207799U);
      ((char[]) buffer)[1] = (char) (1304355935U ^ 1304355885U);
      ((char[]) buffer)[2] = (char) (1351147439U ^ 1351147466U);
      ((char[]) buffer)[3] = (char) (1653647428U ^ 1653647401U);
      ((char[]) buffer)[4] = (char) (745621436U ^ 745621459U);
      ((char[]) buffer)[5] = (char) (994771192U ^ 994771086U);
      ((char[]) buffer)[6] = (char) (762007592U ^ 762007629U);
      ((char[]) buffer)[7] = (char) (2032914131U ^ 2032914103U);
      ((char[]) buffer)[8] = (char) (1821466427U ^ 1821466395U);
      ((char[]) buffer)[9] = (char) (2112737729U ^ 2112737703U);
      ((char[]) buffer)[10] = (char) (951094432U ^ 951094482U);
      ((char[]) buffer)[11] = (char) (1338856758U ^ 1338856793U);
      ((char[]) buffer)[12] = (char) (654619163U ^ 654619254U);
      ((char[]) buffer)[13] = (char) (1679955021U ^ 1679955053U);
      ((char[]) buffer)[14] = (char) (144552345U ^ 144552429U);
      ((char[]) buffer)[15] = (char) (2113559124U ^ 2113559078U);
      ((char[]) buffer)[16] = (char) (1260183627U ^ 1260183594U);
      ((char[]) buffer)[17] = (char) (808464733U ^ 808464702U);
      ((char[]) buffer)[18] = (char) (106638212U ^ 106638319U);
      ((char[]) buffer)[19] = (char) (248742068U ^ 248742036U);
      ((char[]) buffer)[20] = (char) (1779073977U ^ 1779074011U);
      ((char[]) buffer)[21] = (char) (188774448U ^ 188774481U);
      ((char[]) buffer)[22] = (char) (1187193480U ^ 1187193596U);
      ((char[]) buffer)[23] = (char) (1851448110U ^ 1851448154U);
      ((char[]) buffer)[24] = (char) (541570549U ^ 541570448U);
      ((char[]) buffer)[25] = (char) (1509274965U ^ 1509274919U);
      ((char[]) buffer)[26] = (char) (1192120306U ^ 1192120203U);
      ((char[]) buffer)[27] = (char) (1158896496U ^ 1158896464U);
      ((char[]) buffer)[28] = (char) (1338254513U ^ 1338254557U);
      ((char[]) buffer)[29] = (char) (543172215U ^ 543172126U);
      ((char[]) buffer)[30] = (char) (859796539U ^ 859796552U);
      ((char[]) buffer)[31] = (char) (577272614U ^ 577272658U);
      string message = string.Concat(name, new string(chars));
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      // Routes on hasDevices like the unnamed variant: true gives 29 and false gives 28.
      next = (hasDevices ? 1 : 0) * 1 + 28;
    }

    private static void ResetIconAfterRemoval(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // Resets the icon to state 0 with empty text once removal leaves nothing to show.
      char[] emptyChars = new char[0];
      buffer = emptyChars;
      self.OSDescriptionSetAttribute((TrayIconState) 0, new string(emptyChars));
      flow = 0;
    }

    private static ValueSet EnterBatteryLoop(
      ref int next,
      ref int flow,
      ref int resume,
      Exception error,
      ref ValueSet values,
      ref Dictionary<string, int>.KeyCollection.Enumerator keys,
      ref string key,
      Dictionary<string, int> levels)
    {
      // Moves straight to step 8 without touching the enumerator.
      next = 8;
      return (ValueSet) null;
    }

    private static void SkipStatusChange(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Leaves the chosen icon state and text unchanged and goes to the common apply step 84.
      next = 84;
    }

    private static bool BranchOnLatestBatteryKnown(
      ref int next,
      ref int flow,
      ref int resume,
      ref string deviceId,
      TrayService self)
    {
      // Takes the most recent device and writes it back through the ref parameter, so
      // ShowStoredBattery reads the same ID. Needs a non-empty list, which
      // BranchOnAnyDeviceForBattery checks.
      deviceId = self.connectedDeviceIds[self.connectedDeviceIds.Count - 1];
      // A stored battery gives 66 and a missing one gives 67, the same target as the no-device
      // case in BranchOnAnyDeviceForBattery.
      next = (self.batteryLevels.ContainsKey(deviceId) ? 0 : 1) + 66;
      return false;
    }

    private static void ShowClassicNotSupported(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // Unlike the other unsupported-adapter outcomes, this one also clears the tile and ends with
      // flow 0 rather than rejoining at 41.
      self.OSDescriptionSetAttribute(TrayIconState.CMSSECTIONIDgetUseStdAsciiRules, MagicPods.Properties.Resources.Text_Icon_Bluetooth_Not_Supported_Classic);
      self.audioWatcher.ClearTile();
      flow = 0;
    }

    private static void ApplyDefaultIconStateForAdapter(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      char[] emptyChars = new char[0];
      buffer = emptyChars;
      // Resets to state 0 with empty text for this adapter state, then rejoins at 41.
      self.OSDescriptionSetAttribute((TrayIconState) 0, new string(emptyChars));
      next = 41;
    }

    private static void LogBatteryText(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self,
      Dictionary<string, int> levels,
      string deviceId)
    {
      // Builds the same 27-character prefix as ShowBatteryTooltipAndLog, but logs without changing
      // the tooltip.
      char[] chars = new char[27];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (1420006580U ^ 1420006646U);
      ((char[]) buffer)[1] = (char) (621465906U ^ 621465939U);
      ((char[]) buffer)[2] = (char) (178583724U ^ 178583768U);
      ((char[]) buffer)[3] = (char) (887403082U ^ 887403070U);
      ((char[]) buffer)[4] = (char) (395285470U ^ 395285435U);
      ((char[]) buffer)[5] = (char) (1073661069U ^ 1073661183U);
      ((char[]) buffer)[6] = (char) (1927042110U ^ 1927042119U);
      ((char[]) buffer)[7] = (char) (598908341U ^ 598908309U);
      ((char[]) buffer)[8] = (char) (1714323697U ^ 1714323605U);
      ((char[]) buffer)[9] = (char) (82622894U ^ 82622940U);
      ((char[]) buffer)[10] = (char) (1683051471U ^ 1683051438U);
      ((char[]) buffer)[11] = (char) (1530342307U ^ 1530342356U);
      ((char[]) buffer)[12] = (char) (1696742612U ^ 1696742586U);
      ((char[]) buffer)[13] = (char) (2029401024U ^ 2029401056U);
      ((char[]) buffer)[14] = (char) (103598279U ^ 103598248U);
      ((char[]) buffer)[15] = (char) (611527390U ^ 611527344U);
      ((char[]) buffer)[16] = (char) (637350543U ^ 637350575U);
      ((char[]) buffer)[17] = (char) (590768946U ^ 590768966U);
      ((char[]) buffer)[18] = (char) (1458711467U ^ 1458711513U);
      ((char[]) buffer)[19] = (char) (1453682120U ^ 1453682089U);
      ((char[]) buffer)[20] = (char) (1693655087U ^ 1693655126U);
      ((char[]) buffer)[21] = (char) (2040151462U ^ 2040151430U);
      ((char[]) buffer)[22] = (char) (678608612U ^ 678608525U);
      ((char[]) buffer)[23] = (char) (727077945U ^ 727077978U);
      ((char[]) buffer)[24] = (char) (1433445359U ^ 1433445248U);
      ((char[]) buffer)[25] = (char) (464168165U ^ 464168075U);
      ((char[]) buffer)[26] = (char) (359041470U ^ 359041438U);
      string message = string.Concat(new string(chars), BatteryFormatter.CurrencyNativeNameFReadOnly(levels));
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      flow = 0;
    }

    private static void DispatchOnNamedConnectionStatus(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Labels the icon with the device name before dispatching. This requires a non-null device.
      text = device.Name;
      status = device.ExtendedConnectionStatus;
      int target = (int) status;
      // Same mapping as DispatchOnConnectionStatus: statuses 0 to 4 give 88 to 92, and all others
      // give 93.
      target = target - (target - 5) * ((uint) target > 4U ? 1 : 0) + 88;
      next = target;
    }

    private static void ShowBatteryOfUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      BatteryReport report)
    {
      // Displays the battery carried by the report itself. StoreBatteryUpdate has already stored
      // that same dictionary under the report's ID.
      self.DictionaryKeyEnumeratorHSTRINGHEADER(report.BtDeviceId, report.Battery);
      flow = 0;
    }

    private static void RememberConnectedDevice(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Appends without checking for duplicates. The preceding known-device branch is what
      // prevents repeats.
      self.connectedDeviceIds.Add(device.DeviceId);
      // A null device gives 21 and a non-null one gives 22, although device was already
      // dereferenced above.
      next = (device == null ? 0 : 1) * 1 + 21;
    }

    private static void ApplyIconStateSeven(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      char[] emptyChars = new char[0];
      buffer = emptyChars;
      // Applies raw state 7 with empty text and rejoins at 41.
      self.OSDescriptionSetAttribute((TrayIconState) 7, new string(emptyChars));
      next = 41;
    }

    private static void BranchOnDevicesPresent(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // A true result from MinorVersionGrantedSet gives 63 and false gives 61. ForgetListedDevice
      // uses the same formula after removing an ID.
      next = (self.MinorVersionGrantedSet() ? 1 : 0) * 2 + 61;
    }

    private static void BranchOnDeviceConnected(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // A connected device gives 19 and a disconnected one gives 1 * 4 + 19 = 23.
      next = (device.IsConnected ? 0 : 1) * 4 + 19;
    }

    private static void ShowLowEnergyNotSupported(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      // Shows the low-energy-not-supported text under the same state as the other adapter errors,
      // then rejoins at 41.
      self.OSDescriptionSetAttribute(TrayIconState.CMSSECTIONIDgetUseStdAsciiRules, MagicPods.Properties.Resources.Text_Icon_Bluetooth_Not_Supported_LE);
      next = 41;
    }

    private static void BranchOnDeviceAlreadyKnown(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // A listed device gives 24 and a new one gives 27, the reverse polarity of
      // BranchOnKnownConnectedDevice.
      next = (self.connectedDeviceIds.Contains(device.DeviceId) ? 0 : 1) * 3 + 24;
    }

    private static ValueSet LeaveBatteryLoop(
      ref int next,
      ref int flow,
      ref int resume,
      Exception error,
      ref ValueSet values,
      ref Dictionary<string, int>.KeyCollection.Enumerator keys,
      ref string key,
      Dictionary<string, int> levels)
    {
      // Ends the loop by setting flow 13 and storing 11 in resume as the point to continue from,
      // so a step after the disposal can still produce the result.
      flow = 13;
      resume = 11;
      return (ValueSet) null;
    }

    private static void ShowConnectingStatus(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Same icon state as the disconnecting case, but with the connecting text and no
      // ProgramStatus check.
      iconState = TrayIconState.UnkCCPASCAL;
      // A null device makes string.Format render the name placeholder as empty.
      text = string.Format(MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Connecting, (object) (device != null ? device.Name : null));
      next = 84;
    }

    private static void ApplyIconStateThree(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      BluetoothAdapterCoreStates adapterState,
      TrayService self)
    {
      char[] emptyChars = new char[0];
      buffer = emptyChars;
      // Applies raw state 3 with empty text and rejoins at 41.
      self.OSDescriptionSetAttribute((TrayIconState) 3, new string(emptyChars));
      next = 41;
    }

    private static void StopAudioOnStatus(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Picks the default state and clears the tile, then applies at 84 with the text already
      // chosen.
      iconState = TrayIconState.setSynchronizationMEMORYSTATUSEX;
      self.audioWatcher.ClearTile();
      next = 84;
    }

    private static void AddMouseClickHandler(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      MouseEventHandler handler)
    {
      // Attaches the click handler. The matching removal step needs the same delegate to detach
      // it.
      self.notifyIcon.MouseClick += handler;
      flow = 0;
    }

    private static void BranchOnStatusDevice(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // A null device gives 76 and a non-null one gives 77.
      next = (device == null ? 0 : 1) * 1 + 76;
    }

    private static void BeginDeviceUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      ref bool hasDevices,
      ref HeadphoneDevice device,
      ref object buffer,
      ref string source,
      ref int? code,
      object data,
      TrayService self)
    {
      // Resets hasDevices at the start of every device update so that no earlier value leaks into
      // the removal branches. Only ForgetDisconnectedDevice sets it again.
      hasDevices = false;
      // PopupWindow data gives 17. Anything else gives 27, the common exit of this chain.
      next = (data is PopupWindow ? 0 : 1) * 10 + 17;
    }

    private static void BranchOnAnyDeviceForStatus(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // True gives 73 and false gives 74.
      next = (self.MinorVersionGrantedSet() ? 0 : 1) * 1 + 73;
    }

    private static void RemoveMouseClickHandler(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      MouseEventHandler handler)
    {
      // Detaches the click handler. This does nothing if the delegate was not attached.
      self.notifyIcon.MouseClick -= handler;
      flow = 0;
    }

    private static ValueSet MoveToNextBatteryKey(
      ref int next,
      ref int flow,
      ref int resume,
      Exception error,
      ref ValueSet values,
      ref Dictionary<string, int>.KeyCollection.Enumerator keys,
      ref string key,
      Dictionary<string, int> levels)
    {
      // Advances the shared enumerator: another key gives 7, and the end of the keys gives 9.
      next = (keys.MoveNext() ? 1 : 0) * -2 + 9;
      return (ValueSet) null;
    }

    private static void SetTrayIcon(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      TrayIconState state,
      string text)
    {
      // Stores the state before drawing so that RefreshIcon and BranchOnIconState see the value
      // that was last applied.
      self.iconState = state;
      // TrayIconMenu does the actual drawing of the state and text onto the icon.
      TrayIconMenu.DoNotVerifyExecuteMessage(self.notifyIcon, state, text);
      flow = 0;
    }

    private static void BranchOnDeviceStillListed(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // A listed device gives 59 and an unlisted one gives 60, matching ForgetBatteryOfDevice
      // without its removal.
      next = (self.connectedDeviceIds.Contains(device.DeviceId) ? 0 : 1) * 1 + 59;
    }

    private static void CastProgramStatus(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Any data that is not a ProgramStatus becomes null.
      programStatus = data as ProgramStatus;
      // A non-null status gives 85, where BranchOnSearching may dereference it. Null gives 87,
      // skipping the search check.
      next = (programStatus != null ? 0 : 1) * 2 + 85;
    }

    private static void BranchOnBatteryKnown(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // A device with a stored battery gives 57 and one without gives 58.
      next = (self.batteryLevels.ContainsKey(device.DeviceId) ? 0 : 1) * 1 + 57;
    }

    private static void ShutDown(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self)
    {
      // Unsubscribes first. A new delegate with the same target and method compares equal, so it
      // removes the original, and the static event then no longer holds the instance or fires
      // against the icon disposed below.
      SystemEvents.DisplaySettingsChanged -= new EventHandler(self.IsSoapActionValidForMethodBaseResize);
      self.audioWatcher.ClearTile();
      // After Dispose the icon must not be used again. The tile is cleared before this.
      self.notifyIcon.Dispose();
      // Builds and logs a fixed 8-character message.
      char[] chars = new char[8];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (735974298U ^ 735974366U);
      ((char[]) buffer)[1] = (char) (1611508101U ^ 1611508204U);
      ((char[]) buffer)[2] = (char) (838084787U ^ 838084800U);
      ((char[]) buffer)[3] = (char) (72135256U ^ 72135208U);
      ((char[]) buffer)[4] = (char) (911202340U ^ 911202379U);
      ((char[]) buffer)[5] = (char) (868825674U ^ 868825657U);
      ((char[]) buffer)[6] = (char) (1365176611U ^ 1365176646U);
      ((char[]) buffer)[7] = (char) (26299011U ^ 26299111U);
      string message = new string(chars);
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      flow = 0;
    }

    private static void RefreshIcon(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self)
    {
      // Reapplies the last stored state with empty text, so any previous label is replaced.
      TrayIconState currentState = self.iconState;
      char[] emptyChars = new char[0];
      buffer = emptyChars;
      self.OSDescriptionSetAttribute(currentState, new string(emptyChars));
      // Logs the same 23-character text as LogIconRefreshed.
      char[] chars = new char[23];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (316818261U ^ 316818177U);
      ((char[]) buffer)[1] = (char) (1405398751U ^ 1405398701U);
      ((char[]) buffer)[2] = (char) (1549701372U ^ 1549701277U);
      ((char[]) buffer)[3] = (char) (895199492U ^ 895199613U);
      ((char[]) buffer)[4] = (char) (919667865U ^ 919667897U);
      ((char[]) buffer)[5] = (char) (673765424U ^ 673765465U);
      ((char[]) buffer)[6] = (char) (1601920308U ^ 1601920343U);
      ((char[]) buffer)[7] = (char) (987906782U ^ 987906737U);
      ((char[]) buffer)[8] = (char) (1946265867U ^ 1946265957U);
      ((char[]) buffer)[9] = (char) (901478645U ^ 901478613U);
      ((char[]) buffer)[10] = (char) (691318776U ^ 691318686U);
      ((char[]) buffer)[11] = (char) (1902026738U ^ 1902026653U);
      ((char[]) buffer)[12] = (char) (2096501865U ^ 2096501787U);
      ((char[]) buffer)[13] = (char) (1673814671U ^ 1673814764U);
      ((char[]) buffer)[14] = (char) (212695226U ^ 212695263U);
      ((char[]) buffer)[15] = (char) (1149431498U ^ 1149431530U);
      ((char[]) buffer)[16] = (char) (1009139431U ^ 1009139346U);
      ((char[]) buffer)[17] = (char) (1259141885U ^ 1259141773U);
      ((char[]) buffer)[18] = (char) (468319681U ^ 468319653U);
      ((char[]) buffer)[19] = (char) (1202312016U ^ 1202311985U);
      ((char[]) buffer)[20] = (char) (381766497U ^ 381766421U);
      ((char[]) buffer)[21] = (char) (38933125U ^ 38933216U);
      ((char[]) buffer)[22] = (char) (374617029U ^ 374616993U);
      string message = new string(chars);
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      flow = 0;
    }

    private static void StoreBatteryUpdate(
      ref int next,
      ref int flow,
      ref int resume,
      TrayService self,
      BatteryReport report)
    {
      // Overwrites any earlier reading for this device, even if the device is not in
      // connectedDeviceIds.
      self.batteryLevels[report.BtDeviceId] = report.Battery;
      // With any connected device the step gives 13, otherwise 15. 15 is also where
      // BranchOnLatestDevice sends reports for a device other than the latest one.
      next = (self.connectedDeviceIds.Count > 0 ? 0 : 1) * 2 + 13;
    }

    private static void ApplySearchingIcon(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Searching overrides whatever state was chosen earlier with
      // TokenInformationClassSuppressMergeCheckAttribute, but keeps the text, and applies it at
      // once instead of going through step 84.
      iconState = TrayIconState.TokenInformationClassSuppressMergeCheckAttribute;
      self.OSDescriptionSetAttribute(iconState, text);
      // Logs the same 32-character text as ApplyStatusIcon.
      char[] chars = new char[32];
      buffer = chars;
      ((char[]) buffer)[0] = (char) (1646148720U ^ 1646148644U);
      ((char[]) buffer)[1] = (char) (86028202U ^ 86028248U);
      ((char[]) buffer)[2] = (char) (1829927947U ^ 1829928042U);
      ((char[]) buffer)[3] = (char) (902050963U ^ 902051050U);
      ((char[]) buffer)[4] = (char) (643956027U ^ 643955995U);
      ((char[]) buffer)[5] = (char) (28476220U ^ 28476245U);
      ((char[]) buffer)[6] = (char) (96785061U ^ 96785094U);
      ((char[]) buffer)[7] = (char) (880022227U ^ 880022204U);
      ((char[]) buffer)[8] = (char) (596948449U ^ 596948367U);
      ((char[]) buffer)[9] = (char) (2074294050U ^ 2074294018U);
      ((char[]) buffer)[10] = (char) (1208642916U ^ 1208642821U);
      ((char[]) buffer)[11] = (char) (1010633420U ^ 1010633378U);
      ((char[]) buffer)[12] = (char) (1473417503U ^ 1473417595U);
      ((char[]) buffer)[13] = (char) (1773656496U ^ 1773656464U);
      ((char[]) buffer)[14] = (char) (556287999U ^ 556287883U);
      ((char[]) buffer)[15] = (char) (1775072150U ^ 1775072255U);
      ((char[]) buffer)[16] = (char) (1127920256U ^ 1127920364U);
      ((char[]) buffer)[17] = (char) (664206142U ^ 664206171U);
      ((char[]) buffer)[18] = (char) (915856783U ^ 915856815U);
      ((char[]) buffer)[19] = (char) (728577541U ^ 728577644U);
      ((char[]) buffer)[20] = (char) (2060400197U ^ 2060400166U);
      ((char[]) buffer)[21] = (char) (279383074U ^ 279383117U);
      ((char[]) buffer)[22] = (char) (717111277U ^ 717111171U);
      ((char[]) buffer)[23] = (char) (724308135U ^ 724308180U);
      ((char[]) buffer)[24] = (char) (676581025U ^ 676580993U);
      ((char[]) buffer)[25] = (char) (1604119384U ^ 1604119341U);
      ((char[]) buffer)[26] = (char) (389548539U ^ 389548427U);
      ((char[]) buffer)[27] = (char) (31343137U ^ 31343173U);
      ((char[]) buffer)[28] = (char) (732304962U ^ 732304931U);
      ((char[]) buffer)[29] = (char) (791579738U ^ 791579694U);
      ((char[]) buffer)[30] = (char) (995771212U ^ 995771177U);
      ((char[]) buffer)[31] = (char) (2115936131U ^ 2115936231U);
      string message = new string(chars);
      source = self.logSource;
      code = new int?();
      ServiceLog.LogDebug(message, null, code, source);
      flow = 0;
    }

    private static void SelectStatusIcon(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      ref TrayIconState iconState,
      ref string text,
      ref HeadphoneDevice device,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ProgramStatus programStatus,
      TrayService self,
      object data)
    {
      // Picks the default state and continues to the common apply step 84, like
      // SelectDefaultStatusIcon.
      iconState = TrayIconState.setSynchronizationMEMORYSTATUSEX;
      next = 84;
    }

    private static void BranchOnDevicesForRefresh(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self)
    {
      // True gives 70 and false gives 69.
      next = (self.MinorVersionGrantedSet() ? 1 : 0) * 1 + 69;
    }

    private static void ForgetListedDevice(
      ref int next,
      ref int flow,
      ref int resume,
      ref HeadphoneDevice device,
      ref object buffer,
      object data,
      TrayService self)
    {
      // Removes only the first occurrence of the ID, then routes on MinorVersionGrantedSet: true
      // gives 63 and false gives 61.
      self.connectedDeviceIds.Remove(device.DeviceId);
      next = (self.MinorVersionGrantedSet() ? 1 : 0) * 2 + 61;
    }

    private static void ShowBatteryIconAndBranch(
      ref int next,
      ref int flow,
      ref int resume,
      ref object buffer,
      ref string source,
      ref int? code,
      TrayService self,
      Dictionary<string, int> levels,
      string deviceId)
    {
      // Draws the battery icon first, then runs the same tray-mode setting check as
      // BranchOnTrayIconMode, with the same key, value and targets 99 or 101.
      TrayIconMenu.getTaskSchedulerLeftToRight(self.notifyIcon, levels);
      char[] keyChars = new char[22];
      buffer = keyChars;
      ((char[]) buffer)[0] = (char) (2096259239U ^ 2096259269U);
      ((char[]) buffer)[1] = (char) (307906247U ^ 307906214U);
      ((char[]) buffer)[2] = (char) (187078095U ^ 187078075U);
      ((char[]) buffer)[3] = (char) (1901501961U ^ 1901502077U);
      ((char[]) buffer)[4] = (char) (606462178U ^ 606462087U);
      ((char[]) buffer)[5] = (char) (1623391923U ^ 1623391937U);
      ((char[]) buffer)[6] = (char) (1729961004U ^ 1729961045U);
      ((char[]) buffer)[7] = (char) (668200730U ^ 668200773U);
      ((char[]) buffer)[8] = (char) (717000688U ^ 717000580U);
      ((char[]) buffer)[9] = (char) (2081692014U ^ 2081691932U);
      ((char[]) buffer)[10] = (char) (1544357423U ^ 1544357454U);
      ((char[]) buffer)[11] = (char) (723308931U ^ 723309050U);
      ((char[]) buffer)[12] = (char) (1998760008U ^ 1998759959U);
      ((char[]) buffer)[13] = (char) (1197182242U ^ 1197182283U);
      ((char[]) buffer)[14] = (char) (823737630U ^ 823737725U);
      ((char[]) buffer)[15] = (char) (82839238U ^ 82839209U);
      ((char[]) buffer)[16] = (char) (2044318247U ^ 2044318281U);
      ((char[]) buffer)[17] = (char) (1484697586U ^ 1484697517U);
      ((char[]) buffer)[18] = (char) (433438853U ^ 433438961U);
      ((char[]) buffer)[19] = (char) (714834376U ^ 714834353U);
      ((char[]) buffer)[20] = (char) (127354791U ^ 127354839U);
      ((char[]) buffer)[21] = (char) (1737217769U ^ 1737217676U);
      // Assumes the setting is a string or null. A mismatch, including null, gives 101.
      string setting = (string) MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(keyChars));
      char[] valueChars = new char[7];
      buffer = valueChars;
      ((char[]) buffer)[0] = (char) (579042102U ^ 579042162U);
      ((char[]) buffer)[1] = (char) (1940105326U ^ 1940105223U);
      ((char[]) buffer)[2] = (char) (353401350U ^ 353401441U);
      ((char[]) buffer)[3] = (char) (1480797670U ^ 1480797583U);
      ((char[]) buffer)[4] = (char) (567583057U ^ 567583013U);
      ((char[]) buffer)[5] = (char) (1601607385U ^ 1601607352U);
      ((char[]) buffer)[6] = (char) (493954928U ^ 493954844U);
      next = (setting == new string(valueChars) ? 0 : 1) * 2 + 99;
    }

    /// <summary>
    /// The static constructor runs AssertFiltersgetNamespaceName once, before the type's first
    /// instance is created or any static member is used.
    /// </summary>
    static StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership() => AssertFiltersgetNamespaceName();

    [StructLayout(LayoutKind.Auto)]
    private partial struct ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId : IAsyncStateMachine
    {
      /// <summary>
      /// -1 means running or not yet awaited, 0 means waiting on the delay, and -2 means finished.
      /// StartDelayedRefresh sets -1, Suspend sets 0, and Complete and Fail set -2.
      /// </summary>
      public int state;
      /// <summary>
      /// Async void builder: it completes without giving a result to any caller. SetStateMachine,
      /// Start and the await calls all go through it.
      /// </summary>
      public AsyncVoidMethodBuilder builder;
      /// <summary>
      /// The instance to call back after the delay, and whose logSource the log line uses.
      /// </summary>
      public TrayService owner;
      /// <summary>
      /// Holds the pending awaiter across the suspension. ResumeAfterDelay reads it back and resets
      /// it to default.
      /// </summary>
      private TaskAwaiter delayAwaiter;

      private static void Complete(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Marks the machine finished before SetResult, so no resumption can run it again.
        machine.state = -2;
        machine.builder.SetResult();
        // flow 9 is shared with Leave as the normal exit.
        flow = 9;
      }

      private static void Fail(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Keeps the exception and marks the machine finished. An async void builder then raises it
        // on the captured synchronization context or the thread pool rather than returning it.
        caught = error;
        machine.state = -2;
        machine.builder.SetException(caught);
        // Sets flow 15 with resume 8, the same pair that Suspend uses.
        flow = 15;
        resume = 8;
      }

      private static void Leave(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Leaves with flow 9 and does not touch state or the builder.
        flow = 9;
      }

      private static void Enter(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Copies state and owner into locals at the start of each MoveNext, then continues to step
        // 1.
        currentState = machine.state;
        currentOwner = machine.owner;
        next = 1;
      }

      private static void Suspend(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Records state 0 in both the local and the field before registering, so the next MoveNext
        // is recognized as a resumption.
        currentState = 0;
        machine.state = 0;
        // Stores the awaiter in the field because the locals are lost when this MoveNext returns.
        machine.delayAwaiter = awaiter;
        // Registers the continuation. On this first real await the builder boxes the machine, and
        // MoveNext runs again on that box once the delay finishes.
        machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter, ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId>(ref awaiter, ref machine);
        flow = 15;
        resume = 8;
      }

      private static void ResumeAfterDelay(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Takes the stored awaiter and clears the field so it no longer references the finished
        // task.
        awaiter = machine.delayAwaiter;
        machine.delayAwaiter = new TaskAwaiter();
        // Returns to state -1 before GetResult, which rethrows if the delay task faulted.
        currentState = -1;
        machine.state = -1;
        awaiter.GetResult();
        // After the wait, calls UsagePatternsThreadPoolWorkQueueThreadLocals on the owner, then
        // continues with flow 15 and resume 7.
        currentOwner.UsagePatternsThreadPoolWorkQueueThreadLocals();
        flow = 15;
        resume = 7;
      }

      private static void ContinueAfterDelay(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Path taken when the delay had already finished: there is no suspension, so only
        // GetResult and the owner call run.
        awaiter.GetResult();
        currentOwner.UsagePatternsThreadPoolWorkQueueThreadLocals();
        flow = 15;
        resume = 7;
      }

      private static void AttachStateMachine(
        ref int next,
        ref int flow,
        ref int resume,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine,
        IAsyncStateMachine stateMachine)
      {
        // Passes the boxed machine to the builder. This is part of the IAsyncStateMachine
        // contract.
        machine.builder.SetStateMachine(stateMachine);
        flow = 0;
      }

      private static void BranchOnResume(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Any state other than 0 is a fresh start and gives 2. State 0, a resumption after the
        // delay, gives 4.
        next = (currentState != 0 ? 0 : 1) * 2 + 2;
      }

      private static void LogAndDelay(
        ref int next,
        ref int flow,
        ref int resume,
        Exception error,
        ref int currentState,
        ref TrayService currentOwner,
        ref object buffer,
        ref string source,
        ref int? code,
        ref TaskAwaiter awaiter,
        ref Exception caught,
        ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine)
      {
        // Builds a fixed 35-character message from XOR pairs and logs it at info level rather than
        // debug.
        char[] chars = new char[35];
        buffer = chars;
        ((char[]) buffer)[0] = (char) (735974298U ^ 735974345U);
        ((char[]) buffer)[1] = (char) (1611508101U ^ 1611508220U);
        ((char[]) buffer)[2] = (char) (838084787U ^ 838084800U);
        ((char[]) buffer)[3] = (char) (72135256U ^ 72135212U);
        ((char[]) buffer)[4] = (char) (911202340U ^ 911202369U);
        ((char[]) buffer)[5] = (char) (868825674U ^ 868825639U);
        ((char[]) buffer)[6] = (char) (1365176611U ^ 1365176678U);
        ((char[]) buffer)[7] = (char) (26299011U ^ 26299125U);
        ((char[]) buffer)[8] = (char) (1592398600U ^ 1592398701U);
        ((char[]) buffer)[9] = (char) (1827654040U ^ 1827654134U);
        ((char[]) buffer)[10] = (char) (344814486U ^ 344814562U);
        ((char[]) buffer)[11] = (char) (188652187U ^ 188652264U);
        ((char[]) buffer)[12] = (char) (616848748U ^ 616848691U);
        ((char[]) buffer)[13] = (char) (1948506492U ^ 1948506424U);
        ((char[]) buffer)[14] = (char) (1714060824U ^ 1714060913U);
        ((char[]) buffer)[15] = (char) (1922842977U ^ 1922842898U);
        ((char[]) buffer)[16] = (char) (1075993119U ^ 1075993199U);
        ((char[]) buffer)[17] = (char) (1731543488U ^ 1731543468U);
        ((char[]) buffer)[18] = (char) (122965606U ^ 122965511U);
        ((char[]) buffer)[19] = (char) (1209508995U ^ 1209509114U);
        ((char[]) buffer)[20] = (char) (637288457U ^ 637288538U);
        ((char[]) buffer)[21] = (char) (1339100522U ^ 1339100431U);
        ((char[]) buffer)[22] = (char) (888199170U ^ 888199286U);
        ((char[]) buffer)[23] = (char) (986808426U ^ 986808350U);
        ((char[]) buffer)[24] = (char) (1022436661U ^ 1022436700U);
        ((char[]) buffer)[25] = (char) (87464710U ^ 87464808U);
        ((char[]) buffer)[26] = (char) (785986436U ^ 785986531U);
        ((char[]) buffer)[27] = (char) (1468342011U ^ 1468341896U);
        ((char[]) buffer)[28] = (char) (689085072U ^ 689085139U);
        ((char[]) buffer)[29] = (char) (1158959747U ^ 1158959851U);
        ((char[]) buffer)[30] = (char) (1112819664U ^ 1112819633U);
        ((char[]) buffer)[31] = (char) (217459695U ^ 217459585U);
        ((char[]) buffer)[32] = (char) (598918065U ^ 598918102U);
        ((char[]) buffer)[33] = (char) (37806646U ^ 37806675U);
        ((char[]) buffer)[34] = (char) (8401166U ^ 8401258U);
        string message = new string(chars);
        // Reads logSource through the owner copied in Enter.
        source = currentOwner.logSource;
        code = new int?();
        ServiceLog.LogInfo(message, null, code, source);
        // Waits 2000 milliseconds without blocking.
        awaiter = Task.Delay(2000).GetAwaiter();
        // A delay that has already finished gives 5, the direct path. Otherwise the step gives 3,
        // the suspension path.
        next = (awaiter.IsCompleted ? 1 : 0) * 2 + 3;
      }

      /// <summary>
      /// The static constructor runs GetUIntTryDequeueIf once, before the struct is first used.
      /// </summary>
      static ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId() => GetUIntTryDequeueIf();
    }
  }
}
