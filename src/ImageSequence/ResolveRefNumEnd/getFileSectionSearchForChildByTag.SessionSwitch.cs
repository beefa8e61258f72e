/*
 * Reacts to Windows session switches by driving a Bluetooth radio and reporting an adapter state.
 * Unlocking starts switching the radio on without waiting for it, and locking runs a helper,
 * passes the SessionLock state on and logs. A device watcher is restarted only when it has
 * aborted.
 */
using System;
using System.Threading.Tasks;
using ImageSequence.DarkRedLevelFinal;
using MagicPods.Bluetooth;
using Microsoft.Win32;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;

namespace ImageSequence.ResolveRefNumEnd
{
    partial class getFileSectionSearchForChildByTag
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used.
        /// </summary>
        static getFileSectionSearchForChildByTag()
        {
            getIsEnabledSubject();
        }

        public BluetoothAdapterCoreStates State
        {
            get { return setLatencyModeRemoveAuditRule; }
        }

        /// <summary>
        /// The signature matches SessionSwitchEventHandler, so this can be attached to
        /// SystemEvents.SessionSwitch; reasons other than lock and unlock fall through with no
        /// action.
        /// </summary>
        public void HandleSleepAndUnlock(object sender, SessionSwitchEventArgs args)
        {
            switch (args.Reason)
            {
                case SessionSwitchReason.SessionUnlock:

                    // Discarding the task lets the handler return before the radio change
                    // finishes.
                    _ = SetRadioStateAsync(RadioState.On);
                    break;

                case SessionSwitchReason.SessionLock:

                    InnerExceptionsRootScope();
                    getRequestedExecutionLevelUIAccessgetHashName(BluetoothAdapterCoreStates.SessionLock);
                    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("[unreadable text 1]", null, null, IsNetFxLegacySecurityPolicyGetSrcItfType);
                    break;
            }
        }

        private void RestartAbortedWatcher()
        {
            // Watchers that have completed enumeration are left alone; statuses other than Aborted
            // also end without a restart.
            if (IgnoreStrongNameSignatureSize.Status == DeviceWatcherStatus.EnumerationCompleted)
            {
                return;
            }

            if (IgnoreStrongNameSignatureSize.Status == DeviceWatcherStatus.Aborted)
            {
                IgnoreStrongNameSignatureSize.Start();
                string message = string.Format("[unreadable text 2] {0}", IgnoreStrongNameSignatureSize.Status);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, null, IsNetFxLegacySecurityPolicyGetSrcItfType);
            }
        }

        private async Task SetRadioStateAsync(RadioState state)
        {
            // With no radio object, the requested state is only logged and nothing is changed.
            if (TemplateTypeLibImporterFlags == null)
            {
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(string.Format("[unreadable text 3] {0}", state), null, null, IsNetFxLegacySecurityPolicyGetSrcItfType);
                return;
            }

            await TemplateTypeLibImporterFlags.SetStateAsync(state);
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(string.Format("[unreadable text 4] {0}", state), null, null, IsNetFxLegacySecurityPolicyGetSrcItfType);
        }

        /// <summary>
        /// Returns RadioAccessOff whatever state is passed.
        /// </summary>
        private BluetoothAdapterCoreStates GetRadioOffState(RadioState state)
        {

            return BluetoothAdapterCoreStates.RadioAccessOff;
        }

        /// <summary>
        /// Returns RadioAccessOn whatever state is passed.
        /// </summary>
        private BluetoothAdapterCoreStates GetRadioOnState(RadioState state)
        {

            return BluetoothAdapterCoreStates.RadioAccessOn;
        }
    }
}
