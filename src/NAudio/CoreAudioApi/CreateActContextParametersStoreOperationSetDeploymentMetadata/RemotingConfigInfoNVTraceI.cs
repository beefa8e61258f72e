// Monitor and cursor helpers that LdindRAllowDashes and sourceGuidSoapYear call; declared nowhere in the first
// commit, so written here from those callers (only the members they use).
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata
{
    internal static class RemotingConfigInfoNVTraceI
    {
        /// <summary>Native POINT: x, then y.</summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct ProcessorArchitectureINTELConfigEvents
        {
            public int TextWriterSerialize;
            public int ReleaseMutexsetObjectMode;
        }

        /// <summary>A monitor's work area and bounds, in physical pixels.</summary>
        internal class CurrencyWrappersetMonitoringIsEnabled
        {
            public Rect WorkRect;
            public Rect MonitorRect;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct MONITORINFO
        {
            public int Size;
            public RECT Monitor;
            public RECT Work;
            public uint Flags;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int X, Y;
        }

        private const uint MonitorDefaultToPrimary = 1;
        private const int EffectiveDpi = 0;

        [DllImport("user32.dll")]
        private static extern IntPtr MonitorFromPoint(POINT pt, uint flags);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern bool GetMonitorInfo(IntPtr monitor, ref MONITORINFO info);

        [DllImport("shcore.dll")]
        private static extern int GetDpiForMonitor(IntPtr monitor, int dpiType, out uint dpiX, out uint dpiY);

        /// <summary>The monitor that contains the point, or the primary one.</summary>
        internal static IntPtr PrinterShortcutsUtcNow(Point point)
        {
            return MonitorFromPoint(new POINT { X = (int)point.X, Y = (int)point.Y }, MonitorDefaultToPrimary);
        }

        /// <summary>The monitor's work area and bounds; null when the monitor cannot be read.</summary>
        internal static CurrencyWrappersetMonitoringIsEnabled GetMethodSigHelperUnmanagedMemoryStreamWrapper(IntPtr monitor)
        {
            MONITORINFO info = new MONITORINFO { Size = Marshal.SizeOf<MONITORINFO>() };
            if (!GetMonitorInfo(monitor, ref info))
                return null;
            return new CurrencyWrappersetMonitoringIsEnabled
            {
                WorkRect = new Rect(info.Work.Left, info.Work.Top, info.Work.Right - info.Work.Left, info.Work.Bottom - info.Work.Top),
                MonitorRect = new Rect(info.Monitor.Left, info.Monitor.Top, info.Monitor.Right - info.Monitor.Left, info.Monitor.Bottom - info.Monitor.Top),
            };
        }

        /// <summary>The monitor's effective DPI as a scale (1.0 = 96 DPI).</summary>
        internal static DpiScale FloorgetBuildNumber(IntPtr monitor)
        {
            if (GetDpiForMonitor(monitor, EffectiveDpi, out uint dpiX, out uint dpiY) != 0)
                return new DpiScale(1.0, 1.0);
            return new DpiScale(dpiX / 96.0, dpiY / 96.0);
        }
    }
}
