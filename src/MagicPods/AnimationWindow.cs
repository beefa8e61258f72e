using System.Windows.Controls;

namespace MagicPods
{
    /// <summary>
    /// The battery popup window (declared nowhere in the sources; written from its callers, the popup controller
    /// and DefaultAnimationPage): a BasePopupWindow showing DefaultAnimationPage for the advertised headphone.
    /// </summary>
    public class AnimationWindow : BasePopupWindow
    {
        public AnimationWindow(PopupAirpodsInfo airpodsInfo)
            : this(airpodsInfo, new Pages.DefaultAnimationPage())
        {
        }

        private AnimationWindow(PopupAirpodsInfo airpodsInfo, Page page)
            : base(page, false, true, false, null, null, null)
        {
            AirpodsInfo = airpodsInfo;
        }

        /// <summary>The values the page shows (name, model, colour, battery, connect button state).</summary>
        public PopupAirpodsInfo AirpodsInfo { get; }

        /// <summary>The page shows the connect button; the controller enables it while the headphone is not connected.</summary>
        public bool ShowConnectButton { get; } = true;
    }
}
