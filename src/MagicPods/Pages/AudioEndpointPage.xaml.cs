/*
 * Shows one audio endpoint inside a popup window. On load it finds the hosting BasePopupWindow,
 * rebuilds the page's merged resource dictionaries from that window's Theme and Size, sets two
 * accent colour entries, then binds the endpoint info as DataContext. The mouse wheel nudges the
 * volume slider.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MagicPods.Pages
{
    public partial class AudioEndpointPage : Page
    {
        public class ThemeResourceDictionary : ResourceDictionary
        {
        }
        private BasePopupWindow _popupWindow;
        private readonly PopupAudioendpointInfo _info;

        public AudioEndpointPage()
        {
            InitializeComponent();
        }

        // The popup's page for one endpoint: its name, image and volume come from the info.
        public AudioEndpointPage(PopupAudioendpointInfo info) : this()
        {
            _info = info;
        }

        // Binds the page to the endpoint info once the theme is in place.
        private void GetConnectionPointContainergetSeconds()
        {
            DataContext = _info;
        }

        private void OnPageLoaded(object sender, RoutedEventArgs e)
        {
            // This must run first, because GetTheme, GetResource and the accent lookups all read
            // this window, so the page has to be hosted in a BasePopupWindow.
            _popupWindow = (BasePopupWindow)Window.GetWindow(this);
            OnApplyTemplate();
            GetConnectionPointContainergetSeconds();
        }

        private void OnMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Delta is 120 per wheel notch, so each notch moves SmallChange; with SmallChange 2
            // and Delta -240 the value drops by 4.
            VolumeSlider.Value += VolumeSlider.SmallChange * e.Delta / 120.0;
        }

        private void OnApplyTemplate()
        {
            // add resource based on window theme
            Resources.MergedDictionaries.Clear();
            // Clearing first keeps repeated loads from stacking dictionaries. Both inserts go to
            // index 0, so the size dictionary ends first and the theme dictionary second; WPF lets
            // later merged dictionaries win, so theme keys override same-named size keys.
            Resources.MergedDictionaries.Insert(0, GetTheme());
            Resources.MergedDictionaries.Insert(0, GetResource());
            // Entries set directly on Resources outrank every merged dictionary, so these two keys
            // override any same-named keys in the loaded files.
            Resources["CPColor2"] = AccentColorHelper.GetAccentColorForWindowTheme(_popupWindow.Theme).Color;
            Resources["RecommendButton_Dark"] = AccentColorHelper.GetAccentColorForWindowTheme(_popupWindow.Theme);
        }

        private ResourceDictionary GetTheme()
        {
            var dictionary = new ThemeResourceDictionary();
            // A Theme outside these three cases returns the dictionary with no Source, adding no
            // keys.
            switch (_popupWindow.Theme)
            {
                case WindowTheme.Light:
                    dictionary.Source = new Uri("Styles/NetworkInterface.Win11.xaml", UriKind.Relative);
                    break;
                case WindowTheme.Dark:
                    dictionary.Source = new Uri("Styles/NetworkInterface.Win7.xaml", UriKind.Relative);
                    break;
                case WindowTheme.System:
                    if (!MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.GetArrayMethodSafeArrayRankMismatchException())
                        dictionary.Source = new Uri("Styles/NetworkInterface.Win11.xaml", UriKind.Relative);
                    else
                        dictionary.Source = new Uri("Styles/NetworkInterface.Win7.xaml", UriKind.Relative);
                    break;
            }
            return dictionary;
        }

        private ResourceDictionary GetResource()
        {
            var dictionary = new ThemeResourceDictionary();
            // Any other Size likewise leaves Source unset, so an empty dictionary is merged.
            switch (_popupWindow.Size)
            {
                case WindowSize.Normal:
                    dictionary.Source = new Uri("Styles/ProductionVR.Normal.xaml", UriKind.Relative);
                    break;
                case WindowSize.Medium:
                    dictionary.Source = new Uri("Styles/ProductionVR.Medium.xaml", UriKind.Relative);
                    break;
                case WindowSize.Large:
                    dictionary.Source = new Uri("Styles/ProductionVR.Large.xaml", UriKind.Relative);
                    break;
            }
            return dictionary;
        }
    }
}
