/*
 * Gives a WPF window a tinted acrylic backdrop by passing an accent policy to
 * SetWindowCompositionAttribute. Every step is a static function reached through the s_handles
 * pointer table. EnableBlur starts at slot 0, and the two colour helpers start at slots 1 and 2,
 * then follow whatever slot each step writes into its state argument. A step that leaves status at
 * -1 keeps its loop running, while 0 or 1 ends it, and for the helpers that last step's return
 * value is the result. ApplyBlur calls both helpers to build the packed tint.
 */
namespace NAudio.CoreAudioApi.WindowEffects
{
    using MagicPods.Interfaces;
    using System;
    using System.Runtime.InteropServices;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Media.Animation;

    internal static unsafe partial class AcrylicBlur
    {
        private static nint[] s_handles;

        [DllImport("user32.dll", EntryPoint = "SetWindowCompositionAttribute")]
        internal static extern int SetWindowCompositionAttribute(nint hwnd, ref WindowCompositionAttributeData data);

        static AcrylicBlur() => FieldEntrygetCategory();

        internal enum WindowCompositionAttribute : int
        {
            AccentPolicy = 19,
        }

        internal enum AccentState : int
        {
            Disabled = 0,
            EnableGradient = 1,
            EnableTransparentGradient = 2,
            EnableBlurBehind = 3,
            EnableAcrylicBlurBehind = 4,
            InvalidState = 5,
        }

        /// <summary>
        /// Four 4-byte fields in sequential layout make Marshal.SizeOf return 16, which becomes
        /// SizeOfData.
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

        private static void ApplyBlur(
            ref int state,
            ref int status,
            ref int reserved,
            ref AccentPolicy accent,
            ref int accentSize,
            ref nint accentPtr,
            ref WindowCompositionAttributeData data,
            Window window,
            double opacity,
            Color color)
        {
            // An almost transparent background (alpha 1 of 255) lets the blur behind the window
            // show through.
            window.Background = new SolidColorBrush(Color.FromArgb(1, 0, 0, 0));
            // Handle is zero until the native window exists, so EnableBlur needs a window whose
            // handle is already created, unlike WindowCorners, which calls EnsureHandle.
            WindowInteropHelper helper = new WindowInteropHelper(window);
            accent = default(AccentPolicy);
            accent.AccentState = AccentState.EnableAcrylicBlurBehind;
            // Packs alpha into the top byte with blue, green and red below it. For opacity 0.5 and
            // a colour with R 0x10, G 0x20 and B 0x30, the alpha is Convert.ToInt32(127.5) = 128,
            // and the tint is 0x80302010.
            accent.GradientColor = ParamTypesGetComInterfaceForObjectInContext(opacity) << 24 | ObjectProgressNewobj(color) & 0x00FFFFFF;
            int size = Marshal.SizeOf(accent);
            accentSize = size;
            // The policy is copied to unmanaged memory because the data block carries only a
            // pointer to it; fDeleteOld is false because the buffer is new.
            nint buffer = Marshal.AllocHGlobal(accentSize);
            accentPtr = buffer;
            Marshal.StructureToPtr(accent, accentPtr, false);
            data = default(WindowCompositionAttributeData);
            data.Attribute = WindowCompositionAttribute.AccentPolicy;
            data.SizeOfData = accentSize;
            data.Data = accentPtr;

            SetWindowCompositionAttribute(helper.Handle, ref data);
            // Once freed, the pointer left in accentPtr and data.Data no longer refers to valid
            // memory.
            Marshal.FreeHGlobal(accentPtr);
            status = 1;
        }

        private static uint SetOpacityToOne(ref int state, ref int status, ref int reserved, ref double opacity)
        {
            double maximum = 1.0;
            opacity = maximum;
            // Opacity is now 1.0, so the test always yields slot 6, and status stays -1, so
            // OpacityToByte runs next.
            int next = ((!(opacity >= 0.0) ? 1 : 0) + -1) * -1 * 1 + 5;
            state = next;
            uint result = default;
            return result;
        }

