using System.Collections.Generic;
using System.Linq;
using NAudio.CoreAudioApi.AddResourcePushi;
using NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute;
using Xunit;

namespace MagicPods.Tests
{
    // The tray menu's icon by model: the model keys are looked up in the payload tables' model map.
    public class DeviceIconTests
    {
        // A missing key fails with a plain message (the runtime's own message would show the key).
        private static CustomContextMenu.Icons Icon(string model)
        {
            try { return DeviceIconResolver.FreeBSTRopBitwiseOr(model); }
            catch (KeyNotFoundException) { Assert.Fail("a model key of the icon look-up is not in the model map"); throw; }
        }

        [Fact]
        public void KnownModelsGetAModelIcon()
        {
            var icons = AirpodsTables.IsObjectOutOfContextgetMajor.Values.Select(Icon).ToList();
            Assert.DoesNotContain(CustomContextMenu.Icons.Headphones, icons);
            Assert.DoesNotContain(default(CustomContextMenu.Icons), icons);
        }

        // An unknown model runs every key look-up and falls back to the plain headphones icon.
        [Fact]
        public void UnknownModelGetsHeadphones()
        {
            Assert.Equal(CustomContextMenu.Icons.Headphones, Icon("unknown"));
        }
    }
}
