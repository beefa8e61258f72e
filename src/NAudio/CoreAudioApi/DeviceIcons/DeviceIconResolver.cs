/*
 * Picks a tray-menu icon for a model string by stepping through a table of check methods. Each
 * check compares the model with the dictionary entry under one fixed key, then sends the run
 * either to a step that returns the icon chosen so far or to the next check. The order is one
 * Earphones key, five AirPodsMax keys and one AirPodsPro key. After those, any other value in the
 * dictionary gives AirPodsPro, and a model matching nothing gives Headphones. The first match
 * wins, so reordering the table changes results when one model value sits under two keys.
 */
using System;
using System.Collections.Generic;
namespace NAudio.CoreAudioApi.DeviceIcons
{
    internal unsafe partial class DeviceIconResolver
    {
        /// <summary>
        /// Function pointers to the step methods, indexed by step number. Every entry is cast to
        /// the one step signature, so each step must keep that exact parameter list.
        /// </summary>
        private static IntPtr[] handles;
        /// <summary>
        /// Builds the table before the first lookup can index it.
        /// </summary>
        static DeviceIconResolver() => ViewLayout();
        private static CustomContextMenu.Icons CheckModelKey1(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            f = "URFXEBVZQPRF";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 3 : 4);
            return default;
        }
        private static CustomContextMenu.Icons CheckKnownModel(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            b = (obj2.ContainsValue(obj) ? 16 : 15);
            return default;
        }
        /// <summary>
        /// Step 6: a match goes to 7, a miss to 8.
        /// </summary>
        private static CustomContextMenu.Icons CheckAirPodsMaxKey2(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.AirPodsMax;
            f = "CLOVXVEBHFRD";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 7 : 8);
            return default;
        }
        /// <summary>
        /// Serves steps 1, 3, 5, 7, 9, 11, 13 and 16. It returns the icon the preceding check set
        /// and writes 18 to c, which ends the dispatcher loop because c is no longer -1.
        /// </summary>
        private static CustomContextMenu.Icons ReturnIcon(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            CustomContextMenu.Icons result = e;
            c = 18;
            return result;
        }
        /// <summary>
        /// Step 10, the last AirPodsMax check: a match goes to 11, a miss to step 12, which
        /// switches the icon to AirPodsPro.
        /// </summary>
        private static CustomContextMenu.Icons CheckAirPodsMaxKey3(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.AirPodsMax;
            f = "HOLPOGNXOU";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 11 : 12);
            return default;
        }
        private static CustomContextMenu.Icons CheckModelKey2(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            f = "CLOVXVEBHFRD";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 7 : 8);
            return default;
        }
        private static CustomContextMenu.Icons CheckModelKey4(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            f = "TYXZOHNOXQEV";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 5 : 6);
            return default;
        }
        /// <summary>
        /// Step 14 scans every value in the dictionary rather than the entry under one key. Any
        /// model found there that missed the earlier keys leads to step 16 and AirPodsPro. A model
        /// absent from the dictionary leads to 15, and so does null unless some value is null.
        /// </summary>
        private static CustomContextMenu.Icons CheckKnownAirPodsProModel(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.AirPodsPro;
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            b = (obj2.ContainsValue(obj) ? 16 : 15);
            return default;
        }
        private static CustomContextMenu.Icons CheckModelKey3(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            f = "HOLPOGNXOU";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 11 : 12);
            return default;
        }
        private static CustomContextMenu.Icons CheckModelKey5(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            f = "FTZBVECYHP";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 9 : 10);
            return default;
        }
        private static CustomContextMenu.Icons CheckModelKey6(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            f = "URHZXXVPASWD";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 13 : 14);
            return default;
        }
        /// <summary>
        /// Step 0 sets the Earphones icon before testing, so step 1 can return it on a match, and f
        /// holds the key between the set and the lookup. The indexer throws KeyNotFoundException if
        /// the dictionary lacks the key. The == test is an ordinal, case-sensitive compare, so
        /// "abc" does not match "ABC".
        /// </summary>
        private static CustomContextMenu.Icons CheckEarphonesKey7(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.Earphones;
            f = "EZUVPTQSYM";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 1 : 2);
            return default;
        }
        /// <summary>
        /// Step 2, the first of five AirPodsMax checks: a match goes to 3, a miss to 4.
        /// </summary>
        private static CustomContextMenu.Icons CheckAirPodsMaxKey1(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.AirPodsMax;
            f = "URFXEBVZQPRF";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 3 : 4);
            return default;
        }
        /// <summary>
        /// Step 4: a match goes to 5, a miss to 6, the next AirPodsMax check.
        /// </summary>
        private static CustomContextMenu.Icons CheckAirPodsMaxKey4(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.AirPodsMax;
            f = "TYXZOHNOXQEV";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 5 : 6);
            return default;
        }
        /// <summary>
        /// Step 15, the fallback: a model the dictionary does not hold gets Headphones, returned
        /// with c = 18 in the same way as ReturnIcon.
        /// </summary>
        private static CustomContextMenu.Icons ReturnHeadphonesIcon(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.Headphones;
            CustomContextMenu.Icons result = e;
            c = 18;
            return result;
        }
        /// <summary>
        /// Step 12 overwrites e with AirPodsPro before testing its key. From here on, a match at 13
        /// or the fallback at 16 returns that icon.
        /// </summary>
        private static CustomContextMenu.Icons CheckAirPodsProKey6(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.AirPodsPro;
            f = "URHZXXVPASWD";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 13 : 14);
            return default;
        }
        /// <summary>
        /// Step 8: a match goes to 9, a miss to 10.
        /// </summary>
        private static CustomContextMenu.Icons CheckAirPodsMaxKey5(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
        {
            e = CustomContextMenu.Icons.AirPodsMax;
            f = "FTZBVECYHP";
            string obj = g;
            Dictionary<string, string> obj2 = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            string key = (string)f;
            b = ((obj == obj2[key]) ? 9 : 10);
            return default;
        }

        // Slot i = step i. Even steps 0..14 set the icon of their group and test one model key (match -> the odd
        // step after it, which returns that icon; 14 tests any known model); 15 returns Headphones; 16 returns the
        // icon set. The odd steps return the icon set, as 16 does. The CheckModelKeyN/CheckKnownModel steps are
        // the same tests without setting the icon (another version's split of the same blocks) and are not in the table.
        private static void ViewLayout() => handles = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&CheckEarphonesKey7), (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnIcon),          // 0-1
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&CheckAirPodsMaxKey1), (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnIcon),         // 2-3
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&CheckAirPodsMaxKey4), (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnIcon),         // 4-5
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&CheckAirPodsMaxKey2), (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnIcon),         // 6-7
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&CheckAirPodsMaxKey5), (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnIcon),         // 8-9
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&CheckAirPodsMaxKey3), (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnIcon),         // 10-11
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&CheckAirPodsProKey6), (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnIcon),         // 12-13
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&CheckKnownAirPodsProModel), (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnHeadphonesIcon), // 14-15
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)(&ReturnIcon),                                               // 16
        };

        /// <summary>
        /// The tray-menu icon for a headphone model (the model text as the payload tables hold it).
        /// </summary>
        internal static CustomContextMenu.Icons FreeBSTRopBitwiseOr(string model)
        {
            // next starts at 0, so the Earphones check runs first. buffer carries each key from
            // its assignment to the dictionary lookup within the same step.
            int next = 0, action, target = 0; CustomContextMenu.Icons icon = default, r; object buffer = null;
            // action is reset to -1 before each call. A check step leaves it there and only
            // changes next, so the loop goes on; a returning step sets it to 18 and its result
            // lands in r. For example, a model equal to the entry under step 2's key runs step 0,
            // misses and goes to 2, matches and goes to 3, and returns AirPodsMax.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>)handles[next])(ref next, ref action, ref target, ref icon, ref buffer, model); } while (action == -1);
            // r holds only the last call's result, and the loop discards the default icons the
            // check steps return.
            return r;
        }
    }
}
