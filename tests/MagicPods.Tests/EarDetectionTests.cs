using System.Reflection;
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
            var toggle = new TopgetMaximumConcurrencyLevel();
            toggle.NotEscapedMethodCodeType();
            Assert.False((bool)typeof(TopgetMaximumConcurrencyLevel).GetField("isActive", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(toggle));
        }
    }
}
