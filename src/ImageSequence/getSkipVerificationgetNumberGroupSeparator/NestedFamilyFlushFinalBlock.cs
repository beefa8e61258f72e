/*
 * Decides, on a connection-state change, whether to change the system's default audio output for
 * the current headphone, and logs the outcome. SwitchAudioOutput reads a per-headphone
 * target-device setting and returns early when it is empty, "Disabled", or the headphone has no
 * audio sink. It then compares the current default device with the headphone's handsfree device
 * and delegates the actual change to SwitchDefaultDevice. The shared headphone and adapter fields
 * are read but never set in this code.
 */
namespace ImageSequence.getSkipVerificationgetNumberGroupSeparator
{
    using System.Threading.Tasks;

    using ConnectionState = global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.getIsArraysetChannel;

    internal class NestedFamilyFlushFinalBlock
    {
        /// <summary>
        /// Both formats yield "name: state", so switched and unchanged outcomes differ only by log
        /// level.
        /// </summary>
        private const string SwitchedLogFormat = "{0}: {1}";
        private const string UnchangedLogFormat = "{0}: {1}";
        private const string HandsfreeLogPrefix = ": ";
        private const string HandsfreeLogSuffix = "";
        private const string LogCategory = "AudioOutput";
        private const string TargetDeviceSettingName = "AudioOutputDevice";
        private const string DisabledSettingValue = "Disabled";

        private MagicPods.Pages.ForkJoinOperationTypeGetEvent.TokenRestrictedSidsWriteKey.InTypeChainFlagProcessMessageStart
            headphone;
        private Timers.TicksPerSecondRenew.ICustomAdapterSometimes
            adapter;

        #region SwitchDefaultDevice

        /// <summary>
        /// Uses ordinal string equality; the switch call happens only when the ids differ, so an
        /// equal pair just logs at error level.
        /// </summary>
        private void SwitchDefaultDevice
            (
                string currentDeviceId,
                string targetDeviceId,
                ConnectionState state)
        {
            if (currentDeviceId != targetDeviceId)
            {
                MagicPods.Pages.BeginChildrenCallbackParallelFor.TEraTokenCMSASSEMBLYREFERENCEFLAG.RelativeSearchPathgetDomainPolicy(targetDeviceId, 1u);

                string message = string.Format(SwitchedLogFormat, headphone?.Name, state);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, null, LogCategory);
            }
            else
            {
                string message = string.Format(UnchangedLogFormat, headphone?.Name, state);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, null, LogCategory);
            }
        }

        #endregion

        #region SwitchAudioOutput

        /// <summary>
        /// Being async void, callers cannot await its completion.
        /// </summary>
        private async void SwitchAudioOutput
            (
                ConnectionState state)
        {
            // Stays empty unless the feature is present and a setting exists, which triggers the
            // early return below.
            string targetDeviceId = string.Empty;

            if (headphone != null && headphone.Features.Contains(MagicPods.Interfaces.HeadphoneFeaturesName.SwitchAudioOutput))
            {
                object setting = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(headphone?.DeviceId, TargetDeviceSettingName);

                if (setting != null)
                    targetDeviceId = (string)setting;
            }

            if (string.IsNullOrEmpty(targetDeviceId) == true || targetDeviceId == DisabledSettingValue)
                return;

            if (headphone == null || headphone.AudioSink == null)
                return;

            string currentDeviceId = MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ToValueTupleNameCache.getEventHandlerTypegetOffsetLow();

            // When the default is anything other than the handsfree device, the configured target
            // is applied regardless of state.
            if (currentDeviceId != headphone?.Handsfree?.DeviceId)
            {
                SwitchDefaultDevice(currentDeviceId, targetDeviceId, state);
                return;
            }

            if (state == ConnectionState.IsValueFaultedChars)
            {
                // Here the current default equals the handsfree id, so a differing sink id causes
                // a real switch.
                SwitchDefaultDevice(currentDeviceId, headphone?.AudioSink?.DeviceId, state);

                await Task.Delay(250);

                // The field is copied once so the null check and the call use the same reference
                // after the delay.
                Timers.TicksPerSecondRenew.ICustomAdapterSometimes customAdapter = adapter;
                if (customAdapter == null)
                    return;

                customAdapter.setFieldTypesCategoryMembershipEntryFieldId();
            }
            else if (state == ConnectionState.GetElementUserProfile)
            {
                string message = string.Concat(headphone?.Name, HandsfreeLogPrefix, headphone?.Handsfree?.DeviceId, HandsfreeLogSuffix);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, null, LogCategory);
            }
        }

        #endregion
    }
}
