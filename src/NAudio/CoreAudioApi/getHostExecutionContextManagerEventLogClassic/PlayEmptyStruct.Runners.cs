// Runners of PlayEmptyStruct (the ear-detection actions: per advertisement, the ear and playback state
// pause/resume the media and pick the audio output, by the headphone's settings): step table (slot i =
// step i; 0 is the one-step reset, 29 holds no step) and the entries.
using System;

namespace NAudio.CoreAudioApi.getHostExecutionContextManagerEventLogClassic
{
    internal unsafe partial class PlayEmptyStruct
    {
        /// <summary>
        /// Fills the step table that all four runners index by slot. The slots fall into four
        /// groups by signature: 0 for the reset, 1 to 28 for an advertisement, 30 to 38 for output
        /// selection and 39 to 45 for media control. A step may only send the flow to a slot of its
        /// own group, because each runner calls every slot through its own group's signature.
        /// </summary>
        private static void SatelliteSetImplementationFlags()
        {
            // The 46 slots cover indices 0 to 45. Slot 29 is never assigned and keeps IntPtr.Zero,
            // so no step may route to it.
            stateHandlers = new IntPtr[46];
            // Slot 0 is the only step of its group, so it has to set the action itself and end the
            // reset run.
            stateHandlers[0] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, PlayEmptyStruct, void>)(&ResetStateAndLog);
            // HandleAdvertisement enters here, so every advertisement starts at slot 1.
            stateHandlers[1] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CheckDeviceInfo);
            stateHandlers[2] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&StopWithoutAction);
            stateHandlers[3] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&ReadPlaybackState);
            stateHandlers[4] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CheckStateChanged);
            stateHandlers[5] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&LogPlaybackStateChange);
            stateHandlers[6] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&Stop);
            stateHandlers[7] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&ResetSettingValues);
            stateHandlers[8] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CheckEarDetection);
            stateHandlers[9] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&LoadDeviceSettings);
            stateHandlers[10] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CheckPlaybackForSecondState);
            stateHandlers[11] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CompareSettingTextToFifthPair);
            stateHandlers[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&ApplyPlaybackStateAndCompareFourthPair);
            stateHandlers[13] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CompareSettingTextToFourthPair);
            stateHandlers[14] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&ApplyEarStateAndSwitch);
            stateHandlers[15] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&SwitchAudioOutput);
            stateHandlers[16] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CheckPlaybackForFirstState);
            stateHandlers[17] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&SwitchAndCompareFirstPair);
            stateHandlers[18] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CompareSettingTextToFirstPair);
            stateHandlers[19] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&ApplyEarStateAndCompareSecondPair);
            stateHandlers[20] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CompareSettingTextToSecondPair);
            stateHandlers[21] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&ApplyPlaybackState);
            stateHandlers[22] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CheckPlaybackForThirdState);
            stateHandlers[23] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CompareSettingTextToSixthPair);
            stateHandlers[24] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&ApplyEarStateAndCompareThirdPair);
            stateHandlers[25] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&CompareSettingTextToThirdPair);
            stateHandlers[26] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&ApplyPlaybackStateAndSwitch);
            stateHandlers[27] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&SwitchAndStop);
            stateHandlers[28] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)(&StopAfterEarState);
            // Slots 30 to 38 take the state, the address, rssi and level by value after the
            // instance. These steps can read those values but not change them; only buffer and
            // deviceId carry values from step to step.
            stateHandlers[30] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&CheckAudioSink);
            stateHandlers[31] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&ClearDeviceId);
            stateHandlers[32] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&ReadAudioSinkDeviceId);
            stateHandlers[33] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&SelectAudioDeviceAndLog);
            stateHandlers[34] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&CheckStateForSelection);
            stateHandlers[35] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&SelectDeviceAndLog);
            stateHandlers[36] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&CheckStateForDeviceSelection);
            stateHandlers[37] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&ApplyDeviceLevelAndLog);
            stateHandlers[38] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)(&StopSelection);
            // Slots 39 to 45 take neither deviceId nor level, and here the state comes before the
            // instance, unlike in slots 30 to 38.
            stateHandlers[39] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, PlayEmptyStruct, string, int, void>)(&LoadMediaControlSetting);
            stateHandlers[40] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, PlayEmptyStruct, string, int, void>)(&ResumeMediaAndLog);
            stateHandlers[41] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, PlayEmptyStruct, string, int, void>)(&CheckStateForResume);
            stateHandlers[42] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, PlayEmptyStruct, string, int, void>)(&PauseMediaAndLog);
            stateHandlers[43] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, PlayEmptyStruct, string, int, void>)(&CheckStateForPause);
            stateHandlers[44] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, PlayEmptyStruct, string, int, void>)(&ResumeMediaAndLogAlternate);
            stateHandlers[45] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, PlayEmptyStruct, string, int, void>)(&StopMedia);
        }

        // The ear actions of one headphone: its output switcher, and a media controller and a volume
        // manager of their own.
        public PlayEmptyStruct(NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader headphone, MagicPods.Interfaces.GetCertHashDynamicBase.ParallelLoopBegingetVersionCompatibility switcher)
        {
            this.headphone = headphone;
            audioOutputSwitcher = switcher;
            mediaController = new NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.PlaybackToggle();
            audioDeviceManager = new MagicPods.Interfaces.Ducking.VolumeDucker();
        }

        /// <summary>
        /// Runs the reset group from slot 0. Its locals start at their defaults on every call, so
        /// nothing left by an earlier run carries over.
        /// </summary>
        public void ResetPlaybackState()
        {
            int next = 0, action, target = 0;
            object buffer = default;
            int? optionalValue = default;
            // The run loop sets action back to -1 before each step. A step that only moves next
            // lets the loop go on to that slot, and a step that sets action to anything else ends
            // the run; the value it sets is not read here.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref int?, PlayEmptyStruct, void>)stateHandlers[next])(ref next, ref action, ref target, ref buffer, ref optionalValue, this); } while (action == -1);
        }

        /// <summary>
        /// Handles one advertisement by running slots 1 to 28. The state, buffer, optional value,
        /// setting text and setting value live only for this call, so whatever a step stores in
        /// them is gone by the next advertisement.
        /// </summary>
        public void HandleAdvertisement(NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
        {
            int next = 1, action, target = 0;
            MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state = default;
            object buffer = default;
            int? optionalValue = default;
            string settingText = default;
            int settingValue = default;
            // args is passed by value after the instance, so steps can read it but cannot replace
            // it for later steps.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, ref object, ref int?, ref string, ref int, PlayEmptyStruct, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, void>)stateHandlers[next])(ref next, ref action, ref target, ref state, ref buffer, ref optionalValue, ref settingText, ref settingValue, this, args); } while (action == -1);
        }

        /// <summary>
        /// Output selection runs slots 30 to 38. The method takes level, state, mac, rssi, but the
        /// steps receive them as state, mac, rssi, level.
        /// </summary>
        private void ProvideAppDomainEvidenceForegroundGreen(int level, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string mac, int rssi)
        {
            int next = 30, action, target = 0;
            object buffer = default;
            string deviceId = default;
            // rssi and level are both int and stand side by side here. Swapping them would still
            // compile and hand each step the other value, so rssi has to come before level, as in
            // the slot signatures.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref string, PlayEmptyStruct, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, string, int, int, void>)stateHandlers[next])(ref next, ref action, ref target, ref buffer, ref deviceId, this, state, mac, rssi, level); } while (action == -1);
        }

        /// <summary>
        /// Media control runs slots 39 to 45 with only the buffer carried between steps. The state,
        /// mac and rssi are read-only for the steps.
        /// </summary>
        private void getMajorVersionNullableTypeInfo(MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string mac, int rssi)
        {
            int next = 39, action, target = 0;
            object buffer = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID, PlayEmptyStruct, string, int, void>)stateHandlers[next])(ref next, ref action, ref target, ref buffer, state, this, mac, rssi); } while (action == -1);
        }
    }
}
