/*
 * Starts the application: WinUI is initialized after a delay, and the tray icon, managers and App
 * handlers are wired to events from the Bluetooth adapter, headphones manager, theme watcher and
 * hotkey manager. The adapter is initialized first and every handler is attached next. Only then
 * is the adapter state refreshed and the hotkey registered, so anything these calls raise reaches
 * every subscriber.
 */
using MagicPods.Bluetooth;
using MagicPods.Interfaces;
using MagicPods.Models;
using Microsoft.Win32;
using NAudio.CoreAudioApi;
using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.Versioning;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Windows.ApplicationModel.AppService;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;
using Windows.Foundation.Collections;
using Windows.System;
using CheckBox = System.Windows.Controls.CheckBox;
using FontFamily = System.Windows.Media.FontFamily;
using MessageBox = System.Windows.MessageBox;
using Point = System.Windows.Point;

namespace MagicPods
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>

    public partial class App : System.Windows.Application
    {
        /// <summary>
        /// Being async void, it hands control back to its caller at the await, and that caller
        /// cannot await it or catch what Initialize throws.
        /// </summary>
        private static async void InitializeWinUI()
        {
            Logger("WinUI initialization attempt");
            await Task.Delay(2000);
            AppServices.WinUI.Initialize();
        }

        private async void InitializeApp()
        {
            bluetoothAdapter.Init();
            hotkeyManager.HotkeyPressed += HotkeyManager_HotkeyPressed;
            // Multicast handlers run in subscription order, so App's own handler sees a collection
            // change before the connection, audio and settings managers do.
            headphonesManager.OnHeadphonesCollctionChanged += HeadphonesCollectionChanged;
            headphonesManager.OnHeadphonesCollctionChanged += connectionManager.OnHeadphonesCollectionChanged;
            headphonesManager.OnHeadphonesCollctionChanged += audioManager.OnHeadphonesCollectionChanged;
            headphonesManager.OnHeadphonesCollctionChanged += settingsManager.OnHeadphonesCollectionChanged;
            // Likewise the tray icon reacts to a Bluetooth state change before the headphones,
            // connection and audio managers.
            bluetoothAdapter.OnStateChanged += trayIcon.OnBluetoothStateChanged;
            bluetoothAdapter.OnStateChanged += headphonesManager.OnBluetoothStateChanged;
            bluetoothAdapter.OnStateChanged += connectionManager.OnBluetoothStateChanged;
            bluetoothAdapter.OnStateChanged += audioManager.OnBluetoothStateChanged;
            themeWatcher.OnTaskBarThemeChanged += trayIcon.OnTaskBarThemeChanged;
            trayIcon.DoubleClick += TrayIcon_DoubleClick;
            trayIcon.MouseClick += notifyIcon1_MouseClick;
            bluetoothAdapter.RefreshState();
            // Registered last, so the HotkeyPressed handler is already attached when presses can
            // arrive.
            hotkeyManager.Register();
        }
    }
}
