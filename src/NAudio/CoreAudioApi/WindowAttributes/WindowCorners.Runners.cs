using System;
using System.Windows;
using NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute;
using NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor;

namespace NAudio.CoreAudioApi.WindowAttributes
{
    using unsafe CornerStep = delegate*<ref int, ref int, ref int, ref DMReadonly, ref IsBackgroundDefaultDecoder, Window, void>;

    // Runner for WindowCorners.cs (shapes of shared/DISPATCH.md): its one step, slot 0.
    internal unsafe partial class WindowCorners
    {
        private static void ObjectReaderFindTokenByIndex() => s_handles = new nint[] { (nint)(CornerStep)(&ApplyCornerPreference) };

        /// <summary>Asks DWM to round the window's corners (Windows 11).</summary>
        public static void SetRoundedCorners(Window window)
        {
            int next = 0, action, target = 0; DMReadonly attribute = default; IsBackgroundDefaultDecoder preference = default;
            do { action = -1; ((CornerStep)s_handles[next])(ref next, ref action, ref target, ref attribute, ref preference, window); } while (action == -1);
        }
    }
}