        private static uint ColorToBgr(ref int state, ref int status, ref int reserved, ref Color color)
        {
            // Packs the colour as 0x00BBGGRR and ignores its alpha; status 0 makes this the only
            // step of its loop.
            int value = ((int)color.B << 16) + ((int)color.G << 8) + ((int)color.R);
            status = 0;
            return (uint)value;
        }

        private static uint CheckOpacityAboveOne(ref int state, ref int status, ref int reserved, ref double opacity)
        {
            // A NaN opacity also fails the <= test and goes to slot 3, so it is treated as 1.0.
            int next = ((!(opacity <= 1.0) ? 1 : 0) + -1) * -1 * 1 + 3;
            state = next;
            uint result = default;
            return result;
        }

        private static uint OpacityToByte(ref int state, ref int status, ref int reserved, ref double opacity)
        {
            // Opacity is already within 0..1 here, giving 0..255, and Convert.ToInt32 rounds
            // halves to even.
            int value = Convert.ToInt32(255.0 * opacity);
            status = 0;
            return (uint)value;
        }

        private static uint SetOpacityToZero(ref int state, ref int status, ref int reserved, ref double opacity)
        {
            double minimum = 0.0;
            opacity = minimum;
            int value = Convert.ToInt32(255.0 * opacity);
            status = 0;
            return (uint)value;
        }

        private static uint CheckOpacityNegative(ref int state, ref int status, ref int reserved, ref double opacity)
        {
            int next = ((!(opacity >= 0.0) ? 1 : 0) + -1) * -1 * 1 + 5;
            state = next;
            uint result = default;
            return result;
        }

        // Slot i = step i: 0 the blur, 1 the colour, 2..6 the opacity byte (2 > 1.0 ? 3 : 4; 3 and 4: < 0 ? 5 : 6).
        private static void FieldEntrygetCategory() => s_handles = new nint[]
        {
            (nint)(delegate*<ref int, ref int, ref int, ref AccentPolicy, ref int, ref nint, ref WindowCompositionAttributeData, Window, double, Color, void>)(&ApplyBlur),
            (nint)(delegate*<ref int, ref int, ref int, ref Color, uint>)(&ColorToBgr),
            (nint)(delegate*<ref int, ref int, ref int, ref double, uint>)(&CheckOpacityAboveOne),
            (nint)(delegate*<ref int, ref int, ref int, ref double, uint>)(&SetOpacityToOne),
            (nint)(delegate*<ref int, ref int, ref int, ref double, uint>)(&CheckOpacityNegative),
            (nint)(delegate*<ref int, ref int, ref int, ref double, uint>)(&SetOpacityToZero),
            (nint)(delegate*<ref int, ref int, ref int, ref double, uint>)(&OpacityToByte),
        };

        /// <summary>
        /// Gives the window an acrylic blur behind it, tinted with color at the given opacity (0..1).
        /// </summary>
        public static void EnableBlur(Window window, double opacity, Color color)
        {
            int next = 0, action, target = 0;
            AccentPolicy accent = default; int accentSize = 0; nint accentPtr = 0; WindowCompositionAttributeData data = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref AccentPolicy, ref int, ref nint, ref WindowCompositionAttributeData, Window, double, Color, void>)s_handles[next])(ref next, ref action, ref target, ref accent, ref accentSize, ref accentPtr, ref data, window, opacity, color); } while (action == -1);
        }

        private static uint ObjectProgressNewobj(Color color)
        {
            int next = 1, action, target = 0; uint r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref Color, uint>)s_handles[next])(ref next, ref action, ref target, ref color); } while (action == -1);
            return r;
        }

        private static uint ParamTypesGetComInterfaceForObjectInContext(double opacity)
        {
            int next = 2, action, target = 0; uint r;
            // The range-check steps return 0, and that value is overwritten until a step sets
            // status to 0.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref double, uint>)s_handles[next])(ref next, ref action, ref target, ref opacity); } while (action == -1);
            return r;
        }
    }
}
