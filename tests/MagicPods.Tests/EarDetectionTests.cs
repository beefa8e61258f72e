using System.Reflection;
using MagicPods.Interfaces.Ducking;
using NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType;
using Xunit;

namespace MagicPods.Tests
{
    // The ear actions' media toggle and volume ducker, on the paths that reach no media session or Core Audio.
    public class EarDetectionTests
    {
        // Both buds in: the actions' step 42 calls NotEscapedMethodCodeType, which resumes only what the toggle
        // paused; with nothing paused it takes no media control.
        [Fact]
        public void BothInWithNothingPausedTakesNoMediaControl()
        {
            var toggle = new PlaybackToggle();
            toggle.NotEscapedMethodCodeType();
            Assert.False((bool)typeof(PlaybackToggle).GetField("isActive", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(toggle));
        }

        // None in without one bud out first (MarkAsDucked not run): no Restore would put a lowered output back,
        // so Duck saves and lowers nothing.
        [Fact]
        public void DuckBeforeMarkAsDuckedLowersNothing()
        {
            new VolumeDucker().Duck(30, "app");
            Assert.Equal(-1f, (float)typeof(VolumeDucker).GetField("savedVolume", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        }
    }
}
