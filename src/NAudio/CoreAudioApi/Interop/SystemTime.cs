/*
 * Holds a calendar time as eight 16-bit fields and converts it from a byte buffer, from a DateTime
 * and back to a DateTime. Each public entry point starts at a fixed slot of a static
 * function-pointer table. It calls that step, then calls whichever slot the step wrote into
 * nextState, until a step sets returnCode to something other than -1. Parsing and capturing a
 * DateTime finish in one step, while the conversion back walks a chain of field tests.
 */
using System;
using System.Windows;

namespace NAudio.CoreAudioApi.Interop
{
	internal unsafe partial struct SystemTime
	{
		UInt16 year;
		Int16 month;
		Int16 dayOfWeek;
		Int16 day;
		Int16 hour;
		Int16 minute;
		Int16 second;
		Int16 milliseconds;

		static SystemTime()
		{
			IDispatchConstantAttributegetKeysOrderedAcrossPartitions();
		}

		/// <summary>
		/// The steps write slot numbers into nextState, so reordering these entries breaks every
		/// chain.
		/// </summary>
		private static IntPtr[] handleTable;

		static DateTime CheckMonth(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, DateTimeKind kind)
		{
			// A nonzero month gives 1*5+4 = 9, the conversion slot, and a zero month gives 4, the
			// day test. returnCode stays -1, so the loop keeps going.
			int num = ((time.month != 0) ? 1 : 0) * 5 + 4;
			nextState = num;
			return default(DateTime);
		}

		static DateTime CheckYear(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, DateTimeKind kind)
		{
			// For example, year 2024 gives 6+3 = 9 and converts at once, while year 0 gives 3 and
			// moves on to the month test.
			int num = ((time.year != 0) ? 1 : 0) * 6 + 3;
			nextState = num;
			return default(DateTime);
		}

		static DateTime CheckHour(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, DateTimeKind kind)
		{
			int num = ((time.hour != 0) ? 1 : 0) * 3 + 6;
			nextState = num;
			return default(DateTime);
		}

		static DateTime CheckSecond(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, DateTimeKind kind)
		{
			int num = ((time.second != 0) ? 1 : 0) * 1 + 8;
			nextState = num;
			return default(DateTime);
		}

		static DateTime CheckMinute(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, DateTimeKind kind)
		{
			int num = ((time.minute != 0) ? 1 : 0) * 2 + 7;
			nextState = num;
			return default(DateTime);
		}

		static DateTime GetMinValue(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, DateTimeKind kind)
		{
			// This step is reached only when year through second are all zero. Milliseconds is
			// never tested, so a time with only milliseconds set also yields MinValue.
			DateTime result = DateTime.MinValue;
			returnCode = 0;
			return result;
		}

		static SystemTime ReadFromBytes(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, byte[] bytes, int offset)
		{
			time = default(SystemTime);
			time.year = BitConverter.ToUInt16(bytes, offset);
			time.month = BitConverter.ToInt16(bytes, offset + 2);
			// The bytes at offset+4 (day of week) and offset+14 (milliseconds) are skipped, so
			// those fields stay zero. The buffer needs at least offset+14 bytes or BitConverter
			// throws, and byte order follows the machine.
			time.day = BitConverter.ToInt16(bytes, offset + 6);
			time.hour = BitConverter.ToInt16(bytes, offset + 8);
			time.minute = BitConverter.ToInt16(bytes, offset + 10);
			time.second = BitConverter.ToInt16(bytes, offset + 12);
			SystemTime result = time;
			// A returnCode of 1 rather than -1 ends the Parse loop after this single step.
			returnCode = 1;
			return result;
		}

		static DateTime CheckDay(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, DateTimeKind kind)
		{
			int num = ((time.day != 0) ? 1 : 0) * 4 + 5;
			nextState = num;
			return default(DateTime);
		}

		static SystemTime FromDateTime(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, ref DateTime value)
		{
			time = default(SystemTime);
			time.year = (UInt16)value.Year;
			time.month = (Int16)value.Month;
			// This is the DayOfWeek enum value, 0 for Sunday through 6.
			time.dayOfWeek = (Int16)value.DayOfWeek;
			time.day = (Int16)value.Day;
			time.hour = (Int16)value.Hour;
			time.minute = (Int16)value.Minute;
			time.second = (Int16)value.Second;
			time.milliseconds = (Int16)value.Millisecond;
			SystemTime result = time;
			returnCode = 0;
			return result;
		}

		static DateTime ToDateTime(ref int nextState, ref int returnCode, ref int reserved, ref SystemTime time, DateTimeKind kind)
		{
			// Out-of-range fields make this constructor throw ArgumentOutOfRangeException. For
			// example, year 0, month 0, day 5 leaves the chain at the day test (2→3→4→9) and then
			// throws here, because the year must be 1 to 9999.
			DateTime result = new DateTime(time.year, time.month, time.day, time.hour, time.minute, time.second, time.milliseconds, kind);
			returnCode = 0;
			return result;
		}

		// Slot i = step i. 0 and 1 are one-step members; 2..9 are ToDateTime
		// (2..7 test year, month, day, hour, minute, second; 8 all zero -> MinValue; 9 convert).
		static void IDispatchConstantAttributegetKeysOrderedAcrossPartitions() => handleTable = new IntPtr[]
		{
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, byte[], int, SystemTime>)(&ReadFromBytes),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, ref DateTime, SystemTime>)(&FromDateTime),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)(&CheckYear),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)(&CheckMonth),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)(&CheckDay),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)(&CheckHour),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)(&CheckMinute),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)(&CheckSecond),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)(&GetMinValue),
			(IntPtr)(delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)(&ToDateTime),
		};

		public static SystemTime Parse(byte[] bytes, int offset)
		{
			int next = 0, action, target = 0; SystemTime time = default, r;
			// action is reset to -1 before each call, so a step that leaves it untouched has only
			// chosen the next slot. The cast must match the slot's signature, which is why Parse
			// starts at slot 0.
			do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref SystemTime, byte[], int, SystemTime>)handleTable[next])(ref next, ref action, ref target, ref time, bytes, offset); } while (action == -1);
			return r;
		}

		public static SystemTime From(DateTime value)
		{
			int next = 1, action, target = 0; SystemTime time = default, r;
			do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref SystemTime, ref DateTime, SystemTime>)handleTable[next])(ref next, ref action, ref target, ref time, ref value); } while (action == -1);
			return r;
		}

		// ToDateTime, under the name its caller uses; an all-zero time gives DateTime.MinValue.
		public DateTime NumTimesuffSByte(DateTimeKind kind)
		{
			int next = 2, action, target = 0; DateTime r;
			// this is passed by reference, so the steps test the struct's own fields. Slots 2 to 9
			// share one signature, which keeps this cast valid as the chain moves between them.
			do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref SystemTime, DateTimeKind, DateTime>)handleTable[next])(ref next, ref action, ref target, ref this, kind); } while (action == -1);
			return r;
		}
	}
}
