/*
 * Reacts to changes of the default audio endpoint and keeps a lock-guarded list of known devices,
 * with the work split into small static step methods that act on state passed by reference. Each
 * step either writes the next step number into nextState or finishes by setting exitKind,
 * sometimes with pendingState as well. The default-device steps check the data flow and role, open
 * the device by id, match it against known devices by container id, fill popupInfo with a name, an
 * image path and the endpoint volume, log, read a setting and show the popup on the WPF
 * dispatcher. The collection-change steps add or remove a known device while holding devicesLock,
 * and release it only if lockTaken became true. The image-path steps pick a file from the custom
 * picture, the model and color, or the window theme, testing File.Exists at each choice, while the
 * handler steps update stateChanged with Interlocked.CompareExchange.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading;

using CSCore.CoreAudioAPI;
using CSCore.Win32;

using MagicPods;
using MagicPods.Pages;

using Windows.Storage;

using FailedAccessTaskWaitContinuationStarted = MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;
using EnumAssemblyFilesFlagsgetCurrencyGroupSizes = MagicPods.Pages.memidsetPositionPointer.EnumAssemblyFilesFlagsgetCurrencyGroupSizes;

namespace ImageSequence.SafeCspHashHandleRuntimeVersion
{
    internal partial class SHAlpstrSchema
    {
        /// <summary>
        /// Enumerator whose DefaultDeviceChanged event DetachDeviceEvents unsubscribes from;
        /// DeviceChangedOpenDevice does not use it and opens devices through a new
        /// MMDeviceEnumerator instead.
        /// </summary>
        MMDeviceEnumerator deviceEnumerator;
        /// <summary>
        /// Known devices, shared between the collection-change steps that add and remove entries
        /// and FindDeviceByContainerId that searches them; every shown access happens while
        /// devicesLock is held.
        /// </summary>
        List<FailedAccessTaskWaitContinuationStarted> knownDevices;
        /// <summary>
        /// Lock object for knownDevices; CollectionChangedBegin copies it into lockObject, so the
        /// same instance reaches both Monitor.Enter and Monitor.Exit.
        /// </summary>
        object devicesLock;
        /// <summary>
        /// Property key whose PropertyID and ID the closure's CheckPropertyId and MatchesKeyId
        /// compare with each property-store entry of a device.
        /// </summary>
        PropertyKey containerIdKey;
        /// <summary>
        /// Popup built by CreatePopupWindow; DeviceChangedReleaseDevice and
        /// DeviceChangedFillUnknownDevice branch on whether it is still null, and
        /// DeviceChangedCheckPopupClosed reads IsClosed, which needs it to be non-null.
        /// </summary>
        BasePopupWindow popupWindow;
        /// <summary>
        /// Data object the popup page is built from; the fill steps overwrite its Name, ImagePath
        /// and AudioEndpointVolume on each change rather than creating a new instance.
        /// </summary>
        PopupAudioendpointInfo popupInfo;
        /// <summary>
        /// First of three keys passed unchanged to the BasePopupWindow constructor.
        /// </summary>
        readonly string popupFirstKey;
        /// <summary>
        /// Key of the theme setting, passed to the popup and also read by ImagePathLoadTheme before
        /// it parses a WindowTheme.
        /// </summary>
        readonly string themeSettingKey;
        readonly string popupLastKey;
        /// <summary>
        /// Subscribers for status changes; the add and remove steps replace it only through
        /// CompareExchange, and the raise steps copy it to a local before testing it for null.
        /// </summary>
        EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> stateChanged;
        static IntPtr[] methodTable;
        /// <summary>
        /// The static constructor runs TYPEATTRTimeZoneInfoComparer once, before any static member
        /// of the class is first used.
        /// </summary>
        static SHAlpstrSchema() => TYPEATTRTimeZoneInfoComparer();
        /// <summary>
        /// Looks up the opened device among the known ones and stores the result in knownDevice for
        /// later steps.
        /// </summary>
        static void DeviceChangedFindDevice(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            var found = self.GetDateTimeArrayTryGetSwitch(device);
            knownDevice = found;
            int branch;
            if (knownDevice != null) branch = 0; else { branch = 1; }
            // A found device gives 0*1+16 = 16, a null result gives 1*1+16 = 17.
            var result = branch * 1 + 16;
            nextState = result;
        }
        /// <summary>
        /// Wraps the device's volume control in an AudioEndpointVolume and keeps it in volume, so
        /// the fill steps can hand it to popupInfo.
        /// </summary>
        static void DeviceChangedGetVolume(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            var endpointVolume = AudioEndpointVolume.FromDevice(device);
            volume = endpointVolume;
            int branch;
            // The cast to object makes this a plain reference test that ignores any equality
            // operator; null gives 21, an instance gives 22.
            if ((object)volume == null) branch = 0; else { branch = 1; }
            var result = branch * 1 + 21;
            nextState = result;
        }
        /// <summary>
        /// Chooses between releasing the lock or not: lockTaken is true only if Monitor.Enter
        /// actually acquired devicesLock, giving 67; otherwise 68, so Monitor.Exit is not called on
        /// a lock this thread does not own, which would throw SynchronizationLockException.
        /// </summary>
        static void CollectionChangedCheckLock(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            int branch;
            if (lockTaken) branch = 0; else { branch = 1; }
            // Taken gives 0*1+67 = 67, not taken gives 1*1+67 = 68.
            var result = branch * 1 + 67;
            nextState = result;
        }
        /// <summary>
        /// Sets the first status value, tells subscribers, writes a log entry naming the device and
        /// reads a boolean setting to choose the next step.
        /// </summary>
        static void DeviceChangedRaiseFirstState(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            var newStatus = EnumAssemblyFilesFlagsgetCurrencyGroupSizes.DoNotAddrOfCspParentWindowHandleAssemblyReferenceDependentAssemblyEntryFieldId;
            status = newStatus;
            // Copying the delegate to a local before the null test means a concurrent removal
            // between test and call cannot leave a null delegate to invoke.
            var handlers = self.stateChanged;
            // With no subscribers the step jumps to 18 at once and skips both the log entry and
            // the setting read.
            if (handlers == null) { nextState = 18; return; }
            handlers(self, status);
            // Builds a 32-character log prefix one character at a time, each from an XOR of two
            // constants; the array is also left in buffer.
            char[] prefix = new char[32]; object array = prefix;
            buffer = array; ((char[])buffer)[0] = (char)(310259644u ^ 310259704u); ((char[])buffer)[1] = (char)(1478996880u ^ 1478996981u); ((char[])buffer)[2] = (char)(839175072u ^ 839175110u); ((char[])buffer)[3] = (char)(1350525178u ^ 1350525083u); ((char[])buffer)[4] = (char)(927384767u ^ 927384778u); ((char[])buffer)[5] = (char)(772605265u ^ 772605245u); ((char[])buffer)[6] = (char)(367530567u ^ 367530547u); ((char[])buffer)[7] = (char)(1338938459u ^ 1338938491u); ((char[])buffer)[8] = (char)(1890631799u ^ 1890631702u); ((char[])buffer)[9] = (char)(134943890u ^ 134943975u); ((char[])buffer)[10] = (char)(601894929u ^ 601895029u); ((char[])buffer)[11] = (char)(719368390u ^ 719368367u); ((char[])buffer)[12] = (char)(450140062u ^ 450140145u); ((char[])buffer)[13] = (char)(994156365u ^ 994156397u); ((char[])buffer)[14] = (char)(453023949u ^ 453023913u); ((char[])buffer)[15] = (char)(1874803147u ^ 1874803118u); ((char[])buffer)[16] = (char)(255523874u ^ 255523924u); ((char[])buffer)[17] = (char)(884348825u ^ 884348912u); ((char[])buffer)[18] = (char)(528108596u ^ 528108631u); ((char[])buffer)[19] = (char)(1711956268u ^ 1711956297u); ((char[])buffer)[20] = (char)(34493482u ^ 34493450u); ((char[])buffer)[21] = (char)(289214036u ^ 289214007u); ((char[])buffer)[22] = (char)(1353219767u ^ 1353219807u); ((char[])buffer)[23] = (char)(1625561633u ^ 1625561664u); ((char[])buffer)[24] = (char)(1581173341u ^ 1581173299u); ((char[])buffer)[25] = (char)(1050242915u ^ 1050242820u); ((char[])buffer)[26] = (char)(1144999418u ^ 1144999327u); ((char[])buffer)[27] = (char)(1494090717u ^ 1494090681u); ((char[])buffer)[28] = (char)(1330210871u ^ 1330210839u); ((char[])buffer)[29] = (char)(657557764u ^ 657557872u); ((char[])buffer)[30] = (char)(700085846u ^ 700085817u); ((char[])buffer)[31] = (char)(756958663u ^ 756958695u);
            // FriendlyName is read from the live device, so device must not have been disposed
            // before this step.
            var message = new string(prefix) + device.FriendlyName;
            // emptyValue is reset to null here and passed as the third log argument between two
            // nulls.
            emptyValue = null; global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, emptyValue, null);
            // Builds a 23-character setting name in the same way, for LoadApplicationSetting.
            char[] settingName = new char[23]; array = settingName;
            buffer = array; ((char[])buffer)[0] = (char)(181519889u ^ 181519984u); ((char[])buffer)[1] = (char)(2007077815u ^ 2007077826u); ((char[])buffer)[2] = (char)(1807718212u ^ 1807718176u); ((char[])buffer)[3] = (char)(1840744888u ^ 1840744913u); ((char[])buffer)[4] = (char)(1740285835u ^ 1740285924u); ((char[])buffer)[5] = (char)(750790747u ^ 750790718u); ((char[])buffer)[6] = (char)(1289191314u ^ 1289191420u); ((char[])buffer)[7] = (char)(1992620276u ^ 1992620176u); ((char[])buffer)[8] = (char)(2090136030u ^ 2090135982u); ((char[])buffer)[9] = (char)(859593008u ^ 859593055u); ((char[])buffer)[10] = (char)(1576382684u ^ 1576382645u); ((char[])buffer)[11] = (char)(1146926299u ^ 1146926261u); ((char[])buffer)[12] = (char)(1375363132u ^ 1375363144u); ((char[])buffer)[13] = (char)(311685702u ^ 311685657u); ((char[])buffer)[14] = (char)(1814102729u ^ 1814102696u); ((char[])buffer)[15] = (char)(1574360308u ^ 1574360218u); ((char[])buffer)[16] = (char)(120784541u ^ 120784628u); ((char[])buffer)[17] = (char)(1490158623u ^ 1490158706u); ((char[])buffer)[18] = (char)(799427620u ^ 799427653u); ((char[])buffer)[19] = (char)(412431954u ^ 412431910u); ((char[])buffer)[20] = (char)(998991064u ^ 998991025u); ((char[])buffer)[21] = (char)(1482450505u ^ 1482450470u); ((char[])buffer)[22] = (char)(532373689u ^ 532373719u);
            // The stored setting is unboxed to bool, so it must hold a boolean value; true gives
            // 1*1+19 = 20, false gives 0*1+19 = 19.
            int result = ((bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(settingName)) ? 1 : 0) * 1 + 19;
            nextState = result;
        }
        /// <summary>
        /// Ends the default-device handling with exitKind 0; DeviceChangedExitB, C, D and E do
        /// exactly the same.
        /// </summary>
        static void DeviceChangedExitA(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Works out the theme image folder under the application base directory, preloads fileName
        /// and theme, and tries to parse the saved theme.
        /// </summary>
        static string ImagePathLoadTheme(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            var baseDirectory =
                AppDomain.CurrentDomain.BaseDirectory;
            // A two-character segment combined with the base directory; GetFullPath resolves the
            // combination, including any relative segments, into an absolute rootFolder.
            char[] parentName = new char[2]; object array = parentName;
            buffer = array; ((char[])buffer)[0] = (char)(1851315500u ^ 1851315458u); ((char[])buffer)[1] = (char)(167734266u ^ 167734228u);
            var rootFolder =
            System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDirectory,
                    new string(parentName)));
            // Six-character first folder name, built from XOR pairs like the other names here.
            char[] firstFolder = new char[6]; array = firstFolder;
            buffer = array; ((char[])buffer)[0] = (char)(1628623766u ^ 1628623831u); ((char[])buffer)[1] = (char)(985826145u ^ 985826066u); ((char[])buffer)[2] = (char)(1888477485u ^ 1888477534u); ((char[])buffer)[3] = (char)(696863117u ^ 696863208u); ((char[])buffer)[4] = (char)(1092981301u ^ 1092981313u); ((char[])buffer)[5] = (char)(1454689739u ^ 1454689720u);
            var firstFolderName =
                new string(firstFolder);
            char[] secondFolder = new char[10];
            array = secondFolder; buffer = array; ((char[])buffer)[0] = (char)(1802444123u ^ 1802444051u); ((char[])buffer)[1] = (char)(1853006237u ^ 1853006328u); ((char[])buffer)[2] = (char)(1837507400u ^ 1837507369u); ((char[])buffer)[3] = (char)(682565343u ^ 682565307u); ((char[])buffer)[4] = (char)(446776852u ^ 446776932u); ((char[])buffer)[5] = (char)(238604222u ^ 238604246u); ((char[])buffer)[6] = (char)(1310084035u ^ 1310084012u); ((char[])buffer)[7] = (char)(1841879391u ^ 1841879345u); ((char[])buffer)[8] = (char)(1225091791u ^ 1225091754u); ((char[])buffer)[9] = (char)(540705197u ^ 540705246u);
            // imageFolder is rootFolder plus the two folder names; the file checks later combine
            // it with fileName.
            imageFolder = System.IO.Path.Combine(rootFolder, firstFolderName, new string(secondFolder));
            // fileName starts empty and theme starts as Auto, so later steps see defined values
            // even when no saved theme parses.
            var emptyName = string.Empty;
            fileName = emptyName;
            var autoTheme = WindowTheme.Auto;
            theme = autoTheme;
            int branch;
            // The setting is cast to string, so a non-string value throws InvalidCastException; a
            // null string simply fails TryParse, which leaves savedTheme at its default. Success
            // gives 41, failure 42.
            if (System.Enum.TryParse((string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(self.themeSettingKey),
                    out savedTheme)) branch = 0; else { branch = 1; }
            var result = branch * 1 + 41;
            nextState = result;
            // Returns default: this step sets only nextState and leaves exitKind unchanged.
            return default;
        }
        /// <summary>
        /// Finishes the image-path lookup with an empty string rather than null, with exitKind 0.
        /// </summary>
        static string ImagePathReturnEmpty(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            var empty = string.Empty;
            exitKind = 0;
            return empty;
        }
        /// <summary>
        /// Finishes the device-image lookup with an empty string rather than null, with exitKind 0.
        /// </summary>
        static string DeviceImageReturnEmpty(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var empty = string.Empty;
            exitKind = 0;
            return empty;
        }
        /// <summary>
        /// Ends the container-id lookup with null, the same result a lookup with no match produces.
        /// </summary>
        static FailedAccessTaskWaitContinuationStarted FindDeviceReturnNull(ref int nextState, ref int exitKind, ref int pendingState, ref SHAlpstrSchema.ResourceAttributesCreateConstructionReturnMessage closure, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string containerIdText, SHAlpstrSchema self, MMDevice device)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// The result of UseSpacesInMonthNamesIDRole picks the next step: true gives 1*1+47 = 48,
        /// false gives 47.
        /// </summary>
        static string ImagePathCheckSystemTheme(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            int result = (MagicPods.GetValueOrDefaultsetType.ProcessingModeSetDynamicBase.UseSpacesInMonthNamesIDRole() ? 1 : 0) * 1 + 47;
            nextState = result;
            return default;
        }
        /// <summary>
        /// Ends the collection-change handling with exitKind 3 and no other change; AddHandlerExit
        /// uses the same value.
        /// </summary>
        static void CollectionChangedExitA(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            exitKind = 3;
        }
        static void DeviceChangedExitB(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Same sequence as DeviceChangedRaiseFirstState but with a different status value; the log
        /// prefix and setting name use identical character pairs, so they match.
        /// </summary>
        static void DeviceChangedRaiseSecondState(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            var newStatus = EnumAssemblyFilesFlagsgetCurrencyGroupSizes.AssemblyBuilderDataIMembershipCondition;
            status = newStatus;
            var handlers = self.stateChanged;
            // No subscribers means the same early jump to 18 as in the first raise step.
            if (handlers == null) { nextState = 18; return; }
            handlers(self, status);
            char[] prefix = new char[32]; object array = prefix;
            buffer = array; ((char[])buffer)[0] = (char)(310259644u ^ 310259704u); ((char[])buffer)[1] = (char)(1478996880u ^ 1478996981u); ((char[])buffer)[2] = (char)(839175072u ^ 839175110u); ((char[])buffer)[3] = (char)(1350525178u ^ 1350525083u); ((char[])buffer)[4] = (char)(927384767u ^ 927384778u); ((char[])buffer)[5] = (char)(772605265u ^ 772605245u); ((char[])buffer)[6] = (char)(367530567u ^ 367530547u); ((char[])buffer)[7] = (char)(1338938459u ^ 1338938491u); ((char[])buffer)[8] = (char)(1890631799u ^ 1890631702u); ((char[])buffer)[9] = (char)(134943890u ^ 134943975u); ((char[])buffer)[10] = (char)(601894929u ^ 601895029u); ((char[])buffer)[11] = (char)(719368390u ^ 719368367u); ((char[])buffer)[12] = (char)(450140062u ^ 450140145u); ((char[])buffer)[13] = (char)(994156365u ^ 994156397u); ((char[])buffer)[14] = (char)(453023949u ^ 453023913u); ((char[])buffer)[15] = (char)(1874803147u ^ 1874803118u); ((char[])buffer)[16] = (char)(255523874u ^ 255523924u); ((char[])buffer)[17] = (char)(884348825u ^ 884348912u); ((char[])buffer)[18] = (char)(528108596u ^ 528108631u); ((char[])buffer)[19] = (char)(1711956268u ^ 1711956297u); ((char[])buffer)[20] = (char)(34493482u ^ 34493450u); ((char[])buffer)[21] = (char)(289214036u ^ 289214007u); ((char[])buffer)[22] = (char)(1353219767u ^ 1353219807u); ((char[])buffer)[23] = (char)(1625561633u ^ 1625561664u); ((char[])buffer)[24] = (char)(1581173341u ^ 1581173299u); ((char[])buffer)[25] = (char)(1050242915u ^ 1050242820u); ((char[])buffer)[26] = (char)(1144999418u ^ 1144999327u); ((char[])buffer)[27] = (char)(1494090717u ^ 1494090681u); ((char[])buffer)[28] = (char)(1330210871u ^ 1330210839u); ((char[])buffer)[29] = (char)(657557764u ^ 657557872u); ((char[])buffer)[30] = (char)(700085846u ^ 700085817u); ((char[])buffer)[31] = (char)(756958663u ^ 756958695u);
            var message = new string(prefix) + device.FriendlyName;
            emptyValue = null; global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, emptyValue, null);
            char[] settingName = new char[23]; array = settingName;
            buffer = array; ((char[])buffer)[0] = (char)(181519889u ^ 181519984u); ((char[])buffer)[1] = (char)(2007077815u ^ 2007077826u); ((char[])buffer)[2] = (char)(1807718212u ^ 1807718176u); ((char[])buffer)[3] = (char)(1840744888u ^ 1840744913u); ((char[])buffer)[4] = (char)(1740285835u ^ 1740285924u); ((char[])buffer)[5] = (char)(750790747u ^ 750790718u); ((char[])buffer)[6] = (char)(1289191314u ^ 1289191420u); ((char[])buffer)[7] = (char)(1992620276u ^ 1992620176u); ((char[])buffer)[8] = (char)(2090136030u ^ 2090135982u); ((char[])buffer)[9] = (char)(859593008u ^ 859593055u); ((char[])buffer)[10] = (char)(1576382684u ^ 1576382645u); ((char[])buffer)[11] = (char)(1146926299u ^ 1146926261u); ((char[])buffer)[12] = (char)(1375363132u ^ 1375363144u); ((char[])buffer)[13] = (char)(311685702u ^ 311685657u); ((char[])buffer)[14] = (char)(1814102729u ^ 1814102696u); ((char[])buffer)[15] = (char)(1574360308u ^ 1574360218u); ((char[])buffer)[16] = (char)(120784541u ^ 120784628u); ((char[])buffer)[17] = (char)(1490158623u ^ 1490158706u); ((char[])buffer)[18] = (char)(799427620u ^ 799427653u); ((char[])buffer)[19] = (char)(412431954u ^ 412431910u); ((char[])buffer)[20] = (char)(998991064u ^ 998991025u); ((char[])buffer)[21] = (char)(1482450505u ^ 1482450470u); ((char[])buffer)[22] = (char)(532373689u ^ 532373719u);
            // Same boolean setting and mapping as the first raise step: true gives 20, false 19.
            int result = ((bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(settingName)) ? 1 : 0) * 1 + 19;
            nextState = result;
        }
        /// <summary>
        /// Creates a fresh closure holding self, takes the first property-store entry the closure's
        /// FullDisallowBindings accepts, and turns its value into text for the container-id parse.
        /// </summary>
        static FailedAccessTaskWaitContinuationStarted FindDeviceReadContainerId(ref int nextState, ref int exitKind, ref int pendingState, ref SHAlpstrSchema.ResourceAttributesCreateConstructionReturnMessage closure, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string containerIdText, SHAlpstrSchema self, MMDevice device)
        {
            closure = new SHAlpstrSchema.ResourceAttributesCreateConstructionReturnMessage();
            closure.owner = self;
            // With no matching entry FirstOrDefault yields a default KeyValuePair, not null, so
            // its Value is read without a null test.
            property = device.PropertyStore.Where(closure.FullDisallowBindings).FirstOrDefault();
            value = property.Value;
            var text = value.ToString();
            containerIdText = text;
            int branch;
            // Null or empty text gives 0*1+8 = 8, any other text gives 9.
            if (string.IsNullOrEmpty(containerIdText)) branch = 0; else { branch = 1; }
            var result = branch * 1 + 8;
            nextState = result;
            return default;
        }
        /// <summary>
        /// Checks whether the removed item is still in knownDevices, using the element type's
        /// equality; present gives 64, absent 65.
        /// </summary>
        static void CollectionChangedCheckOldKnown(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            int branch;
            if (self.knownDevices.Contains(oldDevice)) branch = 0; else { branch = 1; }
            var result = branch * 1 + 64;
            nextState = result;
        }
        /// <summary>
        /// Later attempt to add a handler: reuses current, the value the last CompareExchange
        /// found, as the new snapshot, so it builds on any change another thread made.
        /// </summary>
        static void AddHandlerExchange(ref int nextState, ref int exitKind, ref int pendingState, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> current, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> expected, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> updated, SHAlpstrSchema self, EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> handler)
        {
            var snapshot = current;
            expected = snapshot;
            var combined = expected + handler;
            updated = combined;
            // CompareExchange stores updated only if stateChanged still equals expected, and
            // returns the value it found in either case.
            var previous = Interlocked.CompareExchange(ref self.stateChanged, updated, expected);
            current = previous;
            // Same reference gives ((1-1)*-1*-1)+2 = 2, the exchange took effect; different gives
            // ((0-1)*-1*-1)+2 = 1, and current now holds the newer list for another attempt.
            int result = ((((object)current == (object)expected ? 1 : 0) + -1) * -1 * -1 + 2);
            nextState = result;
        }
        /// <summary>
        /// Monitor.Exit must get the same object that was entered; lockObject holds devicesLock
        /// copied in CollectionChangedBegin. Finishes with exitKind 3.
        /// </summary>
        static void CollectionChangedReleaseLock(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            System.Threading.Monitor.Exit(lockObject);
            exitKind = 3;
        }
        /// <summary>
        /// Logs the device name and reads the setting exactly like the raise steps, but without
        /// setting status or invoking subscribers.
        /// </summary>
        static void DeviceChangedShowNotification(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            char[] prefix = new char[32]; object array = prefix;
            buffer = array; ((char[])buffer)[0] = (char)(310259644u ^ 310259704u); ((char[])buffer)[1] = (char)(1478996880u ^ 1478996981u); ((char[])buffer)[2] = (char)(839175072u ^ 839175110u); ((char[])buffer)[3] = (char)(1350525178u ^ 1350525083u); ((char[])buffer)[4] = (char)(927384767u ^ 927384778u); ((char[])buffer)[5] = (char)(772605265u ^ 772605245u); ((char[])buffer)[6] = (char)(367530567u ^ 367530547u); ((char[])buffer)[7] = (char)(1338938459u ^ 1338938491u); ((char[])buffer)[8] = (char)(1890631799u ^ 1890631702u); ((char[])buffer)[9] = (char)(134943890u ^ 134943975u); ((char[])buffer)[10] = (char)(601894929u ^ 601895029u); ((char[])buffer)[11] = (char)(719368390u ^ 719368367u); ((char[])buffer)[12] = (char)(450140062u ^ 450140145u); ((char[])buffer)[13] = (char)(994156365u ^ 994156397u); ((char[])buffer)[14] = (char)(453023949u ^ 453023913u); ((char[])buffer)[15] = (char)(1874803147u ^ 1874803118u); ((char[])buffer)[16] = (char)(255523874u ^ 255523924u); ((char[])buffer)[17] = (char)(884348825u ^ 884348912u); ((char[])buffer)[18] = (char)(528108596u ^ 528108631u); ((char[])buffer)[19] = (char)(1711956268u ^ 1711956297u); ((char[])buffer)[20] = (char)(34493482u ^ 34493450u); ((char[])buffer)[21] = (char)(289214036u ^ 289214007u); ((char[])buffer)[22] = (char)(1353219767u ^ 1353219807u); ((char[])buffer)[23] = (char)(1625561633u ^ 1625561664u); ((char[])buffer)[24] = (char)(1581173341u ^ 1581173299u); ((char[])buffer)[25] = (char)(1050242915u ^ 1050242820u); ((char[])buffer)[26] = (char)(1144999418u ^ 1144999327u); ((char[])buffer)[27] = (char)(1494090717u ^ 1494090681u); ((char[])buffer)[28] = (char)(1330210871u ^ 1330210839u); ((char[])buffer)[29] = (char)(657557764u ^ 657557872u); ((char[])buffer)[30] = (char)(700085846u ^ 700085817u); ((char[])buffer)[31] = (char)(756958663u ^ 756958695u);
            var message = new string(prefix) + device.FriendlyName;
            emptyValue = null; global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, emptyValue, null);
            char[] settingName = new char[23]; array = settingName;
            buffer = array; ((char[])buffer)[0] = (char)(181519889u ^ 181519984u); ((char[])buffer)[1] = (char)(2007077815u ^ 2007077826u); ((char[])buffer)[2] = (char)(1807718212u ^ 1807718176u); ((char[])buffer)[3] = (char)(1840744888u ^ 1840744913u); ((char[])buffer)[4] = (char)(1740285835u ^ 1740285924u); ((char[])buffer)[5] = (char)(750790747u ^ 750790718u); ((char[])buffer)[6] = (char)(1289191314u ^ 1289191420u); ((char[])buffer)[7] = (char)(1992620276u ^ 1992620176u); ((char[])buffer)[8] = (char)(2090136030u ^ 2090135982u); ((char[])buffer)[9] = (char)(859593008u ^ 859593055u); ((char[])buffer)[10] = (char)(1576382684u ^ 1576382645u); ((char[])buffer)[11] = (char)(1146926299u ^ 1146926261u); ((char[])buffer)[12] = (char)(1375363132u ^ 1375363144u); ((char[])buffer)[13] = (char)(311685702u ^ 311685657u); ((char[])buffer)[14] = (char)(1814102729u ^ 1814102696u); ((char[])buffer)[15] = (char)(1574360308u ^ 1574360218u); ((char[])buffer)[16] = (char)(120784541u ^ 120784628u); ((char[])buffer)[17] = (char)(1490158623u ^ 1490158706u); ((char[])buffer)[18] = (char)(799427620u ^ 799427653u); ((char[])buffer)[19] = (char)(412431954u ^ 412431910u); ((char[])buffer)[20] = (char)(998991064u ^ 998991025u); ((char[])buffer)[21] = (char)(1482450505u ^ 1482450470u); ((char[])buffer)[22] = (char)(532373689u ^ 532373719u);
            // true gives 20, false 19, as in the raise steps.
            int result = ((bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(settingName)) ? 1 : 0) * 1 + 19;
            nextState = result;
        }
        /// <summary>
        /// Ends the collection-change handling with exitKind 0, unlike CollectionChangedExitA's 3.
        /// </summary>
        static void CollectionChangedExitB(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Finishes the handler addition with exitKind 3 after an exchange took effect.
        /// </summary>
        static void AddHandlerExit(ref int nextState, ref int exitKind, ref int pendingState, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> current, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> expected, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> updated, SHAlpstrSchema self, EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> handler)
        {
            exitKind = 3;
        }
        /// <summary>
        /// Remove gives ((1-1)*-1*3)+62 = 62; any other action gives ((0-1)*-1*3)+62 = 65.
        /// </summary>
        static void CollectionChangedCheckRemove(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            int result = ((args.Action == NotifyCollectionChangedAction.Remove ? 1 : 0) + -1) * -1 * 3 + 62;
            nextState = result;
        }
        /// <summary>
        /// Looks for the device's custom picture in a fixed subfolder of the app's temporary
        /// folder.
        /// </summary>
        static string DeviceImageCheckCustomPicture(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            // A null CustomPicture becomes an empty name; Path.Combine then yields the subfolder
            // path itself, and File.Exists returns false for a directory, so such a device takes
            // the missing branch.
            var pictureName = device.CustomPicture ?? string.Empty;
            fileName = pictureName;
            var temporaryFolder = ApplicationData.Current.TemporaryFolder.Path;
            imageFolder = temporaryFolder;
            var folder = imageFolder;
            // 18-character subfolder name, built from XOR pairs.
            char[] subfolder = new char[18]; object array = subfolder;
            buffer = array;
            ((char[])buffer)[0] = (char)(1080787572u ^ 1080787516u); ((char[])buffer)[1] = (char)(823365573u ^ 823365536u); ((char[])buffer)[2] = (char)(1233899419u ^ 1233899514u); ((char[])buffer)[3] = (char)(94433838u ^ 94433866u); ((char[])buffer)[4] = (char)(1407931126u ^ 1407931014u); ((char[])buffer)[5] = (char)(734734191u ^ 734734087u); ((char[])buffer)[6] = (char)(730255934u ^ 730255953u); ((char[])buffer)[7] = (char)(1396814099u ^ 1396814205u); ((char[])buffer)[8] = (char)(1846537961u ^ 1846537868u); ((char[])buffer)[9] = (char)(2067716887u ^ 2067716964u); ((char[])buffer)[10] = (char)(145959341u ^ 145959421u); ((char[])buffer)[11] = (char)(1774708690u ^ 1774708667u); ((char[])buffer)[12] = (char)(448458457u ^ 448458426u); ((char[])buffer)[13] = (char)(1690122117u ^ 1690122225u); ((char[])buffer)[14] = (char)(881553992u ^ 881553981u); ((char[])buffer)[15] = (char)(1858341269u ^ 1858341351u); ((char[])buffer)[16] = (char)(1814049656u ^ 1814049565u); ((char[])buffer)[17] = (char)(712527011u ^ 712527056u);
            imagePath = System.IO.Path.Combine(folder, new string(subfolder), fileName);
            int branch;
            // An existing file gives 32, a missing one 33.
            if (System.IO.File.Exists(imagePath)) branch = 0; else { branch = 1; }
            int result = branch * 1 + 32;
            nextState = result;
            return default;
        }
        /// <summary>
        /// The mapping is reversed here: an item already in knownDevices gives 1*1+60 = 61, a new
        /// one 60. CollectionChangedGetNewItem also sends a null item to 61, so null and duplicate
        /// items share that step.
        /// </summary>
        static void CollectionChangedCheckNewKnown(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            int result = (self.knownDevices.Contains(newDevice) ? 1 : 0) * 1 + 60;
            nextState = result;
        }
        /// <summary>
        /// Jumps straight to 49, keeping fileName as it was.
        /// </summary>
        static string ImagePathSkipTheme(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            nextState = 49;
            return default;
        }
        /// <summary>
        /// Reads IsClosed of the existing popup: closed gives 27, open gives 28.
        /// </summary>
        static void DeviceChangedCheckPopupClosed(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            int branch;
            if (self.popupWindow.IsClosed) branch = 0; else { branch = 1; }
            var result = branch * 1 + 27;
            nextState = result;
        }
        /// <summary>
        /// A known device gives 23, none gives 24.
        /// </summary>
        static void DeviceChangedCheckDeviceFound(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            int branch;
            if (knownDevice != null) branch = 0; else { branch = 1; }
            var result = branch * 1 + 23;
            nextState = result;
        }
        /// <summary>
        /// Removes the TaskCompletionSourceRuntimeFeature handler from DefaultDeviceChanged;
        /// removing a handler that is not attached leaves the event unchanged. Finishes with
        /// exitKind 0.
        /// </summary>
        static void DetachDeviceEvents(ref int nextState, ref int exitKind, ref int pendingState, SHAlpstrSchema self)
        {
            self.deviceEnumerator.DefaultDeviceChanged -= self.TaskCompletionSourceRuntimeFeature;
            exitKind = 0;
        }
        /// <summary>
        /// Prepares the lock: the Monitor.Enter overload taking a ref bool requires it to be false
        /// on entry and throws ArgumentException otherwise. Always continues with 57.
        /// </summary>
        static void CollectionChangedBegin(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            var syncRoot = self.devicesLock;
            lockObject = syncRoot;
            bool taken = false;
            lockTaken = taken;
            nextState = 57;
        }
        /// <summary>
        /// Disposes the MMDevice, then branches on the popup: existing gives 26, null gives 27, the
        /// same number CheckPopupClosed gives for a closed popup.
        /// </summary>
        static void DeviceChangedReleaseDevice(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            device.Dispose();
            int branch;
            if (self.popupWindow != null) branch = 0; else { branch = 1; }
            var result = branch * 1 + 26;
            nextState = result;
        }
        /// <summary>
        /// Adds the new device while devicesLock is held, then repeats the Remove test of
        /// CollectionChangedCheckRemove: 62 for Remove, 65 for any other action.
        /// </summary>
        static void CollectionChangedAddDevice(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            self.knownDevices.Add(newDevice);
            int result = ((args.Action == NotifyCollectionChangedAction.Remove ? 1 : 0) + -1) * -1 * 3 + 62;
            nextState = result;
        }
        /// <summary>
        /// Builds the popup around a page over popupInfo, passing the flags false, true, false and
        /// the three keys unchanged. Finishes with exitKind 0.
        /// </summary>
        static void CreatePopupWindow(ref int nextState, ref int exitKind, ref int pendingState, SHAlpstrSchema self)
        {
            self.popupWindow = new BasePopupWindow(new AudioEndpointPage(self.popupInfo), false, true, false, self.popupFirstKey, self.themeSettingKey, self.popupLastKey);
            exitKind = 0;
        }
        /// <summary>
        /// Returns whatever ExporterEventKindWeek gives, with exitKind 0.
        /// </summary>
        static string DeviceImageReturnDefault(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var defaultPath = self.ExporterEventKindWeek();
            exitKind = 0;
            return defaultPath;
        }
        /// <summary>
        /// Returns imagePath as the last file check set it, with exitKind 0.
        /// </summary>
        static string ImagePathReturnResult(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            var path = imagePath;
            exitKind = 0;
            return path;
        }
        /// <summary>
        /// Tests a fixed 13-character file name inside imageFolder, so imageFolder must already
        /// hold the folder; an existing file gives 50, a missing one 51.
        /// </summary>
        static string ImagePathCheckFirstFile(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            char[] name = new char[13]; object array = name;
            buffer = array; ((char[])buffer)[0] = (char)(1099521613u ^ 1099521566u); ((char[])buffer)[1] = (char)(699259170u ^ 699259218u); ((char[])buffer)[2] = (char)(1571614676u ^ 1571614641u); ((char[])buffer)[3] = (char)(503428757u ^ 503428852u); ((char[])buffer)[4] = (char)(391794176u ^ 391794283u); ((char[])buffer)[5] = (char)(1982834051u ^ 1982834150u); ((char[])buffer)[6] = (char)(193278312u ^ 193278234u); ((char[])buffer)[7] = (char)(1319560256u ^ 1319560223u); ((char[])buffer)[8] = (char)(1549264239u ^ 1549264131u); ((char[])buffer)[9] = (char)(450071760u ^ 450071806u); ((char[])buffer)[10] = (char)(1407149471u ^ 1407149551u); ((char[])buffer)[11] = (char)(1882561168u ^ 1882561278u); ((char[])buffer)[12] = (char)(85480509u ^ 85480538u);
            var nameText = new string(name);
            fileName = nameText;
            var path = Path.Combine(imageFolder, fileName);
            imagePath = path;
            int branch;
            if (File.Exists(imagePath)) branch = 0; else { branch = 1; }
            int result = branch * 1 + 50;
            nextState = result;
            return default;
        }
        static void DeviceChangedExitC(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Parses the container id, then searches knownDevices for the first device the closure's
        /// CaseSensitiveFormIdnaDisallowUnassigned accepts.
        /// </summary>
        static FailedAccessTaskWaitContinuationStarted FindDeviceByContainerId(ref int nextState, ref int exitKind, ref int pendingState, ref SHAlpstrSchema.ResourceAttributesCreateConstructionReturnMessage closure, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string containerIdText, SHAlpstrSchema self, MMDevice device)
        {
            // The Guid constructor throws FormatException for text that is not a GUID and
            // ArgumentNullException for null.
            closure.containerId = new Guid(containerIdText);
            FailedAccessTaskWaitContinuationStarted match;
            // The search runs under devicesLock, so an Add or Remove in the collection-change
            // steps cannot alter the list mid-enumeration, where a List enumerator would throw
            // InvalidOperationException.
            lock (self.devicesLock) match = self.knownDevices.Where(closure.CaseSensitiveFormIdnaDisallowUnassigned).FirstOrDefault();
            exitKind = 0;
            return match;
        }
        /// <summary>
        /// Render gives 1*1+12 = 13; any other data flow gives 12.
        /// </summary>
        static void DeviceChangedCheckFlow(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            int result = (args.DataFlow == DataFlow.Render ? 1 : 0) * 1 + 12;
            nextState = result;
        }
        /// <summary>
        /// Fills popupInfo from the device itself for an unknown device: its FriendlyName, the
        /// image path DoFixupsByteArrayTypeInfo returns for null, and the volume found earlier.
        /// </summary>
        static void DeviceChangedFillUnknownDevice(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            self.popupInfo.Name = device.FriendlyName;
            self.popupInfo.ImagePath = self.DoFixupsByteArrayTypeInfo(null);
            self.popupInfo.AudioEndpointVolume = volume;
            // The device is disposed only after FriendlyName has been read; the volume object
            // stays in popupInfo. Existing popup gives 26, null 27.
            device.Dispose();
            int branch;
            if (self.popupWindow != null) branch = 0; else { branch = 1; }
            var result = branch * 1 + 26;
            nextState = result;
        }
        /// <summary>
        /// Dispatcher.Invoke runs getCompareInfoObjectInherit on the WPF UI thread and blocks this
        /// thread until it finishes. Finishes with exitKind 0.
        /// </summary>
        static void DeviceChangedShowPopup(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(self.getCompareInfoObjectInherit));
            exitKind = 0;
        }
        /// <summary>
        /// Sets a fixed 13-character file name without testing it and jumps to 49.
        /// </summary>
        static string ImagePathSelectFirstName(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            char[] name = new char[13]; object array = name;
            buffer = array; ((char[])buffer)[0] = (char)(1678268463u ^ 1678268540u); ((char[])buffer)[1] = (char)(2045464669u ^ 2045464621u); ((char[])buffer)[2] = (char)(1582434296u ^ 1582434205u); ((char[])buffer)[3] = (char)(33286736u ^ 33286705u); ((char[])buffer)[4] = (char)(523943418u ^ 523943313u); ((char[])buffer)[5] = (char)(681958214u ^ 681958179u); ((char[])buffer)[6] = (char)(338392657u ^ 338392611u); ((char[])buffer)[7] = (char)(172631000u ^ 172630919u); ((char[])buffer)[8] = (char)(209561415u ^ 209561387u); ((char[])buffer)[9] = (char)(1158708503u ^ 1158708537u); ((char[])buffer)[10] = (char)(624148921u ^ 624148937u); ((char[])buffer)[11] = (char)(91815119u ^ 91815073u); ((char[])buffer)[12] = (char)(333562623u ^ 333562520u);
            var nameText = new string(name);
            fileName = nameText;
            nextState = 49;
            return default;
        }
        /// <summary>
        /// Copies the parsed savedTheme into theme, then maps it to the next step exactly like
        /// ImagePathSwitchTheme.
        /// </summary>
        static string ImagePathApplyTheme(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            var loaded = savedTheme;
            theme = loaded;
            int themeValue = (int) theme;
            // Values 0, 1 and 2 give 52, 53 and 54; any other value, negatives included through
            // the uint cast, gives v-(v-3)+52 = 55, for example 5 gives 5-2+52 = 55.
            themeValue = themeValue - (themeValue - 3) * ((uint) themeValue > 2u ? 1 : 0) + 52;
            nextState = themeValue;
            return default;
        }
        /// <summary>
        /// Returns the custom-picture path found in the temporary folder, with exitKind 0.
        /// </summary>
        static string DeviceImageReturnCustomPicture(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var path = imagePath;
            exitKind = 0;
            return path;
        }
        /// <summary>
        /// Finishes the handler removal with exitKind 0, unlike AddHandlerExit's 3.
        /// </summary>
        static void RemoveHandlerExit(ref int nextState, ref int exitKind, ref int pendingState, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> current, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> expected, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> updated, SHAlpstrSchema self, EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> handler)
        {
            exitKind = 0;
        }
        static void DeviceChangedExitD(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Combines imageFolder with the fileName chosen earlier; an existing file gives 50, a
        /// missing one 51.
        /// </summary>
        static string ImagePathCheckFile(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            var path = System.IO.Path.Combine(imageFolder, fileName);
            imagePath = path;
            int branch;
            if (System.IO.File.Exists(imagePath)) branch = 0; else { branch = 1; }
            int result = branch * 1 + 50;
            nextState = result;
            return default;
        }
        /// <summary>
        /// Builds the file name as model, separator, color and extension inside a folder under the
        /// application base directory.
        /// </summary>
        static string DeviceImageCheckColorModel(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var baseDirectory =
                AppDomain.CurrentDomain.BaseDirectory;
            char[] parentName = new char[2]; object array = parentName;
            buffer = array; ((char[])buffer)[0] = (char)(1458239988u ^ 1458239962u); ((char[])buffer)[1] = (char)(2131312834u ^ 2131312876u);
            var rootFolder =
            System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDirectory,
                    new string(parentName)));
            char[] firstFolder = new char[6]; array = firstFolder;
            buffer = array; ((char[])buffer)[0] = (char)(304923116u ^ 304923053u); ((char[])buffer)[1] = (char)(128984184u ^ 128984075u); ((char[])buffer)[2] = (char)(717736762u ^ 717736777u); ((char[])buffer)[3] = (char)(744092759u ^ 744092722u); ((char[])buffer)[4] = (char)(653656719u ^ 653656827u); ((char[])buffer)[5] = (char)(1675006397u ^ 1675006414u);
            var firstFolderName =
                new string(firstFolder);
            char[] secondFolder = new char[10]; array = secondFolder;
            buffer = array; ((char[])buffer)[0] = (char)(621527560u ^ 621527616u); ((char[])buffer)[1] = (char)(1308821623u ^ 1308821522u); ((char[])buffer)[2] = (char)(83398908u ^ 83398813u); ((char[])buffer)[3] = (char)(412215169u ^ 412215269u); ((char[])buffer)[4] = (char)(500034572u ^ 500034684u); ((char[])buffer)[5] = (char)(1217613563u ^ 1217613459u); ((char[])buffer)[6] = (char)(1113492279u ^ 1113492312u); ((char[])buffer)[7] = (char)(721014232u ^ 721014198u); ((char[])buffer)[8] = (char)(920502474u ^ 920502447u); ((char[])buffer)[9] = (char)(1182344153u ^ 1182344106u);
            var folder =
            System.IO.Path.Combine(rootFolder, firstFolderName,
                new string(secondFolder));
            imageFolder = folder;
            // A null Color becomes empty, so the name is then model, separator and extension only.
            var deviceColor =
                device.Color ?? string.Empty;
            color = deviceColor;
            var model =
            device.Model;
            char[] separator = new char[1]; array = separator;
            buffer = array; ((char[])buffer)[0] = (char)(137380201u ^ 137380150u);
            var separatorText =
            new string(separator);
            var colorText =
            color;
            char[] extension = new char[4]; array = extension;
            buffer = array; ((char[])buffer)[0] = (char)(544591702u ^ 544591736u); ((char[])buffer)[1] = (char)(730911157u ^ 730911173u); ((char[])buffer)[2] = (char)(27349022u ^ 27349104u); ((char[])buffer)[3] = (char)(550680443u ^ 550680348u);
            // string.Concat treats a null Model as an empty string rather than throwing.
            var name =
            string.Concat(model, separatorText, colorText, new string(extension));
            fileName = name;
            var path =
                System.IO.Path.Combine(imageFolder, fileName);
            imagePath = path;
            int branch;
            // An existing file gives 34, a missing one 35.
            if (System.IO.File.Exists(imagePath)) branch = 0; else { branch = 1; }
            int result = branch * 1 + 34;
            nextState = result;
            return default;
        }
        /// <summary>
        /// Opens the endpoint named by args.DeviceId through a new enumerator; the cast to object
        /// makes the null test a plain reference check. Null gives 14, a device gives 15.
        /// </summary>
        static void DeviceChangedOpenDevice(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            var defaultDevice = new MMDeviceEnumerator().GetDevice(args.DeviceId);
            device = defaultDevice;
            int branch;
            if ((object)device == null) branch = 0; else { branch = 1; }
            var result = branch * 1 + 14;
            nextState = result;
        }
        /// <summary>
        /// Fills popupInfo from the known device's Name and image path plus the endpoint volume,
        /// without disposing device, and continues at 25.
        /// </summary>
        static void DeviceChangedFillKnownDevice(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            self.popupInfo.Name = knownDevice.Name;
            self.popupInfo.ImagePath = self.DoFixupsByteArrayTypeInfo(knownDevice);
            self.popupInfo.AudioEndpointVolume = volume;
            nextState = 25;
        }
        /// <summary>
        /// A null device gives 30, any device 31.
        /// </summary>
        static string DeviceImageCheckDevice(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            int branch;
            if (device == null) branch = 0; else { branch = 1; }
            var result = branch * 1 + 30;
            nextState = result;
            return default;
        }
        /// <summary>
        /// Sets a second fixed 13-character file name, built from other constants than the first,
        /// and jumps to 49.
        /// </summary>
        static string ImagePathSelectSecondName(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            char[] name = new char[13]; object array = name;
            buffer = array; ((char[])buffer)[0] = (char)(240887733u ^ 240887782u); ((char[])buffer)[1] = (char)(403185753u ^ 403185705u); ((char[])buffer)[2] = (char)(575352750u ^ 575352779u); ((char[])buffer)[3] = (char)(2116237979u ^ 2116238074u); ((char[])buffer)[4] = (char)(82253757u ^ 82253782u); ((char[])buffer)[5] = (char)(2010107532u ^ 2010107625u); ((char[])buffer)[6] = (char)(1873623744u ^ 1873623730u); ((char[])buffer)[7] = (char)(152286232u ^ 152286279u); ((char[])buffer)[8] = (char)(98055702u ^ 98055794u); ((char[])buffer)[9] = (char)(1123552529u ^ 1123552575u); ((char[])buffer)[10] = (char)(984070592u ^ 984070576u); ((char[])buffer)[11] = (char)(166872574u ^ 166872464u); ((char[])buffer)[12] = (char)(299983298u ^ 299983269u);
            var nameText = new string(name);
            fileName = nameText;
            nextState = 49;
            return default;
        }
        /// <summary>
        /// List.Remove drops only the first equal entry and does nothing if none is found. Finishes
        /// with exitKind 4 and pendingState 69, the same pair as CollectionChangedLeave.
        /// </summary>
        static void CollectionChangedRemoveDevice(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            self.knownDevices.Remove(oldDevice);
            exitKind = 4;
            pendingState = 69;
        }
        /// <summary>
        /// Only the first new item counts; NewItems being null, or an item of another type, leaves
        /// newDevice null. Not null gives 0*2+59 = 59, null gives 61.
        /// </summary>
        static void CollectionChangedGetNewItem(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            var item = args.NewItems?[0] as FailedAccessTaskWaitContinuationStarted;
            newDevice = item;
            int branch;
            if (newDevice != null) branch = 0; else { branch = 1; }
            int result = branch * 2 + 59;
            nextState = result;
        }
        /// <summary>
        /// Tests the second fixed file name inside imageFolder; an existing file gives 50, a
        /// missing one 51.
        /// </summary>
        static string ImagePathCheckSecondFile(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            char[] name = new char[13]; object array = name;
            buffer = array; ((char[])buffer)[0] = (char)(1765999881u ^ 1765999962u); ((char[])buffer)[1] = (char)(1259686048u ^ 1259686096u); ((char[])buffer)[2] = (char)(1736191253u ^ 1736191344u); ((char[])buffer)[3] = (char)(598807415u ^ 598807318u); ((char[])buffer)[4] = (char)(2116912419u ^ 2116912456u); ((char[])buffer)[5] = (char)(470619147u ^ 470619246u); ((char[])buffer)[6] = (char)(1635571549u ^ 1635571503u); ((char[])buffer)[7] = (char)(1553022939u ^ 1553022852u); ((char[])buffer)[8] = (char)(159238937u ^ 159239037u); ((char[])buffer)[9] = (char)(784584321u ^ 784584367u); ((char[])buffer)[10] = (char)(1011826203u ^ 1011826283u); ((char[])buffer)[11] = (char)(205317486u ^ 205317376u); ((char[])buffer)[12] = (char)(786140617u ^ 786140590u);
            var nameText = new string(name);
            fileName = nameText;
            var path = Path.Combine(imageFolder, fileName);
            imagePath = path;
            int branch;
            if (File.Exists(imagePath)) branch = 0; else { branch = 1; }
            int result = branch * 1 + 50;
            nextState = result;
            return default;
        }
        /// <summary>
        /// Finishes with exitKind 4 and pendingState 69 without changing knownDevices.
        /// </summary>
        static void CollectionChangedLeave(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            exitKind = 4;
            pendingState = 69;
        }
        /// <summary>
        /// Multimedia gives ((1-1)*-1*1)+11 = 11; any other role gives ((0-1)*-1*1)+11 = 12.
        /// </summary>
        static void DeviceChangedCheckRole(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            int result = ((args.Role == Role.Multimedia ? 1 : 0) + -1) * -1 * 1 + 11;
            nextState = result;
        }
        /// <summary>
        /// Later attempt to remove a handler, starting from the current value the last
        /// CompareExchange found.
        /// </summary>
        static void RemoveHandlerExchange(ref int nextState, ref int exitKind, ref int pendingState, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> current, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> expected, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> updated, SHAlpstrSchema self, EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> handler)
        {
            var snapshot = current;
            expected = snapshot;
            var reduced = expected - handler;
            updated = reduced;
            var previous = Interlocked.CompareExchange(ref self.stateChanged, updated, expected);
            current = previous;
            // Same reference gives ((1-1)*-1*-1)+5 = 5, the exchange took effect; different gives
            // ((0-1)*-1*-1)+5 = 4.
            int result = ((((object)current == (object)expected ? 1 : 0) + -1) * -1 * -1 + 5);
            nextState = result;
        }
        /// <summary>
        /// Returns the model-and-color path, with exitKind 0.
        /// </summary>
        static string DeviceImageReturnColorModel(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var path = imagePath;
            exitKind = 0;
            return path;
        }
        /// <summary>
        /// First removal attempt, reading stateChanged directly; subtracting a handler not in the
        /// list leaves the delegate unchanged, and removing the last one gives null.
        /// </summary>
        static void RemoveHandlerBegin(ref int nextState, ref int exitKind, ref int pendingState, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> current, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> expected, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> updated, SHAlpstrSchema self, EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> handler)
        {
            var handlers = self.stateChanged;
            current = handlers;
            var snapshot = current;
            expected = snapshot;
            var reduced = expected - handler;
            updated = reduced;
            handlers = System.Threading.Interlocked.CompareExchange(ref self.stateChanged, updated, expected);
            current = handlers;
            int result = ((((object)current == (object)expected ? 1 : 0) + -1) * -1 * -1 + 5);
            nextState = result;
        }
        /// <summary>
        /// Returns the model-only path, with exitKind 0.
        /// </summary>
        static string DeviceImageReturnModel(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var path = imagePath;
            exitKind = 0;
            return path;
        }
        /// <summary>
        /// Tests a fixed 21-character file name in imageFolder, so imageFolder must already hold
        /// the folder; an existing file gives 38, a missing one 39.
        /// </summary>
        static string DeviceImageCheckFallback(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var folder = imageFolder;
            char[] name = new char[21];
            object array = name;
            buffer = array;
            ((char[])buffer)[0] = (char)(505472436u ^ 505472481u); ((char[])buffer)[1] = (char)(619116879u ^ 619116833u); ((char[])buffer)[2] = (char)(2112636356u ^ 2112636335u); ((char[])buffer)[3] = (char)(1330031182u ^ 1330031136u); ((char[])buffer)[4] = (char)(1736496337u ^ 1736496318u); ((char[])buffer)[5] = (char)(496352966u ^ 496352945u); ((char[])buffer)[6] = (char)(865996105u ^ 865996071u); ((char[])buffer)[7] = (char)(200385828u ^ 200385900u); ((char[])buffer)[8] = (char)(2040002956u ^ 2040003049u); ((char[])buffer)[9] = (char)(969761580u ^ 969761613u); ((char[])buffer)[10] = (char)(951803388u ^ 951803288u); ((char[])buffer)[11] = (char)(105628811u ^ 105628923u); ((char[])buffer)[12] = (char)(489806660u ^ 489806636u); ((char[])buffer)[13] = (char)(1588260766u ^ 1588260849u); ((char[])buffer)[14] = (char)(1880408376u ^ 1880408406u); ((char[])buffer)[15] = (char)(113206631u ^ 113206530u); ((char[])buffer)[16] = (char)(1568917958u ^ 1568917941u); ((char[])buffer)[17] = (char)(1313415191u ^ 1313415225u); ((char[])buffer)[18] = (char)(1434322792u ^ 1434322712u); ((char[])buffer)[19] = (char)(1567682315u ^ 1567682405u); ((char[])buffer)[20] = (char)(1075829425u ^ 1075829462u);
            var path = Path.Combine(folder, new string(name));
            imagePath = path;
            int branch;
            if (File.Exists(imagePath)) branch = 0; else { branch = 1; }
            int result = branch * 1 + 38;
            nextState = result;
            return default;
        }
        /// <summary>
        /// First addition attempt, reading stateChanged directly; combining a null list with
        /// handler yields handler alone. A successful exchange gives 2, a lost race 1.
        /// </summary>
        static void AddHandlerBegin(ref int nextState, ref int exitKind, ref int pendingState, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> current, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> expected, ref EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> updated, SHAlpstrSchema self, EventHandler<EnumAssemblyFilesFlagsgetCurrencyGroupSizes> handler)
        {
            var handlers = self.stateChanged;
            current = handlers;
            var snapshot = current;
            expected = snapshot;
            var combined = expected + handler;
            updated = combined;
            handlers = Interlocked.CompareExchange(ref self.stateChanged, updated, expected);
            current = handlers;
            int result = ((((object)current == (object)expected ? 1 : 0) + -1) * -1 * -1 + 2);
            nextState = result;
        }
        /// <summary>
        /// Only the first old item counts; a missing list or another type leaves oldDevice null.
        /// Not null gives 0*2+63 = 63, null gives 65.
        /// </summary>
        static void CollectionChangedGetOldItem(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            var item = args.OldItems?[0] as FailedAccessTaskWaitContinuationStarted;
            oldDevice = item;
            int branch;
            if (oldDevice != null) branch = 0; else { branch = 1; }
            int result = branch * 2 + 63;
            nextState = result;
        }
        /// <summary>
        /// Monitor.Enter sets lockTaken to true once it owns devicesLock, which
        /// CollectionChangedCheckLock later relies on. Add gives 0*3+58 = 58, any other action 61.
        /// </summary>
        static void CollectionChangedEnterLock(ref int nextState, ref int exitKind, ref int pendingState, Exception error, ref object lockObject, ref bool lockTaken, ref FailedAccessTaskWaitContinuationStarted newDevice, ref FailedAccessTaskWaitContinuationStarted oldDevice, SHAlpstrSchema self, NotifyCollectionChangedEventArgs args)
        {
            System.Threading.Monitor.Enter(lockObject, ref lockTaken);
            int branch;
            if (args.Action == NotifyCollectionChangedAction.Add) branch = 0; else { branch = 1; }
            int result = branch * 3 + 58;
            nextState = result;
        }
        static void DeviceChangedExitE(ref int nextState, ref int exitKind, ref int pendingState, ref MMDevice device, ref FailedAccessTaskWaitContinuationStarted knownDevice, ref EnumAssemblyFilesFlagsgetCurrencyGroupSizes status, ref object buffer, ref int? emptyValue, ref AudioEndpointVolume volume, DefaultDeviceChangedEventArgs args, SHAlpstrSchema self)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Returns the fallback path, with exitKind 0.
        /// </summary>
        static string DeviceImageReturnFallback(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var path = imagePath;
            exitKind = 0;
            return path;
        }
        /// <summary>
        /// Builds the name from the model and a four-character extension; a null Model gives the
        /// extension alone. An existing file gives 36, a missing one 37.
        /// </summary>
        static string DeviceImageCheckModel(ref int nextState, ref int exitKind, ref int pendingState, ref string fileName, ref string imageFolder, ref object buffer, ref string imagePath, ref string color, FailedAccessTaskWaitContinuationStarted device, SHAlpstrSchema self)
        {
            var model =
            device.Model;
            char[] extension = new char[4]; object array = extension;
            buffer = array; ((char[])buffer)[0] = (char)(1815612788u ^ 1815612762u); ((char[])buffer)[1] = (char)(1907840725u ^ 1907840677u); ((char[])buffer)[2] = (char)(740244461u ^ 740244355u); ((char[])buffer)[3] = (char)(163700549u ^ 163700514u);
            var name =
            string.Concat(model, new string(extension));
            fileName = name;
            var path =
            System.IO.Path.Combine(imageFolder, fileName);
            imagePath = path;
            int branch;
            if (System.IO.File.Exists(imagePath)) branch = 0; else { branch = 1; }
            int result = branch * 1 + 36;
            nextState = result;
            return default;
        }
        /// <summary>
        /// Maps theme as it stands, Auto unless a step replaced it, to 52, 53, 54 or 55 by the same
        /// formula as ImagePathApplyTheme.
        /// </summary>
        static string ImagePathSwitchTheme(ref int nextState, ref int exitKind, ref int pendingState, ref object buffer, ref string imageFolder, ref string fileName, ref WindowTheme theme, ref WindowTheme savedTheme, ref string imagePath, SHAlpstrSchema self)
        {
            int themeValue = (int) theme;
            themeValue = themeValue - (themeValue - 3) * ((uint) themeValue > 2u ? 1 : 0) + 52;
            nextState = themeValue;
            return default;
        }
        sealed partial class ResourceAttributesCreateConstructionReturnMessage
        {
            /// <summary>
            /// Owning instance, read by CheckPropertyId and MatchesKeyId to get containerIdKey.
            /// </summary>
            public SHAlpstrSchema owner;
            /// <summary>
            /// Container id FindDeviceByContainerId parses from the property text before searching
            /// knownDevices.
            /// </summary>
            public Guid containerId;
            static IntPtr[] methodTable;
            /// <summary>
            /// The static constructor runs getPropertyRaiseContractFailedEvent once, before any
            /// static member of this type is first used.
            /// </summary>
            static ResourceAttributesCreateConstructionReturnMessage() => getPropertyRaiseContractFailedEvent();
            /// <summary>
            /// Compares a device's ContainerId with the parsed id using Guid equality, with
            /// exitKind 0.
            /// </summary>
            static bool MatchesContainerId(ref int nextState, ref int exitKind, ref int pendingState, FailedAccessTaskWaitContinuationStarted device, ResourceAttributesCreateConstructionReturnMessage closure)
            {
                var matches = device.ContainerId == closure.containerId;
                exitKind = 0;
                return matches;
            }
            /// <summary>
            /// Equal PropertyID gives ((1-1)*-1*1)+2 = 2; different gives 3.
            /// </summary>
            static bool CheckPropertyId(ref int nextState, ref int exitKind, ref int pendingState, ref KeyValuePair<PropertyKey, PropertyVariant> property, ResourceAttributesCreateConstructionReturnMessage closure)
            {
                int result = ((property.Key.PropertyID == closure.owner.containerIdKey.PropertyID ? 1 : 0) + -1) * -1 * 1 + 2;
                nextState = result;
                return default;
            }
            /// <summary>
            /// Compares the ID part of the entry's key with the ID of containerIdKey, with exitKind
            /// 0.
            /// </summary>
            static bool MatchesKeyId(ref int nextState, ref int exitKind, ref int pendingState, ref KeyValuePair<PropertyKey, PropertyVariant> property, ResourceAttributesCreateConstructionReturnMessage closure)
            {
                var matches = property.Key.ID == closure.owner.containerIdKey.ID;
                exitKind = 0;
                return matches;
            }
            /// <summary>
            /// Always answers false, with exitKind 0.
            /// </summary>
            static bool NoMatch(ref int nextState, ref int exitKind, ref int pendingState, ref KeyValuePair<PropertyKey, PropertyVariant> property, ResourceAttributesCreateConstructionReturnMessage closure)
            {
                bool matches = false;
                exitKind = 0;
                return matches;
            }
        }
    }
}
