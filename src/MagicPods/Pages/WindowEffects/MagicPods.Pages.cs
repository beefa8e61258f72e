/*
 * Gives a WPF window an acrylic blur through user32's SetWindowCompositionAttribute accent policy.
 * The bound checks store the next branch number in branch. The scale helpers turn an opacity into
 * a 0 to 255 value, and ColorToBgr packs a color as 0x00BBGGRR. ApplyAcrylic combines an alpha
 * byte and a color into the gradient color, copies the policy into unmanaged memory, applies it
 * and then frees that memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace MagicPods.Pages.WindowEffects
{
    internal static partial class WindowBlurHelper
    {
        static nint[] stateTable;
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowCompositionAttribute")]
        internal static extern int SetWindowCompositionAttribute(nint hwnd, ref WindowCompositionAttributeData data);

        internal enum AccentState
        {
            Disabled = 0,
            EnableGradient = 1,
            EnableTransparentGradient = 2,
            EnableBlurBehind = 3,
            EnableAcrylicBlurBehind = 4,
            EnableHostBackdrop = 5,
        }
        internal enum WindowCompositionAttribute
        {
            /// <summary>
            /// Attribute id 19 selects the accent policy, whose data is an AccentPolicy struct.
            /// </summary>
            AccentPolicy = 19,
        }
        static WindowBlurHelper() => ThisAssemblyAddXmlElement();

        private static uint ResetOpacityAndCheckLowerBound(ref int branch, ref int step, ref int reserved, ref double opacity)
    {
        double @double = 1d;
        opacity = @double;
        // Opacity was just set to 1, so the test passes and branch is 6: (0 - 1) * -1 + 5. A
        // negative value would give 5.
        int integer = ((!(opacity >= 0d) ? 1 : 0) + -1) * -1 * 1 + 5;
        branch = integer;
        uint result = default;
        return result;
    }
    private static uint ScaleOpacity(ref int branch, ref int step, ref int reserved, ref double opacity)
    {
        // Convert.ToInt32 rounds to nearest with ties to even, so opacity 0.8 gives 204, and 0.5
        // gives 127.5, which becomes 128.
        int integer = System.Convert.ToInt32(255d * opacity);
        step = 0;
        return (uint)integer;
    }
    private static uint ScaleZeroOpacity(ref int branch, ref int step, ref int reserved, ref double opacity)
    {
        double @double = 0d;
        opacity = @double;
        int integer = System.Convert.ToInt32(255d * opacity);
        step = 0;
        return (uint)integer;
    }
    private static uint CheckOpacityUpperBound(ref int branch, ref int step, ref int reserved, ref double opacity)
    {
        // Yields 4 when opacity is at most 1, and 3 when it is above 1 or NaN, since NaN fails the
        // comparison.
        int integer = ((!(opacity <= 1d) ? 1 : 0) + -1) * -1 * 1 + 3;
        branch = integer;
        uint result = default;
        return result;
    }
    private static uint ColorToBgr(ref int branch, ref int step, ref int reserved, ref Color color)
    {
        // Red lands in the low byte: R=0x12, G=0x34 and B=0x56 give 0x563412, and alpha is
        // dropped.
        int integer = ((int)color.B << 16) + ((int)color.G << 8) + ((int)color.R);
        step = 0;
        return (uint)integer;
    }
    private static void ApplyAcrylic(ref int branch, ref int step, ref int reserved, ref AccentPolicy policy, ref int policySize, ref nint policyPointer, ref WindowCompositionAttributeData data, Window window, double opacity, Color color)
    {
        // An alpha of 1 out of 255 keeps the WPF background almost fully transparent, so the blur
        // behind the window stays visible.
        window.Background = new SolidColorBrush(Color.FromArgb((byte)1, (byte)0, (byte)0, (byte)0));
        WindowInteropHelper windowInteropHelper = new WindowInteropHelper(window);
        policy = default(AccentPolicy);
        policy.AccentState = AccentState.EnableAcrylicBlurBehind;
        // The opacity-derived value is shifted into the top byte, and the color result is masked
        // to its low 24 bits. For example, 204 and 0x563412 give 0xCC563412.
        policy.GradientColor = ICustomPropertyProviderProxyLogRemotingStage(opacity) << (byte)24 | getFormatJapaneseFirstYearAsANumberDeserializationEventHandler(color) & 16777215u;
        int num = Marshal.SizeOf<AccentPolicy>(policy);
        policySize = num;
        // The policy is copied into unmanaged memory because the data struct carries only a
        // pointer and a byte size. The block is fresh, so StructureToPtr's fDeleteOld is false,
        // and it is freed right after the native call.
        nint num2 = Marshal.AllocHGlobal(policySize);
        policyPointer = num2;
        Marshal.StructureToPtr<AccentPolicy>(policy, policyPointer, false);
        data = default(WindowCompositionAttributeData);
        data.Attribute = WindowCompositionAttribute.AccentPolicy;
        data.SizeOfData = policySize;
        data.Data = policyPointer;
        // Handle is read without creating the native window, so the window must already have its
        // handle.
        SetWindowCompositionAttribute(windowInteropHelper.Handle, ref data);
        Marshal.FreeHGlobal(policyPointer);
        step = 2;
    }
    private static uint CheckOpacityLowerBound(ref int branch, ref int step, ref int reserved, ref double opacity)
    {
        // Gives 6 when opacity is at least 0, and 5 when it is negative or NaN.
        int integer = ((!(opacity >= 0d) ? 1 : 0) + -1) * -1 * 1 + 5;
        branch = integer;
        uint result = default;
        return result;
    }
        /// <summary>
        /// Four 4-byte fields, so Marshal.SizeOf reports 16 bytes under the default sequential
        /// layout.
        /// </summary>
        internal struct AccentPolicy
        {
            public AccentState AccentState;
            public uint AccentFlags;
            public uint GradientColor;
            public uint AnimationId;
        }

        internal struct WindowCompositionAttributeData
        {
            public WindowCompositionAttribute Attribute;
            public nint Data;
            public int SizeOfData;
        }
    }
}
