using System;

namespace NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel
{
    /// <summary>
    /// The Windows build check App uses before it creates the streaming manager (declared nowhere in the
    /// first commit; written from its callers). Build 19041 is Windows 10 2004, the first with
    /// AudioPlaybackConnection.
    /// </summary>
    internal static class COMExceptionAlloc
    {
        public static bool Is10Build19041OrGreater => Environment.OSVersion.Version.Major >= 10 && Environment.OSVersion.Version.Build >= 19041;
    }
}
