/*
 * Holds two strings and three integers for one object and exposes each field through a pair of
 * static methods that take the instance: one reads the field and one writes it. Every accessor
 * also receives the shared next, exit and handler ints by ref but leaves next and handler
 * unchanged. Readers return the field's current value and writers store the given one, with no
 * checks or conversion. All of them set exit to 0, except the reader of
 * GetDayOfMonthAllowParenthesis, which sets it to 1.
 */
using System;

namespace MagicPods.Pages.AccountSchemaAdminsSidFAggregatable
{
    internal partial class ParseDefaultConfigurationProcessorArchitectureARM
    {
        private string GetDayOfMonthAllowParenthesis;
        private string FileEntrygetDeclaredMethods;
        private int setLevelOpenStandardOutput;
        private int OperationalRaiseDeserializationEvent;
        private int getLengthInTextElementsBegin;
        private static IntPtr[] SerializationFormatterIsSurrogatePair;

        /// <summary>
        /// Writer for setLevelOpenStandardOutput; addReflectionOnlyNamespaceResolvegrfFlags reads
        /// the same field back.
        /// </summary>
        private static void OnlyIfNeededForRegistrationBuiltInPermissionSets(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance, int value)
        {
            instance.setLevelOpenStandardOutput = value;
            exit = 0;
        }
        private static int getMajorgetSystemPageSize(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance)
        {
            var value = instance.getLengthInTextElementsBegin;
            exit = 0;
            return value;
        }
        private static int addReflectionOnlyNamespaceResolvegrfFlags(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance)
        {
            var value = instance.setLevelOpenStandardOutput;
            exit = 0;
            return value;
        }
        private static string MergeLogicConfig(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance)
        {
            var value = instance.FileEntrygetDeclaredMethods;
            exit = 0;
            return value;
        }
        private static int CreateFloatingDateRuleHostProtectionException(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance)
        {
            var value = instance.OperationalRaiseDeserializationEvent;
            exit = 0;
            return value;
        }
        private static void MutexRightsCurrentThreadRequiresSecurityContextCapture(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance, int value)
        {
            instance.getLengthInTextElementsBegin = value;
            exit = 0;
        }
        private static void ReturnValueNameAttributeMuiResourceTypeIdStringIntegerIdsSize(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance, int value)
        {
            instance.OperationalRaiseDeserializationEvent = value;
            exit = 0;
        }
        /// <summary>
        /// This is the one accessor that leaves 1 in exit rather than 0, so any caller that
        /// branches on exit sees a different value after this read.
        /// </summary>
        private static string PrefixCodegetDomainIdentity(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance)
        {
            string value = instance.GetDayOfMonthAllowParenthesis;
            exit = 1;
            return value;
        }
        /// <summary>
        /// Writer for FileEntrygetDeclaredMethods, which MergeLogicConfig reads back; a null value
        /// is stored as given.
        /// </summary>
        private static void getProcessorCountGetNativeDataSize(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance, string value)
        {
            instance.FileEntrygetDeclaredMethods = value;
            exit = 0;
        }
        private static void CommonAclFUNCFLAGFIMMEDIATEBIND(ref int next, ref int exit, ref int handler, ParseDefaultConfigurationProcessorArchitectureARM instance, string value)
        {
            instance.GetDayOfMonthAllowParenthesis = value;
            exit = 0;
        }
        /// <summary>
        /// Runs the setup call once, before the first instance is created or any static accessor
        /// runs.
        /// </summary>
        static ParseDefaultConfigurationProcessorArchitectureARM()
        {
            ShortEnumEqualityComparerCreatorOwnerSid();
        }
    }
}
