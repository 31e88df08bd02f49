using System;
using System.Runtime.InteropServices;

namespace AlvaLix
{
	/// <summary>
	/// WM_SHOWME is registered by name, so every instance of the program gets the same message id.
	/// </summary>
	internal class NativeMethods
	{
		public const int HWND_BROADCAST = 0xffff;
		public static readonly int WM_SHOWME = RegisterWindowMessage("WM_SHOWME");
		[DllImport("user32.dll")]
		public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
		[DllImport("user32.dll")]
		public static extern int RegisterWindowMessage(string message);
	}
}
