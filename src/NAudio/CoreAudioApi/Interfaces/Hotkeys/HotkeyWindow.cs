using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MagicPods;

namespace NAudio.CoreAudioApi.Interfaces.Hotkeys
{
	/// <summary>
	/// Message-only style window that registers global hotkeys and raises
	/// <see cref="HotkeyPressed"/> when one of them is pressed.
	/// </summary>
	internal class HotkeyWindow : NativeWindow
	{
		private const int WM_HOTKEY = 0x0312;
		private const int WM_DESTROY = 0x0002;

		private List<int> registeredIds = new List<int>();

		[DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
		public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

		[DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
		public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vlc);

		public delegate void HotkeyPressedHandler(int ID);

		/// <summary>
		/// Raised with the id of the hotkey that was pressed.
		/// </summary>
		public event HotkeyPressedHandler HotkeyPressed;

		/// <summary>
		/// Creates the window handle the hotkeys are registered against.
		/// </summary>
		public HotkeyWindow()
		{
			CreateHandle(new CreateParams());
		}

		/// <summary>
		/// Registers a global hotkey and remembers its id when registration succeeds.
		/// </summary>
		public void Register(int id, Hotkey.Modifiers modifiers, Keys key)
		{
			// The id is remembered only on success, so a failed or duplicate registration is never
			// unregistered later.
			if (RegisterHotKey(Handle, id, (int)modifiers, (int)key))
			{
				registeredIds.Add(id);
			}
		}

		/// <summary>
		/// Unregisters a previously registered hotkey.
		/// </summary>
		public void Unregister(int id)
		{
			// Unknown ids are ignored, and UnregisterHotKey is never called for them.
			if (registeredIds.Contains(id))
			{
				UnregisterHotKey(Handle, id);
				registeredIds.Remove(id);
			}
		}

		/// <summary>
		/// Unregisters every hotkey registered through this window.
		/// </summary>
		public void UnregisterAll()
		{
			foreach (int id in registeredIds)
			{
				UnregisterHotKey(Handle, id);
			}
			registeredIds.Clear();
		}

		/// <summary>
		/// Destroys the underlying window handle.
		/// </summary>
		public void Close()
		{
			DestroyHandle();
		}

		protected override void WndProc(ref Message m)
		{
			int msg = m.Msg;
			if (msg == WM_DESTROY)
			{
				// Hotkeys are tied to this handle, so they are released here while it is still
				// valid. The id list is left unchanged.
				foreach (int id in registeredIds)
				{
					UnregisterHotKey(Handle, id);
				}
			}
			else if (msg == WM_HOTKEY)
			{
				// Copying the delegate first keeps a subscriber who unsubscribes between the null
				// check and the call from causing a null invocation.
				HotkeyPressedHandler handler = HotkeyPressed;
				if (handler != null)
				{
					// For WM_HOTKEY, wParam carries the id that was passed to RegisterHotKey.
					IntPtr wParam = m.WParam;
					handler(wParam.ToInt32());
				}
			}
			// WM_DESTROY and WM_HOTKEY must still reach the base handler, so this call stays
			// outside both branches.
			base.WndProc(ref m);
		}
	}
}
