using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AlvaLix
{
	/// <summary>
	/// Modifier flags with the values of the Win32 MOD_ constants.
	/// </summary>
	[Flags]
	public enum ModifierKeys : uint
	{
		Alt = 1,
		Control = 2,
		Shift = 4,
		Win = 8
	}

	public class KeyPressedEventArgs : EventArgs
	{
	}

	/// <summary>
	/// A system-wide hotkey. A hidden window receives WM_HOTKEY and raises KeyPressed.
	/// </summary>
	public class KeyboardHook
	{
		[DllImport("user32.dll")]
		private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

		private class HotKeyWindow : NativeWindow
		{
			private const int WM_HOTKEY = 0x0312;
			private KeyboardHook hook;

			public HotKeyWindow(KeyboardHook hook)
			{
				this.hook = hook;
				// Mono's NativeWindow needs a caption to create the handle.
				CreateParams cp = new CreateParams();
				cp.Caption = "";
				CreateHandle(cp);
			}

			protected override void WndProc(ref Message m)
			{
				if (m.Msg == WM_HOTKEY && hook.KeyPressed != null) {
					hook.KeyPressed(hook, new KeyPressedEventArgs());
				}
				base.WndProc(ref m);
			}
		}

		private HotKeyWindow window;
		private int currentId = 0;

		public event EventHandler<KeyPressedEventArgs> KeyPressed;

		public KeyboardHook()
		{
			window = new HotKeyWindow(this);
		}

		/// <summary>
		/// Throws when the system refuses the combination, for example when it is taken already.
		/// </summary>
		public void RegisterHotKey(ModifierKeys modifier, Keys key)
		{
			currentId++;
			if (!RegisterHotKey(window.Handle, currentId, (uint)modifier, (uint)key)) {
				throw new InvalidOperationException("Couldn't register the hot key.");
			}
		}
	}
}
