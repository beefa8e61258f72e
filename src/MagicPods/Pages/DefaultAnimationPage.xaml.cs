/*
 * Shows a device's animation, name, per-earbud battery levels and a connect button inside the
 * AnimationWindow that hosts the page. On Loaded, the page takes that window and subscribes to its
 * AirpodsInfo change notifications. It then merges theme and size styles and fills each part of
 * the view. Later property changes are moved onto the UI thread and refresh only the part they
 * affect. On Unloaded it stops the animation and unsubscribes, and the connect button starts the
 * connect delegate in the background and then closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using ImageSequence;
using MagicPods.Interfaces;
using NAudio.CoreAudioApi;
using AddResourcePushi = NAudio.CoreAudioApi.AddResourcePushi;
using ApplicationEvidenceVTDISPATCH = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;
using BindReferenceToAssemblyIdentityClientReceive = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive;

namespace MagicPods.Pages
{
	public partial class DefaultAnimationPage : Page, IComponentConnector
	{
		public DefaultAnimationPage()
		{
			this.InitializeComponent();
		}

		private void LoadPage()
		{
			// The other methods read this.window, so they can only run after Loaded has set it;
			// the cast throws if a different window type hosts the page.
			this.window = (AnimationWindow)Window.GetWindow(this);
			this.window.AirpodsInfo.PropertyChanged += new PropertyChangedEventHandler(this.OnAirpodsInfoPropertyChanged);
			this.ApplyResources();
			this.UpdateDeviceName();
			// The two log lines bracket PlayAnimation, so the window's stopwatch readings show how
			// long loading the frames took.
			ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("DefaultAnimationPage video load started", null, null, string.Format("Timer {0}", this.window.RenderTimeStopWatch.ElapsedMilliseconds));
			this.PlayAnimation();
			ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("DefaultAnimationPage video load ended", null, null, string.Format("Timer {0}", this.window.RenderTimeStopWatch.ElapsedMilliseconds));
			this.UpdateBatteryFromDevice();
			this.UpdateConnectButton();
			// ShowConnectButton decides whether the button takes part in layout at all, while
			// UpdateConnectButton above only sets whether it can be clicked.
			this.connectButton.Visibility = (this.window.ShowConnectButton ? Visibility.Visible : Visibility.Collapsed);
			ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("DefaultAnimationPage Page loaded.", null, null, string.Format("Timer {0}", this.window.RenderTimeStopWatch.ElapsedMilliseconds));
		}

		private void UpdateDeviceName()
		{
			// Clearing the local font size lets the style value apply again, so a shorter new name
			// does not keep the smaller size FitDeviceName chose for an earlier one.
			this.deviceName.ClearValue(TextBlock.FontSizeProperty);
			this.deviceName.Text = this.window.AirpodsInfo.Name;
		}

		private void FitDeviceName()
		{
			// Runs on each SizeChanged of the name and shrinks the font by one point. The smaller
			// font changes the width and raises SizeChanged again, so the size keeps stepping down
			// until the text fits MaxWidth or the next step would reach zero.
			if (this.deviceName.ActualWidth > this.deviceName.MaxWidth && this.deviceName.FontSize - 1.0 > 0.0)
			{
				this.deviceName.FontSize -= 1.0;
			}
		}

		/// <summary>
		/// battery maps "r", "l" and "c" to a percentage, and the same key plus "c" to the charge
		/// icon's opacity. For example, {"r": 80, "rc": 1} shows R_stack with "80%" and a fully
		/// visible charge icon, while L_stack and C_stack collapse because their keys are absent.
		/// </summary>
		private void UpdateBattery(Dictionary<string, int> battery)
		{
			foreach (string key in new string[] { "r", "l", "c" })
			{
				StackPanel panel = (StackPanel)base.FindName(key.ToUpper() + "_stack");
				Image batteryImage = (Image)base.FindName(key.ToUpper() + "_battery");
				Image chargeImage = (Image)base.FindName(key.ToUpper() + "_charge");
				TextBlock levelText = (TextBlock)base.FindName(key.ToUpper() + "_lvl");
				if (!battery.ContainsKey(key))
				{
					// A missing key removes the panel from layout entirely.
					panel.Visibility = Visibility.Collapsed;
					continue;
				}
				panel.Visibility = Visibility.Visible;
				if (battery[key] == -1)
				{
					// A level of -1 hides the panel but leaves it Visible, so it keeps its space
					// and the other panels do not shift.
					panel.Opacity = 0.0;
					continue;
				}
				panel.Opacity = 1.0;
				string iconPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Media", "Battery", BatteryIconName.GetBatteryIcon(battery[key]));
				// If the icon file is absent, the previous image stays while the text still
				// updates.
				if (File.Exists(iconPath))
				{
					batteryImage.Source = new BitmapImage(new Uri(iconPath, UriKind.Absolute));
				}
				levelText.Text = battery[key].ToString() + "%";
				// Needs a matching charge entry whenever the level is present and not -1; without
				// one the indexer throws KeyNotFoundException.
				chargeImage.Opacity = (double)battery[key + "c"];
			}
		}

		private void UpdateBatteryFromDevice()
		{
			this.UpdateBattery(this.window.AirpodsInfo.Battery);
		}

		/// <summary>
		/// Color and Model both reload the animation; property names not listed leave update null
		/// and are ignored.
		/// </summary>
		private void OnAirpodsInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Action update = null;
			string propertyName = e.PropertyName;
			if (propertyName == "Color")
			{
				update = () => this.PlayAnimation();
			}
			else if (propertyName == "Model")
			{
				update = () => this.PlayAnimation();
			}
			else if (propertyName == "Battery")
			{
				update = () => this.UpdateBatteryFromDevice();
			}
			else if (propertyName == "Name")
			{
				update = () => this.UpdateDeviceName();
			}
			else if (propertyName == "IsConnectButtonEnabled")
			{
				update = () => this.UpdateConnectButton();
			}
			if (update != null)
			{
				// The event may be raised off the UI thread; Invoke runs the update on the
				// dispatcher and blocks the raiser until it finishes.
				base.Dispatcher.Invoke(() => update());
			}
		}

		private void ReleaseAnimation()
		{
			this.animation.Stop();
			// A new delegate for the same method and target compares equal, so this removes the
			// one added in LoadPage and AirpodsInfo stops referencing the page.
			this.window.AirpodsInfo.PropertyChanged -= new PropertyChangedEventHandler(this.OnAirpodsInfoPropertyChanged);
		}

		private void ApplyResources()
		{
			// Both inserts go to index 0, so the theme dictionary ends up first and the size
			// dictionary second; when keys clash, WPF gives the later merged dictionary priority.
			base.Resources.MergedDictionaries.Clear();
			base.Resources.MergedDictionaries.Insert(0, this.CreateSizeDictionary());
			base.Resources.MergedDictionaries.Insert(0, this.CreateThemeDictionary());
			if (this.window.UseAccecntColor)
			{
				this.ApplyAccentColor();
			}
		}

		private void ApplyAccentColor()
		{
			this.connectButton.Background = AccentColorHelper.GetAccentColorForWindowTheme(this.window.Theme);
		}

		private ThemeResourceDictionary CreateThemeDictionary()
		{
			ThemeResourceDictionary dictionary = new ThemeResourceDictionary();
			// A theme value outside the three cases leaves Source unset, so an empty dictionary is
			// returned.
			switch (this.window.Theme)
			{
				case WindowTheme.Light:
					dictionary.Source = new Uri("/Styles/LightTheme.xaml", UriKind.Relative);
					break;
				case WindowTheme.Dark:
					dictionary.Source = new Uri("/Styles/DarkTheme.xaml", UriKind.Relative);
					break;
				case WindowTheme.System:
					// A false result picks the light theme, a true one the dark theme.
					if (!BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.GetArrayMethodSafeArrayRankMismatchException())
					{
						dictionary.Source = new Uri("/Styles/LightTheme.xaml", UriKind.Relative);
					}
					else
					{
						dictionary.Source = new Uri("/Styles/DarkTheme.xaml", UriKind.Relative);
					}
					break;
			}
			return dictionary;
		}

		private ThemeResourceDictionary CreateSizeDictionary()
		{
			ThemeResourceDictionary dictionary = new ThemeResourceDictionary();
			// As with the theme, an unlisted size leaves the dictionary empty.
			switch (this.window.Size)
			{
				case WindowSize.Small:
					dictionary.Source = new Uri("/Styles/AnimationDefault_small.xaml", UriKind.Relative);
					break;
				case WindowSize.Middle:
					dictionary.Source = new Uri("/Styles/AnimationDefault_middle.xaml", UriKind.Relative);
					break;
				case WindowSize.Large:
					dictionary.Source = new Uri("/Styles/AnimationDefault_large.xaml", UriKind.Relative);
					break;
			}
			return dictionary;
		}

		private void PlayAnimation()
		{
			// Stop comes first so the frame list is swapped on a halted animation, then Play
			// starts the new frames.
			this.animation.Stop();
			this.animation.Source(this.LoadAnimationFrames(this.window.AirpodsInfo.Model, this.window.AirpodsInfo.Color));
			this.animation.Play();
		}

		private List<MemoryStream> LoadAnimationFrames(string model, string color)
		{
			Dictionary<string, string> models = AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			// The first-generation model reuses the second-generation frames.
			if (model == models["airpods1"])
			{
				model = models["airpods2"];
			}
			color = "_" + color;
			// Tries model, "_" and color first, so model "m" with color "white" gives
			// "m_white.zip", then falls back to "m.zip"; if neither file exists, the animation
			// gets an empty frame list.
			string path = Path.Combine(App.msystemTimeZonesWasUsed, model + color + ".zip");
			if (!File.Exists(path))
			{
				path = Path.Combine(App.msystemTimeZonesWasUsed, model + ".zip");
			}
			if (File.Exists(path))
			{
				return this.animation.MemListFromZip(path);
			}
			return new List<MemoryStream>();
		}

		private void UpdateConnectButton()
		{
			this.connectButton.IsEnabled = this.window.AirpodsInfo.IsConnectButtonEnabled;
		}

		private void OnConnectClick(object sender, RoutedEventArgs e)
		{
			// Disabled at once so a second click cannot start another connect before the window
			// closes.
			this.connectButton.IsEnabled = false;
			Action<string> connectAirPodsByModel = this.window.AirpodsInfo.ConnectAirPodsByModel;
			if (connectAirPodsByModel != null)
			{
				// The connect call runs on a thread-pool thread, so closing the window does not wait
				// for it (a delegate's BeginInvoke throws on .NET). The handler may be null, and then
				// nothing is sent.
				string model = this.window.AirpodsInfo.Model;
				// model is read on the UI thread before the task starts, so the background call
				// does not read the window after it has closed.
				System.Threading.Tasks.Task.Run(() => connectAirPodsByModel(model));
			}
			// The window closes whether or not a connect handler was set.
			this.Close_Click(sender, e);
		}

		private void CloseWindow()
		{
			this.window.Close();
		}

		// Handlers the XAML names (Loaded, Unloaded, the name's SizeChanged, the two buttons).
		private void PathSeparatorgetWindowWidth(object sender, RoutedEventArgs e) => this.LoadPage();

		private void SentinelVTSAFEARRAY(object sender, RoutedEventArgs e) => this.ReleaseAnimation();

		private void DeclaredFieldsAccessRightType(object sender, SizeChangedEventArgs e) => this.FitDeviceName();

		private void setProviderNameAppDomainUnloadedException(object sender, RoutedEventArgs e) => this.OnConnectClick(sender, e);

		private void Close_Click(object sender, RoutedEventArgs e) => this.CloseWindow();

		private AnimationWindow window;

		internal StackPanel firstStack;

		internal Image firstBatteryImage;

		internal Image firstChargeImage;

		internal TextBlock firstLevelText;

		internal StackPanel secondStack;

		internal Image secondBatteryImage;

		internal Image secondChargeImage;

		internal TextBlock secondLevelText;

		internal StackPanel thirdStack;

		internal Image thirdBatteryImage;

		internal Image thirdChargeImage;

		internal TextBlock thirdLevelText;

		/// <summary>
		/// Both style dictionaries are created as this type, and their Source chooses the XAML that
		/// fills them.
		/// </summary>
		public class ThemeResourceDictionary : ResourceDictionary
		{
		}
	}
}
