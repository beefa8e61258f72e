/*
 * Keeps global hotkeys registered with a HotkeyManager, rebuilding them from the hotkey list that
 * GlobalSettings returns. Reload and a session unlock go through Start, which runs RegisterHotkeys
 * on the WPF dispatcher. Dispose and a session lock go through Stop, which clears every
 * registration the same way. HotkeyPressed listeners are attached to the manager itself, so they
 * stay in place across these re-registrations.
 */
using System;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using Windows.Foundation.Collections;
using Windows.Storage;
using MagicPods.Interfaces.Hotkeys;
using MagicPodsUI.Hotkeys;
using Logger = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;

namespace MagicPodsUI.Services
{
	internal class HotkeyService
	{
		private readonly string _logTag;
		private HotkeyManager _hotkeyManager;

		/// <summary>
		/// The add and remove accessors forward each handler to _hotkeyManager, so this class keeps
		/// no handler list of its own.
		/// </summary>
		public event EventHandler<HotkeyPressedEventArgs> HotkeyPressed
		{
			add
			{
				_hotkeyManager.HotkeyPressed += value;
			}
			remove
			{
				_hotkeyManager.HotkeyPressed -= value;
			}
		}

		public HotkeyValidationResult ValidateHotkey(string name, string hotkey)
		{
			return _hotkeyManager.ValidateHotkey(name, hotkey);
		}

		/// <summary>
		/// No separate clear is needed here, because RegisterHotkeys unregisters everything first;
		/// calling Reload twice leaves one set of registrations, not duplicates.
		/// </summary>
		public void Reload()
		{
			Start();
		}

		/// <summary>
		/// The session handler is removed before Stop, so a later lock or unlock event cannot start
		/// registration again.
		/// </summary>
		public void Dispose()
		{
			SystemEvents.SessionSwitch -= OnSessionSwitch;
			Stop();
			string message = new string(new[]
			{
				(char)(1574454485u ^ 1574454417u),
				(char)(468982095u ^ 468982054u),
				(char)(663700406u ^ 663700421u),
				(char)(541897564u ^ 541897516u),
				(char)(11291894u ^ 11291801u),
				(char)(1630373326u ^ 1630373309u),
				(char)(1880098408u ^ 1880098317u),
				(char)(310741732u ^ 310741632u)
			});
			Logger.LogDebug(message, null, null, _logTag);
		}

		/// <summary>
		/// Dispatcher.Invoke runs the action on the application's dispatcher thread and blocks
		/// until it finishes, so callers on other threads return only after registration is done.
		/// </summary>
		private void Start()
		{
			Application.Current.Dispatcher.Invoke(new Action(RegisterHotkeys));
		}

		private void Stop()
		{
			Application.Current.Dispatcher.Invoke(new Action(UnregisterHotkeys));
		}

		private void UnregisterHotkeys()
		{
			_hotkeyManager.UnregisterAllHotkeys();
		}

		private void RegisterHotkeys()
		{
			try
			{
				_hotkeyManager.UnregisterAllHotkeys();
				foreach (ValueSet hotkey in GlobalSettings.GetHotkeysValueSetList())
				{
					// Each ValueSet describes one hotkey, named by its key, and only the first key
					// is read; an empty set gives null and is skipped.
					string name = hotkey.Keys.FirstOrDefault();
					if (name == null)
					{
						continue;
					}
					// The explicit cast throws if the stored value is some other type. A null or
					// empty composite value is skipped instead.
					ApplicationDataCompositeValue settings = (ApplicationDataCompositeValue)hotkey[name];
					if (settings == null || settings.Count == 0)
					{
						continue;
					}
					string keys = (string)settings[new string(new[]
					{
						(char)(1574454485u ^ 1574454449u),
						(char)(468982095u ^ 468982062u),
						(char)(663700406u ^ 663700418u),
						(char)(541897564u ^ 541897533u)
					})];
					// The (int) unboxing needs the entry to be stored as exactly an int; any other
					// type throws.
					int modifiers = (int)settings[new string(new[]
					{
						(char)(11291894u ^ 11291803u),
						(char)(1630373326u ^ 1630373281u),
						(char)(1880098408u ^ 1880098316u),
						(char)(310741732u ^ 310741645u),
						(char)(787828227u ^ 787828325u),
						(char)(1481672123u ^ 1481672146u),
						(char)(1849874908u ^ 1849874873u),
						(char)(1014333015u ^ 1014332965u),
						(char)(1289098120u ^ 1289098235u)
					})];
					int keyCode = (int)settings[new string(new[]
					{
						(char)(1182221797u ^ 1182221710u),
						(char)(2067068492u ^ 2067068457u),
						(char)(1157167792u ^ 1157167817u)
					})];
					// Any exception in the loop lands in the empty catch, so entries after a
					// failing one stay unregistered while earlier ones remain registered.
					_hotkeyManager.RegisterHotkey(name, keys, modifiers, keyCode);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only lock and unlock are handled, and every other SessionSwitchReason is ignored.
		/// Unlocking re-reads GlobalSettings, so hotkeys saved while the session was locked take
		/// effect at unlock.
		/// </summary>
		private void OnSessionSwitch(object sender, SessionSwitchEventArgs e)
		{
			SessionSwitchReason reason = e.Reason;
			if (reason == SessionSwitchReason.SessionLock)
			{
				Stop();
				string message = new string(new[]
				{
					(char)(803926557u ^ 803926600u),
					(char)(1124613402u ^ 1124613481u),
					(char)(268976059u ^ 268976094u),
					(char)(1797988904u ^ 1797988954u),
					(char)(1678229182u ^ 1678229150u),
					(char)(1668244400u ^ 1668244444u),
					(char)(1517373041u ^ 1517372958u),
					(char)(252866092u ^ 252866127u),
					(char)(831922065u ^ 831922170u),
					(char)(1696382773u ^ 1696382741u),
					(char)(158326849u ^ 158326834u),
					(char)(2106476362u ^ 2106476329u),
					(char)(1290779725u ^ 1290779711u),
					(char)(486256045u ^ 486256072u),
					(char)(1638538449u ^ 1638538420u),
					(char)(1173629670u ^ 1173629576u)
				});
				Logger.LogInfo(message, null, null, null);
			}
			else if (reason == SessionSwitchReason.SessionUnlock)
			{
				Start();
				string message = new string(new[]
				{
					(char)(2039864694u ^ 2039864611u),
					(char)(1729737063u ^ 1729736980u),
					(char)(1922520255u ^ 1922520282u),
					(char)(1222615097u ^ 1222615115u),
					(char)(826638055u ^ 826638023u),
					(char)(632303393u ^ 632303444u),
					(char)(1438519653u ^ 1438519563u),
					(char)(304658437u ^ 304658537u),
					(char)(2111515477u ^ 2111515450u),
					(char)(41858772u ^ 41858743u),
					(char)(155065911u ^ 155065948u),
					(char)(415966836u ^ 415966804u),
					(char)(1260841857u ^ 1260841970u),
					(char)(513615968u ^ 513615875u),
					(char)(2126812147u ^ 2126812033u),
					(char)(772643582u ^ 772643483u),
					(char)(2005429771u ^ 2005429870u),
					(char)(764256089u ^ 764256055u)
				});
				Logger.LogInfo(message, null, null, null);
			}
		}
	}
}
