/*
 * Lifecycle steps for a connectable object with an audio sink, each a static method that acts on
 * the instance passed as e and reports back through its ref integers. Some steps create or drive
 * two listener objects and an audio device monitor held in protected fields. Others forward to the
 * base connect or disconnect handlers. Steps that end a connect, disconnect or construction set c
 * to 0, while listener steps set b to a small value that depends on the system's bitness.
 */
using NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute;
using NAudio.CoreAudioApi.getCharSetModuleRef;
using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid;
using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource;

namespace MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection
{
    partial class UTFEncodingSealedBinaryCompatibilityMap : setFeatureCodePageHeader
    {
        /// <summary>
        /// Set by CreateListenersStep together with secondaryListener; both phase steps dereference
        /// these fields, so the creation step must run before them.
        /// </summary>
        protected getReplacementFallbackNativeRegister primaryListener;
        protected EvidenceDns secondaryListener;
        /// <summary>
        /// Assigned only in CreateMonitorStep; ReleaseMonitorAndDisconnectStep and
        /// WatchDeviceAndConnectStep call into it, so that step must run first.
        /// </summary>
        protected ConcurrentDictionaryAcquiringAllLocksHidden audioDeviceMonitor;
        private static System.IntPtr[] stepTable;

        private static void DisconnectStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            e.BaseOnDisconnected();
            c = 0;
        }
        private static void RunListenersFirstPhaseStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            e.primaryListener.getInputEncodingConvertPermissionSet();
            e.secondaryListener.DescriptionMetadataEntryFieldIdGetSourceRange();
            // a is 0 on a 64-bit system and 1 otherwise, so b becomes 0*1+8 = 8 or 1*1+8 = 9.
            int a = App.Is64BitOperatingSystem ? 0 : 1;
            int t = a * sizeof(byte) + sizeof(long);
            b = t;
        }
        private static void CreateMonitorStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            // The monitor is bound to this instance before ExtendedConstructor runs.
            e.audioDeviceMonitor = new ConcurrentDictionaryAcquiringAllLocksHidden(e);
            e.ExtendedConstructor();
            c = 0;
        }
        private static void ConstructStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            e.ExtendedConstructor();
            c = 0;
        }
        private static void CreateListenersStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            e.primaryListener = new getReplacementFallbackNativeRegister(e);
            e.secondaryListener = new EvidenceDns(e);
            // Same bitness rule as the other listener steps: b ends as 0+2 = 2 on 64-bit or 1+2 =
            // 3 otherwise.
            int a = App.Is64BitOperatingSystem ? 0 : 1;
            int t = a * sizeof(byte) + sizeof(short);
            b = t;
        }
        private static void RunListenersSecondPhaseStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            e.primaryListener.DoNotIgnoreWhiteSpacessetWindowTop();
            e.secondaryListener.ArgumentNullgetPermissionSet();
            // b ends as 0+(4+1) = 5 on 64-bit or 1+(4+1) = 6 otherwise.
            int a = App.Is64BitOperatingSystem ? 0 : 1;
            int t = a * sizeof(byte) + (sizeof(int) + sizeof(byte));
            b = t;
        }
        private static void ReleaseMonitorAndDisconnectStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            e.audioDeviceMonitor.getEvidenceIncrement();
            e.BaseOnDisconnected();
            c = 0;
        }
        private static void ConnectStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            e.BaseOnConnected();
            c = 0;
        }
        private static void WatchDeviceAndConnectStep(ref int b, ref int c, ref int d, UTFEncodingSealedBinaryCompatibilityMap e)
        {
            // With no AudioSink, null is passed as the device id; the base connect handler runs
            // afterwards either way.
            e.audioDeviceMonitor.GetHourConverter(e.AudioSink?.DeviceId);
            e.BaseOnConnected();
            c = 0;
        }
        /// <summary>
        /// Runs IsPrimeInternalResolve once, before any static member of the class is first used.
        /// </summary>
        static UTFEncodingSealedBinaryCompatibilityMap() => IsPrimeInternalResolve();
    }
}
