using System.Collections.Generic;
using System.Linq;
using NAudio.CoreAudioApi.AddResourcePushi;

namespace NAudio.CoreAudioApi.HeadsetCatalog
{
    /// <summary>
    /// The parts of a headphone model that report a battery level (declared nowhere in the sources; written
    /// from its callers, the popup's battery values and the battery tracker). The parts are the level keys of
    /// the advertisement's battery table (AirpodsTables.setRoleNoWindows): both buds and the case.
    /// </summary>
    internal static class Lookup
    {
        public static List<string> FindDevices(string model)
        {
            return AirpodsTables.setRoleNoWindows(false, "00", "00").Keys.Where(key => key.Length == 1).ToList();
        }
    }
}
