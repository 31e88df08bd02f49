using System;
using System.Threading;
using System.Windows.Forms;

namespace AlvaLix
{
	/// <summary>
	/// Lets one instance run. A second start asks the running window to show itself and ends.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			bool createdNew;
			using (Mutex mutex = new Mutex(true, "AlvaLix.ZenveZo", out createdNew)) {
				if (createdNew) {
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);
					Application.Run(new ZenveZo());
				} else {
					NativeMethods.PostMessage((IntPtr)NativeMethods.HWND_BROADCAST, NativeMethods.WM_SHOWME, IntPtr.Zero, IntPtr.Zero);
				}
			}
		}
	}
}
