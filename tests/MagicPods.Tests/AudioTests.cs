using System.ComponentModel;
using MagicPods;
using Xunit;

namespace MagicPods.Tests
{
    public class AudioTests
    {
        // The output popup's volume: a request is rounded to two places and clamped to 0..1; one
        // that lands on the stored level only notifies (no endpoint is touched, so none is needed).
        [Theory]
        [InlineData(-0.3)]
        [InlineData(0.004)]
        public void VolumeAtTheStoredLevelAfterRoundingAndClampingOnlyNotifies(double requested)
        {
            var info = new PopupAudioendpointInfo();
            int changes = 0;
            info.PropertyChanged += (s, e) => changes++;

            info.Volume = requested;

            Assert.Equal(0.0, info.Volume);
            Assert.Equal(1, changes);
        }
    }
}
