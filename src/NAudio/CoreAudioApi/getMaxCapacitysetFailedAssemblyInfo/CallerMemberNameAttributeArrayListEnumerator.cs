/*
 * Drives a headphone popup and its animation window through small static step methods that all
 * share one instance's state. That state is the popup state value, the animation window, the hide
 * timer, the stored device address, the current device and the public popup-info object. Each step
 * receives the instance as self along with ref next and proceed slots. A branching step writes a
 * step index into next, while a closing step clears proceed instead. Device steps copy model,
 * color, name and battery into the popup-info object and hook the device's HeadphonesChanged
 * event; hide steps reset popupState and unhook the device. Log steps build their message and tag
 * text at run time before calling LogWriter.
 */
using System;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    internal partial class CallerMemberNameAttributeArrayListEnumerator
    {
        /// <summary>
        /// Public popup-info object that the steps write Model, Color, Name, Battery and
        /// IsConnectButtonEnabled into. OpenAnimationWindowStep passes this same instance to the
        /// AnimationWindow constructor, so the window and the steps share one object. No step
        /// creates it, so it must be assigned before any step that reads or writes one of its
        /// members runs.
        /// </summary>
        public MagicPods.PopupAirpodsInfo GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture;

        /// <summary>
        /// Popup state read by the check steps. Three values are written: IsMetriclpvardesc when
        /// hiding or resetting, ConfigEventsContinuationResultTaskFromResultTask when showing, and
        /// XmlToFieldTypeMapIEEERemainder when the animation window closes and the hide timer
        /// starts. CheckPopupStateStep also tests its raw numeric value against 0.
        /// </summary>
        private NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse popupState;

        /// <summary>
        /// Animation window opened by OpenAnimationWindowStep with a Closing handler attached.
        /// CloseAnimationWindowStep and AnimationClosingStep remove that handler.
        /// ClearWindowAndAddressStep is the only step that sets the field back to null. Three
        /// separate steps branch on whether it is null.
        /// </summary>
        private MagicPods.AnimationWindow animationWindow;

        /// <summary>
        /// Timer started by AnimationClosingStep and stopped by StopTimerAndLogStep;
        /// ResetStateAndCheckTimerStep branches on its Enabled flag. No step constructs it, so it
        /// must already exist before any of those steps runs.
        /// </summary>
        private System.Timers.Timer hideTimer;

        /// <summary>
        /// Address of the device currently shown. AssignDeviceStep sets it to the incoming address,
        /// and both clear steps reset it to string.Empty rather than null. The address comparison
        /// steps use string ==, which compares by value. So an empty stored value matches only an
        /// empty incoming address, and never a null one.
        /// </summary>
        public string ReadOnlyCollectionInlineNone;

        /// <summary>
        /// Device whose HeadphonesChanged event currently has TryPeekIndexerGetDelegate attached.
        /// AssignDeviceStep stores it and SubscribeDeviceStep attaches the handler.
        /// DetachDeviceStep removes the handler before setting the field to null, so there is never
        /// a subscribed device that this field has forgotten.
        /// </summary>
        private MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice;

        /// <summary>
        /// Static, so one array is shared by every instance. None of the step methods read or write
        /// it.
        /// </summary>
        private static System.IntPtr[] stepHandlers;

        /// <summary>
        /// Hides the popup. It first runs GBEncodingResourceTypeCode on the application dispatcher
        /// at Render priority, then calls replicasAreQuittingHasSecurity, then marks the state as
        /// hidden. Dispatcher.Invoke is synchronous, so the UI action has finished before the state
        /// changes. Application.Current must be non-null when this runs.
        /// </summary>
        private static void HidePopupStep(ref int next, ref int proceed, ref int reserved, CallerMemberNameAttributeArrayListEnumerator self)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(self.GBEncodingResourceTypeCode), System.Windows.Threading.DispatcherPriority.Render);
            self.replicasAreQuittingHasSecurity();
            self.popupState = NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.IsMetriclpvardesc;
            // Clearing proceed instead of writing next is how this step ends the sequence; the
            // terminal steps further down work the same way.
            proceed = 0;
        }

        /// <summary>
        /// Closes the animation window after detaching its Closing handler. WPF raises Closing from
        /// Close(), so detaching first keeps headLowaddContractFailed from running for a close
        /// started here. The field still refers to the closed window afterwards; only
        /// ClearWindowAndAddressStep sets it to null.
        /// </summary>
        private static void CloseAnimationWindowStep(ref int next, ref int proceed, ref int reserved, CallerMemberNameAttributeArrayListEnumerator self)
        {
            // A freshly built delegate removes the earlier subscription because delegates compare
            // equal when their target and method match. Without that equality the handler would
            // stay attached.
            self.animationWindow.Closing -= new System.ComponentModel.CancelEventHandler(self.headLowaddContractFailed);
            self.animationWindow.Close();
            proceed = 0;
        }

        /// <summary>
        /// Writes a debug log entry carrying the device address and level, calls
        /// setUseSaltWriteExtendedAttributes, then always continues with step 14.
        /// </summary>
        private static void LogDeviceFoundStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            // The 11 message characters are each computed by XOR of two constants at run time and
            // written through scratch. As a result, the caller's scratch slot ends up holding the
            // last array built in this step.
            char[] messageChars = new char[11];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(1209700914u ^ 1209700986u)));
            ((char[])scratch)[1] = ((char)((uint)(1644163343u ^ 1644163430u)));
            ((char[])scratch)[2] = ((char)((uint)(860427652u ^ 860427744u)));
            ((char[])scratch)[3] = ((char)((uint)(909877677u ^ 909877704u)));
            ((char[])scratch)[4] = ((char)((uint)(359941957u ^ 359941989u)));
            ((char[])scratch)[5] = ((char)((uint)(10211695u ^ 10211608u)));
            ((char[])scratch)[6] = ((char)((uint)(1626727031u ^ 1626726942u)));
            ((char[])scratch)[7] = ((char)((uint)(294260939u ^ 294260901u)));
            ((char[])scratch)[8] = ((char)((uint)(1560082959u ^ 1560083051u)));
            ((char[])scratch)[9] = ((char)((uint)(1552179527u ^ 1552179496u)));
            ((char[])scratch)[10] = ((char)((uint)(2055741070u ^ 2055741177u)));
            // new string copies the array, so the later reuse of scratch for the tag array cannot
            // change the message.
            string message = new string(messageChars);
            string deviceAddress = address;
            // Wrapping the plain int always yields a Nullable that has a value. This differs from
            // the cleared-device log steps, which pass null for the level.
            System.Nullable<int> signal = new System.Nullable<int>(level);
            // The 16 tag characters are built the same way as the message and passed as the fourth
            // LogDebug argument.
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(440351442u ^ 440351365u)));
            ((char[])scratch)[1] = ((char)((uint)(461236637u ^ 461236724u)));
            ((char[])scratch)[2] = ((char)((uint)(1860638986u ^ 1860639076u)));
            ((char[])scratch)[3] = ((char)((uint)(1530259738u ^ 1530259838u)));
            ((char[])scratch)[4] = ((char)((uint)(1165594464u ^ 1165594383u)));
            ((char[])scratch)[5] = ((char)((uint)(1150846109u ^ 1150846186u)));
            ((char[])scratch)[6] = ((char)((uint)(388698683u ^ 388698742u)));
            ((char[])scratch)[7] = ((char)((uint)(1493547952u ^ 1493547985u)));
            ((char[])scratch)[8] = ((char)((uint)(1475405399u ^ 1475405369u)));
            ((char[])scratch)[9] = ((char)((uint)(183692449u ^ 183692480u)));
            ((char[])scratch)[10] = ((char)((uint)(280473164u ^ 280473131u)));
            ((char[])scratch)[11] = ((char)((uint)(996574547u ^ 996574518u)));
            ((char[])scratch)[12] = ((char)((uint)(390594655u ^ 390594610u)));
            ((char[])scratch)[13] = ((char)((uint)(324440092u ^ 324440185u)));
            ((char[])scratch)[14] = ((char)((uint)(635900364u ^ 635900322u)));
            ((char[])scratch)[15] = ((char)((uint)(1057658356u ^ 1057658240u)));
            // The argument order is message, address, level, then tag.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, deviceAddress, signal, new string(tagChars));
            self.setUseSaltWriteExtendedAttributes();
            // This fixed jump is the same index CheckAnimationKindStep produces when the animation
            // is not BaseGetDeclaredProperty.
            next = 14;
        }

        /// <summary>
        /// Disables the connect button before doing anything else, then logs the address and level.
        /// After that it calls getEventIdFUiDefault and branches on the animation kind carried in
        /// info.
        /// </summary>
        private static void DisableConnectAndLogAnimationStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            // Set to false unconditionally, so the button stays disabled until
            // UpdateConnectButtonStep or SubscribeDeviceStep recomputes it from a device status.
            self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.IsConnectButtonEnabled = false;
            char[] messageChars = new char[11];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(799090999u ^ 799091044u)));
            ((char[])scratch)[1] = ((char)((uint)(1645022904u ^ 1645022928u)));
            ((char[])scratch)[2] = ((char)((uint)(2120767914u ^ 2120767941u)));
            ((char[])scratch)[3] = ((char)((uint)(2064428092u ^ 2064428107u)));
            ((char[])scratch)[4] = ((char)((uint)(560768449u ^ 560768481u)));
            ((char[])scratch)[5] = ((char)((uint)(2140160621u ^ 2140160538u)));
            ((char[])scratch)[6] = ((char)((uint)(1413216610u ^ 1413216523u)));
            ((char[])scratch)[7] = ((char)((uint)(1116679763u ^ 1116679741u)));
            ((char[])scratch)[8] = ((char)((uint)(1937525424u ^ 1937525460u)));
            ((char[])scratch)[9] = ((char)((uint)(1946482813u ^ 1946482706u)));
            ((char[])scratch)[10] = ((char)((uint)(1141576039u ^ 1141575952u)));
            string message = new string(messageChars);
            string deviceAddress = address;
            System.Nullable<int> signal = new System.Nullable<int>(level);
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(904725481u ^ 904725438u)));
            ((char[])scratch)[1] = ((char)((uint)(53961733u ^ 53961836u)));
            ((char[])scratch)[2] = ((char)((uint)(761869493u ^ 761869531u)));
            ((char[])scratch)[3] = ((char)((uint)(1224020532u ^ 1224020560u)));
            ((char[])scratch)[4] = ((char)((uint)(733729869u ^ 733729826u)));
            ((char[])scratch)[5] = ((char)((uint)(536642248u ^ 536642239u)));
            ((char[])scratch)[6] = ((char)((uint)(1421166136u ^ 1421166197u)));
            ((char[])scratch)[7] = ((char)((uint)(248296858u ^ 248296955u)));
            ((char[])scratch)[8] = ((char)((uint)(1890668596u ^ 1890668634u)));
            ((char[])scratch)[9] = ((char)((uint)(481106936u ^ 481106841u)));
            ((char[])scratch)[10] = ((char)((uint)(245867871u ^ 245867832u)));
            ((char[])scratch)[11] = ((char)((uint)(1170749287u ^ 1170749186u)));
            ((char[])scratch)[12] = ((char)((uint)(516993951u ^ 516994034u)));
            ((char[])scratch)[13] = ((char)((uint)(1570862360u ^ 1570862461u)));
            ((char[])scratch)[14] = ((char)((uint)(203914740u ^ 203914650u)));
            ((char[])scratch)[15] = ((char)((uint)(1999429671u ^ 1999429715u)));
            // Debug entry with the same message and tag constants that LogAnimationStep uses.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, deviceAddress, signal, new string(tagChars));
            self.getEventIdFUiDefault();
            // Maps the animation test to an index. If it equals
            // TaskWaitContinuationCompleteIMapView, (1 - 1) * -1 * 3 + 15 = 15; otherwise (0 - 1)
            // * -1 * 3 + 15 = 18.
            int target = ((info.Animation == NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver.TaskWaitContinuationCompleteIMapView ? 1 : 0) + -1) * -1 * 3 + 15;
            next = target;
        }

        /// <summary>
        /// Shows the popup. It records the shown state first and then runs
        /// setLongDatePatternBadImageFormatException on the dispatcher at Render priority. Because
        /// Invoke waits for the action, popupState already reads as shown before that action starts
        /// and stays so while it runs.
        /// </summary>
        private static void ShowPopupStep(ref int next, ref int proceed, ref int reserved, CallerMemberNameAttributeArrayListEnumerator self)
        {
            self.popupState = NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.ConfigEventsContinuationResultTaskFromResultTask;
            System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(self.setLongDatePatternBadImageFormatException), System.Windows.Threading.DispatcherPriority.Render);
            proceed = 0;
        }

        /// <summary>
        /// Writes an info log entry with a null address and null level. It also resets the caller's
        /// level slot to null through the ref parameter, so the caller sees the cleared value
        /// afterwards.
        /// </summary>
        private static void LogDeviceClearedStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            // Twelve message characters built at run time; DetachDeviceStep uses the same
            // constants, so both steps log identical text.
            char[] messageChars = new char[12];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(2000533342u ^ 2000533256u)));
            ((char[])scratch)[1] = ((char)((uint)(1056002932u ^ 1056002837u)));
            ((char[])scratch)[2] = ((char)((uint)(669786683u ^ 669786711u)));
            ((char[])scratch)[3] = ((char)((uint)(621887208u ^ 621887133u)));
            ((char[])scratch)[4] = ((char)((uint)(1178828176u ^ 1178828277u)));
            ((char[])scratch)[5] = ((char)((uint)(45008720u ^ 45008675u)));
            ((char[])scratch)[6] = ((char)((uint)(1097993628u ^ 1097993660u)));
            ((char[])scratch)[7] = ((char)((uint)(307868012u ^ 307867934u)));
            ((char[])scratch)[8] = ((char)((uint)(1390626640u ^ 1390626613u)));
            ((char[])scratch)[9] = ((char)((uint)(203103310u ^ 203103293u)));
            ((char[])scratch)[10] = ((char)((uint)(1753594641u ^ 1753594740u)));
            ((char[])scratch)[11] = ((char)((uint)(239196447u ^ 239196523u)));
            string message = new string(messageChars);
            // Writing through the ref parameter means the caller's level variable is null after
            // this step, not just the value that gets logged.
            level = default(System.Nullable<int>);
            System.Nullable<int> noLevel = level;
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(1579389810u ^ 1579389733u)));
            ((char[])scratch)[1] = ((char)((uint)(2086151673u ^ 2086151568u)));
            ((char[])scratch)[2] = ((char)((uint)(1083047250u ^ 1083047228u)));
            ((char[])scratch)[3] = ((char)((uint)(269116741u ^ 269116705u)));
            ((char[])scratch)[4] = ((char)((uint)(950072484u ^ 950072523u)));
            ((char[])scratch)[5] = ((char)((uint)(56822729u ^ 56822718u)));
            ((char[])scratch)[6] = ((char)((uint)(276694060u ^ 276694113u)));
            ((char[])scratch)[7] = ((char)((uint)(1643581473u ^ 1643581504u)));
            ((char[])scratch)[8] = ((char)((uint)(425443768u ^ 425443798u)));
            ((char[])scratch)[9] = ((char)((uint)(1921633886u ^ 1921633855u)));
            ((char[])scratch)[10] = ((char)((uint)(862220485u ^ 862220450u)));
            ((char[])scratch)[11] = ((char)((uint)(2046059942u ^ 2046059971u)));
            ((char[])scratch)[12] = ((char)((uint)(27612175u ^ 27612258u)));
            ((char[])scratch)[13] = ((char)((uint)(394384594u ^ 394384567u)));
            ((char[])scratch)[14] = ((char)((uint)(166379260u ^ 166379154u)));
            ((char[])scratch)[15] = ((char)((uint)(2125164544u ^ 2125164660u)));
            // LogInfo is called with a null address, since no device is attached at this point in
            // the flow.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, noLevel, new string(tagChars));
            proceed = 0;
        }

        /// <summary>
        /// Branches on whether an animation window is held: a non-null field gives 0 + 31 = 31, a
        /// null field gives 1 + 31 = 32.
        /// </summary>
        private static void CheckAnimationWindowStep(ref int next, ref int proceed, ref int reserved, CallerMemberNameAttributeArrayListEnumerator self)
        {
            int offset;
            // Casting to object forces a reference comparison, so any == operator the window type
            // might define is bypassed.
            if ((object)self.animationWindow != null) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 31;
            next = target;
        }

        /// <summary>
        /// Creates a new animation window bound to the shared popup-info object, attaches the
        /// Closing handler and shows the window. The handler is attached before Show, so a close
        /// that happens while the window is appearing still reaches headLowaddContractFailed. Any
        /// window reference already in the field is replaced without being closed.
        /// </summary>
        private static void OpenAnimationWindowStep(ref int next, ref int proceed, ref int reserved, CallerMemberNameAttributeArrayListEnumerator self)
        {
            self.animationWindow = new MagicPods.AnimationWindow(self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture);
            self.animationWindow.Closing += new System.ComponentModel.CancelEventHandler(self.headLowaddContractFailed);
            self.animationWindow.Show();
            proceed = 0;
        }

        /// <summary>
        /// Branches on whether the popup is in the state AnimationClosingStep sets. A match gives
        /// (1 - 1) * -1 * 2 + 16 = 16; any other state gives (0 - 1) * -1 * 2 + 16 = 18.
        /// </summary>
        private static void CheckPopupHiddenStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int target = ((self.popupState == NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.XmlToFieldTypeMapIEEERemainder ? 1 : 0) + -1) * -1 * 2 + 16;
            next = target;
        }

        /// <summary>
        /// Performs the same logging, getEventIdFUiDefault call and animation-kind branch as
        /// DisableConnectAndLogAnimationStep, but leaves IsConnectButtonEnabled as it is.
        /// </summary>
        private static void LogAnimationStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            char[] messageChars = new char[11];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(799090999u ^ 799091044u)));
            ((char[])scratch)[1] = ((char)((uint)(1645022904u ^ 1645022928u)));
            ((char[])scratch)[2] = ((char)((uint)(2120767914u ^ 2120767941u)));
            ((char[])scratch)[3] = ((char)((uint)(2064428092u ^ 2064428107u)));
            ((char[])scratch)[4] = ((char)((uint)(560768449u ^ 560768481u)));
            ((char[])scratch)[5] = ((char)((uint)(2140160621u ^ 2140160538u)));
            ((char[])scratch)[6] = ((char)((uint)(1413216610u ^ 1413216523u)));
            ((char[])scratch)[7] = ((char)((uint)(1116679763u ^ 1116679741u)));
            ((char[])scratch)[8] = ((char)((uint)(1937525424u ^ 1937525460u)));
            ((char[])scratch)[9] = ((char)((uint)(1946482813u ^ 1946482706u)));
            ((char[])scratch)[10] = ((char)((uint)(1141576039u ^ 1141575952u)));
            string message = new string(messageChars);
            string deviceAddress = address;
            System.Nullable<int> signal = new System.Nullable<int>(level);
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(904725481u ^ 904725438u)));
            ((char[])scratch)[1] = ((char)((uint)(53961733u ^ 53961836u)));
            ((char[])scratch)[2] = ((char)((uint)(761869493u ^ 761869531u)));
            ((char[])scratch)[3] = ((char)((uint)(1224020532u ^ 1224020560u)));
            ((char[])scratch)[4] = ((char)((uint)(733729869u ^ 733729826u)));
            ((char[])scratch)[5] = ((char)((uint)(536642248u ^ 536642239u)));
            ((char[])scratch)[6] = ((char)((uint)(1421166136u ^ 1421166197u)));
            ((char[])scratch)[7] = ((char)((uint)(248296858u ^ 248296955u)));
            ((char[])scratch)[8] = ((char)((uint)(1890668596u ^ 1890668634u)));
            ((char[])scratch)[9] = ((char)((uint)(481106936u ^ 481106841u)));
            ((char[])scratch)[10] = ((char)((uint)(245867871u ^ 245867832u)));
            ((char[])scratch)[11] = ((char)((uint)(1170749287u ^ 1170749186u)));
            ((char[])scratch)[12] = ((char)((uint)(516993951u ^ 516994034u)));
            ((char[])scratch)[13] = ((char)((uint)(1570862360u ^ 1570862461u)));
            ((char[])scratch)[14] = ((char)((uint)(203914740u ^ 203914650u)));
            ((char[])scratch)[15] = ((char)((uint)(1999429671u ^ 1999429715u)));
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, deviceAddress, signal, new string(tagChars));
            self.getEventIdFUiDefault();
            // Same mapping as in DisableConnectAndLogAnimationStep: 15 when the animation is
            // TaskWaitContinuationCompleteIMapView, 18 otherwise.
            int target = ((info.Animation == NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver.TaskWaitContinuationCompleteIMapView ? 1 : 0) + -1) * -1 * 3 + 15;
            next = target;
        }

        /// <summary>
        /// Checks whether the incoming address is the one already stored. Equal gives 0 + 17 = 17,
        /// and different gives 1 + 17 = 18.
        /// </summary>
        private static void CompareAddressStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int offset;
            // string == compares by value and is case-sensitive, so addresses that differ only in
            // letter case count as different devices.
            if (self.ReadOnlyCollectionInlineNone == address) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 17;
            next = target;
        }

        /// <summary>
        /// Drops the window reference without closing it and resets the stored address, then
        /// branches on whether a device is still attached. A device present gives 0 + 28 = 28, and
        /// none gives 1 + 28 = 29.
        /// </summary>
        private static void ClearWindowAndAddressStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            self.animationWindow = null;
            self.ReadOnlyCollectionInlineNone = string.Empty;
            int offset;
            // The device check happens after the clears, so both branches leave the window and
            // address already reset.
            if (self.currentDevice != null) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 28;
            next = target;
        }

        /// <summary>
        /// Copies only the battery data from info; model, color and name stay as an earlier
        /// AssignDeviceStep set them.
        /// </summary>
        private static void UpdateBatteryStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.Battery = info.Battery;
            proceed = 0;
        }

        /// <summary>
        /// Takes over a newly reported device. It copies model and color from info, stores the
        /// address and device, and sets the displayed name. It then branches to 11 when a device
        /// was supplied or 12 when it was null.
        /// </summary>
        private static void AssignDeviceStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.Model = info.Model;
            self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.Color = info.Color;
            self.ReadOnlyCollectionInlineNone = address;
            self.currentDevice = device;
            // A null device yields string.Empty rather than null for Name, so anything bound to
            // the name never receives null from this step.
            self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.Name = device != null ? device.Name : string.Empty;
            int offset;
            // The test reads currentDevice, which was just set to device, so it is equivalent to
            // testing device itself.
            if (self.currentDevice != null) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 11;
            next = target;
        }

        /// <summary>
        /// Unhooks and forgets the current device, then writes the same info entry as
        /// LogDeviceClearedStep. currentDevice must be non-null on entry; otherwise the first line
        /// throws NullReferenceException before any state changes.
        /// </summary>
        private static void DetachDeviceStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            // Removal works with a new delegate because delegate equality compares target and
            // method. The handler is removed before the field is set to null, while the device is
            // still reachable.
            self.currentDevice.HeadphonesChanged -= new System.EventHandler<RemoveFullTrustAssemblyPUBLICKEYTOKEN>(self.TryPeekIndexerGetDelegate);
            self.currentDevice = null;
            char[] messageChars = new char[12];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(2000533342u ^ 2000533256u)));
            ((char[])scratch)[1] = ((char)((uint)(1056002932u ^ 1056002837u)));
            ((char[])scratch)[2] = ((char)((uint)(669786683u ^ 669786711u)));
            ((char[])scratch)[3] = ((char)((uint)(621887208u ^ 621887133u)));
            ((char[])scratch)[4] = ((char)((uint)(1178828176u ^ 1178828277u)));
            ((char[])scratch)[5] = ((char)((uint)(45008720u ^ 45008675u)));
            ((char[])scratch)[6] = ((char)((uint)(1097993628u ^ 1097993660u)));
            ((char[])scratch)[7] = ((char)((uint)(307868012u ^ 307867934u)));
            ((char[])scratch)[8] = ((char)((uint)(1390626640u ^ 1390626613u)));
            ((char[])scratch)[9] = ((char)((uint)(203103310u ^ 203103293u)));
            ((char[])scratch)[10] = ((char)((uint)(1753594641u ^ 1753594740u)));
            ((char[])scratch)[11] = ((char)((uint)(239196447u ^ 239196523u)));
            string message = new string(messageChars);
            // As in LogDeviceClearedStep, the caller's level slot is set to null so that the
            // logged level is empty.
            level = default(System.Nullable<int>);
            System.Nullable<int> noLevel = level;
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(1579389810u ^ 1579389733u)));
            ((char[])scratch)[1] = ((char)((uint)(2086151673u ^ 2086151568u)));
            ((char[])scratch)[2] = ((char)((uint)(1083047250u ^ 1083047228u)));
            ((char[])scratch)[3] = ((char)((uint)(269116741u ^ 269116705u)));
            ((char[])scratch)[4] = ((char)((uint)(950072484u ^ 950072523u)));
            ((char[])scratch)[5] = ((char)((uint)(56822729u ^ 56822718u)));
            ((char[])scratch)[6] = ((char)((uint)(276694060u ^ 276694113u)));
            ((char[])scratch)[7] = ((char)((uint)(1643581473u ^ 1643581504u)));
            ((char[])scratch)[8] = ((char)((uint)(425443768u ^ 425443798u)));
            ((char[])scratch)[9] = ((char)((uint)(1921633886u ^ 1921633855u)));
            ((char[])scratch)[10] = ((char)((uint)(862220485u ^ 862220450u)));
            ((char[])scratch)[11] = ((char)((uint)(2046059942u ^ 2046059971u)));
            ((char[])scratch)[12] = ((char)((uint)(27612175u ^ 27612258u)));
            ((char[])scratch)[13] = ((char)((uint)(394384594u ^ 394384567u)));
            ((char[])scratch)[14] = ((char)((uint)(166379260u ^ 166379154u)));
            ((char[])scratch)[15] = ((char)((uint)(2125164544u ^ 2125164660u)));
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, noLevel, new string(tagChars));
            proceed = 0;
        }

        /// <summary>
        /// Terminal step that changes no state; it only stops the sequence.
        /// </summary>
        private static void FinishStep(ref int next, ref int proceed, ref int reserved, CallerMemberNameAttributeArrayListEnumerator self)
        {
            proceed = 0;
        }

        /// <summary>
        /// Branches on whether the popup is currently shown. The shown state gives (1 - 1) * -1 * 2
        /// + 6 = 6, and any other state gives (0 - 1) * -1 * 2 + 6 = 8.
        /// </summary>
        private static void CheckPopupShownStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int target = ((self.popupState == NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.ConfigEventsContinuationResultTaskFromResultTask ? 1 : 0) + -1) * -1 * 2 + 6;
            next = target;
        }

        /// <summary>
        /// The inverse of CheckAnimationWindowStep: no window gives 0 + 34 = 34, and an existing
        /// window gives 1 + 34 = 35.
        /// </summary>
        private static void CheckAnimationWindowMissingStep(ref int next, ref int proceed, ref int reserved, CallerMemberNameAttributeArrayListEnumerator self)
        {
            int offset;
            if ((object)self.animationWindow == null) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 34;
            next = target;
        }

        /// <summary>
        /// Recomputes the connect button from the device in the ref slot, which CastDeviceStep
        /// fills from the event sender. That slot must be non-null on entry.
        /// </summary>
        private static void UpdateConnectButtonStep(ref int next, ref int proceed, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device, object sender, CallerMemberNameAttributeArrayListEnumerator self)
        {
            // The button is enabled only when the status is none of Connected, Connecting or
            // Disconnecting. For example, Connecting yields false, and any status outside those
            // three yields true.
            self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.IsConnectButtonEnabled = device.ExtendedConnectionStatus != MagicPods.AdvancedBluetoothDeviceConnectionStatus.Connected && device.ExtendedConnectionStatus != MagicPods.AdvancedBluetoothDeviceConnectionStatus.Connecting && !(device.ExtendedConnectionStatus == MagicPods.AdvancedBluetoothDeviceConnectionStatus.Disconnecting);
            proceed = 0;
        }

        /// <summary>
        /// Like ClearWindowAndAddressStep but keeps the animation window reference. It resets the
        /// stored address, then goes to 28 when a device is attached or 29 when none is.
        /// </summary>
        private static void ClearAddressStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            self.ReadOnlyCollectionInlineNone = string.Empty;
            int offset;
            if (self.currentDevice != null) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 28;
            next = target;
        }

        /// <summary>
        /// Calls BoolFormatAssembly first and only then reads popupState. Any state change that
        /// call makes therefore decides the branch: shown gives 19, and otherwise (0 - 1) * -1 * 2
        /// + 19 = 21.
        /// </summary>
        private static void RefreshAndCheckShownStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            self.BoolFormatAssembly();
            int target = ((self.popupState == NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.ConfigEventsContinuationResultTaskFromResultTask ? 1 : 0) + -1) * -1 * 2 + 19;
            next = target;
        }

        /// <summary>
        /// Stops the hide timer and then runs NoRootDirectoryIsMulticast directly with null sender
        /// and arguments. That method must therefore accept nulls. Stopping first means the timer
        /// stays quiet while this step does its own call.
        /// </summary>
        private static void StopTimerAndLogStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            self.hideTimer.Stop();
            self.NoRootDirectoryIsMulticast(null, null);
            // Twenty message characters built at run time; LogTimerElapsedStep uses the same
            // constants and the same tag constants.
            char[] messageChars = new char[20];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(2000533342u ^ 2000533262u)));
            ((char[])scratch)[1] = ((char)((uint)(1056002932u ^ 1056002843u)));
            ((char[])scratch)[2] = ((char)((uint)(669786683u ^ 669786699u)));
            ((char[])scratch)[3] = ((char)((uint)(621887208u ^ 621887133u)));
            ((char[])scratch)[4] = ((char)((uint)(1178828176u ^ 1178828256u)));
            ((char[])scratch)[5] = ((char)((uint)(45008720u ^ 45008643u)));
            ((char[])scratch)[6] = ((char)((uint)(1097993628u ^ 1097993704u)));
            ((char[])scratch)[7] = ((char)((uint)(307868012u ^ 307867917u)));
            ((char[])scratch)[8] = ((char)((uint)(1390626640u ^ 1390626596u)));
            ((char[])scratch)[9] = ((char)((uint)(203103310u ^ 203103275u)));
            ((char[])scratch)[10] = ((char)((uint)(1753594641u ^ 1753594673u)));
            ((char[])scratch)[11] = ((char)((uint)(239196447u ^ 239196520u)));
            ((char[])scratch)[12] = ((char)((uint)(1579389810u ^ 1579389715u)));
            ((char[])scratch)[13] = ((char)((uint)(2086151673u ^ 2086151562u)));
            ((char[])scratch)[14] = ((char)((uint)(1083047250u ^ 1083047282u)));
            ((char[])scratch)[15] = ((char)((uint)(269116741u ^ 269116727u)));
            ((char[])scratch)[16] = ((char)((uint)(950072484u ^ 950072513u)));
            ((char[])scratch)[17] = ((char)((uint)(56822729u ^ 56822714u)));
            ((char[])scratch)[18] = ((char)((uint)(276694060u ^ 276694089u)));
            ((char[])scratch)[19] = ((char)((uint)(1643581473u ^ 1643581525u)));
            string message = new string(messageChars);
            level = default(System.Nullable<int>);
            System.Nullable<int> noLevel = level;
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(425443768u ^ 425443823u)));
            ((char[])scratch)[1] = ((char)((uint)(1921633886u ^ 1921633847u)));
            ((char[])scratch)[2] = ((char)((uint)(862220485u ^ 862220459u)));
            ((char[])scratch)[3] = ((char)((uint)(2046059942u ^ 2046059970u)));
            ((char[])scratch)[4] = ((char)((uint)(27612175u ^ 27612256u)));
            ((char[])scratch)[5] = ((char)((uint)(394384594u ^ 394384549u)));
            ((char[])scratch)[6] = ((char)((uint)(166379260u ^ 166379185u)));
            ((char[])scratch)[7] = ((char)((uint)(2125164544u ^ 2125164641u)));
            ((char[])scratch)[8] = ((char)((uint)(1782914191u ^ 1782914273u)));
            ((char[])scratch)[9] = ((char)((uint)(356336950u ^ 356336983u)));
            ((char[])scratch)[10] = ((char)((uint)(1435102374u ^ 1435102401u)));
            ((char[])scratch)[11] = ((char)((uint)(891567604u ^ 891567505u)));
            ((char[])scratch)[12] = ((char)((uint)(459012403u ^ 459012446u)));
            ((char[])scratch)[13] = ((char)((uint)(1132021402u ^ 1132021503u)));
            ((char[])scratch)[14] = ((char)((uint)(1146312889u ^ 1146312919u)));
            ((char[])scratch)[15] = ((char)((uint)(306189939u ^ 306189831u)));
            // Info entry with a null address and level, just like the other state-change log
            // steps.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, noLevel, new string(tagChars));
            proceed = 0;
        }

        /// <summary>
        /// Branches on whether the animation is BaseGetDeclaredProperty. A match gives (1 - 1) * -1
        /// * 5 + 9 = 9; otherwise (0 - 1) * -1 * 5 + 9 = 14.
        /// </summary>
        private static void CheckAnimationKindStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int target = ((info.Animation == NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver.BaseGetDeclaredProperty ? 1 : 0) + -1) * -1 * 5 + 9;
            next = target;
        }

        /// <summary>
        /// Terminal step for the device-change path; neither the device slot nor sender is touched.
        /// </summary>
        private static void FinishDeviceChangedStep(ref int next, ref int proceed, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device, object sender, CallerMemberNameAttributeArrayListEnumerator self)
        {
            proceed = 0;
        }

        /// <summary>
        /// Marks the popup hidden before calling replicasAreQuittingHasSecurity, which is the
        /// reverse of HidePopupStep's order. It makes no dispatcher call, so it runs its work on
        /// whatever thread the step runs on. It then writes a 28-character info entry.
        /// </summary>
        private static void HideAndLogStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            self.popupState = NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.IsMetriclpvardesc;
            self.replicasAreQuittingHasSecurity();
            char[] messageChars = new char[28];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(1581377305u ^ 1581377371u)));
            ((char[])scratch)[1] = ((char)((uint)(849893582u ^ 849893538u)));
            ((char[])scratch)[2] = ((char)((uint)(1381403262u ^ 1381403153u)));
            ((char[])scratch)[3] = ((char)((uint)(1444951444u ^ 1444951543u)));
            ((char[])scratch)[4] = ((char)((uint)(1187293701u ^ 1187293806u)));
            ((char[])scratch)[5] = ((char)((uint)(1997432117u ^ 1997432166u)));
            ((char[])scratch)[6] = ((char)((uint)(1334737325u ^ 1334737349u)));
            ((char[])scratch)[7] = ((char)((uint)(1269475783u ^ 1269475752u)));
            ((char[])scratch)[8] = ((char)((uint)(1744493907u ^ 1744493860u)));
            ((char[])scratch)[9] = ((char)((uint)(1424411564u ^ 1424411643u)));
            ((char[])scratch)[10] = ((char)((uint)(2100098931u ^ 2100098842u)));
            ((char[])scratch)[11] = ((char)((uint)(1952570999u ^ 1952570905u)));
            ((char[])scratch)[12] = ((char)((uint)(911559282u ^ 911559190u)));
            ((char[])scratch)[13] = ((char)((uint)(1811459852u ^ 1811459939u)));
            ((char[])scratch)[14] = ((char)((uint)(1729165299u ^ 1729165188u)));
            ((char[])scratch)[15] = ((char)((uint)(1643188909u ^ 1643188985u)));
            ((char[])scratch)[16] = ((char)((uint)(883218804u ^ 883218717u)));
            ((char[])scratch)[17] = ((char)((uint)(1731904773u ^ 1731904872u)));
            ((char[])scratch)[18] = ((char)((uint)(622048135u ^ 622048226u)));
            ((char[])scratch)[19] = ((char)((uint)(1636384504u ^ 1636384394u)));
            ((char[])scratch)[20] = ((char)((uint)(169921808u ^ 169921871u)));
            ((char[])scratch)[21] = ((char)((uint)(621466489u ^ 621466428u)));
            ((char[])scratch)[22] = ((char)((uint)(348638344u ^ 348638436u)));
            ((char[])scratch)[23] = ((char)((uint)(264244965u ^ 264244868u)));
            ((char[])scratch)[24] = ((char)((uint)(2093111086u ^ 2093111134u)));
            ((char[])scratch)[25] = ((char)((uint)(526082627u ^ 526082608u)));
            ((char[])scratch)[26] = ((char)((uint)(912170541u ^ 912170568u)));
            ((char[])scratch)[27] = ((char)((uint)(1678817046u ^ 1678817138u)));
            string message = new string(messageChars);
            // The level slot is reset to null here as well, so the entry carries neither an
            // address nor a level.
            level = default(System.Nullable<int>);
            System.Nullable<int> noLevel = level;
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(574733715u ^ 574733764u)));
            ((char[])scratch)[1] = ((char)((uint)(429035044u ^ 429035085u)));
            ((char[])scratch)[2] = ((char)((uint)(480524438u ^ 480524536u)));
            ((char[])scratch)[3] = ((char)((uint)(535919647u ^ 535919739u)));
            ((char[])scratch)[4] = ((char)((uint)(1606105912u ^ 1606105943u)));
            ((char[])scratch)[5] = ((char)((uint)(1610503675u ^ 1610503564u)));
            ((char[])scratch)[6] = ((char)((uint)(1523116102u ^ 1523116043u)));
            ((char[])scratch)[7] = ((char)((uint)(1716059091u ^ 1716059058u)));
            ((char[])scratch)[8] = ((char)((uint)(254512986u ^ 254512948u)));
            ((char[])scratch)[9] = ((char)((uint)(1851221949u ^ 1851221980u)));
            ((char[])scratch)[10] = ((char)((uint)(531564424u ^ 531564527u)));
            ((char[])scratch)[11] = ((char)((uint)(1882215699u ^ 1882215798u)));
            ((char[])scratch)[12] = ((char)((uint)(2100224036u ^ 2100224073u)));
            ((char[])scratch)[13] = ((char)((uint)(1184140841u ^ 1184140876u)));
            ((char[])scratch)[14] = ((char)((uint)(1081758569u ^ 1081758471u)));
            ((char[])scratch)[15] = ((char)((uint)(1523361601u ^ 1523361589u)));
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, noLevel, new string(tagChars));
            proceed = 0;
        }

        /// <summary>
        /// Reads an application setting whose 9-character key is built at run time, and branches on
        /// its value.
        /// </summary>
        private static void CheckSettingStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            char[] keyChars = new char[9];
            object holder = keyChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(204421586u ^ 204421555u)));
            ((char[])scratch)[1] = ((char)((uint)(194262275u ^ 194262381u)));
            ((char[])scratch)[2] = ((char)((uint)(1776127609u ^ 1776127504u)));
            ((char[])scratch)[3] = ((char)((uint)(188860104u ^ 188860069u)));
            ((char[])scratch)[4] = ((char)((uint)(1667840060u ^ 1667840093u)));
            ((char[])scratch)[5] = ((char)((uint)(1959561043u ^ 1959560999u)));
            ((char[])scratch)[6] = ((char)((uint)(1697462692u ^ 1697462733u)));
            ((char[])scratch)[7] = ((char)((uint)(1327351423u ^ 1327351312u)));
            ((char[])scratch)[8] = ((char)((uint)(1700400069u ^ 1700400043u)));
            // The returned object is unboxed to bool. A null result throws NullReferenceException,
            // and a boxed non-bool throws InvalidCastException. true gives 1 * 1 + 3 = 4, and
            // false gives 3.
            int target = ((bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(keyChars)) ? 1 : 0) * 1 + 3;
            next = target;
        }

        /// <summary>
        /// Resets popupState to the hidden value and then branches on the timer. A running timer
        /// gives 0 + 37 = 37, and a stopped one gives 1 + 37 = 38.
        /// </summary>
        private static void ResetStateAndCheckTimerStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            self.popupState = NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.IsMetriclpvardesc;
            int offset;
            // hideTimer must be non-null here, because Enabled is read without a check.
            if (self.hideTimer.Enabled) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 37;
            next = target;
        }

        /// <summary>
        /// Repeats the animation-kind test of DisableConnectAndLogAnimationStep without logging: 15
        /// for TaskWaitContinuationCompleteIMapView, 18 otherwise.
        /// </summary>
        private static void CheckAnimationKindAgainStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int target = ((info.Animation == NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver.TaskWaitContinuationCompleteIMapView ? 1 : 0) + -1) * -1 * 3 + 15;
            next = target;
        }

        /// <summary>
        /// Handles the animation window's closing. It logs the event, detaches the Closing handler,
        /// records the state that CheckPopupHiddenStep looks for, and starts the hide timer.
        /// animationWindow must be non-null on entry. The window reference itself is kept.
        /// </summary>
        private static void AnimationClosingStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            char[] messageChars = new char[14];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(623577623u ^ 623577664u)));
            ((char[])scratch)[1] = ((char)((uint)(400371625u ^ 400371648u)));
            ((char[])scratch)[2] = ((char)((uint)(1064511024u ^ 1064511070u)));
            ((char[])scratch)[3] = ((char)((uint)(1513279515u ^ 1513279615u)));
            ((char[])scratch)[4] = ((char)((uint)(1659374535u ^ 1659374504u)));
            ((char[])scratch)[5] = ((char)((uint)(7137646u ^ 7137561u)));
            ((char[])scratch)[6] = ((char)((uint)(1460718995u ^ 1460719052u)));
            ((char[])scratch)[7] = ((char)((uint)(365743652u ^ 365743719u)));
            ((char[])scratch)[8] = ((char)((uint)(1346532802u ^ 1346532782u)));
            ((char[])scratch)[9] = ((char)((uint)(2135876309u ^ 2135876282u)));
            ((char[])scratch)[10] = ((char)((uint)(1297659053u ^ 1297659102u)));
            ((char[])scratch)[11] = ((char)((uint)(1294536748u ^ 1294536773u)));
            ((char[])scratch)[12] = ((char)((uint)(1577708207u ^ 1577708225u)));
            ((char[])scratch)[13] = ((char)((uint)(634633778u ^ 634633813u)));
            string message = new string(messageChars);
            level = default(System.Nullable<int>);
            System.Nullable<int> noLevel = level;
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(1511577293u ^ 1511577242u)));
            ((char[])scratch)[1] = ((char)((uint)(252654863u ^ 252654950u)));
            ((char[])scratch)[2] = ((char)((uint)(361114627u ^ 361114733u)));
            ((char[])scratch)[3] = ((char)((uint)(2032484562u ^ 2032484534u)));
            ((char[])scratch)[4] = ((char)((uint)(1206825452u ^ 1206825347u)));
            ((char[])scratch)[5] = ((char)((uint)(2062938049u ^ 2062938038u)));
            ((char[])scratch)[6] = ((char)((uint)(695873402u ^ 695873335u)));
            ((char[])scratch)[7] = ((char)((uint)(1761404034u ^ 1761404131u)));
            ((char[])scratch)[8] = ((char)((uint)(226737480u ^ 226737446u)));
            ((char[])scratch)[9] = ((char)((uint)(1164591074u ^ 1164590979u)));
            ((char[])scratch)[10] = ((char)((uint)(1247579200u ^ 1247579175u)));
            ((char[])scratch)[11] = ((char)((uint)(1019148076u ^ 1019148105u)));
            ((char[])scratch)[12] = ((char)((uint)(1790391061u ^ 1790391160u)));
            ((char[])scratch)[13] = ((char)((uint)(1939895450u ^ 1939895551u)));
            ((char[])scratch)[14] = ((char)((uint)(536102228u ^ 536102202u)));
            ((char[])scratch)[15] = ((char)((uint)(110994355u ^ 110994375u)));
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, noLevel, new string(tagChars));
            // Detaching here means later closes of this same window object no longer reach
            // headLowaddContractFailed.
            self.animationWindow.Closing -= new System.ComponentModel.CancelEventHandler(self.headLowaddContractFailed);
            self.popupState = NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.XmlToFieldTypeMapIEEERemainder;
            // Started last, so the recorded state is already in place before the timer is running.
            self.hideTimer.Start();
            proceed = 0;
        }

        /// <summary>
        /// Branches on the raw numeric value of popupState rather than a named member. A value of 0
        /// gives 0 * 4 + 10 = 10, and any other value gives 1 * 4 + 10 = 14.
        /// </summary>
        private static void CheckPopupStateStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int offset;
            if ((int)self.popupState == 0) offset = 0; else {
                offset = 1;
            }
            int target = offset * 4 + 10;
            next = target;
        }

        /// <summary>
        /// Checks the animation kind before opening. TaskWaitContinuationCompleteIMapView gives (1
        /// - 1) * -1 * 3 + 5 = 5, and anything else gives (0 - 1) * -1 * 3 + 5 = 8.
        /// </summary>
        private static void CheckAnimationKindForOpenStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int target = ((info.Animation == NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver.TaskWaitContinuationCompleteIMapView ? 1 : 0) + -1) * -1 * 3 + 5;
            next = target;
        }

        /// <summary>
        /// Recovers the device from an event sender. The as cast gives null for a null sender or
        /// one of another type instead of throwing. The result is written to the ref device slot,
        /// so later steps using that slot see it. A device gives 23, and none gives 24.
        /// </summary>
        private static void CastDeviceStep(ref int next, ref int proceed, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device, object sender, CallerMemberNameAttributeArrayListEnumerator self)
        {
            MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap candidate = sender as MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
            device = candidate;
            int offset;
            if (device != null) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 23;
            next = target;
        }

        /// <summary>
        /// Checks for an existing animation window on the clearing path: present gives 0 + 26 = 26,
        /// and missing gives 1 + 26 = 27.
        /// </summary>
        private static void CheckAnimationWindowOpenStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            int offset;
            if ((object)self.animationWindow != null) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 26;
            next = target;
        }

        /// <summary>
        /// Same shown-state test and targets as RefreshAndCheckShownStep (19 when shown, 21
        /// otherwise), but it does not call BoolFormatAssembly first.
        /// </summary>
        private static void CheckShownBeforeRefreshStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int target = ((self.popupState == NAudio.CoreAudioApi.getNamespaceInstalledWinCultures.TakesSingleByteArgumentFalse.ConfigEventsContinuationResultTaskFromResultTask ? 1 : 0) + -1) * -1 * 2 + 19;
            next = target;
        }

        /// <summary>
        /// Sets the connect button from the status of the device parameter, then attaches
        /// TryPeekIndexerGetDelegate to currentDevice and jumps to 13. Both the parameter and
        /// currentDevice must be non-null. They are the same object only after AssignDeviceStep has
        /// stored this device.
        /// </summary>
        private static void SubscribeDeviceStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.IsConnectButtonEnabled = device.ExtendedConnectionStatus != MagicPods.AdvancedBluetoothDeviceConnectionStatus.Connected && device.ExtendedConnectionStatus != MagicPods.AdvancedBluetoothDeviceConnectionStatus.Connecting && !(device.ExtendedConnectionStatus == MagicPods.AdvancedBluetoothDeviceConnectionStatus.Disconnecting);
            // Each += adds one more subscription, so reaching this step twice for the same device
            // without DetachDeviceStep in between attaches the handler twice.
            self.currentDevice.HeadphonesChanged += new System.EventHandler<RemoveFullTrustAssemblyPUBLICKEYTOKEN>(self.TryPeekIndexerGetDelegate);
            next = 13;
        }

        /// <summary>
        /// Terminal step of the update path; no state changes here.
        /// </summary>
        private static void FinishUpdateStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            proceed = 0;
        }

        /// <summary>
        /// Checks whether the reported model matches the one already displayed, using the ==
        /// defined for the Model type. Equal gives 0 + 20 = 20, and different gives 1 + 20 = 21.
        /// </summary>
        private static void CompareModelStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int offset;
            if (self.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.Model == info.Model) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 20;
            next = target;
        }

        /// <summary>
        /// Terminal step for an update that matched what is shown; no state changes here.
        /// </summary>
        private static void FinishUnchangedStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            proceed = 0;
        }

        /// <summary>
        /// Runs NoRootDirectoryIsMulticast with null sender and arguments and logs the same entry
        /// as StopTimerAndLogStep. Unlike that step, it leaves the timer's running state alone.
        /// </summary>
        private static void LogTimerElapsedStep(ref int next, ref int proceed, ref int reserved, ref object scratch, ref System.Nullable<int> level, CallerMemberNameAttributeArrayListEnumerator self)
        {
            self.NoRootDirectoryIsMulticast(null, null);
            char[] messageChars = new char[20];
            object holder = messageChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(2000533342u ^ 2000533262u)));
            ((char[])scratch)[1] = ((char)((uint)(1056002932u ^ 1056002843u)));
            ((char[])scratch)[2] = ((char)((uint)(669786683u ^ 669786699u)));
            ((char[])scratch)[3] = ((char)((uint)(621887208u ^ 621887133u)));
            ((char[])scratch)[4] = ((char)((uint)(1178828176u ^ 1178828256u)));
            ((char[])scratch)[5] = ((char)((uint)(45008720u ^ 45008643u)));
            ((char[])scratch)[6] = ((char)((uint)(1097993628u ^ 1097993704u)));
            ((char[])scratch)[7] = ((char)((uint)(307868012u ^ 307867917u)));
            ((char[])scratch)[8] = ((char)((uint)(1390626640u ^ 1390626596u)));
            ((char[])scratch)[9] = ((char)((uint)(203103310u ^ 203103275u)));
            ((char[])scratch)[10] = ((char)((uint)(1753594641u ^ 1753594673u)));
            ((char[])scratch)[11] = ((char)((uint)(239196447u ^ 239196520u)));
            ((char[])scratch)[12] = ((char)((uint)(1579389810u ^ 1579389715u)));
            ((char[])scratch)[13] = ((char)((uint)(2086151673u ^ 2086151562u)));
            ((char[])scratch)[14] = ((char)((uint)(1083047250u ^ 1083047282u)));
            ((char[])scratch)[15] = ((char)((uint)(269116741u ^ 269116727u)));
            ((char[])scratch)[16] = ((char)((uint)(950072484u ^ 950072513u)));
            ((char[])scratch)[17] = ((char)((uint)(56822729u ^ 56822714u)));
            ((char[])scratch)[18] = ((char)((uint)(276694060u ^ 276694089u)));
            ((char[])scratch)[19] = ((char)((uint)(1643581473u ^ 1643581525u)));
            string message = new string(messageChars);
            level = default(System.Nullable<int>);
            System.Nullable<int> noLevel = level;
            char[] tagChars = new char[16];
            holder = tagChars;
            scratch = holder;
            ((char[])scratch)[0] = ((char)((uint)(425443768u ^ 425443823u)));
            ((char[])scratch)[1] = ((char)((uint)(1921633886u ^ 1921633847u)));
            ((char[])scratch)[2] = ((char)((uint)(862220485u ^ 862220459u)));
            ((char[])scratch)[3] = ((char)((uint)(2046059942u ^ 2046059970u)));
            ((char[])scratch)[4] = ((char)((uint)(27612175u ^ 27612256u)));
            ((char[])scratch)[5] = ((char)((uint)(394384594u ^ 394384549u)));
            ((char[])scratch)[6] = ((char)((uint)(166379260u ^ 166379185u)));
            ((char[])scratch)[7] = ((char)((uint)(2125164544u ^ 2125164641u)));
            ((char[])scratch)[8] = ((char)((uint)(1782914191u ^ 1782914273u)));
            ((char[])scratch)[9] = ((char)((uint)(356336950u ^ 356336983u)));
            ((char[])scratch)[10] = ((char)((uint)(1435102374u ^ 1435102401u)));
            ((char[])scratch)[11] = ((char)((uint)(891567604u ^ 891567505u)));
            ((char[])scratch)[12] = ((char)((uint)(459012403u ^ 459012446u)));
            ((char[])scratch)[13] = ((char)((uint)(1132021402u ^ 1132021503u)));
            ((char[])scratch)[14] = ((char)((uint)(1146312889u ^ 1146312919u)));
            ((char[])scratch)[15] = ((char)((uint)(306189939u ^ 306189831u)));
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, noLevel, new string(tagChars));
            proceed = 0;
        }

        /// <summary>
        /// Second address comparison with different targets: equal gives 0 + 7 = 7, and different
        /// gives 1 + 7 = 8.
        /// </summary>
        private static void CompareAddressAgainStep(ref int next, ref int proceed, ref int reserved, ref object scratch, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive info, CallerMemberNameAttributeArrayListEnumerator self, string address, int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap device)
        {
            int offset;
            if (self.ReadOnlyCollectionInlineNone == address) offset = 0; else {
                offset = 1;
            }
            int target = offset * 1 + 7;
            next = target;
        }

        /// <summary>
        /// Terminal step that changes no state.
        /// </summary>
        private static void FinishIdleStep(ref int next, ref int proceed, ref int reserved, CallerMemberNameAttributeArrayListEnumerator self)
        {
            proceed = 0;
        }

        /// <summary>
        /// The static constructor runs RembyteBuffer once, before the first instance is created or
        /// any static member is used. If it throws, the runtime raises TypeInitializationException
        /// and the type cannot be used for the rest of the process.
        /// </summary>
        static CallerMemberNameAttributeArrayListEnumerator() => RembyteBuffer();
    }
}
