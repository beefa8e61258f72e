/*
 * Shows a borderless, topmost, transparent popup that hosts a given Page, places it against the
 * edge or centre named by a setting, and animates it in and out. The constructor reads the
 * settings, builds a Border holding a Frame and wires the events. Loaded navigates the frame to
 * the page, and ContentRendered positions the window once its size is known, makes it visible and
 * starts a one-shot three-second close timer. Mouse hover pauses that timer. Closing is cancelled
 * once so the exit animation can play, and is then completed by a second Close.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace MagicPods
{
    public partial class BasePopupWindow : Window
    {
        private string logSource;
        /// <summary>
        /// Theme and Size keep their default values when the stored setting does not parse as one
        /// of their members.
        /// </summary>
        public WindowTheme Theme;
        public WindowSize Size;
        public WindowPosition Position;
        public bool UseAccecntColor;
        public Stopwatch RenderTimeStopWatch;
        private Frame mainFrame;
        private Border mainBorder;
        /// <summary>
        /// Set by the first Closing. It makes the second Close go through, and it keeps the timer
        /// and deactivation handlers from starting another close.
        /// </summary>
        private bool isClosing;
        private float animationDuration;
        private bool useSoftwareRendering;
        /// <summary>
        /// One-shot timer, started after the entrance and again on each mouse leave, and stopped on
        /// mouse enter and on closing.
        /// </summary>
        private System.Timers.Timer closeTimer;
        private bool closeOnDeactivate;
        private bool disableAutoClose;
        private Page page;
        /// <summary>
        /// Becomes true only after the exit animation has finished, just before the final Close.
        /// </summary>
        public bool IsClosed;

        public BasePopupWindow(Page page, bool closeOnDeactivate, bool useSoftwareRendering, bool disableAutoClose,
            string animationStyleSettingName, string themeSettingName, string sizeSettingName)
        {
            this.closeOnDeactivate = closeOnDeactivate;
            this.useSoftwareRendering = useSoftwareRendering;
            this.disableAutoClose = disableAutoClose;
            this.page = page;

            RenderTimeStopWatch = Stopwatch.StartNew();
            closeTimer = new System.Timers.Timer();

            // Settings
            Enum.TryParse<WindowAnimationStyles>((string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(animationStyleSettingName), out WindowAnimationStyles animationStyle);
            // If the setting does not parse, TryParse leaves animationStyle at the enum's zero
            // value, and that value is cast to a position like any other.
            Position = ConvertWindowsAnimationStyleToWindowPosition(animationStyle);

            if (Enum.TryParse<WindowTheme>((string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(themeSettingName), out WindowTheme theme))
                Theme = theme;

            if (Enum.TryParse<WindowSize>((string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(sizeSettingName), out WindowSize size))
                Size = size;

            // Window
            WindowStyle = WindowStyle.None;
            // This start location applies only until SetWindowPosition moves the window after its
            // first render.
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.NoResize;
            // WPF only accepts AllowsTransparency together with WindowStyle.None, and only before
            // the window is shown.
            AllowsTransparency = true;
            ShowInTaskbar = false;
            Topmost = true;
            Title = "<unreadable>";
            SizeToContent = SizeToContent.WidthAndHeight;
            Visibility = Visibility.Visible;
            // The window starts invisible so it does not flash at its startup location before
            // OnContentRendered moves it.
            Opacity = 0;

            BrushConverter brushConverter = new BrushConverter();
            Background = (Brush)brushConverter.ConvertFromString("<unreadable>");

            // Content
            mainBorder = new Border();
            mainBorder.Name = "UnreadableName";
            // The 16 pixel padding leaves room inside the window bounds for the 15 pixel shadow
            // blur around the hosted content.
            mainBorder.Padding = new Thickness(16);

            DropShadowEffect shadowEffect = new DropShadowEffect();
            shadowEffect.ShadowDepth = 0;
            shadowEffect.Opacity = 0.25;
            shadowEffect.BlurRadius = 15;
            mainBorder.Effect = shadowEffect;

            mainFrame = new Frame();
            mainBorder.Child = mainFrame;
            AddChild(mainBorder);

            // Events
            Loaded += OnLoaded;
            ContentRendered += OnContentRendered;
            Closing += OnClosing;
            MouseEnter += OnMouseEnter;
            MouseLeave += OnMouseLeave;

            // Only popups created with closeOnDeactivate close when they lose focus.
            if (closeOnDeactivate)
                Deactivated += OnDeactivated;

            // Auto close
            closeTimer.Interval = 3000;
            closeTimer.Elapsed += OnCloseTimerElapsed;
            // With AutoReset off, Elapsed fires once per Start, so each mouse leave restarts a
            // single countdown.
            closeTimer.AutoReset = false;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The window's HwndSource exists only once the window is loaded, so the render mode
            // can be switched here and not in the constructor.
            if (useSoftwareRendering)
            {
                HwndSource hwndSource = PresentationSource.FromVisual(this) as HwndSource;
                if (hwndSource != null)
                {
                    HwndTarget hwndTarget = hwndSource.CompositionTarget;
                    if (hwndTarget != null)
                        hwndTarget.RenderMode = RenderMode.SoftwareOnly;
                }
            }

            if (page != null)
                mainFrame?.Navigate(page);
        }

        private async void OnContentRendered(object sender, EventArgs e)
        {
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("<unreadable>", null, null, string.Format("<unreadable> {0}", RenderTimeStopWatch.ElapsedMilliseconds));
            // ActualWidth and ActualHeight are valid only after rendering, so the first placement
            // happens here. The SizeChanged handler is attached afterwards, so any later size
            // change repositions the window.
            SetWindowPosition();
            SizeChanged += OnSizeChanged;
            Opacity = 1;

            await AnimateIn();

            // Activating the popup gives it focus, so a later click elsewhere raises Deactivated
            // and closes it.
            if (closeOnDeactivate)
                Activate();

            // If the pointer is already over the popup, the countdown waits for the next
            // MouseLeave.
            if (!IsMouseOver)
                closeTimer.Start();

            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("<unreadable>", null, null, string.Format("<unreadable> {0}", RenderTimeStopWatch.ElapsedMilliseconds));
        }

        /// <summary>
        /// The first call cancels the close, plays the exit animation and then calls Close again.
        /// On that second call isClosing is true, so the method returns without cancelling and the
        /// window really closes.
        /// </summary>
        private async void OnClosing(object sender, CancelEventArgs e)
        {
            if (isClosing)
                return;

            e.Cancel = true;
            isClosing = true;
            RenderTimeStopWatch.Stop();
            closeTimer.Stop();
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("<unreadable>", null, null, logSource);

            await AnimateOut();

            IsClosed = true;
            Close();
        }

        private void OnMouseEnter(object sender, MouseEventArgs e)
        {
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("<unreadable>", null, null, logSource);
            closeTimer.Stop();
        }

        private void OnMouseLeave(object sender, MouseEventArgs e)
        {
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("<unreadable>", null, null, logSource);
            closeTimer.Start();
        }

        /// <summary>
        /// The isClosing check matters: a Close during the exit animation would pass straight
        /// through OnClosing and cut the animation short.
        /// </summary>
        private void OnDeactivated(object sender, EventArgs e)
        {
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("<unreadable>", null, null, logSource);
            if (!isClosing)
                Close();
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so Close is marshalled to
        /// the UI dispatcher.
        /// </summary>
        private void OnCloseTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("<unreadable>", null, null, logSource);
            if (isClosing || disableAutoClose)
                return;

            Application.Current.Dispatcher.Invoke(() => Close(), DispatcherPriority.Render);
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("<unreadable>", null, null, logSource);
            SetWindowPosition();
        }

        /// <summary>
        /// Offsets are measured from the work rectangle's width and height. For example, with a
        /// 1920 by 1040 rectangle and a 300 by 200 window, BottomRight gives Top 840 and Left 1620,
        /// and Center gives Top 420 and Left 810. A Position outside these cases leaves the window
        /// where it is.
        /// </summary>
        private void SetWindowPosition()
        {
            Rect workRect = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LdindRAllowDashes.WorkRect;
            switch (Position)
            {
                case WindowPosition.TopLeft:
                    Left = 0;
                    Top = 0;
                    break;
                case WindowPosition.TopRight:
                    Top = 0;
                    Left = workRect.Width - ActualWidth;
                    break;
                case WindowPosition.BottomLeft:
                    Top = workRect.Height - ActualHeight;
                    Left = 0;
                    break;
                case WindowPosition.BottomRight:
                    Top = workRect.Height - ActualHeight;
                    Left = workRect.Width - ActualWidth;
                    break;
                case WindowPosition.Center:
                    Top = workRect.Height / 2 - ActualHeight / 2;
                    Left = workRect.Width / 2 - ActualWidth / 2;
                    break;
                case WindowPosition.CenterTop:
                    Top = 0;
                    Left = workRect.Width / 2 - ActualWidth / 2;
                    break;
                case WindowPosition.CenterBottom:
                    Top = workRect.Height - ActualHeight;
                    Left = workRect.Width / 2 - ActualWidth / 2;
                    break;
            }
        }

        /// <summary>
        /// A style enters from the position of the same name.
        /// </summary>
        private static WindowPosition ConvertWindowsAnimationStyleToWindowPosition(WindowAnimationStyles animationStyle)
        {
            // The cast keeps the numeric value, so each animation style must share its number with
            // the matching WindowPosition member.
            return (WindowPosition)animationStyle;
        }

        /// <summary>
        /// Left-side positions slide in from the left, right-side positions from the right, the
        /// centre edges from their own edge, and Center only fades. For an unmatched position the
        /// method returns at once with no animation.
        /// </summary>
        private async Task AnimateIn()
        {
            switch (Position)
            {
                case WindowPosition.TopLeft:
                    await FrameworkElementAnimations.SlideAndFadeInFromLeft(mainBorder, animationDuration);
                    break;
                case WindowPosition.BottomLeft:
                    await FrameworkElementAnimations.SlideAndFadeInFromLeft(mainBorder, animationDuration);
                    break;
                case WindowPosition.TopRight:
                    await FrameworkElementAnimations.SlideAndFadeInFromRight(mainBorder, animationDuration);
                    break;
                case WindowPosition.BottomRight:
                    await FrameworkElementAnimations.SlideAndFadeInFromRight(mainBorder, animationDuration);
                    break;
                case WindowPosition.Center:
                    await FrameworkElementAnimations.FadeIn(mainBorder, animationDuration);
                    break;
                case WindowPosition.CenterTop:
                    await FrameworkElementAnimations.SlideAndFadeInFromTop(mainBorder, animationDuration);
                    break;
                case WindowPosition.CenterBottom:
                    await FrameworkElementAnimations.SlideAndFadeInFromBottom(mainBorder, animationDuration);
                    break;
            }
        }

        /// <summary>
        /// Mirrors AnimateIn, so the popup leaves toward the side it entered from. OnClosing awaits
        /// this method before the final Close.
        /// </summary>
        private async Task AnimateOut()
        {
            switch (Position)
            {
                case WindowPosition.TopLeft:
                    await FrameworkElementAnimations.SlideAndFadeOutToLeft(mainBorder, animationDuration);
                    break;
                case WindowPosition.BottomLeft:
                    await FrameworkElementAnimations.SlideAndFadeOutToLeft(mainBorder, animationDuration);
                    break;
                case WindowPosition.TopRight:
                    await FrameworkElementAnimations.SlideAndFadeOutToRight(mainBorder, animationDuration);
                    break;
                case WindowPosition.BottomRight:
                    await FrameworkElementAnimations.SlideAndFadeOutToRight(mainBorder, animationDuration);
                    break;
                case WindowPosition.Center:
                    await FrameworkElementAnimations.FadeOut(mainBorder, animationDuration);
                    break;
                case WindowPosition.CenterTop:
                    await FrameworkElementAnimations.SlideAndFadeOutToTop(mainBorder, animationDuration);
                    break;
                case WindowPosition.CenterBottom:
                    await FrameworkElementAnimations.SlideAndFadeOutToBottom(mainBorder, animationDuration);
                    break;
            }
        }
    }
}
