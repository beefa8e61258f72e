/*
 * A WPF window that acts as a context menu: it lists items and places itself beside a stored
 * screen point. OnInitialized loads a light or dark theme dictionary, then either applies rounded
 * corners on Windows 11 or a one-pixel border otherwise, and finally adds a drop shadow. The
 * shadow step reads its color from the theme just loaded, so the theme must be merged first.
 * OnSourceInitialized caps the height, shows and activates the window, then positions it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Resources;
using System.Windows.Interop;
using System.Windows.Forms;

namespace CustomContextMenu
{
    /// <summary>
    /// Interaction logic for ContextMenu.xaml
    /// </summary>
    public partial class ContextMenu : Window
    {
        /// <summary>
        /// Lets CloseMenu call Close at most once per window, even if it is reached again.
        /// </summary>
        bool isClosing = false;
        /// <summary>
        /// The screen point the menu anchors to: Y caps the height, and both X and Y decide
        /// placement.
        /// </summary>
        private NativeMethods.POINT position;
        private bool isDarkTheme;

        public ContextMenu()
        {
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            ApplyTheme();
            if (OSVersionHelper.Is11OrGreater)
            {
                Console.WriteLine("Windows 11");
                ApplyRoundedCorners();
            }
            else
            {
                Console.WriteLine("Windows 10");
                SolidColorBrush borderBrush = FindResource("IvyBrush") as SolidColorBrush;
                if (borderBrush != null)
                {
                    BorderThickness = new Thickness(1);
                    BorderBrush = borderBrush;
                }
            }
            ApplyDropShadow();
            Deactivated += MenuWindow_Deactivated;
        }

        private void ApplyTheme()
        {
            // Clearing before inserting keeps exactly one theme dictionary merged, so later
            // FindResource lookups resolve against the current theme only.
            Resources.MergedDictionaries.Clear();
            ThemeResourceDictionary themeResource = new ThemeResourceDictionary();
            if (isDarkTheme)
            {
                themeResource.Source = new Uri("/MagicPods;component/CustomContextMenu/Themes/VisualStudioDarkTheme.xaml", UriKind.Relative);
            }
            else
            {
                themeResource.Source = new Uri("/MagicPods;component/CustomContextMenu/Themes/VisualStudioLightTheme.xaml", UriKind.Relative);
            }
            Resources.MergedDictionaries.Insert(0, themeResource);
        }

        private void ApplyDropShadow()
        {
            // The "as Color?" cast yields null when the resource is not a Color, and the shadow is
            // then skipped.
            Color? shadowColor = FindResource("DropShadowColor") as Color?;
            if (shadowColor.HasValue)
            {
                double opacity;
                if (isDarkTheme)
                {
                    // The dark theme gets a denser shadow (0.85) than the light theme (0.75).
                    opacity = 0.85f;
                }
                else
                {
                    opacity = 0.75f;
                }
                WindowEffects.SetDropShadowEffectParameters(this, shadowColor.Value, opacity);
            }
        }

        private void ApplyRoundedCorners()
        {
            NAudio.CoreAudioApi.WindowAttributes.WindowCorners.SetRoundedCorners(this);
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            Rect workingArea = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LdindRAllowDashes.MonitorRect;
            // MaxHeight becomes the larger of the space above the point and the space below it;
            // for example, with a height of 1080 and Y=800, below is 280 and above is 800, so
            // MaxHeight is 800.
            double height = Math.Abs(workingArea.Height - position.Y);
            this.MaxHeight = position.Y < height ? height : position.Y;
            this.SizeChanged += ContextMenu_SizeChanged;
            Show();
            Activate();
            // Positioning runs after Show so that ActualHeight and ActualWidth hold measured
            // sizes.
            UpdatePosition();
        }

        private void UpdatePosition()
        {
            Rect monitorRect = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LdindRAllowDashes.MonitorRect;
            // Opens above and to the left of the point when it fits, otherwise below or to the
            // right; for example, with Y=100, a height of 300 and a monitor top of 0, 100-300 is
            // below 0, so Top becomes 100.
            if (position.Y - ActualHeight >= monitorRect.Top)
            {
                Top = position.Y - ActualHeight;
            }
            else
            {
                Top = position.Y;
            }
            if (position.X - ActualWidth >= monitorRect.Left)
            {
                Left = position.X - ActualWidth;
            }
            else
            {
                Left = position.X;
            }
        }

        public ContextMenuItem AddItem(string text, string description, Icons icon, object tag, bool isEnabled, bool isChecked, int index)
        {
            ContextMenuItem item = new ContextMenuItem(text, description, icon, tag, isEnabled, isChecked);
            item.Click += MenuItem_Click;
            // A negative index appends the item; any other index inserts it at that position.
            if (index < 0)
            {
                ItemsListBox.Items.Add(item);
            }
            else
            {
                ItemsListBox.Items.Insert(index, item);
            }
            return item;
        }

        public void AddSeparator()
        {
            ItemsListBox.Items.Add(new ContextMenuSeparator());
        }

        private void MenuWindow_Deactivated(object sender, EventArgs e)
        {
            // Losing focus goes through the same handler as an item click, with the window as
            // sender.
            MenuItem_Click(sender, e);
        }

        private void CloseMenu()
        {
            if (!isClosing)
            {
                isClosing = true;
                Close();
            }
        }

        private void FadeIn()
        {
            DoubleAnimation animation = new DoubleAnimation
            {
                From = 0,
                To = 1,
                Duration = TimeSpan.FromMilliseconds(200),
                FillBehavior = FillBehavior.HoldEnd
            };
            BeginAnimation(OpacityProperty, animation);
        }

        public class ThemeResourceDictionary : ResourceDictionary
        {
        }
    }
}
