using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AlvaLix
{
	/// <summary>
	/// The MONITOR_DPI_TYPE values.
	/// </summary>
	public enum DpiType
	{
		Effective = 0,
		Angular = 1,
		Raw = 2
	}

	public static class ScreenExtensions
	{
		private const uint MONITOR_DEFAULTTONEAREST = 2;

		[DllImport("user32.dll")]
		private static extern IntPtr MonitorFromPoint(Point pt, uint dwFlags);
		[DllImport("shcore.dll")]
		private static extern int GetDpiForMonitor(IntPtr hmonitor, DpiType dpiType, out uint dpiX, out uint dpiY);

		/// <summary>
		/// Reads the DPI of the monitor that holds the screen's top left corner.
		/// </summary>
		public static void GetDpi(this Screen screen, DpiType dpiType, out uint dpiX, out uint dpiY)
		{
			IntPtr monitor = MonitorFromPoint(new Point(screen.Bounds.Left + 1, screen.Bounds.Top + 1), MONITOR_DEFAULTTONEAREST);
			GetDpiForMonitor(monitor, dpiType, out dpiX, out dpiY);
		}
	}
}
