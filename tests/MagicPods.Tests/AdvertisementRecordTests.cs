using System.Linq;
using MagicPods.Interfaces;
using MagicPods.Interfaces.ReflectionOnlyTypeContextInline;
using NAudio.CoreAudioApi.AddResourcePushi;
using NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;
using NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo;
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
            return new AppDomainInitializerArgumentsExclusive(segments, getDefaultStringResourceReader.rangeManagerLocalApplicationData(0xA1B2C3D4E5F6), -60);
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

        [Fact]
        public void KnownModelGetsEveryFeatureInListOrderAndAnUnknownOneNone()
        {
            // The features list's nine tests: six chains over the model table, three through the model-family tests.
            string known = getDefaultStringResourceReader.IsObjectOutOfContextgetMajor.Values.Last();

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
    }
}
