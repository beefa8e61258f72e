/*
 * Holds two strings and three integers for one record and exposes them as the SettingName, Data,
 * Modifiers, Key and ID properties, none of which touches its field directly. Each getter or
 * setter passes a fixed slot number to one of four dispatch loops, and the loop calls through a
 * static table of function pointers: even slots read a field and odd slots write one. The static
 * constructor fills that table before any instance exists, so the constructor's property
 * assignments already find their handlers.
 */
using System;

namespace MagicPods.Interfaces.ITypeCompHString
{
    internal partial class GetDelegateForFunctionPointerFDefaultCollelem
    {
        /// <summary>
        /// Backing value for SettingName, read through slot 0 and written through slot 1.
        /// </summary>
        private string firstText;

        /// <summary>
        /// Backing value for Data, read through slot 2 and written through slot 3.
        /// </summary>
        private string secondText;

        /// <summary>
        /// Backing value for Modifiers, read through slot 4 and written through slot 5.
        /// </summary>
        private int firstNumber;

        /// <summary>
        /// Backing value for Key, read through slot 6 and written through slot 7.
        /// </summary>
        private int secondNumber;

        /// <summary>
        /// Backing value for ID, read through slot 8 and written through slot 9.
        /// </summary>
        private int thirdNumber;

        /// <summary>
        /// One table shared by all instances and filled once by the static constructor. The
        /// signature stored at each slot must match the cast that GetText, SetText, GetNumber or
        /// SetNumber applies when it reads that slot, so string handlers stay in slots 0 to 3 and
        /// int handlers stay in slots 4 to 9.
        /// </summary>
        private static IntPtr[] handlerTable;

        /// <summary>
        /// Like every handler here, it ignores state and handler and writes a non-negative value to
        /// exit, which ends the dispatcher's loop after this one call.
        /// </summary>
        private static int GetThirdNumber(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record)
        {
            int value = record.thirdNumber;
            exit = 0;
            return value;
        }

        /// <summary>
        /// Sets exit to 1 rather than 0, but the dispatchers only test for -1, so both values stop
        /// the loop in the same way.
        /// </summary>
        private static string GetFirstText(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record)
        {
            string value = record.firstText;
            exit = 1;
            return value;
        }

        private static int GetSecondNumber(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record)
        {
            int value = record.secondNumber;
            exit = 0;
            return value;
        }

        /// <summary>
        /// The value is stored as given, null included, with no check.
        /// </summary>
        private static void SetFirstText(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record, string value)
        {
            record.firstText = value;
            exit = 0;
        }

        private static void SetFirstNumber(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record, int value)
        {
            record.firstNumber = value;
            exit = 0;
        }

        private static int GetFirstNumber(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record)
        {
            int value = record.firstNumber;
            exit = 0;
            return value;
        }

        private static string GetSecondText(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record)
        {
            string value = record.secondText;
            exit = 0;
            return value;
        }

        private static void SetThirdNumber(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record, int value)
        {
            record.thirdNumber = value;
            exit = 0;
        }

        private static void SetSecondNumber(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record, int value)
        {
            record.secondNumber = value;
            exit = 0;
        }

        private static void SetSecondText(ref int state, ref int exit, ref int handler, GetDelegateForFunctionPointerFDefaultCollelem record, string value)
        {
            record.secondText = value;
            exit = 0;
        }

        /// <summary>
        /// Runs before the first instance is created or any static member is used, so handlerTable
        /// is filled before the constructor below calls the setters.
        /// </summary>
        static GetDelegateForFunctionPointerFDefaultCollelem() => valueIMapView();

        // Runners. This record is the hotkey entry that the hotkey manager and
        // App name GetDelegateForFunctionPointerFDefaultCollelem: setting name, data, modifiers, key, id.
        private static unsafe void valueIMapView() => handlerTable = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, string>)(&GetFirstText),           // 0
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, string, void>)(&SetFirstText),     // 1
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, string>)(&GetSecondText),          // 2
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, string, void>)(&SetSecondText),    // 3
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, int>)(&GetFirstNumber),            // 4
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, int, void>)(&SetFirstNumber),      // 5
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, int>)(&GetSecondNumber),           // 6
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, int, void>)(&SetSecondNumber),     // 7
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, int>)(&GetThirdNumber),            // 8
            (IntPtr)(delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, int, void>)(&SetThirdNumber),      // 9
        };

        /// <summary>
        /// Each assignment goes through a property setter and therefore through table slots 1, 3,
        /// 5, 7 and 9, in that order. For example, passing key 13 reaches SetSecondNumber through
        /// slot 7 and stores 13 in secondNumber.
        /// </summary>
        public GetDelegateForFunctionPointerFDefaultCollelem(string settingName, string data, int modifiers, int key, int id)
        {
            SettingName = settingName;
            Data = data;
            Modifiers = modifiers;
            Key = key;
            ID = id;
        }

        /// <summary>
        /// Starts at the given slot and resets action to -1 before each call. A handler could hand
        /// control on by rewriting next and leaving action at -1, but every handler shown sets
        /// exit, so only one call is made. Example: the SettingName getter calls GetText(0),
        /// GetFirstText returns firstText and sets action to 1, and the loop stops with that
        /// string.
        /// </summary>
        private unsafe string GetText(int entry)
        { int next = entry, action, target = 0; string r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, string>)handlerTable[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }

        /// <summary>
        /// Uses the same loop as GetText for the string setters, passing value unchanged to every
        /// handler the chain calls.
        /// </summary>
        private unsafe void SetText(int entry, string value)
        { int next = entry, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, string, void>)handlerTable[next])(ref next, ref action, ref target, this, value); } while (action == -1); }

        /// <summary>
        /// Integer form of GetText, used by slots 4, 6 and 8. r keeps the return value of the last
        /// handler called.
        /// </summary>
        private unsafe int GetNumber(int entry)
        { int next = entry, action, target = 0; int r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, int>)handlerTable[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }

        /// <summary>
        /// Integer form of SetText, used by slots 5, 7 and 9.
        /// </summary>
        private unsafe void SetNumber(int entry, int value)
        { int next = entry, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, GetDelegateForFunctionPointerFDefaultCollelem, int, void>)handlerTable[next])(ref next, ref action, ref target, this, value); } while (action == -1); }

        /// <summary>
        /// Reads and writes firstText only through the table, never through the field itself.
        /// </summary>
        public string SettingName { get => GetText(0); set => SetText(1, value); }

        public string Data { get => GetText(2); set => SetText(3, value); }

        public int Modifiers { get => GetNumber(4); set => SetNumber(5, value); }

        public int Key { get => GetNumber(6); set => SetNumber(7, value); }

        public int ID { get => GetNumber(8); set => SetNumber(9, value); }
    }
}
