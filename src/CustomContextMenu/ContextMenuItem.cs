using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MagicPods.Interfaces.ReflectionOnlyTypeContextInline;

namespace CustomContextMenu
{
    /// <summary>
    /// One row of the tray menu: icon, text, description and a check mark. The row carries a Tag
    /// (the headphone for device rows) and raises Click when the user releases the left button on it.
    /// </summary>
    public class ContextMenuItem : ListBoxItem
    {
        public event EventHandler Click;

        public ContextMenuItem(string text, string description, Icons icon, object tag, bool isEnabled, bool isChecked)
        {
            Tag = tag;
            IsEnabled = isEnabled;
            Grid grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(28) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // The lookup gives the icon's image; a name relative to the program's folder is shown only
            // when that file is there.
            string iconPath = XCertificatesetAllLocalFiles.GetIconPath(icon);
            if (!string.IsNullOrEmpty(iconPath))
            {
                Uri iconUri = Uri.TryCreate(iconPath, UriKind.Absolute, out Uri absolute) ? absolute
                    : new Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, iconPath.TrimStart('/', '\\')));
                if (!iconUri.IsFile || System.IO.File.Exists(iconUri.LocalPath))
                    grid.Children.Add(new Image { Width = 16, Height = 16, Source = new BitmapImage(iconUri) });
            }

            StackPanel texts = new StackPanel { Margin = new Thickness(4, 2, 8, 2) };
            texts.Children.Add(new TextBlock { Text = text });
            if (!string.IsNullOrEmpty(description))
                texts.Children.Add(new TextBlock { Text = description, Opacity = 0.6, FontSize = 11 });
            Grid.SetColumn(texts, 1);
            grid.Children.Add(texts);

            if (isChecked)
            {
                TextBlock check = new TextBlock { Text = "\u2713", VerticalAlignment = VerticalAlignment.Center };
                Grid.SetColumn(check, 2);
                grid.Children.Add(check);
            }
            Content = grid;
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (IsEnabled)
                Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A thin line between groups of menu rows; it cannot be selected.</summary>
    public class ContextMenuSeparator : ListBoxItem
    {
        public ContextMenuSeparator()
        {
            Focusable = false;
            IsHitTestVisible = false;
            Content = new Separator();
        }
    }

    /// <summary>The cursor position the menu opens at.</summary>
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int X;
            public int Y;
        }
    }

    /// <summary>Windows 11 (build 22000) draws rounded window corners.</summary>
    internal static class OSVersionHelper
    {
        public static bool Is11OrGreater => Environment.OSVersion.Version.Build >= 22000;
    }

    internal static class WindowEffects
    {
        /// <summary>Casts an even shadow of the theme's colour around the menu's content.</summary>
        public static void SetDropShadowEffectParameters(Window window, Color color, double opacity)
        {
            if (window.Content is UIElement content)
                content.Effect = new System.Windows.Media.Effects.DropShadowEffect { Color = color, Opacity = opacity, ShadowDepth = 0, BlurRadius = 10 };
        }
    }
}
