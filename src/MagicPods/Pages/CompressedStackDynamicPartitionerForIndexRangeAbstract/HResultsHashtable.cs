/*
 * Holds shared static state: a string-keyed table of CSCore property keys and a private array of
 * native pointers.
 */
using CSCore;
using CSCore.Win32;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MagicPods.Pages.CompressedStackDynamicPartitionerForIndexRangeAbstract
{
    internal static partial class HResultsHashtable
    {
        /// <summary>
        /// Readonly only fixes the reference; any caller can still add, replace or remove entries.
        /// </summary>
        public static readonly Dictionary<string, PropertyKey> GetVersiongetPartialTrustVisibilityLevel;

        private static IntPtr[] LoaderInformationApplicationId;
    }
}
