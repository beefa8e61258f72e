/*
 * Stores three string fields and converts between a single '|'-separated string and the AppName,
 * AppUserModelID and IconPath values. Every accessor is a static method that takes the instance to
 * act on as an argument, along with three ref int values, and writes a result code into status.
 * LoadFromString fills the three values from a string, and FormatToString builds a string from
 * them again.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MagicPods.Pages.UriSerializableValueClasses
{
    internal partial class GetFieldSigHelperITypeLibConverter
    {
        private string firstPart;

        private string secondPart;

        private string thirdPart;

        private static IntPtr[] handlers;

        /// <summary>
        /// Runs once, before the type is first used, so that call's effects are in place before any
        /// accessor below runs.
        /// </summary>
        static GetFieldSigHelperITypeLibConverter()
        {
            getDeviceClaimsdRegisterSoapActionForMethodBase();
        }

        private static void LoadFromString(ref int position, ref int status, ref int reserved, ref string[] parts, string value, GetFieldSigHelperITypeLibConverter target)
        {
            // Splitting "A|B|C" gives parts ["A","B","C"]. Fewer than three segments throw
            // IndexOutOfRangeException at the assignments below, and any segments after the third
            // are ignored.
            string[] split = value.Split(new char[1] { '|' });
            // Returns the whole split array to the caller through the ref parameter, not just the
            // three values stored.
            parts = split;
            target.AppName = parts[0];
            target.AppUserModelID = parts[1];
            target.IconPath = parts[2];
            status = 0;
        }

        /// <summary>
        /// Each setter replaces its field, accepting null, and reports status 0. position and
        /// reserved are passed through unused.
        /// </summary>
        private static void SetThirdPart(ref int position, ref int status, ref int reserved, GetFieldSigHelperITypeLibConverter target, string value)
        {
            target.thirdPart = value;
            status = 0;
        }

        private static void SetSecondPart(ref int position, ref int status, ref int reserved, GetFieldSigHelperITypeLibConverter target, string value)
        {
            target.secondPart = value;
            status = 0;
        }

        private static string GetThirdPart(ref int position, ref int status, ref int reserved, GetFieldSigHelperITypeLibConverter target)
        {
            string value = target.thirdPart;
            status = 0;
            return value;
        }

        private static string FormatToString(ref int position, ref int status, ref int reserved, ref object buffer, GetFieldSigHelperITypeLibConverter source)
        {
            // The 11-character format string is built at run time from XOR'd integer pairs. The
            // caller receives the raw char array through buffer.
            char[] format = new char[11]
            {
                (char)(286919914u ^ 286919825u), (char)(2109178048u ^ 2109178096u), (char)(852331433u ^ 852331476u), (char)(721048050u ^ 721047950u), (char)(2057146786u ^ 2057146841u), (char)(406882993u ^ 406882944u), (char)(956004514u ^ 956004575u), (char)(606534271u ^ 606534147u), (char)(1413131181u ^ 1413131222u), (char)(38415095u ^ 38415045u),
                (char)(72610991u ^ 72611026u)
            };
            buffer = format;
            // The format uses the three values in the order AppName, AppUserModelID, IconPath, as
            // placeholders {0} to {2}.
            string result = string.Format(new string(format), source.AppName, source.AppUserModelID, source.IconPath);
            status = 0;
            return result;
        }

        private static string GetFirstPart(ref int position, ref int status, ref int reserved, GetFieldSigHelperITypeLibConverter target)
        {
            string value = target.firstPart;
            status = 1;
            return value;
        }

        private static string GetSecondPart(ref int position, ref int status, ref int reserved, GetFieldSigHelperITypeLibConverter target)
        {
            string value = target.secondPart;
            status = 0;
            return value;
        }

        private static void SetFirstPart(ref int position, ref int status, ref int reserved, GetFieldSigHelperITypeLibConverter target, string value)
        {
            target.firstPart = value;
            status = 0;
        }
    }
}
