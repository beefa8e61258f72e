using System.Collections.Generic;
using System.Linq;
using MagicPods;
using NAudio.CoreAudioApi.AddResourcePushi;
using NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel;
using Xunit;

namespace MagicPods.Tests
{
    // Advertisement bytes through the payload tables, and the battery values the popup and the headphone keep.
    public class AdvertisementTests
    {
        // Manufacturer data: one code/length/value record whose 25-byte value holds prefix, model (2), status,
        // battery nibbles, charging bits + case level, lid counter, colour, suffix and 16 more bytes.
        internal static byte[] Payload(byte status, byte battery, byte charging)
        {
            string code = AirpodsTables.ServerSecurityAddResourceFile.Values.First();
            var bytes = new List<byte> { System.Convert.ToByte(code, 16), 25, 0x01, 0x0E, 0x20, status, battery, charging, 0x31, 0x00, 0x00 };
            bytes.AddRange(new byte[16]);
            return bytes.ToArray();
        }

        internal static Dictionary<string, string> Segments(byte[] data)
        {
            string hex = AirpodsTables.getApplicationIdSendTo(data);
            Dictionary<string, string> records = AirpodsTables.IsPositiveInfinitySByteEnumEqualityComparer(hex);
            return AirpodsTables.getIssuerICOMServerEntry(records.Values.Single());
        }

        // The battery table the record builds: flip from the status, levels and charging bits from the next two bytes.
        private static Dictionary<string, int> Battery(byte status, byte battery, byte charging)
        {
            string[] segments = Segments(Payload(status, battery, charging)).Values.ToArray();
            return AirpodsTables.setRoleNoWindows(AirpodsTables.IsSecondBitClear(segments[2]), segments[3], segments[4]);
        }

        [Fact]
        public void BytesGiveTheSegmentsOfTheRecord()
        {
            string[] segments = Segments(Payload(0x2B, 0x97, 0x5A)).Values.ToArray();

            Assert.Equal(new[] { "01", "0e20", "2b", "97", "5a", "31", "00", "00", new string('0', 32) }, segments);
        }

        [Fact]
        public void BytesGiveLevelsAndChargingOfBothBudsAndCase()
        {
            // Side bit set: first level is the low nibble. Charging 0x5_: bits 0 and 2; case level 10.
            // Insertion order: second/first/third charging flag, then second/first/third level.
            Assert.Equal(new[] { 0, 1, 1, 9, 7, 10 }, Battery(0x2B, 0x97, 0x5A).Values.ToArray());
        }

        [Fact]
        public void FlippedSideSwapsTheBudsLevelsAndChargingBits()
        {
            Assert.Equal(new[] { 1, 0, 1, 7, 9, 10 }, Battery(0x0B, 0x97, 0x5A).Values.ToArray());
        }

        [Fact]
        public void AddressIsColonSeparatedHex()
        {
            Assert.Equal("A1:B2:C3:D4:E5:F6", AirpodsTables.rangeManagerLocalApplicationData(0xA1B2C3D4E5F6));
        }

        [Fact]
        public void AddressWithALeadingByteBelow16KeepsItsLastDigit()
        {
            // 11 hex digits: no separator follows the last one, so there is none to take off.
            Assert.Equal("AB2C3D4E5F6", AirpodsTables.rangeManagerLocalApplicationData(0x0AB2C3D4E5F6).Replace(":", ""));
        }

        [Fact]
        public void HexReversalPadsAnOddLength()
        {
            Assert.Equal("0e20", AirpodsTables.MaxOpaqueLengthgetIsSingleByte("200e"));
            Assert.Equal("2301", AirpodsTables.MaxOpaqueLengthgetIsSingleByte("123"));
        }

        [Fact]
        public void TrackerKeepsLevelsInPercentAndMarksNoValue()
        {
            var tracker = new MetadataEnumResultsetXmlTypeNamespace("0e20");
            tracker.FileNotFoundExceptiondwHighDateTime(Battery(0x2B, 0xF7, 0x5A));

            // Flags as they come; levels 15 (no value) -> -1, 7 -> 70, 10 -> 100.
            Assert.Equal(new[] { 0, 1, 1, -1, 70, 100 }, tracker.ComputerHostPolicyLevel().Values.ToArray());
            Assert.True(tracker.LinkedSlotUseNetCoreTimer(Battery(0x2B, 0xF7, 0x5A)));
            Assert.False(tracker.LinkedSlotUseNetCoreTimer(Battery(0x2B, 0xF6, 0x5A)));
        }

        [Fact]
        public void PopupBatteryChangesOnlyWhenTheValuesDo()
        {
            var info = new PopupAirpodsInfo();
            var changes = new List<string>();
            info.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);

            info.Battery = Battery(0x2B, 0x97, 0x5A);
            info.Battery = Battery(0x2B, 0x97, 0x5A);
            info.Battery = Battery(0x2B, 0x87, 0x5A);

            Assert.Equal(new[] { "Battery", "Battery" }, changes);
            Assert.Equal(80, info.Battery.Values.ElementAt(3));
        }
    }
}
