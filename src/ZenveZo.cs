/*
 * Drives the main form: at construction it reads hardware names through WMI and the native entry
 * points in ZenveZo.dll, fills the DPI, power plan, cooling and brightness lists, loads five
 * stored user plans from the current user's registry, applies plan 0 and registers ten global
 * hotkeys. A timer then polls CPU, GPU, memory, disk and network load every tick, keeps the
 * process list in step with the running processes and reads the camera state. Changing a setting
 * control applies it to the system at once (screen scaling, gamma ramp, powercfg, camera enable)
 * and then calls updatePlan, which copies the state of every control into the selected plan and
 * the registry. The refrecting flag stops those write-backs while refrectPlan pushes a plan into
 * the controls. The processTouchable flag gates every write to the selected process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.Win32;

namespace AlvaLix
{
	public partial class ZenveZo : Form
	{
		/// <summary>
		/// Each entry point is resolved from ZenveZo.dll on its first call, so a missing library or
		/// export shows up as an exception at that call. The constructor calls
		/// WelvarenNV_Initialize before the GPU count, handle and name queries.
		/// </summary>
		[DllImport("ZenveZo.dll", EntryPoint = "WelvarenNV_Initialize")]
		public static extern int WelvarenNV_Initialize();
		[DllImport("ZenveZo.dll", EntryPoint = "WelvarenNV_GPUxGetHandle")]
		public static extern int WelvarenNV_GPUxGetHandle(int gpu);
		[DllImport("ZenveZo.dll", EntryPoint = "WelvarenNV_GPUCount")]
		public static extern int WelvarenNV_GPUCount();
		/// <summary>
		/// Returns the GPU name one character per call, by position. The constructor reads
		/// positions 0 to 63 and stops at the first zero character.
		/// </summary>
		[DllImport("ZenveZo.dll", EntryPoint = "WelvarenNV_GPUxFullNameByChar")]
		public static extern char WelvarenNV_GPUxFullNameByChar(int pos);
		[DllImport("ZenveZo.dll", EntryPoint = "WelvarenNV_GPUxCoreCount")]
		public static extern int WelvarenNV_GPUxCoreCount();
		[DllImport("ZenveZo.dll", EntryPoint = "WelvarenNV_GPUxdedicatedVideoMemory")]
		public static extern int WelvarenNV_GPUxdedicatedVideoMemory();
		[DllImport("ZenveZo.dll", EntryPoint = "WelvarenNV_GPUxAvailableDedicatedVideoMemory")]
		public static extern int WelvarenNV_GPUxAvailableDedicatedVideoMemory();
		/// <summary>
		/// The timer tick treats a negative return as "no reading" and keeps showing the last good
		/// value.
		/// </summary>
		[DllImport("ZenveZo.dll", EntryPoint = "WelvarenNV_GPUxUtilization")]
		public static extern int WelvarenNV_GPUxUtilization();
		/// <summary>
		/// The constructor treats the result as a scaling percentage: it maps the value through
		/// DPIvalue2index and stores it as a plan's DPI.
		/// </summary>
		[DllImport("ZenveZo.dll", EntryPoint = "grabMainScreen")]
		public static extern int grabMainScreen();
		[DllImport("ZenveZo.dll", EntryPoint = "getMainScreenScaling")]
		public static extern int getMainScreenScaling();
		/// <summary>
		/// Receives the percentage text chosen in comboBoxDPI, parsed to uint. For example, "175"
		/// is passed as 175.
		/// </summary>
		[DllImport("ZenveZo.dll", EntryPoint = "setMainScreenScaling")]
		public static extern void setMainScreenScaling(uint scaling);
		/// <summary>
		/// Called in the constructor before plan 0 is selected. Selecting plan 0 leads through
		/// refrectPlan to GammaValueChanged, which calls adjustMainGAMMARAMP.
		/// </summary>
		[DllImport("ZenveZo.dll", EntryPoint = "initMainGAMMARAMP")]
		public static extern void initMainGAMMARAMP();
		[DllImport("ZenveZo.dll", EntryPoint = "rectMainDisplay")]
		public static extern bool rectMainDisplay(ref uint right, ref uint top, ref uint left, ref uint bottom, ref uint num);
		/// <summary>
		/// Rx, Gx and Bx come from the three numeric boxes, which range from 0 to 9 in steps of
		/// 0.01. brightness is a fraction from ComboBrightness (0.2 to 1.0) or the monitor
		/// brightness divided by 100.
		/// </summary>
		[DllImport("ZenveZo.dll", EntryPoint = "adjustMainGAMMARAMP")]
		public static extern void adjustMainGAMMARAMP(float Rx, float Gx, float Bx, float brightness);
		[DllImport("ZenveZo.dll", EntryPoint = "currentGAMMAelement")]
		public static extern void currentGAMMAelement(int i, ref uint Ri, ref uint Gi, ref uint Bi);
		[DllImport("ZenveZo.dll", EntryPoint = "initialGAMMAelement")]
		public static extern void initialGAMMAelement(int i, ref uint Ri, ref uint Gi, ref uint Bi);

		/// <summary>
		/// Only NativeMethods.WM_SHOWME gets extra handling. Every message, that one included,
		/// still goes on to base.WndProc, so normal window processing is unchanged.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == NativeMethods.WM_SHOWME) {
				ShowMe();
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// The window is restored from minimized before Activate, so the form is shown at normal
		/// size when it is brought forward.
		/// </summary>
		private void ShowMe()
		{
			if (WindowState == FormWindowState.Minimized) {
				WindowState = FormWindowState.Normal;
			}
			Activate();
		}

		/// <summary>
		/// One hook object per global hotkey. The constructor wires hookN to respondHotKeyN and
		/// registers Ctrl+Shift+F1 through F10 in that order.
		/// </summary>
		private KeyboardHook hook1 = new KeyboardHook();
		private KeyboardHook hook2 = new KeyboardHook();
		private KeyboardHook hook3 = new KeyboardHook();
		private KeyboardHook hook4 = new KeyboardHook();
		private KeyboardHook hook5 = new KeyboardHook();
		private KeyboardHook hook6 = new KeyboardHook();
		private KeyboardHook hook7 = new KeyboardHook();
		private KeyboardHook hook8 = new KeyboardHook();
		private KeyboardHook hook9 = new KeyboardHook();
		private KeyboardHook hook10 = new KeyboardHook();
		/// <summary>
		/// One stored profile. The field defaults hold until LoadRegistry reads values. When the
		/// registry key is missing, the constructor replaces them with the current screen, monitor
		/// and power plan state.
		/// </summary>
		private class UserPlan {
			public string regClass="";
			public int    DPI=200;
			public float  GammaRed=1.0f;
			public float  GammaGreen=1.0f;
			public float  GammaBlue=1.0f;
			public bool   WebCam=true;
			public string PowerPlan="";
			public bool   FanActive=false;
			public float  brightness=1.0f;
			/// <summary>
			/// Stored and reloaded as an int like the other fields; -1 is the default.
			/// </summary>
			public int    HotKeyIndex = -1;
			
			public UserPlan () {
			}
			
			/// <summary>
			/// The registry path is a fixed prefix under the current user plus subClass, which is
			/// one of the Plan names. The return value is false only when that key does not exist
			/// yet.
			/// </summary>
			public bool Select ( string subClass  ) {
				regClass = @"Software\ELSA\ZenveZo\"+subClass;
				return LoadRegistry();
			}
			
			/// <summary>
			/// Values are read in a fixed order. If one is missing, calling ToString on its null
			/// result throws, and the catch ends the reads. Fields read before the failure keep
			/// their new values, later fields keep their old ones, and the method still returns
			/// true. Floats and bools are read through ToString and Parse because SaveRegistry's
			/// SetValue stores them as text. That text is written and parsed with the current
			/// culture.
			/// </summary>
			public bool LoadRegistry() {
		    	RegistryKey rkAll = Registry.CurrentUser.OpenSubKey(regClass);
		    	if (rkAll==null) {
		    		System.Console.WriteLine("[LoadRegistry] not loaded - class:{0}",regClass);
		    		return false;
		    	}
		    	try {
		    		DPI = int.Parse(rkAll.GetValue("DPI").ToString());
		    		GammaRed = float.Parse(rkAll.GetValue("GammaRed").ToString());
		    		GammaGreen = float.Parse(rkAll.GetValue("GammaGreen").ToString());
		    		GammaBlue = float.Parse(rkAll.GetValue("GammaBlue").ToString());
		    		brightness = float.Parse(rkAll.GetValue("Brightness").ToString());
		    		WebCam = bool.Parse(rkAll.GetValue("WebCam").ToString());
		    		PowerPlan = rkAll.GetValue("PowerPlan").ToString();
		    		FanActive = bool.Parse(rkAll.GetValue("FanActive").ToString());
		    		HotKeyIndex = int.Parse(rkAll.GetValue("HotKeyIndex").ToString());
		    	} catch (Exception ) {
		    		System.Console.WriteLine("[Exception] LoadRegistry: some item failed loading.");
		    	}
		    	// Reached whether or not a read failed, because the catch swallows the exception.
		    	rkAll.Close();
				return true;
			}
			

		    /// <summary>
		    /// CreateSubKey opens the key or creates it. All nine values are written every time, so
		    /// a later LoadRegistry finds each one.
		    /// </summary>
		    public void SaveRegistry()
		    {
		    	RegistryKey rkAll = Registry.CurrentUser.CreateSubKey(regClass);
		    	if (rkAll!=null) {
		    		rkAll.SetValue("DPI", DPI);
		    		rkAll.SetValue("GammaRed", GammaRed);
		    		rkAll.SetValue("GammaGreen", GammaGreen);
		    		rkAll.SetValue("GammaBlue", GammaBlue);
		    		rkAll.SetValue("Brightness", brightness);
		    		rkAll.SetValue("WebCam", WebCam);
		    		rkAll.SetValue("PowerPlan", PowerPlan);
		    		rkAll.SetValue("FanActive", FanActive);
		    		rkAll.SetValue("HotKeyIndex", HotKeyIndex);
		    		rkAll.Close();
		    	}
		    }
		}
		
		/// <summary>
		/// Stays null until the constructor creates the five plans. Control handlers that fire
		/// earlier during construction reach updatePlan, whose try block catches the resulting
		/// exception, so nothing is saved then.
		/// </summary>
		private UserPlan[] UserPlans;
		/// <summary>
		/// Indexes line up across Plan, comboBoxUserPlan, HotkeysText and hotkeys F1 to F5. Each
		/// name is also the registry subkey for that plan.
		/// </summary>
		private string[] Plan = {"Default","Config2","Config3","Config4","Config5"};
		private string[] HotkeysText = {"[CTRL]+[SHIFT]+[F1]","[CTRL]+[SHIFT]+[F2]","[CTRL]+[SHIFT]+[F3]","[CTRL]+[SHIFT]+[F4]","[CTRL]+[SHIFT]+[F5]"};
		/// <summary>
		/// Parallel to comboBoxBrightness's items " 20%" to "100%", entry by entry. Hotkeys F6 to
		/// F10 select indexes 4 to 8, which are 0.6 to 1.0.
		/// </summary>
		private float[] ComboBrightness = {0.2f,0.3f,0.4f,0.5f,0.6f,0.7f,0.8f,0.9f,1.0f};
		/// <summary>
		/// comboBoxDPI is filled from this array. DPIvalue2index's thresholds sit midway between
		/// neighbouring entries, so this order and those thresholds must change together.
		/// </summary>
		private string[] ComboDPI = {"100","125","150","175","200","225","250","300","350"};
		private int selectedPlan = 0;
		
		private int hnvGPU0 = 0;
		/// <summary>
		/// Holds the last non-negative GPU utilization, so a failed reading does not blank the GPU
		/// label.
		/// </summary>
		private int lastGPUload = 0;
		/// <summary>
		/// Counter values from the previous loadDISK reading. They start at zero, so the first
		/// reading covers all the time the counters have run.
		/// </summary>
		private long lastDISKidle = 0, lastDISKread = 0, lastDISKwrite = 0;
		private string GPU0FullName = "";
		/// <summary>
		/// Starts true to match the timer being enabled in the constructor. buttonUpdating toggles
		/// it, and the timer follows.
		/// </summary>
		private bool updating = true;
		/// <summary>
		/// While true, updatePlan returns without saving. This keeps a plan from being overwritten
		/// with a mix of old and new values while refrectPlan moves its values into the controls
		/// one by one.
		/// </summary>
		private bool refrecting = false;
		/// <summary>
		/// Current camera state as this form sees it. statusWebcam resets it every tick,
		/// enableWebcam, disableWebcam and the button change it, and updatePlan saves it as the
		/// plan's WebCam.
		/// </summary>
		private bool activeWebcam = true;
		/// <summary>
		/// Set true only after the selected process's priority and affinity were read with a
		/// non-zero mask. It is cleared while a newly selected process is read and after any
		/// failed read or write. Writes to the process happen only while it is true.
		/// </summary>
		private bool processTouchable = false;
		private string Welvaren = SystemInformation.ComputerName.ToUpperInvariant();
		/// <summary>
		/// Byte counters from the previous tick, kept separately for the LAN and Wi-Fi labels.
		/// </summary>
		private long lastLANreceived = 0;
		private long lastLANsent = 0;
		/// <summary>
		/// Description prefixes that mark an adapter as LAN. An adapter matching here is never
		/// checked against descWIFIx.
		/// </summary>
		private string[] descLANx= {"Qualcomm Atheros","Intel(R) Ethernet Controller I225-V"};
		private long lastWIFIreceived = 0;
		private long lastWIFIsent = 0;
		/// <summary>
		/// Description prefixes that mark an adapter as Wi-Fi, checked only for adapters that did
		/// not match descLANx.
		/// </summary>
		private string[] descWIFIx= {"Intel(R) Wireless-AC","Intel(R) Wi-Fi 6 AX201"};

		/// <summary>
		/// Matched against each MSDiskDriver_Performance InstanceName in loadDISK.
		/// </summary>
		private string RegexSSD="Prod_WDC_PC_SN7[0-9][0-9]_SD[A-Z]";
		/// <summary>
		/// Holds the same two prefixes that findWelvarenModel tests as literals.
		/// </summary>
		private string[] descWebCamx= {@"USB\VID_5986&PID_211C", @"USB\VID_5986&PID_2127"};

		/// <summary>
		/// Also the divisor that turns byte-counter growth into per-second rates. The rates are
		/// correct only while the timer really runs at this interval, which the constructor sets.
		/// </summary>
		private readonly int TIMER_REFRESH_INTERVAL = 3000;
		
		
		/// <summary>
		/// The order of steps matters. The GPU name is read before showStaticProperties displays
		/// it. The power plan list and its active selection exist before the plan defaults read
		/// comboBoxPowerPlan.SelectedItem. initMainGAMMARAMP runs before plan 0 is applied.
		/// </summary>
		public ZenveZo()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			labelSystemMessage.Text = "ZenveZo rev.2 - RGB-GAMMA disabled.";
			
			WelvarenNV_Initialize();
			// With no GPU reported, hnvGPU0 stays 0 and GPU0FullName stays empty, so the GPU
			// description label shows nothing.
			if (WelvarenNV_GPUCount()<1) {
				// NVAPI が動かなかった...
			} else {
				int h = WelvarenNV_GPUxGetHandle(0);
				hnvGPU0 = h;
				// The name is capped at 64 characters, or ends earlier at the first zero
				// character.
				for (int i=0; i<64; i++) {
					char c = WelvarenNV_GPUxFullNameByChar(i);
					if (c==0) break;
					GPU0FullName += c.ToString();
				}
			}
			
			showStaticProperties();
			
			// The thread count decides how many core checkboxes stay usable. 16 keeps all of them,
			// 12 disables 12 to 15, and 8 disables 8 to 15. Any other count disables 6 to 15,
			// including 1 from a failed query. For example, 10 threads falls to the default and
			// leaves only cores 0 to 5.
			int nThread = findThreadCount();
			switch (nThread) {
				case 16:
					break;
				case 12:
					checkBoxCore12.Enabled = false;
					checkBoxCore13.Enabled = false;
					checkBoxCore14.Enabled = false;
					checkBoxCore15.Enabled = false;
					break;
				case 8:
					checkBoxCore8.Enabled = false;
					checkBoxCore9.Enabled = false;
					checkBoxCore10.Enabled = false;
					checkBoxCore11.Enabled = false;
					checkBoxCore12.Enabled = false;
					checkBoxCore13.Enabled = false;
					checkBoxCore14.Enabled = false;
					checkBoxCore15.Enabled = false;
					break;
				case 6:
				default:
					checkBoxCore6.Enabled = false;
					checkBoxCore7.Enabled = false;
					checkBoxCore8.Enabled = false;
					checkBoxCore9.Enabled = false;
					checkBoxCore10.Enabled = false;
					checkBoxCore11.Enabled = false;
					checkBoxCore12.Enabled = false;
					checkBoxCore13.Enabled = false;
					checkBoxCore14.Enabled = false;
					checkBoxCore15.Enabled = false;
					break;
			}

			comboBoxDPI.Items.Clear();
			foreach (string s in ComboDPI) {
				comboBoxDPI.Items.Add(s);
			}
			// For example, 125 maps to index 1, "125". Setting SelectedIndex raises
			// comboBoxDPI_SelectedIndexChanged, which applies the scaling at once.
			int mainDPI = grabMainScreen();
			comboBoxDPI.SelectedIndex = DPIvalue2index(mainDPI);
			
			// getBrightness returns 0 to 100, or 50 as a fallback. Dividing by 100 turns it into
			// the 0 to 1 fraction the plans and the numeric box use, so 80 becomes 0.8.
			float nBrightness = ((float)(getBrightness()))/100.0f;
			numericBrightness.Value = (decimal) nBrightness;
			
			// Must run before the plan loop, because the fallback below takes the default power
			// plan GUID from the combo's current selection.
			populatePowerPlans();
			populateCoolingPolicy();
			
			initMainGAMMARAMP();
			
			// Each plan is filled from its registry key. When the key is missing, the plan takes
			// the current scaling, brightness, camera state and active power plan, with neutral
			// gamma and passive cooling.
			UserPlans = new UserPlan[5];
			for (int i=0; i<5; i++) {
				UserPlans[i] = new UserPlan();
				comboBoxUserPlan.Items.Add(Plan[i]);
				// These fallback values are only kept in memory. They reach the registry when
				// updatePlan later runs for this plan.
				if ( UserPlans[i].Select(Plan[i])==false ) {
					UserPlans[i].DPI = mainDPI;
					UserPlans[i].GammaRed = 1.0f;
					UserPlans[i].GammaGreen = 1.0f;
					UserPlans[i].GammaBlue = 1.0f;
					UserPlans[i].brightness = nBrightness;
					UserPlans[i].WebCam = activeWebcam;
					UserPlans[i].FanActive = false;
					UserPlans[i].PowerPlan = (comboBoxPowerPlan.SelectedItem as PowerPlan).GUID;
				}
				
			}
			// The combo starts at -1, so setting 0 raises comboBoxUserPlan_SelectedIndexChanged,
			// which applies plan 0 through refrectPlan.
			selectedPlan = 0;
			comboBoxUserPlan.SelectedIndex = selectedPlan;

			timerRefreshPerf.Interval = TIMER_REFRESH_INTERVAL;
			timerRefreshPerf.Enabled = true;
			
			// デバッグ用に使っていたので非表示に
			buttonUpdating.Hide();
			// Brightness is chosen through comboBoxBrightness instead. refrectPlan still writes
			// this box, but its change handler does nothing.
			numericBrightness.Hide();
			// Each registration has its own try block, so one failing hotkey is only logged and
			// the rest are still registered.
			try {
				hook1.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey1);
				hook1.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F1);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook2.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey2);
				hook2.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F2);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook3.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey3);
				hook3.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F3);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook4.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey4);
				hook4.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F4);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook5.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey5);
				hook5.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F5);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook6.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey6);
				hook6.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F6);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook7.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey7);
				hook7.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F7);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook8.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey8);
				hook8.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F8);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook9.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey9);
				hook9.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F9);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
			try {
				hook10.KeyPressed += new EventHandler<KeyPressedEventArgs>(respondHotKey10);
				hook10.RegisterHotKey(AlvaLix.ModifierKeys.Control | AlvaLix.ModifierKeys.Shift, Keys.F10);
			} catch (Exception ex) {
				Debug.WriteLine("Exception - "+ex.Message);
			}
		}
		

		/// <summary>
		/// Maps a scaling percentage to the nearest ComboDPI entry by midpoint thresholds. For
		/// example, 144 passes &gt;112 and &gt;137 and gives index 2, which is "150". Anything
		/// above 325 reaches the last entry, "350".
		/// </summary>
		private int DPIvalue2index(int mainDPI) {
			int index = 0;
			if (mainDPI>112) index++;
			if (mainDPI>137) index++;
			if (mainDPI>162) index++;
			if (mainDPI>187) index++;
			if (mainDPI>212) index++;
			if (mainDPI>237) index++;
			if (mainDPI>275) index++;
			if (mainDPI>325) index++;

			// The clamp keeps the index inside the combo box list.
			if (index>comboBoxDPI.Items.Count-1 ) {
				index = comboBoxDPI.Items.Count-1;
			}
			return index;
		}
		
		/// <summary>
		/// A Windows Forms timer ticks on the UI thread, so the labels are set directly. Each tick
		/// runs several synchronous WMI queries plus the process and network scans before it
		/// returns.
		/// </summary>
		void timerRefreshPerf_Tick(object sender, EventArgs e)
		{
			labelCPUload.Text = loadCPU();

			// A negative result keeps lastGPUload unchanged, so the label repeats the previous
			// value.
			int gpu = WelvarenNV_GPUxUtilization();
			if (gpu>=0) lastGPUload = gpu;
			labelGPUload.Text = lastGPUload.ToString();
			
			labelRAMload.Text = loadRAM();
			labelDISKload.Text = loadDISK();
			
			ShowNetworkInterfaces();
			
			updateProcessList();
			
			statusWebcam();
		}
		
		/// <summary>
		/// Hotkeys 1 to 5 only change the plan combo, and its handler does the rest. Setting the
		/// index that is already selected raises no change event, so the plan is not applied again.
		/// </summary>
		void respondHotKey1(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey1 pressed.");
			comboBoxUserPlan.SelectedIndex = 0;
		}
		void respondHotKey2(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey2 pressed.");
			comboBoxUserPlan.SelectedIndex = 1;
		}
		void respondHotKey3(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey3 pressed.");
			comboBoxUserPlan.SelectedIndex = 2;
		}
		void respondHotKey4(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey4 pressed.");
			comboBoxUserPlan.SelectedIndex = 3;
		}
		void respondHotKey5(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey5 pressed.");
			comboBoxUserPlan.SelectedIndex = 4;
		}
		/// <summary>
		/// Hotkeys 6 to 10 switch to plan 0, reset all three gamma factors to 1.0 and choose a
		/// brightness entry last. The brightness change handler then applies the ramp and saves
		/// plan 0. F6 selects index 4 (0.6); F10 selects index 8 (1.0).
		/// </summary>
		void respondHotKey6(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey6 pressed.");
			refrecting = true;
			comboBoxUserPlan.SelectedIndex = 0;
			numericBx.Value = 1.0m;
			numericRx.Value = 1.0m;
			numericGx.Value = 1.0m;
			refrecting = false;
			comboBoxBrightness.SelectedIndex = 4;
		}
		void respondHotKey7(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey7 pressed.");
			refrecting = true;
			comboBoxUserPlan.SelectedIndex = 0;
			numericBx.Value = 1.0m;
			numericRx.Value = 1.0m;
			numericGx.Value = 1.0m;
			refrecting = false;
			comboBoxBrightness.SelectedIndex = 5;
		}
		void respondHotKey8(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey8 pressed.");
			refrecting = true;
			comboBoxUserPlan.SelectedIndex = 0;
			numericBx.Value = 1.0m;
			numericRx.Value = 1.0m;
			numericGx.Value = 1.0m;
			refrecting = false;
			comboBoxBrightness.SelectedIndex = 6;
		}
		void respondHotKey9(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey9 pressed.");
			refrecting = true;
			comboBoxUserPlan.SelectedIndex = 0;
			numericBx.Value = 1.0m;
			numericRx.Value = 1.0m;
			numericGx.Value = 1.0m;
			refrecting = false;
			comboBoxBrightness.SelectedIndex = 7;
		}
		void respondHotKey10(object sender, KeyPressedEventArgs e) {
			Debug.WriteLine("HotKey10 pressed.");
			refrecting = true;
			comboBoxUserPlan.SelectedIndex = 0;
			numericBx.Value = 1.0m;
			numericRx.Value = 1.0m;
			numericGx.Value = 1.0m;
			refrecting = false;
			comboBoxBrightness.SelectedIndex = 8;
		}
		
		/// <summary>
		/// Pushes one plan into the controls and the system. Control handlers raised along the way
		/// still apply their own changes, such as scaling and powercfg, but their updatePlan calls
		/// are skipped until refrecting is cleared at the end.
		/// </summary>
		private void refrectPlan(int plan) {

			refrecting = true;
			
			comboBoxDPI.SelectedIndex = DPIvalue2index(UserPlans[plan].DPI);
			setMainScreenScaling((uint)UserPlans[plan].DPI);
			numericRx.Value = (decimal)UserPlans[plan].GammaRed;
			numericGx.Value = (decimal)UserPlans[plan].GammaGreen;
			numericBx.Value = (decimal)UserPlans[plan].GammaBlue;
			numericBrightness.Value = (decimal)UserPlans[plan].brightness;
			// count goes up only for entries that do not match, so at a match it equals that
			// entry's index. For example, 0.63 is within 0.05 of 0.6 and selects index 4. A
			// brightness below 0.15 matches nothing and leaves the combo unchanged.
			int count=0;
			foreach (float f in ComboBrightness) {
				if ( Math.Abs( f - UserPlans[plan].brightness )<0.05) {
					comboBoxBrightness.SelectedIndex = count;
				} else {
					count++;
				}
			}
			// Called directly because the numeric and brightness handlers raise no event when a
			// value is unchanged. This applies the ramp once with the final values.
			GammaValueChanged();
			// GUIDs are compared ignoring case. If none matches, the combo keeps its selection,
			// but the stored GUID is still passed to /SETACTIVE below.
			for (int i=0; i<comboBoxPowerPlan.Items.Count; i++) {
				PowerPlan pp = comboBoxPowerPlan.Items[i] as PowerPlan;
				if ( string.Compare(pp.GUID,UserPlans[plan].PowerPlan,StringComparison.OrdinalIgnoreCase)==0) {
					comboBoxPowerPlan.SelectedIndex = i;
					break;
				}
			}
			// invokeCMD only starts powercfg and does not wait for it, so the catch covers start
			// failures, not a failing command.
			try {
				invokeCMD("powercfg.exe /SETACTIVE "+UserPlans[plan].PowerPlan);
			} catch (Exception ex) {
				Debug.WriteLine("[Exception:reflectPlan()] invokeCMD(powercfg.exe /SETACTIVE): "+ex.Message);
			}
			// Exceptions from enabling or disabling the camera are not caught here.
			if (UserPlans[plan].WebCam) {
				enableWebcam();
			} else {
				disableWebcam();
			}
			// FanActive maps to combo index 1 ("Active") and SYSCOOLPOL 1. Otherwise the combo
			// gets index 0 ("Passive") and SYSCOOLPOL 0, applied to this plan's GUID.
			if (UserPlans[plan].FanActive) {
				comboBoxCoolingPolicy.SelectedIndex = 1;
				try {
					invokeCMD("powercfg.exe /SETACVALUEINDEX "+UserPlans[plan].PowerPlan+" SUB_PROCESSOR SYSCOOLPOL 1");
				} catch (Exception ex) {
					Debug.WriteLine("[Exception:reflectPlan()] invokeCMD(powercfg.exe /SETACVALUEINDEX): "+ex.Message);
				}
			} else {
				comboBoxCoolingPolicy.SelectedIndex = 0;
				try {
					invokeCMD("powercfg.exe /SETACVALUEINDEX "+UserPlans[plan].PowerPlan+" SUB_PROCESSOR SYSCOOLPOL 0");
				} catch (Exception ex) {
					Debug.WriteLine("[Exception:reflectPlan()] invokeCMD(powercfg.exe /SETACVALUEINDEX): "+ex.Message);
				}
			}
			
			refrecting = false;
		}


		/// <summary>
		/// Copies the state of every relevant control into one plan and saves it. If any step
		/// throws, such as no DPI or power plan being selected, SaveRegistry is not reached. Fields
		/// assigned before the failure stay changed in memory only.
		/// </summary>
		private void updatePlan(int plan) {
			
			if (refrecting==false) {
				float nBrightness;
				// With no brightness entry chosen, the plan stores the monitor's current
				// brightness instead, so 70 becomes 0.7.
				if (comboBoxBrightness.SelectedIndex==-1 ) {
					nBrightness = ((float)(getBrightness()))/100.0f;
				} else {
					nBrightness = ComboBrightness[comboBoxBrightness.SelectedIndex];
				}
				try {
					UserPlans[plan].DPI = int.Parse((string) comboBoxDPI.SelectedItem);
					// Each decimal is turned into text and parsed back as a float, using the
					// current culture both ways.
					UserPlans[plan].GammaRed = float.Parse(numericRx.Value.ToString());
					UserPlans[plan].GammaGreen = float.Parse(numericGx.Value.ToString());
					UserPlans[plan].GammaBlue = float.Parse(numericBx.Value.ToString());
					UserPlans[plan].brightness = nBrightness;
					UserPlans[plan].WebCam = activeWebcam;
					UserPlans[plan].FanActive = (comboBoxCoolingPolicy.SelectedIndex==1) ? true:false;
					UserPlans[plan].PowerPlan = (comboBoxPowerPlan.SelectedItem as PowerPlan).GUID;
					UserPlans[plan].SaveRegistry();
				} catch (Exception ex) {
					System.Console.WriteLine("[Exception] updatePlan failed - {0}",ex.Message);
				}
			}
		}
		
		
		
		/// <summary>
		/// Returns 1 when the ThreadCount property comes back null. Only NullReferenceException is
		/// caught, so other WMI failures reach the caller.
		/// </summary>
		private int findThreadCount() {
			int nThread = 1;
			ManagementObject mo = new ManagementObject("Win32_Processor.DeviceID='CPU0'");
			
			try {
				nThread = int.Parse( mo.GetPropertyValue("ThreadCount").ToString() );
			} catch (NullReferenceException ex) {
				Console.WriteLine("Exception: {0}",ex.ToString());
				nThread = 1;
			}
			return nThread;
		}
		/// <summary>
		/// Returns 1 or 2 for the two device ID prefixes, or -1 when no camera matches. If several
		/// cameras match, the last one listed decides.
		/// </summary>
		private int findWelvarenModel() {
			List<ManagementBaseObject> cameras = GetCameraDevices();
			int model = -1;
			foreach (ManagementBaseObject cam in cameras) {
				if (cam.GetPropertyValue("DeviceID").ToString().StartsWith(@"USB\VID_5986&PID_211C")) {
					model = 1;
				} else if (cam.GetPropertyValue("DeviceID").ToString().StartsWith(@"USB\VID_5986&PID_2127")) {
					model = 2;
				}
			}
			return model;
		}
		
		/// <summary>
		/// LoadPercentage of the CPU0 instance as text. A null value gives "***"; other WMI
		/// exceptions are not caught and reach the timer tick.
		/// </summary>
		private string loadCPU() {
			string retLoad = "---";
			ManagementObject mo = new ManagementObject("Win32_Processor.DeviceID='CPU0'");
			
			try {
				retLoad = mo.GetPropertyValue("LoadPercentage").ToString();
			} catch (NullReferenceException ex) {
				Console.WriteLine("Exception: {0}",ex.ToString());
				retLoad = "***";
			}
			return retLoad;
		}

		/// <summary>
		/// Used memory percent, computed with integer division. For example, a total of 16,000,000
		/// KB with 4,000,000 KB free gives 12,000,000*100/16,000,000 = 75. A zero total throws and
		/// is caught, giving "***". With several instances, the last one wins.
		/// </summary>
		private string loadRAM() {
			string retLoad = "---";
			try {
				ManagementClass mgmtClass = new ManagementClass("Win32_OperatingSystem");
			    ManagementObjectCollection mSearcherColl = mgmtClass.GetInstances();
			    foreach (ManagementObject mobj in mSearcherColl) {
			    	string sFreeMem = mobj.GetPropertyValue("FreePhysicalMemory").ToString();
			    	string sTotalMem = mobj.GetPropertyValue("TotalVisibleMemorySize").ToString();
			    	retLoad = ((( long.Parse(sTotalMem) - long.Parse(sFreeMem)  )*100) / long.Parse(sTotalMem)).ToString();
			    }
			} catch (Exception ex) {
				Console.WriteLine("Exception: {0}",ex.ToString());
				retLoad = "***";
			}
			return retLoad;
		}


		/// <summary>
		/// Only the first disk whose instance name matches RegexSSD is used. If none matches, "---"
		/// is returned. Its counters add up from boot, so the load is taken from their growth since
		/// the previous reading.
		/// </summary>
		private string loadDISK() {
			string retLoad = "---";
			try {
				ManagementScope scope = new ManagementScope(@"ROOT\WMI");
				SelectQuery query = new SelectQuery("MSDiskDriver_Performance");
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
				ManagementObjectCollection disks = searcher.Get();
				Regex regexSSD = new Regex(RegexSSD);
				foreach (ManagementObject disk in disks) {
					if ( regexSSD.IsMatch(disk["InstanceName"].ToString()) ) {
						ManagementBaseObject perfData = (ManagementBaseObject) disk.GetPropertyValue("PerfData");
						long timeIdle = long.Parse(perfData.GetPropertyValue("IdleTime").ToString());
						long timeRead = long.Parse(perfData.GetPropertyValue("ReadTime").ToString());
						long timeWrite = long.Parse(perfData.GetPropertyValue("WriteTime").ToString());
						// On the first tick the previous values are zero, so the first result
						// covers all the time the counters have run, not one interval.
						long busy = (timeRead-lastDISKread)+(timeWrite-lastDISKwrite);
						long idle = timeIdle-lastDISKidle;
						lastDISKidle = timeIdle;
						lastDISKread = timeRead;
						lastDISKwrite = timeWrite;
						// Busy share in whole percent. For example, read 10, write 30 and idle 160
						// more than before give 40*100/200 = 20; no busy time gives 0.
						retLoad = (busy==0) ? "0" : ((busy*100)/(idle+busy)).ToString();
						break;
					}
				}
				
			} catch (Exception ex) {
				Console.WriteLine("Exception: {0}",ex.ToString());
				retLoad = "***";
			}
			return retLoad;
		}
		
		/// <summary>
		/// Writes the DPI of every screen to the console, once for each DpiType value.
		/// </summary>
		void getMainMonitor() {
			foreach (DpiType dpiType in Enum.GetValues(typeof(DpiType))) {
				foreach (Screen screen in Screen.AllScreens) {
					uint dpiX, dpiY;
					screen.GetDpi(dpiType, out dpiX, out dpiY);
					Console.WriteLine(
						"DPI type{0}: display name:{1} DPI x:{2} y:{3}",
						dpiType,
						screen.ToString(),
						dpiX,
						dpiY);
				}
			}			
		}


		/// <summary>
		/// Runs once from the constructor and fills the four description labels. Each query's
		/// failure is caught separately and shows "***" on its own label.
		/// </summary>
		void showStaticProperties() {
			// CPU
			string cpu = "-------------------------------";
			try {
				ManagementScope scope = new ManagementScope(@"ROOT\CIMV2");
				SelectQuery query = new SelectQuery("Win32_Processor");
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
				ManagementObjectCollection disks = searcher.Get();
				foreach (ManagementObject disk in disks) {
					// Only the processor whose DeviceID contains "CPU0" supplies the name shown.
					if ( disk["DeviceID"].ToString().Contains("CPU0")) {
						cpu = disk.GetPropertyValue("Name").ToString();
                    }
				}

			} catch (Exception ex) {
				Console.WriteLine("Exception: {0}",ex.ToString());
				cpu = "***";
			}
			labelCPUdescription.Text = cpu;

			// GPU
			labelGPUdescription.Text = GPU0FullName;
			
			// RAM
			string ram = cpu;
			try {
				ManagementScope scope = new ManagementScope(@"ROOT\CIMV2");
				SelectQuery query = new SelectQuery("Win32_OperatingSystem");
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
				ManagementObjectCollection disks = searcher.Get();
				foreach (ManagementObject disk in disks) {
					// The size is shown in kilobytes as reported, for example "16384000 KB".
					ram = disk.GetPropertyValue("TotalVisibleMemorySize").ToString()+" KB";
				}
			} catch (Exception ex) {
				Console.WriteLine("Exception: {0}",ex.ToString());
				ram = "***";
			}
			labelRAMdescription.Text = ram;
			
			// DISK
			string ssd = ram;
			try {
				ManagementScope scope = new ManagementScope(@"ROOT\CIMV2");
				SelectQuery query = new SelectQuery("Win32_DiskDrive");
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
				ManagementObjectCollection disks = searcher.Get();
				foreach (ManagementObject disk in disks) {
					// Only the disk whose DeviceID contains "PHYSICALDRIVE0" supplies the model
					// shown.
					if ( disk["DeviceID"].ToString().Contains("PHYSICALDRIVE0")) {
						ssd = disk.GetPropertyValue("Model").ToString();
                    }
				}
			} catch (Exception ex) {
				Console.WriteLine("Exception: {0}",ex.ToString());
				ssd = "***";
			}
			labelDISKdescription.Text = ssd;
		}


		/// <summary>
		/// Turns byte-counter growth into bytes per second for the first matching LAN and Wi-Fi
		/// adapters. For example, 4,500 more bytes received gives 4500*1000/3000 = 1500. On the
		/// first tick the previous counters are zero, so that rate is the whole counter divided
		/// over one interval.
		/// </summary>
		void ShowNetworkInterfaces()
		{
			IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
			NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
			// Set when an adapter matched a LAN prefix, so the Wi-Fi check is skipped for it. It
			// is reset in the else branch before the next adapter.
			bool proceed = false;

			if (nics == null || nics.Length < 1) {
				labelSystemMessage.Text = "  No network interfaces found.";
				return;
			}
			foreach (NetworkInterface adapter in nics) {
				IPInterfaceProperties properties = adapter.GetIPProperties();
				string compDesc = adapter.Description;
				foreach (string d in descLANx) {
					if (adapter.Description.StartsWith(d)) {
						IPv4InterfaceStatistics stats = adapter.GetIPv4Statistics();
						long nowReceived = stats.BytesReceived;
						long nowSent = stats.BytesSent;
						long trafficR = (nowReceived-lastLANreceived) * 1000 / TIMER_REFRESH_INTERVAL;
						long trafficS = (nowSent-lastLANsent) * 1000 / TIMER_REFRESH_INTERVAL;
						labelLANtraffic.Text = string.Format("Bytes Received: {0} / Sent: {1}",trafficR,trafficS);
						lastLANreceived = nowReceived;
						lastLANsent = nowSent;
						proceed = true;
						break;
					}
				}
				if (!proceed) {
					foreach (string d in descWIFIx) {
						if (adapter.Description.StartsWith(d)) {
							IPv4InterfaceStatistics stats = adapter.GetIPv4Statistics();
							long nowReceived = stats.BytesReceived;
							long nowSent = stats.BytesSent;
							long trafficR = (nowReceived-lastWIFIreceived) * 1000 / TIMER_REFRESH_INTERVAL;
							long trafficS = (nowSent-lastWIFIsent) * 1000 / TIMER_REFRESH_INTERVAL;
							labelWIFItraffic.Text = string.Format("Bytes Received: {0} / Sent: {1}",trafficR,trafficS);
							lastWIFIreceived = nowReceived;
							lastWIFIsent = nowSent;
							break;
						}
					}
				} else {
					proceed = false;
				}
			}			
		}

		/// <summary>
		/// Prints an adapter's DNS, anycast, multicast and unicast addresses to the console. Each
		/// lifetime in seconds is added to the current UTC time and converted to local time, so it
		/// prints as the moment the address expires.
		/// </summary>
		public static void ShowIPAddresses(IPInterfaceProperties adapterProperties)
		{
			IPAddressCollection dnsServers = adapterProperties.DnsAddresses;
			if (dnsServers != null) {
				foreach (IPAddress dns in dnsServers) {
					Console.WriteLine("  DNS Servers ............................. : {0}", dns.ToString());
				}
			}

			IPAddressInformationCollection anycast = adapterProperties.AnycastAddresses;

			if (anycast != null) {
				foreach (IPAddressInformation any in anycast) {
					Console.WriteLine("  Anycast Address .......................... : {0} {1} {2}", any.Address, any.IsTransient ? "Transient" : "", any.IsDnsEligible ? "DNS Eligible" : "");
				}
				Console.WriteLine();
			}

			MulticastIPAddressInformationCollection multiCast = adapterProperties.MulticastAddresses;

			if (multiCast != null) {
				foreach (IPAddressInformation multi in multiCast) {
					Console.WriteLine("  Multicast Address ....................... : {0} {1} {2}", multi.Address, multi.IsTransient ? "Transient" : "", multi.IsDnsEligible ? "DNS Eligible" : "");
				}
				Console.WriteLine();
			}

			UnicastIPAddressInformationCollection uniCast = adapterProperties.UnicastAddresses;
			if (uniCast != null) {
				DateTime when;

				// Abbreviate for presentation.
				string dateFormat = "dddd, MMMM dd, yyyy  hh:mm:ss tt";

				foreach (UnicastIPAddressInformation uni in uniCast) {
					Console.WriteLine("  Unicast Address ......................... : {0}", uni.Address);
					Console.WriteLine("     Prefix Origin ........................ : {0}", uni.PrefixOrigin);
					Console.WriteLine("     Suffix Origin ........................ : {0}", uni.SuffixOrigin);
					Console.WriteLine("     Duplicate Address Detection .......... : {0}", uni.DuplicateAddressDetectionState);

					when = DateTime.UtcNow + TimeSpan.FromSeconds(uni.AddressValidLifetime);
					when = when.ToLocalTime();
					Console.WriteLine("     Valid Life Time ...................... : {0}", when.ToString(dateFormat, System.Globalization.CultureInfo.CurrentCulture));

					when = DateTime.UtcNow + TimeSpan.FromSeconds(uni.AddressPreferredLifetime);
					when = when.ToLocalTime();
					Console.WriteLine("     Preferred life time .................. : {0}", when.ToString(dateFormat, System.Globalization.CultureInfo.CurrentCulture));

					when = DateTime.UtcNow + TimeSpan.FromSeconds(uni.DhcpLeaseLifetime);
					when = when.ToLocalTime();
					Console.WriteLine("     DHCP Leased Life Time ................ : {0}", when.ToString(dateFormat, System.Globalization.CultureInfo.CurrentCulture));
				}
				Console.WriteLine();
			}
		}
		
		
		
		
		/// <summary>
		/// Brings the list in step with the running processes, matching them by process Id only.
		/// The Ids already listed are copied to a backup list, each Id still running is removed
		/// from it, and the Ids left over are removed from the view. New items keep the Process
		/// object in Tag, which the priority and affinity handlers use.
		/// </summary>
		private void updateProcessList() {
			List<int> backupProcessList = new List<int>();
			Process[] procs = Process.GetProcesses();
			
			foreach (ListViewItem li in listProcess.Items) {
				Process p = li.Tag as Process;
				backupProcessList.Add(p.Id);	// backuping.				
			}
			foreach (Process p in procs) {
				if ( backupProcessList.Contains(p.Id)) {
					backupProcessList.Remove(p.Id);	// remaining on the list.
				} else {
					// new process. Add to the list.
					ListViewItem li = new ListViewItem();
					try {
						li.Text = p.ProcessName;
						li.ToolTipText = p.MainWindowTitle;
					} catch (InvalidOperationException) {
						continue;	// exited since the listing. Not added.
					}
					li.Tag = p;
					listProcess.Items.Add(li);
				}
			}
			foreach (int pi in backupProcessList) {
				// The break after Remove stops the enumeration of listProcess.Items right after
				// the collection changes.
				foreach (ListViewItem li in listProcess.Items) {
					Process p = li.Tag as Process;
					if (p.Id==pi) {
						listProcess.Items.Remove(li);
						if (li.Selected) {
							resetPriorityAndAffinity();
						}
						break;
					}
				}
			}
		}


		/// <summary>
		/// Loads the selected process's priority and core mask into the controls. Setting them
		/// raises their change handlers, but those write nothing because processTouchable is false
		/// at that point. BelowNormal and AboveNormal fall to the default case and show as NORMAL.
		/// </summary>
		void listProcess_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listProcess.SelectedItems.Count==1) {
				Process p = listProcess.SelectedItems[0].Tag as Process;
				processTouchable = false;	// nothing is written while the controls are filled.
				try {
					switch (p.PriorityClass) {
						case ProcessPriorityClass.Idle:
							comboBoxProcessPriority.SelectedIndex = 0;
							break;
						case ProcessPriorityClass.Normal:
						default:
							comboBoxProcessPriority.SelectedIndex = 1;
							break;
						case ProcessPriorityClass.High:
							comboBoxProcessPriority.SelectedIndex = 2;
							break;
						case ProcessPriorityClass.RealTime:
							comboBoxProcessPriority.SelectedIndex = 3;
							break;
					}
					// On a 64-bit process, a mask too large for int makes this cast throw, which
					// leads to the cleared state in the catch. Bits above 15 have no checkbox and
					// are not shown. For example, 0x0F checks cores 0 to 3.
					uint aff = (uint) (int) p.ProcessorAffinity;
					checkBoxCore0.Checked = ((aff & 0b1) != 0);
					checkBoxCore1.Checked = ((aff & 0b10) != 0);
					checkBoxCore2.Checked = ((aff & 0b100) != 0);
					checkBoxCore3.Checked = ((aff & 0b1000) != 0);
					checkBoxCore4.Checked = ((aff & 0b10000) != 0);
					checkBoxCore5.Checked = ((aff & 0b100000) != 0);
					checkBoxCore6.Checked = ((aff & 0b1000000) != 0);
					checkBoxCore7.Checked = ((aff & 0b10000000) != 0);
					checkBoxCore8.Checked = ((aff & 0b100000000) != 0);
					checkBoxCore9.Checked = ((aff & 0b1000000000) != 0);
					checkBoxCore10.Checked = ((aff & 0b10000000000) != 0);
					checkBoxCore11.Checked = ((aff & 0b100000000000) != 0);
					checkBoxCore12.Checked = ((aff & 0b1000000000000) != 0);
					checkBoxCore13.Checked = ((aff & 0b10000000000000) != 0);
					checkBoxCore14.Checked = ((aff & 0b100000000000000) != 0);
					checkBoxCore15.Checked = ((aff & 0b1000000000000000) != 0);
					if (aff!=0) {
						processTouchable = true;
					}
				} catch (Exception) {
					processTouchable = false;
					comboBoxProcessPriority.SelectedIndex = -1;
					checkBoxCore0.Checked = false;
					checkBoxCore1.Checked = false;
					checkBoxCore2.Checked = false;
					checkBoxCore3.Checked = false;
					checkBoxCore4.Checked = false;
					checkBoxCore5.Checked = false;
					checkBoxCore6.Checked = false;
					checkBoxCore7.Checked = false;
					checkBoxCore8.Checked = false;
					checkBoxCore9.Checked = false;
					checkBoxCore10.Checked = false;
					checkBoxCore11.Checked = false;
					checkBoxCore12.Checked = false;
					checkBoxCore13.Checked = false;
					checkBoxCore14.Checked = false;
					checkBoxCore15.Checked = false;
				}
			}
		}
		
		/// <summary>
		/// Clears the priority and core controls when the selected process has gone from the list.
		/// The change events this raises write only while an item is selected and processTouchable
		/// is true.
		/// </summary>
		private void resetPriorityAndAffinity() {
			comboBoxProcessPriority.SelectedIndex = -1;
			checkBoxCore0.Checked = false;
			checkBoxCore1.Checked = false;
			checkBoxCore2.Checked = false;
			checkBoxCore3.Checked = false;
			checkBoxCore4.Checked = false;
			checkBoxCore5.Checked = false;
			checkBoxCore6.Checked = false;
			checkBoxCore7.Checked = false;
			checkBoxCore8.Checked = false;
			checkBoxCore9.Checked = false;
			checkBoxCore10.Checked = false;
			checkBoxCore11.Checked = false;
			checkBoxCore12.Checked = false;
			checkBoxCore13.Checked = false;
			checkBoxCore14.Checked = false;
			checkBoxCore15.Checked = false;
		}
		
		/// <summary>
		/// Rebuilds the whole mask from all sixteen checkboxes, so toggling one box rewrites the
		/// full affinity. For example, cores 0, 2 and 3 give 0b1101 = 13. A failed write clears
		/// processTouchable, so later edits are not written until a process is selected again.
		/// </summary>
		private void setSelectedProcessAffinity() {
			uint aff=0;
			if (listProcess.SelectedItems.Count==1 && processTouchable) {
				Process p = listProcess.SelectedItems[0].Tag as Process;
				if(checkBoxCore0.Checked) aff |= 0b1;
				if(checkBoxCore1.Checked) aff |= 0b10;
				if(checkBoxCore2.Checked) aff |= 0b100;
				if(checkBoxCore3.Checked) aff |= 0b1000;
				if(checkBoxCore4.Checked) aff |= 0b10000;
				if(checkBoxCore5.Checked) aff |= 0b100000;
				if(checkBoxCore6.Checked) aff |= 0b1000000;
				if(checkBoxCore7.Checked) aff |= 0b10000000;
				if(checkBoxCore8.Checked) aff |= 0b100000000;
				if(checkBoxCore9.Checked) aff |= 0b1000000000;
				if(checkBoxCore10.Checked) aff |= 0b10000000000;
				if(checkBoxCore11.Checked) aff |= 0b100000000000;
				if(checkBoxCore12.Checked) aff |= 0b1000000000000;
				if(checkBoxCore13.Checked) aff |= 0b10000000000000;
				if(checkBoxCore14.Checked) aff |= 0b100000000000000;
				if(checkBoxCore15.Checked) aff |= 0b1000000000000000;
				try {
					p.ProcessorAffinity = (IntPtr)aff;
				} catch (Exception ex) {
					processTouchable = false;
					Console.WriteLine("[Exception] Processsor affinity change with bitmask:{0} failed. Reason: {1}",aff.ToString(),ex.Message);
				}
			}
		}

		
		/// <summary>
		/// Index 0 ("Passive") and index 1 ("Active") match SYSCOOLPOL 0 and 1 and a plan's
		/// FanActive flag. Setting index 0 raises the handler, which runs powercfg on the selected
		/// power plan.
		/// </summary>
		private void populateCoolingPolicy() {
			comboBoxCoolingPolicy.Items.Clear();
			comboBoxCoolingPolicy.Items.Add("Passive");
			comboBoxCoolingPolicy.Items.Add("Active");
			comboBoxCoolingPolicy.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Keeps only the characters between braces, with spaces dropped. For example, an
		/// InstanceID of "x\{a1b2-c3}" gives "a1b2-c3". The active plan is selected as it is added,
		/// which raises the combo handler and runs /SETACTIVE for it.
		/// </summary>
		private void populatePowerPlans() {
			if (comboBoxPowerPlan.Items.Count>0) {
				comboBoxPowerPlan.Items.Clear();
			}
			try {
				ManagementScope scope = new ManagementScope(@"ROOT\CIMV2\power");
				SelectQuery query = new SelectQuery("Win32_PowerPlan");
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
				ManagementObjectCollection pplans = searcher.Get();
				int count=0;
				foreach (ManagementObject pplan in pplans) {
					PowerPlan pp = new PowerPlan();
					string instGUID = pplan.GetPropertyValue("InstanceID").ToString();
					string cleanGUID = "";
					bool started = false;
					foreach (char c in instGUID) {
						switch (c) {
							case '{':
								started = true;
								continue;
							case '}':
								started = false;
								continue;
							case ' ':
								continue;
						}
						if (started) {
							cleanGUID += c.ToString();
						}
					}
					pp.GUID = cleanGUID;
					pp.ElementName = pplan.GetPropertyValue("ElementName").ToString();
					comboBoxPowerPlan.Items.Add(pp);
					if ((bool)pplan.GetPropertyValue("IsActive")) {
						comboBoxPowerPlan.SelectedIndex = count;
					}
					count++;
				}
			} catch (Exception ex) {
				Console.WriteLine("[Exception] getting current PowerPlan - {0}",ex.ToString());
			}
		}
		
		/// <summary>
		/// Takes the highest CurrentBrightness among the reported monitors. It falls back to 50
		/// when none reports a value above zero or the query fails.
		/// </summary>
		private float getBrightness() {
			int maxBrightness = 0;
			try {
				ManagementScope scope = new ManagementScope(@"ROOT\WMI");
				SelectQuery query = new SelectQuery("WmiMonitorBrightness");
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
				ManagementObjectCollection bUnits = searcher.Get();
				foreach (ManagementObject bL in bUnits) {
					int brightness = int.Parse(bL.GetPropertyValue("CurrentBrightness").ToString());
					if (brightness>maxBrightness) maxBrightness = brightness;
				}
			} catch (Exception ex) {
				Console.WriteLine("[Exception] getting WmiMontorBrightness.CurrentBrightness - {0}",ex.ToString());
			}
			if (maxBrightness == 0) maxBrightness = 50;
			return maxBrightness;
		}
		
		/// <summary>
		/// Called every tick. Cameras whose device ID starts with the fixed prefix enable the
		/// button. A Status of "OK" counts as active and anything else as inactive, and the last
		/// matching camera sets activeWebcam. With no match, the button is disabled and
		/// activeWebcam keeps its previous value.
		/// </summary>
		private void statusWebcam() {
			bool found=false;
			List<ManagementBaseObject> cameras = GetCameraDevices();
			foreach (ManagementBaseObject cam in cameras) {
				if (cam.GetPropertyValue("DeviceID").ToString().StartsWith(@"USB\VID_5986")) {
					found=true;
					buttonWebcam.Enabled=true;
					Debug.WriteLine("Found Webcam - details: {0}", cam.ToString());
					if (cam.GetPropertyValue("Status").ToString().Equals("OK") ) {
						buttonWebcam.Text="停止";
						activeWebcam=true;
					} else {
						buttonWebcam.Text="撮影可";
						activeWebcam=false;
					}
				}
			}
			if (!found) {
				buttonWebcam.Text="切断";
				buttonWebcam.Enabled=false;
			}
		}
		
		/// <summary>
		/// Calls the Enable method of each PnP camera with the fixed prefix and marks the camera
		/// active. InvokeMethod exceptions are not caught here and reach the caller.
		/// </summary>
		private void enableWebcam() {
			List<ManagementBaseObject> cameras = GetCameraDevices();
			foreach (ManagementObject cam in cameras) {
				if (cam.GetPropertyValue("DeviceID").ToString().StartsWith(@"USB\VID_5986")) {
					Console.WriteLine("Found Webcam to enable: {0}", cam.ToString());
					cam.InvokeMethod("Enable", new object[] { null, null });
					buttonWebcam.Text="停止";
					activeWebcam=true;
				} else {
					Console.WriteLine("Skipping device ID: {0}", cam.GetPropertyValue("DeviceID").ToString());
				}
			}
		}
		
		/// <summary>
		/// Same as enableWebcam, but calls Disable and marks the camera inactive.
		/// </summary>
		private void disableWebcam() {
			List<ManagementBaseObject> cameras = GetCameraDevices();
			foreach (ManagementObject cam in cameras) {
				if (cam.GetPropertyValue("DeviceID").ToString().StartsWith(@"USB\VID_5986")) {
					Console.WriteLine("Found Webcam to disable: {0}", cam.ToString());
					cam.InvokeMethod("Disable", new object[] { null, null });
					buttonWebcam.Text="撮影可";
					activeWebcam=false;
				} else {
					Console.WriteLine("Skipping device ID: {0}", cam.GetPropertyValue("DeviceID").ToString());
				}
			}
		}
		/// <summary>
		/// Lists every PnP entity and keeps those whose PNPClass is "Camera". Entities without a
		/// PNPClass make ToString throw and are skipped by the empty catch.
		/// </summary>
		private static List<ManagementBaseObject> GetCameraDevices()
		{		
			var cameraDevices = new List<ManagementBaseObject>();

			ManagementObjectCollection devices;
			
			using (var deviceSearcher = new ManagementObjectSearcher(@"root\CIMV2",@"Select * From Win32_PnPEntity"))
			{
				devices = deviceSearcher.Get();
			}

			foreach (var device in devices)
			{
				try
				{
					if (device.GetPropertyValue("PNPClass").ToString().Equals("Camera"))
					{
						cameraDevices.Add(device);
					}
				}
				catch (Exception)
				{
					// ignore
				}
			}
			devices.Dispose();
			
			return cameraDevices;
		}
		
		
		
		
		/// <summary>
		/// Flips updating and starts or stops the timer to match. The button is hidden in the
		/// constructor.
		/// </summary>
		void buttonUpdating_Click(object sender, EventArgs e)
		{
			updating = ! updating;
			if (updating) {
				buttonUpdating.Text = "性能監視中";
			} else {
				buttonUpdating.Text = "性能監視開始";
			}
			timerRefreshPerf.Enabled = updating;
		}
		
		void comboBoxDPI_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo's list is cleared and refilled while its selection can be -1, so that case
			// is ignored.
			if (comboBoxDPI.SelectedIndex==-1) return;
			try {
				string sDPI = UserPlans[selectedPlan].DPI.ToString();
				sDPI = (string) comboBoxDPI.SelectedItem;
				Debug.WriteLine("[comboBoxDPI] Selected DPI:"+sDPI);
				// The percentage text is applied directly, so "150" passes 150. Parse or save
				// failures, including those before UserPlans exists, are only logged.
				setMainScreenScaling(uint.Parse(sDPI));
				updatePlan(selectedPlan);
			} catch (Exception ex) {
				Debug.WriteLine("[comboBoxDPI] SelectedItem returns "+comboBoxDPI.SelectedIndex.ToString()+". - "+ex.Message);
			}
		}
		
		
		/// <summary>
		/// Flips the camera state from activeWebcam, which statusWebcam refreshes every tick. The
		/// new state is then saved into the selected plan.
		/// </summary>
		void buttonWebcam_Click(object sender, EventArgs e)
		{
			activeWebcam = !activeWebcam;
			if (activeWebcam) {
				buttonWebcam.Text="停止";
				enableWebcam();
			} else {
				buttonWebcam.Text="撮影可";
				disableWebcam();
			}
			updatePlan(selectedPlan);
		}
		
		void numericBrightness_ValueChanged(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Reapplies the gamma ramp with the new brightness factor, then saves the plan.
		/// </summary>
		void comboBoxBrightness_SelectedIndexChanged(object sender, EventArgs e)
		{
			GammaValueChanged();
			updatePlan(selectedPlan);
		}
		
		/// <summary>
		/// Also raised by populatePowerPlans and refrectPlan when they change the selection. Each
		/// time, the chosen plan is activated at once.
		/// </summary>
		void comboBoxPowerPlan_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxPowerPlan.SelectedIndex==-1) return;
			string guid = (comboBoxPowerPlan.SelectedItem as PowerPlan).GUID;
			invokeCMD("powercfg.exe /SETACTIVE "+guid);
			updatePlan(selectedPlan);
		}
		
		/// <summary>
		/// Splits at the first space only. For example, "powercfg.exe /SETACTIVE a1b2" gives
		/// FileName "powercfg.exe" and Arguments "/SETACTIVE a1b2". The process is started without
		/// waiting, and disposing the Process object releases only this side's handle. A failed
		/// start throws to the caller.
		/// </summary>
		private void invokeCMD(string command) {
			Process p = new Process();
			ProcessStartInfo info = new ProcessStartInfo();
			string[] parts = command.Split(new char[] {' '}, 2);
			info.WindowStyle = ProcessWindowStyle.Hidden;
			info.FileName = parts[0];
			info.Arguments = (parts.Length>1) ? parts[1] : "";
			p.StartInfo = info;
			p.Start();
			p.Dispose();
		}

		void comboBoxCoolingPolicy_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxCoolingPolicy.SelectedIndex==-1) return;
			// The cooling value is written to whichever power plan is selected in the combo, not
			// necessarily the one saved in the current user plan.
			string guid = (comboBoxPowerPlan.SelectedItem as PowerPlan).GUID;
			// This command works in Administrator's command prompt only.
			if (comboBoxCoolingPolicy.SelectedIndex==0) {
				invokeCMD("powercfg.exe /SETACVALUEINDEX "+guid+" SUB_PROCESSOR SYSCOOLPOL 0");
			} else {
				invokeCMD("powercfg.exe /SETACVALUEINDEX "+guid+" SUB_PROCESSOR SYSCOOLPOL 1");
			}
			updatePlan(selectedPlan);
		}
		
		/// <summary>
		/// Brightness comes from the chosen combo entry, or from the monitor when none is chosen.
		/// For example, factors 1.00, 0.90 and 0.80 with entry 3 send 0.5 as brightness. The plan
		/// is saved afterwards unless refrecting is set.
		/// </summary>
		private void GammaValueChanged() {
			float brightness;
			if (comboBoxBrightness.SelectedIndex==-1 ) {
				brightness = ((float)(getBrightness()))/100.0f;
			} else {
				brightness = ComboBrightness[comboBoxBrightness.SelectedIndex];
			}
			adjustMainGAMMARAMP((float)numericRx.Value,(float)numericGx.Value,(float)numericBx.Value,brightness);
			
			updatePlan(selectedPlan);
		}
		
		/// <summary>
		/// The three gamma boxes are disabled in the designer, so these handlers run only when code
		/// sets a value, such as refrectPlan or the hotkeys.
		/// </summary>
		void numericRx_ValueChanged(object sender, EventArgs e)
		{
			GammaValueChanged();
		}
		
		void numericGx_ValueChanged(object sender, EventArgs e)
		{
			GammaValueChanged();
		}
		
		void numericBx_ValueChanged(object sender, EventArgs e)
		{
			GammaValueChanged();
		}

		/// <summary>
		/// Each core checkbox handler rebuilds and writes the full mask through
		/// setSelectedProcessAffinity.
		/// </summary>
		void checkBoxCore0_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore1_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore2_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore3_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore4_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		/// <summary>
		/// Writes only when exactly one process is selected and processTouchable is true. Otherwise
		/// the call does nothing at load.
		/// </summary>
		void WelvarenProf_Load(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}

		void checkBoxCore5_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore6_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore7_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore8_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}

		void checkBoxCore9_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore10_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore11_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}
		
		void checkBoxCore12_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}

		void checkBoxCore13_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore14_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}		
		
		void checkBoxCore15_CheckedChanged(object sender, EventArgs e)
		{
			setSelectedProcessAffinity();
		}
		
		/// <summary>
		/// Maps combo indexes 0 to 3 to Idle, Normal, High and RealTime. Index -1 matches no case
		/// and writes nothing. A failed write clears processTouchable until a process is selected
		/// again.
		/// </summary>
		void comboBoxProcessPriority_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listProcess.SelectedItems.Count==1 && processTouchable) {
				try {
					Process p = listProcess.SelectedItems[0].Tag as Process;
					switch (comboBoxProcessPriority.SelectedIndex) {
						case 0:
							p.PriorityClass = ProcessPriorityClass.Idle;
							break;
						case 1:
							p.PriorityClass = ProcessPriorityClass.Normal;
							break;
						case 2:
							p.PriorityClass = ProcessPriorityClass.High;
							break;
						case 3:
							p.PriorityClass = ProcessPriorityClass.RealTime;
							break;
					}
				} catch (Exception ex) {
					processTouchable = false;
					Console.WriteLine("[Exception] Process priority change failed. Reason: {0}",ex.Message);
				}
			}
		}
		
		/// <summary>
		/// Updates selectedPlan and the shown hotkey text before refrectPlan, because the handlers
		/// raised during refrectPlan use selectedPlan.
		/// </summary>
		void comboBoxUserPlan_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxUserPlan.SelectedIndex==-1) return;
			selectedPlan = comboBoxUserPlan.SelectedIndex;
			labelToShowHotkeys.Text = HotkeysText[selectedPlan];
			refrectPlan(selectedPlan);
		}
	}
}
