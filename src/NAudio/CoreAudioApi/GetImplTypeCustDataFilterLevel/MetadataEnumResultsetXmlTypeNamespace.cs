using System;
using System.Collections.Generic;
using System.Linq;

namespace NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel
{
    /// <summary>
    /// A headphone's last battery values, declared nowhere in the sources and written from its callers
    /// (BleHeadphonesDevice, the tray service, the low-battery notice): the advertisement's battery table
    /// with each level nibble turned into percent (0..10 -> 0..100, the nibble 15 "no value" -> -1, which the
    /// low-battery check skips) and the charging flags as they come.
    /// </summary>
    internal class MetadataEnumResultsetXmlTypeNamespace
    {
        private readonly Dictionary<string, int> levels = new Dictionary<string, int>();

        /// <param name="model">The headphone's model (the advertisement model text): its parts come from the catalogue.</param>
        public MetadataEnumResultsetXmlTypeNamespace(string model)
        {
            Devices = HeadsetCatalog.Lookup.FindDevices(model);
        }

        /// <summary>The parts (level keys) of the model.</summary>
        public List<string> Devices { get; set; }

        /// <summary>The current values.</summary>
        public Dictionary<string, int> ComputerHostPolicyLevel() => levels;

        /// <summary>True when the advertisement's battery table gives the values already held.</summary>
        public bool LinkedSlotUseNetCoreTimer(Dictionary<string, int> battery)
        {
            return battery.Count == levels.Count && battery.All(entry => levels.TryGetValue(entry.Key, out int value) && value == Convert(entry));
        }

        /// <summary>Takes the values of an advertisement's battery table.</summary>
        public void FileNotFoundExceptiondwHighDateTime(Dictionary<string, int> battery)
        {
            levels.Clear();
            foreach (KeyValuePair<string, int> entry in battery)
                levels[entry.Key] = Convert(entry);
        }

        /// <summary>Forgets the values.</summary>
        public void getWindowTopgetIsByRef()
        {
            levels.Clear();
        }

        /// <summary>The values as one line of text, for the log.</summary>
        public static string CurrencyNativeNameFReadOnly(Dictionary<string, int> values)
        {
            return string.Join(" ", values.Select(entry => entry.Key + "=" + entry.Value));
        }

        // Level entries have one-letter keys, charging flags two-letter keys (AirpodsTables.setRoleNoWindows).
        private static int Convert(KeyValuePair<string, int> entry)
        {
            if (entry.Key.Length != 1)
                return entry.Value;
            return entry.Value > 10 ? -1 : entry.Value * 10;
        }
    }
}
