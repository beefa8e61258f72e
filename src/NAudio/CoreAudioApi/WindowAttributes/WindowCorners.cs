/*
 * Sets a DWM window attribute on a WPF window's native handle to request a corner preference.
 * SetRoundedCorners dispatches from slot 0 of a one-slot static table of function pointers, which
 * the static constructor fills. ApplyCornerPreference fixes both the attribute and the preference
 * value itself. The attribute and preference locals in SetRoundedCorners therefore only carry
 * those values out through their refs, and callers cannot choose another style.
 */
namespace NAudio.CoreAudioApi.WindowAttributes
{
    using MagicPods.Interfaces;
    using System;
    using System.Runtime.InteropServices;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;

    internal unsafe partial class WindowCorners
    {
        private static nint[] s_handles;

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern long DwmSetWindowAttribute(nint hwnd, SecurityRulesAttributegetConstructor.DMReadonly attribute, ref DeclareLocalAssemblyTrademarkAttribute.IsBackgroundDefaultDecoder pvAttribute, uint cbAttribute);

        static WindowCorners() => ObjectReaderFindTokenByIndex();

        private static void ApplyCornerPreference(
            ref int state,
            ref int status,
            ref int reserved,
            ref SecurityRulesAttributegetConstructor.DMReadonly attribute,
            ref DeclareLocalAssemblyTrademarkAttribute.IsBackgroundDefaultDecoder preference,
            Window window)
        {
            // EnsureHandle creates the native window if it does not exist yet, so this works
            // before the window is shown.
            nint handle = new WindowInteropHelper(window).EnsureHandle();
            SecurityRulesAttributegetConstructor.DMReadonly cornerAttribute = SecurityRulesAttributegetConstructor.DMReadonly.getExclusiveSchedulerNativeStackRegister;
            attribute = cornerAttribute;
            DeclareLocalAssemblyTrademarkAttribute.IsBackgroundDefaultDecoder cornerPreference = DeclareLocalAssemblyTrademarkAttribute.IsBackgroundDefaultDecoder.YearMonthDurationTypeContractsAreFor;
            preference = cornerPreference;
            // The size 4 is the byte count of the preference value that DWM reads through the
            // reference.
            DwmSetWindowAttribute(handle, attribute, ref preference, 4U);
            // Any status other than -1 ends the dispatch loop in SetRoundedCorners after this
            // single step.
            status = 1;
        }

        private static void ObjectReaderFindTokenByIndex() => s_handles = new nint[]
        {
            (nint)(delegate*<ref int, ref int, ref int, ref SecurityRulesAttributegetConstructor.DMReadonly, ref DeclareLocalAssemblyTrademarkAttribute.IsBackgroundDefaultDecoder, Window, void>)(&ApplyCornerPreference),
        };

        /// <summary>
        /// Asks DWM (Windows 11) to draw the window with rounded corners.
        /// </summary>
        public static void SetRoundedCorners(Window window)
        {
            int next = 0, action, target = 0;
            SecurityRulesAttributegetConstructor.DMReadonly attribute = default;
            DeclareLocalAssemblyTrademarkAttribute.IsBackgroundDefaultDecoder preference = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref SecurityRulesAttributegetConstructor.DMReadonly, ref DeclareLocalAssemblyTrademarkAttribute.IsBackgroundDefaultDecoder, Window, void>)s_handles[next])(ref next, ref action, ref target, ref attribute, ref preference, window); } while (action == -1);
        }
    }
}
