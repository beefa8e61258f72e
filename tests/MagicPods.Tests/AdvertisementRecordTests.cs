using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using MagicPods.Interfaces;
using MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using MagicPods.Interfaces.ReflectionOnlyTypeContextInline;
using NAudio.CoreAudioApi.AddResourcePushi;
using NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;
using NAudio.CoreAudioApi.getCharSetModuleRef;
using NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo;
using NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown;
using NAudio.CoreAudioApi.Interfaces.IStructuralComparableTypeAccessException;
using Xunit;

namespace MagicPods.Tests
{
    // Advertisement bytes through the advertisement record (its constructor and battery rebuild).
    public class AdvertisementRecordTests
    {
        private static AppDomainInitializerArgumentsExclusive Parse(byte status, byte battery, byte charging)
        {
            var segments = AdvertisementTests.Segments(AdvertisementTests.Payload(status, battery, charging));
            return new AppDomainInitializerArgumentsExclusive(segments, AirpodsTables.rangeManagerLocalApplicationData(0xA1B2C3D4E5F6), -60);
        }

        [Fact]
        public void RecordHoldsAddressSignalModelLidCounterAndBattery()
        {
            var record = Parse(0x2B, 0x97, 0x5A);

            Assert.Equal("A1:B2:C3:D4:E5:F6", record.Mac);
            Assert.Equal(-60, record.Rssi);
            Assert.Equal("0e20", record.Model);
            Assert.Equal(0x31, record.CapCount);
            Assert.Equal(TokenAccessLevelsProcessArchitecture.NotFlipped, record.AirPodSide);
            Assert.Equal(new[] { 0, 1, 1, 9, 7, 10 }, record.Battery.Values.ToArray());
        }

        [Fact]
        public void FlippedRecordSwapsTheBuds()
        {
            var record = Parse(0x0B, 0x97, 0x5A);

            Assert.Equal(TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes, record.AirPodSide);
            Assert.Equal(new[] { 1, 0, 1, 7, 9, 10 }, record.Battery.Values.ToArray());
        }

        [Fact]
        public void SameBytesGiveEqualRecords()
        {
            Assert.True(Parse(0x2B, 0x97, 0x5A).Equals(Parse(0x2B, 0x97, 0x5A)));
        }

        // The same advertisement with the given model code as its two model bytes.
        private static AppDomainInitializerArgumentsExclusive ParseModel(string model, byte status)
        {
            byte[] data = AdvertisementTests.Payload(status, 0x97, 0x5A);
            data[3] = System.Convert.ToByte(model.Substring(0, 2), 16);
            data[4] = System.Convert.ToByte(model.Substring(2, 2), 16);
            return new AppDomainInitializerArgumentsExclusive(AdvertisementTests.Segments(data), "A1:B2:C3:D4:E5:F6", -60);
        }

        [Fact]
        public void InEarBitsGiveTheEarStateOfAKnownModelOnly()
        {
            string known = AirpodsTables.IsObjectOutOfContextgetMajor.Values.First();
            // Status 0x01 both buds out of the case, 0x02 and 0x08 the buds in the ear (0x20: not flipped).
            Assert.Equal(RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow, ParseModel(known, 0x2B).Playback);    // both in
            Assert.Equal(RelativeSearchPathgetContextID.ServerAsyncReplyTerminatorSinkgetHours, ParseModel(known, 0x23).Playback); // one in
            Assert.Equal(RelativeSearchPathgetContextID.MethodImplAttributeCounterSetSection, ParseModel(known, 0x21).Playback);   // none in
            // A model outside the table gets no ear state.
            Assert.DoesNotContain("ffff", AirpodsTables.IsObjectOutOfContextgetMajor.Values);
            Assert.Equal(default(RelativeSearchPathgetContextID), ParseModel("ffff", 0x2B).Playback);
        }

        [Fact]
        public void LidOpenPayloadOfAListedModelGivesTheOpeningAnimation()
        {
            // Both buds in the case (0x04 and 0x01), lid segment 0x31: the kind the popup controller opens on.
            string known = AirpodsTables.IsObjectOutOfContextgetMajor.Values.First();
            Assert.Equal(SerializeTopLevelAssemblyTypeResolver.BaseGetDeclaredProperty, ParseModel(known, 0x55).Animation);
            // Worn (0x04 clear): the kind that only refreshes a popup already shown.
            Assert.Equal(SerializeTopLevelAssemblyTypeResolver.TaskWaitContinuationCompleteIMapView, ParseModel(known, 0x2B).Animation);
        }

        [Fact]
        public void KnownModelGetsEveryFeatureInListOrderAndAnUnknownOneNone()
        {
            // The features list's nine tests: six chains over the model table, three through the model-family tests.
            string known = AirpodsTables.IsObjectOutOfContextgetMajor.Values.Last();

            Assert.Equal(new[]
            {
                HeadphoneFeaturesName.EarDetection, HeadphoneFeaturesName.FastSearch, HeadphoneFeaturesName.LowAudioLatency,
                HeadphoneFeaturesName.AutoConnect, HeadphoneFeaturesName.AutoPlay, HeadphoneFeaturesName.AutoPause,
                HeadphoneFeaturesName.ConnectDisconnectHotkey, HeadphoneFeaturesName.SwitchAudioOutput,
                HeadphoneFeaturesName.LowBatteryNotification,
            }, ResetColorTimeSpanFormat.GetFeatures(known));
            Assert.Empty(ResetColorTimeSpanFormat.GetFeatures("zzzz"));
        }

        [Fact]
        public void FilterTakesNoOtherDeviceWithoutFastSearch()
        {
            // No device is selected yet, and with no headphone (so no FastSearch) a strange device is not taken.
            var filter = new getEventMapSectionArrayValue(null);
            try
            {
                Assert.False(filter.IsOurAirPods(Parse(0x2B, 0x97, 0x5A)));
            }
            finally
            {
                filter.Reset();
            }
        }

        [Fact]
        public void FilterTakesNoOtherDeviceForAHeadphoneWithoutTheFastSearchFeature()
        {
            // The headphone is there but lacks FastSearch, so its stored setting is never read. (A paired
            // headphone needs a WinRT device: built bare, with only its feature list.)
            var headphone = (setFeatureCodePageHeader)RuntimeHelpers.GetUninitializedObject(typeof(setFeatureCodePageHeader));
            typeof(setFeatureCodePageHeader).GetField("setAsRIMoniker", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(headphone, new List<HeadphoneFeaturesName> { HeadphoneFeaturesName.EarDetection, HeadphoneFeaturesName.AutoConnect });
            var filter = new getEventMapSectionArrayValue(headphone);
            try
            {
                Assert.False(filter.IsOurAirPods(Parse(0x2B, 0x97, 0x5A)));
            }
            finally
            {
                filter.Reset();
            }
        }

        [Fact]
        public void FilterTakesANullAdvertisementAsHandled()
        {
            Assert.True(new getEventMapSectionArrayValue(null).IsOurAirPods(null));
        }
    }
}
