using System.Reflection;
using System.Runtime.CompilerServices;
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
    }
}
