using System;

namespace MagicPods.Interfaces.Records
{
    internal partial class EntryRecord
    {
        /// <summary>
        /// Holds two texts and three numbers with no checks. Each setter stores its value as given,
        /// including null or negative values, and each getter returns it unchanged.
        /// </summary>
        private string firstText;

        private string secondText;

        /// <summary>
        /// Until a setter runs, the number fields are zero and the text fields are null, so a new
        /// record reads back as zeros and nulls.
        /// </summary>
        private int firstNumber;

        private int secondNumber;

        private int thirdNumber;

        private static IntPtr[] handlerTable;

        private static int GetThirdNumber(ref int state, ref int exit, ref int handler, EntryRecord record)
        {
            int value = record.thirdNumber;
            exit = 0;
            return value;
        }

        private static string GetFirstText(ref int state, ref int exit, ref int handler, EntryRecord record)
        {
            string value = record.firstText;
            exit = 1;
            return value;
        }

        private static int GetSecondNumber(ref int state, ref int exit, ref int handler, EntryRecord record)
        {
            int value = record.secondNumber;
            exit = 0;
            return value;
        }

        private static void SetFirstText(ref int state, ref int exit, ref int handler, EntryRecord record, string value)
        {
            record.firstText = value;
            exit = 0;
        }

        private static void SetFirstNumber(ref int state, ref int exit, ref int handler, EntryRecord record, int value)
        {
            record.firstNumber = value;
            exit = 0;
        }

        private static int GetFirstNumber(ref int state, ref int exit, ref int handler, EntryRecord record)
        {
            int value = record.firstNumber;
            exit = 0;
            return value;
        }

        private static string GetSecondText(ref int state, ref int exit, ref int handler, EntryRecord record)
        {
            string value = record.secondText;
            exit = 0;
            return value;
        }

        private static void SetThirdNumber(ref int state, ref int exit, ref int handler, EntryRecord record, int value)
        {
            record.thirdNumber = value;
            exit = 0;
        }

        private static void SetSecondNumber(ref int state, ref int exit, ref int handler, EntryRecord record, int value)
        {
            record.secondNumber = value;
            exit = 0;
        }

        private static void SetSecondText(ref int state, ref int exit, ref int handler, EntryRecord record, string value)
        {
            record.secondText = value;
            exit = 0;
        }

        static EntryRecord() => valueIMapView();
    }
}
