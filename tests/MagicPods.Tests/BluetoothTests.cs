using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault;
using NAudio.CoreAudioApi.getCharSetModuleRef;
using Xunit;

namespace MagicPods.Tests
{
    public class BluetoothTests
    {
        // A headphone record without its Windows device: only the product id the model is read from.
        private static setFeatureCodePageHeader HeadphoneWithProductId(ushort productId)
        {
            var headphone = (setFeatureCodePageHeader)RuntimeHelpers.GetUninitializedObject(typeof(setFeatureCodePageHeader));
            typeof(setFeatureCodePageHeader)
                .GetField("ClassInterfaceAttributeBaseDirectory", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(headphone, productId);
            return headphone;
        }

        [Fact]
        public void ModelIsTheProductIdInAdvertisementByteOrder()
        {
            Assert.Equal("0e20", HeadphoneWithProductId(0x200E).ProductId);
        }

        // Holds an async void's failure instead of throwing it on the thread pool.
        private sealed class HeldContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback callback, object state) { }
        }

        // The paired-headphones watcher's EnumerationCompleted, as the manager wires it: the flag is set and the
        // headphones added before it stay listed. The watcher (WinRT) is left out, so the handler ends at its log
        // line, whose failure the context above holds.
        [Fact]
        public void EnumerationCompletedKeepsThePairedHeadphonesAndSetsTheFlag()
        {
            var type = typeof(CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope);
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            var manager = (CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope)RuntimeHelpers.GetUninitializedObject(type);
            var headphone = (UTFEncodingSealedBinaryCompatibilityMap)RuntimeHelpers.GetUninitializedObject(typeof(UTFEncodingSealedBinaryCompatibilityMap));
            type.GetField("setDataPointerStringToHGlobalAuto", Private).SetValue(manager, new SemaphoreSlim(1, 1));
            type.GetField("ListEventOpcode", Private).SetValue(manager, new ObservableCollection<UTFEncodingSealedBinaryCompatibilityMap> { headphone });
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new HeldContext());
            try { type.GetMethod("OnEnumerationCompleted", Private).Invoke(manager, new object[] { null, null }); }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
            Assert.True(manager.IsEnumerationCompleted);
            Assert.Equal(new[] { headphone }, manager.PairedHeadphones);
        }
    }
}
