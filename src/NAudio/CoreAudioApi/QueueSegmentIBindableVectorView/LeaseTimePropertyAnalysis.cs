using System.Runtime.InteropServices;

namespace NAudio.CoreAudioApi.QueueSegmentIBindableVectorView
{
    // Makes an endpoint the default one for a role (0 console, 1 multimedia, 2 communications):
    // the output switcher calls it with the target device id and role 1. Declared nowhere in the
    // first commit; written from its callers through the policy-config COM object of Windows.
    internal static class LeaseTimePropertyAnalysis
    {
        internal static void EqualityComparerControlPrincipal(string deviceId, uint role)
        {
            IPolicyConfig policyConfig = (IPolicyConfig)new PolicyConfigClient();
            try
            {
                Marshal.ThrowExceptionForHR(policyConfig.SetDefaultEndpoint(deviceId, role));
            }
            finally
            {
                Marshal.ReleaseComObject(policyConfig);
            }
        }

        [ComImport, Guid("870af99c-171d-4f9e-af0d-e63df40c2bc9")]
        private class PolicyConfigClient
        {
        }

        // Only SetDefaultEndpoint is called; the methods before it hold its place in the vtable.
        [ComImport, Guid("f8679f50-850a-41cf-9c72-430f290290c8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IPolicyConfig
        {
            [PreserveSig] int GetMixFormat();
            [PreserveSig] int GetDeviceFormat();
            [PreserveSig] int ResetDeviceFormat();
            [PreserveSig] int SetDeviceFormat();
            [PreserveSig] int GetProcessingPeriod();
            [PreserveSig] int SetProcessingPeriod();
            [PreserveSig] int GetShareMode();
            [PreserveSig] int SetShareMode();
            [PreserveSig] int GetPropertyValue();
            [PreserveSig] int SetPropertyValue();
            [PreserveSig] int SetDefaultEndpoint([MarshalAs(UnmanagedType.LPWStr)] string deviceId, uint role);
        }
    }
}
