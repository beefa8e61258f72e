// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;

namespace CSCore.Win32
{
    /// <summary>Execution contexts a COM object may be activated in (CLSCTX).</summary>
    [Flags]
    public enum CLSCTX
    {
        CLSCTX_INPROC_SERVER = 0x1,
        CLSCTX_INPROC_HANDLER = 0x2,
        CLSCTX_LOCAL_SERVER = 0x4,
        CLSCTX_REMOTE_SERVER = 0x10,
        CLSCTX_ALL = CLSCTX_INPROC_SERVER | CLSCTX_INPROC_HANDLER | CLSCTX_LOCAL_SERVER | CLSCTX_REMOTE_SERVER
    }
}
