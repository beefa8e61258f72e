// Tests of the shared part that run on Linux. The logger and the settings defaults
// cannot run here: the logger's static constructor reads ApplicationData.Current and the
// defaults are a WinRT ValueSet (both need combase, which Linux lacks).
using Xunit;

namespace MagicPods.Tests
{
    public class SharedTests
    {
        // The tray menu texts come from the .resx embedded as MagicPods.Properties.Resources;
        // a missing or misnamed resource gives null here, and the format must take the device name.
        [Fact]
        public void Resources_MenuTextsAreEmbeddedAndTakeTheDeviceName()
        {
            Assert.False(string.IsNullOrEmpty(MagicPods.Properties.Resources.Text_Exit));
            Assert.Contains("AirPods", string.Format(MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Connecting, "AirPods"));
        }
    }
}
