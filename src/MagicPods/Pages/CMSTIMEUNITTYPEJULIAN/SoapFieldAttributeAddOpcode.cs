/*
 * Holds a date and time as eight 16-bit fields (year, month, day of week, day, hour, minute,
 * second, millisecond) and converts it to and from DateTime and raw bytes through static step
 * methods that share one signature. Each Check method tests one field and writes the next step
 * into nextStep: 9 when the field is non-zero, otherwise a per-field number from 3 to 8. Status is
 * 0 from ToDateTime, FromDateTime and MinDateTime and 2 from FromBytes, while the Check methods
 * leave it untouched.
 */
using System;

namespace MagicPods.Pages.CMSTIMEUNITTYPEJULIAN
{
    internal partial struct SoapFieldAttributeAddOpcode
    {
        ushort year;
        short month;
        short dayOfWeek;
        short day;
        short hour;
        short minute;
        short second;
        short milliseconds;
        /// <summary>
        /// Static table shared by every instance; none of the methods here read or write it.
        /// </summary>
        private static nint[] dispatchTable;

        /// <summary>
        /// Runs once before any static method of the type is first called, so whatever
        /// MessageSurrogateFilterTryOffset sets up is ready before any step runs.
        /// </summary>
        static SoapFieldAttributeAddOpcode() => MessageSurrogateFilterTryOffset();

        private static DateTime CheckDay(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, DateTimeKind kind)
        {
            // Day 0 gives step 5; any other day, e.g. 14, gives 1 * 4 + 5 = 9.
            nextStep = ((value.day == 0) ? 0 : 1) * 4 + 5;
            return default(DateTime);
        }
        private static DateTime CheckMonth(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, DateTimeKind kind)
        {
            // Month 0 gives step 4; any other month gives 9.
            nextStep = ((value.month == 0) ? 0 : 1) * 5 + 4;
            return default(DateTime);
        }
        private static DateTime CheckYear(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, DateTimeKind kind)
        {
            // Year 0 gives step 3; any other year gives 9.
            nextStep = ((value.year == 0) ? 0 : 1) * 6 + 3;
            return default(DateTime);
        }
        private static DateTime ToDateTime(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, DateTimeKind kind)
        {
            // Throws ArgumentOutOfRangeException for out-of-range fields, such as a month or day
            // of 0 or milliseconds above 999, so status is set to 0 only after construction
            // succeeds.
            DateTime result = new DateTime(value.year, 
                value.month,
                value.day, 
                value.hour,
                value.minute, 
                value.second,
                value.milliseconds,
                kind);
            status = 0;
            return result;
        }
        private static SoapFieldAttributeAddOpcode FromBytes(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, byte[] bytes, int offset)
        {
            // Reads 16-bit values in machine byte order at offsets 0, 2, 6, 8, 10 and 12. Offset 4
            // is skipped, so dayOfWeek and milliseconds stay 0. Bytes must reach offset + 14, or
            // BitConverter throws.
            value = new SoapFieldAttributeAddOpcode
            {
                year = BitConverter.ToUInt16(bytes, offset),
                month = BitConverter.ToInt16(bytes, offset + 2),
                day = BitConverter.ToInt16(bytes, offset + 6),
                hour = BitConverter.ToInt16(bytes, offset + 8),
                minute = BitConverter.ToInt16(bytes, offset + 10),
                second = BitConverter.ToInt16(bytes, offset + 12)
            };
            // The new fields are both stored through the ref value and returned.
            SoapFieldAttributeAddOpcode result = value;
            status = 2;
            return result;
        }
        private static SoapFieldAttributeAddOpcode FromDateTime(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, ref DateTime dateTime)
        {
            // Years 1 to 9999 fit in ushort, and dayOfWeek keeps the enum number, with Sunday as
            // 0.
            value = new SoapFieldAttributeAddOpcode
            {
                year = (ushort)dateTime.Year,
                month = (short)dateTime.Month,
                dayOfWeek = (short)dateTime.DayOfWeek,
                day = (short)dateTime.Day,
                hour = (short)dateTime.Hour,
                minute = (short)dateTime.Minute,
                second = (short)dateTime.Second,
                milliseconds = (short)dateTime.Millisecond
            };
            var result = value;
            status = 0;
            return result;
        }
        private static DateTime CheckSecond(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, DateTimeKind kind)
        {
            // Second 0 gives step 8; any other second gives 9.
            nextStep = ((value.second == 0) ? 0 : 1) * 1 + 8;
            return default(DateTime);
        }
        private static DateTime CheckHour(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, DateTimeKind kind)
        {
            // Hour 0 gives step 6; any other hour gives 9.
            nextStep = ((value.hour == 0)? 0 : 1) * 3 + 6;
            return default(DateTime);
        }
        private static DateTime CheckMinute(ref int nextStep, ref int status, ref int context, 
            ref SoapFieldAttributeAddOpcode value, DateTimeKind kind)
        {
            // Minute 0 gives step 7; any other minute gives 9.
            nextStep = ((value.minute == 0)? 0 : 1) * 2 + 7;
            return default(DateTime);
        }
        private static DateTime MinDateTime(ref int nextStep, ref int status, ref int context, ref SoapFieldAttributeAddOpcode value, DateTimeKind kind)
        {
            // Ignores value and kind, and DateTime.MinValue carries the Unspecified kind.
            DateTime minValue = DateTime.MinValue;
            status = 0;
            return minValue;
        }
    }
}
