/*
 * Event data pairing a device name with a map of string keys to integer values; two static
 * accessors each read one field from a given instance and set the caller's state argument to zero.
 */
using System;
using System.Collections.Generic;

namespace MagicPods.Pages.DeviceData
{
    internal partial class DeviceValuesEventArgs : EventArgs
    {
        private readonly string Name;
        private readonly Dictionary<string, int> Values;
        private static IntPtr[] Handles;

        private static Dictionary<string, int> GetValues(ref int first, ref int state, ref int last, DeviceValuesEventArgs source)
        {
            var values = source.Values;
            state = 0;
            return values;
        }

        private static string GetName(ref int first, ref int state, ref int last, DeviceValuesEventArgs source)
        {
            var name = source.Name;
            state = 0;
            return name;
        }

        /// <summary>
        /// Type-wide setup runs once, before any instance is created or static member used.
        /// </summary>
        static DeviceValuesEventArgs() => RegistryWowKeyGregorianCalendar();
    }
}
