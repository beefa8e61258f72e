using System.Threading.Tasks;
using MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;

namespace NAudio.CoreAudioApi.TRACEGUIDINFOSerialize
{
    // The connect that the advertisement router starts for a paired headphone whose advertisement called for it
    // (ForkJoinOperationTypeResourceManagerLookupStarted's async look-up by model); declared nowhere, and the
    // other version's call (IAppDomainSetupCharArrayTypeInfo.MemberPrimitiveUnTypedObjRef) is declared nowhere
    // either. It hands on to the headphone's own connect, as the tray menu's connect does (with force: the
    // service-reset path); whether the automatic connect forced it is not visible in the code.
    internal static class TypeLibTypeFlagsIsGenericParameter
    {
        internal static Task ApartmentStateRemotingParameterCachedData(UTFEncodingSealedBinaryCompatibilityMap device) => device.ConnectAsync(true);
    }
}
