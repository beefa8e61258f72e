using System;
using System.ComponentModel;
using System.Timers;
using Advertisement = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;
using Headphone = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    using unsafe SelfStep = delegate*<ref int, ref int, ref int, CallerMemberNameAttributeArrayListEnumerator, void>;
    using unsafe ShowStep = delegate*<ref int, ref int, ref int, ref object, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, CallerMemberNameAttributeArrayListEnumerator, string, int, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, void>;
    using unsafe ChangedStep = delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, object, CallerMemberNameAttributeArrayListEnumerator, void>;
    using unsafe LogStep = delegate*<ref int, ref int, ref int, ref object, ref int?, CallerMemberNameAttributeArrayListEnumerator, void>;

    // Runners for CallerMemberNameAttributeArrayListEnumerator.cs, the battery popup controller.
    // Slot i = step i: 0 hide, 1 show, 2-21 an advertisement, 22-24 the headphone
    // changed, 25-29 forget the device, 30-32 close the window (UI thread), 33-35 open it (UI thread),
    // 36-38 reset, 39 window closing, 40 hide and log.
    internal unsafe partial class CallerMemberNameAttributeArrayListEnumerator
    {
        private static void RembyteBuffer() => stepHandlers = new IntPtr[]
        {
            (IntPtr)(SelfStep)(&HidePopupStep), (IntPtr)(SelfStep)(&ShowPopupStep),                                                        // 0-1
            (IntPtr)(ShowStep)(&CheckSettingStep), (IntPtr)(ShowStep)(&LogDeviceFoundStep), (IntPtr)(ShowStep)(&CheckAnimationKindForOpenStep), // 2-4
            (IntPtr)(ShowStep)(&CheckPopupShownStep), (IntPtr)(ShowStep)(&CompareAddressAgainStep), (IntPtr)(ShowStep)(&CheckAnimationKindAgainStep), // 5-7
            (IntPtr)(ShowStep)(&CheckAnimationKindStep), (IntPtr)(ShowStep)(&CheckPopupStateStep), (IntPtr)(ShowStep)(&AssignDeviceStep),   // 8-10
            (IntPtr)(ShowStep)(&SubscribeDeviceStep), (IntPtr)(ShowStep)(&DisableConnectAndLogAnimationStep), (IntPtr)(ShowStep)(&LogAnimationStep), // 11-13
            (IntPtr)(ShowStep)(&FinishUnchangedStep), (IntPtr)(ShowStep)(&CheckPopupHiddenStep), (IntPtr)(ShowStep)(&CompareAddressStep),    // 14-16
            (IntPtr)(ShowStep)(&RefreshAndCheckShownStep), (IntPtr)(ShowStep)(&CheckShownBeforeRefreshStep), (IntPtr)(ShowStep)(&CompareModelStep), // 17-19
            (IntPtr)(ShowStep)(&UpdateBatteryStep), (IntPtr)(ShowStep)(&FinishUpdateStep),                                                // 20-21
            (IntPtr)(ChangedStep)(&CastDeviceStep), (IntPtr)(ChangedStep)(&UpdateConnectButtonStep), (IntPtr)(ChangedStep)(&FinishDeviceChangedStep), // 22-24
            (IntPtr)(LogStep)(&CheckAnimationWindowOpenStep), (IntPtr)(LogStep)(&ClearWindowAndAddressStep), (IntPtr)(LogStep)(&ClearAddressStep), // 25-27
            (IntPtr)(LogStep)(&DetachDeviceStep), (IntPtr)(LogStep)(&LogDeviceClearedStep),                                              // 28-29
            (IntPtr)(SelfStep)(&CheckAnimationWindowStep), (IntPtr)(SelfStep)(&CloseAnimationWindowStep), (IntPtr)(SelfStep)(&FinishStep), // 30-32
            (IntPtr)(SelfStep)(&CheckAnimationWindowMissingStep), (IntPtr)(SelfStep)(&OpenAnimationWindowStep), (IntPtr)(SelfStep)(&FinishIdleStep), // 33-35
            (IntPtr)(LogStep)(&ResetStateAndCheckTimerStep), (IntPtr)(LogStep)(&StopTimerAndLogStep), (IntPtr)(LogStep)(&HideAndLogStep),   // 36-38
            (IntPtr)(LogStep)(&AnimationClosingStep), (IntPtr)(LogStep)(&LogTimerElapsedStep),                                            // 39-40
        };

        /// <summary>
        /// The battery popup: shows the AnimationWindow for an advertising headphone and keeps its values current.
        /// After the user closes the window it stays hidden until the hide timer (one minute) runs out.
        /// </summary>
        public CallerMemberNameAttributeArrayListEnumerator()
        {
            GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture = new MagicPods.PopupAirpodsInfo();
            ReadOnlyCollectionInlineNone = string.Empty;
            hideTimer = new Timer(60000) { AutoReset = false };
            hideTimer.Elapsed += NoRootDirectoryIsMulticast;
        }

        private void RunSelf(int next) { int action, target = 0; do { action = -1; ((SelfStep)stepHandlers[next])(ref next, ref action, ref target, this); } while (action == -1); }
        private void RunLog(int next) { int action, target = 0; object buffer = null; int? level = null; do { action = -1; ((LogStep)stepHandlers[next])(ref next, ref action, ref target, ref buffer, ref level, this); } while (action == -1); }

        // Hides the popup and forgets the device (step 0); also the hide timer's handler.
        private void NoRootDirectoryIsMulticast(object sender, ElapsedEventArgs e) => RunSelf(0);

        // Shows the popup (step 1).
        private void getEventIdFUiDefault() => RunSelf(1);

        /// <summary>An advertisement for the popup (steps 2-21): open it, or refresh its values.</summary>
        public void GetCertHashgetMemberType(Headphone device, string address, int rssi, Advertisement info)
        {
            int next = 2, action, target = 0; object scratch = null;
            do { action = -1; ((ShowStep)stepHandlers[next])(ref next, ref action, ref target, ref scratch, info, this, address, rssi, device); } while (action == -1);
        }

        private void TryPeekIndexerGetDelegate(object sender, RemoveFullTrustAssemblyPUBLICKEYTOKEN args)
        {
            int next = 22, action, target = 0; Headphone device = null;
            do { action = -1; ((ChangedStep)stepHandlers[next])(ref next, ref action, ref target, ref device, sender, this); } while (action == -1);
        }

        private void replicasAreQuittingHasSecurity() => RunLog(25);        // forget window, address and device
        private void GBEncodingResourceTypeCode() => RunSelf(30);           // close the window (UI thread)
        private void setLongDatePatternBadImageFormatException() => RunSelf(33); // open the window (UI thread)
        private void BoolFormatAssembly() => RunLog(36);                    // stop a running hide timer and hide

        private void headLowaddContractFailed(object sender, CancelEventArgs e) => RunLog(39);

        /// <summary>Hides the popup (step 40).</summary>
        public void setUseSaltWriteExtendedAttributes() => RunLog(40);
    }
}
