namespace AlvaLix
{
	partial class ZenveZo
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlvaLix.ZenveZo));
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxPowerPlan = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labelCPUload = new System.Windows.Forms.Label();
			this.labelGPUload = new System.Windows.Forms.Label();
			this.labelRAMload = new System.Windows.Forms.Label();
			this.labelDISKload = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.timerRefreshPerf = new System.Windows.Forms.Timer(this.components);
			this.comboBoxDPI = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.numericRx = new System.Windows.Forms.NumericUpDown();
			this.numericGx = new System.Windows.Forms.NumericUpDown();
			this.numericBx = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.labelHotkeys = new System.Windows.Forms.Label();
			this.comboBoxUserPlan = new System.Windows.Forms.ComboBox();
			this.comboBoxCoolingPolicy = new System.Windows.Forms.ComboBox();
			this.numericBrightness = new System.Windows.Forms.NumericUpDown();
			this.buttonWebcam = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.labelCPUdescription = new System.Windows.Forms.Label();
			this.labelGPUdescription = new System.Windows.Forms.Label();
			this.labelRAMdescription = new System.Windows.Forms.Label();
			this.labelDISKdescription = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.labelLANtraffic = new System.Windows.Forms.Label();
			this.labelWIFItraffic = new System.Windows.Forms.Label();
			this.labelSystemMessage = new System.Windows.Forms.Label();
			this.buttonUpdating = new System.Windows.Forms.Button();
			this.listProcess = new System.Windows.Forms.ListView();
			this.ProcessName = new System.Windows.Forms.ColumnHeader();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.comboBoxProcessPriority = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.checkBoxCore0 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore2 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore4 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore6 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore8 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore10 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore1 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore3 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore5 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore7 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore9 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore11 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore12 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore13 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore14 = new System.Windows.Forms.CheckBox();
			this.checkBoxCore15 = new System.Windows.Forms.CheckBox();
			this.labelToShowHotkeys = new System.Windows.Forms.Label();
			this.comboBoxBrightness = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.numericRx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericBx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericBrightness)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(207, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "ZenveZo";
			// 
			// comboBoxPowerPlan
			// 
			this.comboBoxPowerPlan.FormattingEnabled = true;
			this.comboBoxPowerPlan.Location = new System.Drawing.Point(413, 107);
			this.comboBoxPowerPlan.Name = "comboBoxPowerPlan";
			this.comboBoxPowerPlan.Size = new System.Drawing.Size(121, 20);
			this.comboBoxPowerPlan.TabIndex = 1;
			this.comboBoxPowerPlan.SelectedIndexChanged += new System.EventHandler(this.comboBoxPowerPlan_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(599, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "CPU";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(679, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "GPU";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(752, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(37, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "メモリ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.Location = new System.Drawing.Point(814, 19);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "ディスク";
			// 
			// labelCPUload
			// 
			this.labelCPUload.AutoSize = true;
			this.labelCPUload.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCPUload.Location = new System.Drawing.Point(582, 59);
			this.labelCPUload.Name = "labelCPUload";
			this.labelCPUload.Size = new System.Drawing.Size(71, 37);
			this.labelCPUload.TabIndex = 6;
			this.labelCPUload.Text = "---";
			// 
			// labelGPUload
			// 
			this.labelGPUload.AutoSize = true;
			this.labelGPUload.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelGPUload.Location = new System.Drawing.Point(661, 59);
			this.labelGPUload.Name = "labelGPUload";
			this.labelGPUload.Size = new System.Drawing.Size(71, 37);
			this.labelGPUload.TabIndex = 7;
			this.labelGPUload.Text = "---";
			// 
			// labelRAMload
			// 
			this.labelRAMload.AutoSize = true;
			this.labelRAMload.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelRAMload.Location = new System.Drawing.Point(736, 59);
			this.labelRAMload.Name = "labelRAMload";
			this.labelRAMload.Size = new System.Drawing.Size(71, 37);
			this.labelRAMload.TabIndex = 8;
			this.labelRAMload.Text = "---";
			// 
			// labelDISKload
			// 
			this.labelDISKload.AutoSize = true;
			this.labelDISKload.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDISKload.Location = new System.Drawing.Point(810, 59);
			this.labelDISKload.Name = "labelDISKload";
			this.labelDISKload.Size = new System.Drawing.Size(71, 37);
			this.labelDISKload.TabIndex = 9;
			this.labelDISKload.Text = "---";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(599, 96);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(35, 37);
			this.label10.TabIndex = 10;
			this.label10.Text = "%";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(679, 96);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(35, 37);
			this.label11.TabIndex = 11;
			this.label11.Text = "%";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(754, 96);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(35, 37);
			this.label12.TabIndex = 12;
			this.label12.Text = "%";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(827, 96);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(35, 37);
			this.label13.TabIndex = 13;
			this.label13.Text = "%";
			// 
			// timerRefreshPerf
			// 
			this.timerRefreshPerf.Interval = 3000;
			this.timerRefreshPerf.Tick += new System.EventHandler(this.timerRefreshPerf_Tick);
			// 
			// comboBoxDPI
			// 
			this.comboBoxDPI.FormattingEnabled = true;
			this.comboBoxDPI.Location = new System.Drawing.Point(103, 68);
			this.comboBoxDPI.Name = "comboBoxDPI";
			this.comboBoxDPI.Size = new System.Drawing.Size(121, 20);
			this.comboBoxDPI.TabIndex = 14;
			this.comboBoxDPI.SelectedIndexChanged += new System.EventHandler(this.comboBoxDPI_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label6.Location = new System.Drawing.Point(25, 75);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 13);
			this.label6.TabIndex = 15;
			this.label6.Text = "DPI";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label7.Location = new System.Drawing.Point(25, 114);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "RGB Red";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label8.Location = new System.Drawing.Point(42, 147);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(47, 13);
			this.label8.TabIndex = 17;
			this.label8.Text = "Green";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label9.Location = new System.Drawing.Point(53, 181);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(36, 13);
			this.label9.TabIndex = 18;
			this.label9.Text = "Blue";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// numericRx
			// 
			this.numericRx.DecimalPlaces = 2;
			this.numericRx.Enabled = false;
			this.numericRx.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.numericRx.Location = new System.Drawing.Point(104, 108);
			this.numericRx.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.numericRx.Name = "numericRx";
			this.numericRx.Size = new System.Drawing.Size(120, 19);
			this.numericRx.TabIndex = 19;
			this.numericRx.Value = new decimal(new int[] {
			10,
			0,
			0,
			65536});
			this.numericRx.ValueChanged += new System.EventHandler(this.numericRx_ValueChanged);
			// 
			// numericGx
			// 
			this.numericGx.DecimalPlaces = 2;
			this.numericGx.Enabled = false;
			this.numericGx.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.numericGx.Location = new System.Drawing.Point(104, 141);
			this.numericGx.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.numericGx.Name = "numericGx";
			this.numericGx.Size = new System.Drawing.Size(120, 19);
			this.numericGx.TabIndex = 20;
			this.numericGx.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericGx.ValueChanged += new System.EventHandler(this.numericGx_ValueChanged);
			// 
			// numericBx
			// 
			this.numericBx.DecimalPlaces = 2;
			this.numericBx.Enabled = false;
			this.numericBx.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.numericBx.Location = new System.Drawing.Point(104, 175);
			this.numericBx.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.numericBx.Name = "numericBx";
			this.numericBx.Size = new System.Drawing.Size(120, 19);
			this.numericBx.TabIndex = 21;
			this.numericBx.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericBx.ValueChanged += new System.EventHandler(this.numericBx_ValueChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label14.Location = new System.Drawing.Point(255, 75);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(98, 13);
			this.label14.TabIndex = 22;
			this.label14.Text = "ユーザーシナリオ";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label15.Location = new System.Drawing.Point(318, 114);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(35, 13);
			this.label15.TabIndex = 23;
			this.label15.Text = "性能";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label16.Location = new System.Drawing.Point(316, 147);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(37, 13);
			this.label16.TabIndex = 24;
			this.label16.Text = "ファン";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label17.Location = new System.Drawing.Point(28, 215);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(61, 13);
			this.label17.TabIndex = 25;
			this.label17.Text = "WebCam";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label18.Location = new System.Drawing.Point(282, 181);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(71, 13);
			this.label18.TabIndex = 25;
			this.label18.Text = "ブライトネス";
			// 
			// labelHotkeys
			// 
			this.labelHotkeys.AutoSize = true;
			this.labelHotkeys.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelHotkeys.Location = new System.Drawing.Point(255, 215);
			this.labelHotkeys.Name = "labelHotkeys";
			this.labelHotkeys.Size = new System.Drawing.Size(102, 13);
			this.labelHotkeys.TabIndex = 26;
			this.labelHotkeys.Text = "ショートカットキー";
			// 
			// comboBoxUserPlan
			// 
			this.comboBoxUserPlan.FormattingEnabled = true;
			this.comboBoxUserPlan.Location = new System.Drawing.Point(413, 68);
			this.comboBoxUserPlan.Name = "comboBoxUserPlan";
			this.comboBoxUserPlan.Size = new System.Drawing.Size(121, 20);
			this.comboBoxUserPlan.TabIndex = 27;
			this.comboBoxUserPlan.SelectedIndexChanged += new System.EventHandler(this.comboBoxUserPlan_SelectedIndexChanged);
			// 
			// comboBoxCoolingPolicy
			// 
			this.comboBoxCoolingPolicy.FormattingEnabled = true;
			this.comboBoxCoolingPolicy.Location = new System.Drawing.Point(413, 145);
			this.comboBoxCoolingPolicy.Name = "comboBoxCoolingPolicy";
			this.comboBoxCoolingPolicy.Size = new System.Drawing.Size(121, 20);
			this.comboBoxCoolingPolicy.TabIndex = 29;
			this.comboBoxCoolingPolicy.SelectedIndexChanged += new System.EventHandler(this.comboBoxCoolingPolicy_SelectedIndexChanged);
			// 
			// numericBrightness
			// 
			this.numericBrightness.DecimalPlaces = 2;
			this.numericBrightness.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.numericBrightness.Location = new System.Drawing.Point(682, 200);
			this.numericBrightness.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericBrightness.Name = "numericBrightness";
			this.numericBrightness.Size = new System.Drawing.Size(120, 19);
			this.numericBrightness.TabIndex = 31;
			this.numericBrightness.Value = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.numericBrightness.ValueChanged += new System.EventHandler(this.numericBrightness_ValueChanged);
			// 
			// buttonWebcam
			// 
			this.buttonWebcam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.buttonWebcam.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.buttonWebcam.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonWebcam.Location = new System.Drawing.Point(128, 208);
			this.buttonWebcam.Name = "buttonWebcam";
			this.buttonWebcam.Size = new System.Drawing.Size(75, 28);
			this.buttonWebcam.TabIndex = 32;
			this.buttonWebcam.Text = "準備中";
			this.buttonWebcam.UseVisualStyleBackColor = false;
			this.buttonWebcam.Click += new System.EventHandler(this.buttonWebcam_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label20.Location = new System.Drawing.Point(25, 287);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(35, 13);
			this.label20.TabIndex = 33;
			this.label20.Text = "CPU";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label21.Location = new System.Drawing.Point(25, 327);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(35, 13);
			this.label21.TabIndex = 34;
			this.label21.Text = "GPU";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label22.Location = new System.Drawing.Point(25, 366);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(36, 13);
			this.label22.TabIndex = 35;
			this.label22.Text = "RAM";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label23.Location = new System.Drawing.Point(24, 407);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(34, 13);
			this.label23.TabIndex = 36;
			this.label23.Text = "SSD";
			// 
			// labelCPUdescription
			// 
			this.labelCPUdescription.AutoSize = true;
			this.labelCPUdescription.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCPUdescription.Location = new System.Drawing.Point(84, 287);
			this.labelCPUdescription.Name = "labelCPUdescription";
			this.labelCPUdescription.Size = new System.Drawing.Size(247, 13);
			this.labelCPUdescription.TabIndex = 37;
			this.labelCPUdescription.Text = "------------------------------";
			// 
			// labelGPUdescription
			// 
			this.labelGPUdescription.AutoSize = true;
			this.labelGPUdescription.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelGPUdescription.Location = new System.Drawing.Point(84, 327);
			this.labelGPUdescription.Name = "labelGPUdescription";
			this.labelGPUdescription.Size = new System.Drawing.Size(247, 13);
			this.labelGPUdescription.TabIndex = 38;
			this.labelGPUdescription.Text = "------------------------------";
			// 
			// labelRAMdescription
			// 
			this.labelRAMdescription.AutoSize = true;
			this.labelRAMdescription.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRAMdescription.Location = new System.Drawing.Point(84, 366);
			this.labelRAMdescription.Name = "labelRAMdescription";
			this.labelRAMdescription.Size = new System.Drawing.Size(247, 13);
			this.labelRAMdescription.TabIndex = 39;
			this.labelRAMdescription.Text = "------------------------------";
			// 
			// labelDISKdescription
			// 
			this.labelDISKdescription.AutoSize = true;
			this.labelDISKdescription.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelDISKdescription.Location = new System.Drawing.Point(84, 407);
			this.labelDISKdescription.Name = "labelDISKdescription";
			this.labelDISKdescription.Size = new System.Drawing.Size(247, 13);
			this.labelDISKdescription.TabIndex = 40;
			this.labelDISKdescription.Text = "------------------------------";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label28.Location = new System.Drawing.Point(417, 287);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(33, 13);
			this.label28.TabIndex = 41;
			this.label28.Text = "LAN";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label29.Location = new System.Drawing.Point(417, 327);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(42, 13);
			this.label29.TabIndex = 42;
			this.label29.Text = "Wi-Fi";
			// 
			// labelLANtraffic
			// 
			this.labelLANtraffic.AutoSize = true;
			this.labelLANtraffic.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelLANtraffic.Location = new System.Drawing.Point(467, 287);
			this.labelLANtraffic.Name = "labelLANtraffic";
			this.labelLANtraffic.Size = new System.Drawing.Size(423, 13);
			this.labelLANtraffic.TabIndex = 43;
			this.labelLANtraffic.Text = "----------------------------------------------------";
			// 
			// labelWIFItraffic
			// 
			this.labelWIFItraffic.AutoSize = true;
			this.labelWIFItraffic.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelWIFItraffic.Location = new System.Drawing.Point(467, 327);
			this.labelWIFItraffic.Name = "labelWIFItraffic";
			this.labelWIFItraffic.Size = new System.Drawing.Size(423, 13);
			this.labelWIFItraffic.TabIndex = 44;
			this.labelWIFItraffic.Text = "----------------------------------------------------";
			// 
			// labelSystemMessage
			// 
			this.labelSystemMessage.AutoSize = true;
			this.labelSystemMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelSystemMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelSystemMessage.Location = new System.Drawing.Point(0, 466);
			this.labelSystemMessage.MinimumSize = new System.Drawing.Size(896, 14);
			this.labelSystemMessage.Name = "labelSystemMessage";
			this.labelSystemMessage.Size = new System.Drawing.Size(896, 14);
			this.labelSystemMessage.TabIndex = 45;
			this.labelSystemMessage.Text = "(no message.)";
			// 
			// buttonUpdating
			// 
			this.buttonUpdating.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.buttonUpdating.Enabled = false;
			this.buttonUpdating.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.buttonUpdating.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonUpdating.Location = new System.Drawing.Point(668, 160);
			this.buttonUpdating.Name = "buttonUpdating";
			this.buttonUpdating.Size = new System.Drawing.Size(139, 34);
			this.buttonUpdating.TabIndex = 46;
			this.buttonUpdating.Text = "性能監視開始";
			this.buttonUpdating.UseVisualStyleBackColor = false;
			this.buttonUpdating.Click += new System.EventHandler(this.buttonUpdating_Click);
			// 
			// listProcess
			// 
			this.listProcess.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.listProcess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.ProcessName});
			this.listProcess.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.listProcess.FullRowSelect = true;
			this.listProcess.HideSelection = false;
			this.listProcess.Location = new System.Drawing.Point(913, 25);
			this.listProcess.MultiSelect = false;
			this.listProcess.Name = "listProcess";
			this.listProcess.Size = new System.Drawing.Size(193, 443);
			this.listProcess.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listProcess.TabIndex = 47;
			this.listProcess.UseCompatibleStateImageBehavior = false;
			this.listProcess.View = System.Windows.Forms.View.Details;
			this.listProcess.SelectedIndexChanged += new System.EventHandler(this.listProcess_SelectedIndexChanged);
			// 
			// ProcessName
			// 
			this.ProcessName.Text = "Process Name";
			this.ProcessName.Width = 185;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label24.Location = new System.Drawing.Point(913, 9);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(119, 13);
			this.label24.TabIndex = 48;
			this.label24.Text = "プロセスの性能設定";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label25.Location = new System.Drawing.Point(1120, 9);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(105, 13);
			this.label25.TabIndex = 50;
			this.label25.Text = "プロセスの優先度";
			// 
			// comboBoxProcessPriority
			// 
			this.comboBoxProcessPriority.FormattingEnabled = true;
			this.comboBoxProcessPriority.Items.AddRange(new object[] {
			"IDLE",
			"NORMAL",
			"HIGH",
			"REALTIME"});
			this.comboBoxProcessPriority.Location = new System.Drawing.Point(1134, 37);
			this.comboBoxProcessPriority.Name = "comboBoxProcessPriority";
			this.comboBoxProcessPriority.Size = new System.Drawing.Size(121, 20);
			this.comboBoxProcessPriority.TabIndex = 51;
			this.comboBoxProcessPriority.SelectedIndexChanged += new System.EventHandler(this.comboBoxProcessPriority_SelectedIndexChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label26.Location = new System.Drawing.Point(1120, 77);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(104, 13);
			this.label26.TabIndex = 52;
			this.label26.Text = "CPUコア割り当て";
			// 
			// checkBoxCore0
			// 
			this.checkBoxCore0.AutoSize = true;
			this.checkBoxCore0.Location = new System.Drawing.Point(1134, 107);
			this.checkBoxCore0.Name = "checkBoxCore0";
			this.checkBoxCore0.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore0.TabIndex = 53;
			this.checkBoxCore0.Text = "core 0";
			this.checkBoxCore0.UseVisualStyleBackColor = true;
			this.checkBoxCore0.CheckedChanged += new System.EventHandler(this.checkBoxCore0_CheckedChanged);
			// 
			// checkBoxCore2
			// 
			this.checkBoxCore2.AutoSize = true;
			this.checkBoxCore2.Location = new System.Drawing.Point(1134, 129);
			this.checkBoxCore2.Name = "checkBoxCore2";
			this.checkBoxCore2.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore2.TabIndex = 54;
			this.checkBoxCore2.Text = "core 2";
			this.checkBoxCore2.UseVisualStyleBackColor = true;
			this.checkBoxCore2.CheckedChanged += new System.EventHandler(this.checkBoxCore2_CheckedChanged);
			// 
			// checkBoxCore4
			// 
			this.checkBoxCore4.AutoSize = true;
			this.checkBoxCore4.Location = new System.Drawing.Point(1134, 151);
			this.checkBoxCore4.Name = "checkBoxCore4";
			this.checkBoxCore4.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore4.TabIndex = 55;
			this.checkBoxCore4.Text = "core 4";
			this.checkBoxCore4.UseVisualStyleBackColor = true;
			this.checkBoxCore4.CheckedChanged += new System.EventHandler(this.checkBoxCore4_CheckedChanged);
			// 
			// checkBoxCore6
			// 
			this.checkBoxCore6.AutoSize = true;
			this.checkBoxCore6.Location = new System.Drawing.Point(1134, 172);
			this.checkBoxCore6.Name = "checkBoxCore6";
			this.checkBoxCore6.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore6.TabIndex = 56;
			this.checkBoxCore6.Text = "core 6";
			this.checkBoxCore6.UseVisualStyleBackColor = true;
			this.checkBoxCore6.CheckedChanged += new System.EventHandler(this.checkBoxCore6_CheckedChanged);
			// 
			// checkBoxCore8
			// 
			this.checkBoxCore8.AutoSize = true;
			this.checkBoxCore8.Location = new System.Drawing.Point(1134, 194);
			this.checkBoxCore8.Name = "checkBoxCore8";
			this.checkBoxCore8.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore8.TabIndex = 57;
			this.checkBoxCore8.Text = "core 8";
			this.checkBoxCore8.UseVisualStyleBackColor = true;
			this.checkBoxCore8.CheckedChanged += new System.EventHandler(this.checkBoxCore8_CheckedChanged);
			// 
			// checkBoxCore10
			// 
			this.checkBoxCore10.AutoSize = true;
			this.checkBoxCore10.Location = new System.Drawing.Point(1134, 216);
			this.checkBoxCore10.Name = "checkBoxCore10";
			this.checkBoxCore10.Size = new System.Drawing.Size(58, 16);
			this.checkBoxCore10.TabIndex = 58;
			this.checkBoxCore10.Text = "core10";
			this.checkBoxCore10.UseVisualStyleBackColor = true;
			this.checkBoxCore10.CheckedChanged += new System.EventHandler(this.checkBoxCore10_CheckedChanged);
			// 
			// checkBoxCore1
			// 
			this.checkBoxCore1.AutoSize = true;
			this.checkBoxCore1.Location = new System.Drawing.Point(1196, 107);
			this.checkBoxCore1.Name = "checkBoxCore1";
			this.checkBoxCore1.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore1.TabIndex = 59;
			this.checkBoxCore1.Text = "core 1";
			this.checkBoxCore1.UseVisualStyleBackColor = true;
			this.checkBoxCore1.CheckedChanged += new System.EventHandler(this.checkBoxCore1_CheckedChanged);
			// 
			// checkBoxCore3
			// 
			this.checkBoxCore3.AutoSize = true;
			this.checkBoxCore3.Location = new System.Drawing.Point(1196, 129);
			this.checkBoxCore3.Name = "checkBoxCore3";
			this.checkBoxCore3.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore3.TabIndex = 60;
			this.checkBoxCore3.Text = "core 3";
			this.checkBoxCore3.UseVisualStyleBackColor = true;
			this.checkBoxCore3.CheckedChanged += new System.EventHandler(this.checkBoxCore3_CheckedChanged);
			// 
			// checkBoxCore5
			// 
			this.checkBoxCore5.AutoSize = true;
			this.checkBoxCore5.Location = new System.Drawing.Point(1196, 151);
			this.checkBoxCore5.Name = "checkBoxCore5";
			this.checkBoxCore5.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore5.TabIndex = 61;
			this.checkBoxCore5.Text = "core 5";
			this.checkBoxCore5.UseVisualStyleBackColor = true;
			this.checkBoxCore5.CheckedChanged += new System.EventHandler(this.checkBoxCore5_CheckedChanged);
			// 
			// checkBoxCore7
			// 
			this.checkBoxCore7.AutoSize = true;
			this.checkBoxCore7.Location = new System.Drawing.Point(1196, 172);
			this.checkBoxCore7.Name = "checkBoxCore7";
			this.checkBoxCore7.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore7.TabIndex = 62;
			this.checkBoxCore7.Text = "core 7";
			this.checkBoxCore7.UseVisualStyleBackColor = true;
			this.checkBoxCore7.CheckedChanged += new System.EventHandler(this.checkBoxCore7_CheckedChanged);
			// 
			// checkBoxCore9
			// 
			this.checkBoxCore9.AutoSize = true;
			this.checkBoxCore9.Location = new System.Drawing.Point(1196, 194);
			this.checkBoxCore9.Name = "checkBoxCore9";
			this.checkBoxCore9.Size = new System.Drawing.Size(56, 16);
			this.checkBoxCore9.TabIndex = 63;
			this.checkBoxCore9.Text = "core 9";
			this.checkBoxCore9.UseVisualStyleBackColor = true;
			this.checkBoxCore9.CheckedChanged += new System.EventHandler(this.checkBoxCore9_CheckedChanged);
			// 
			// checkBoxCore11
			// 
			this.checkBoxCore11.AutoSize = true;
			this.checkBoxCore11.Location = new System.Drawing.Point(1196, 216);
			this.checkBoxCore11.Name = "checkBoxCore11";
			this.checkBoxCore11.Size = new System.Drawing.Size(58, 16);
			this.checkBoxCore11.TabIndex = 64;
			this.checkBoxCore11.Text = "core11";
			this.checkBoxCore11.UseVisualStyleBackColor = true;
			this.checkBoxCore11.CheckedChanged += new System.EventHandler(this.checkBoxCore11_CheckedChanged);
			// 
			// checkBoxCore12
			// 
			this.checkBoxCore12.AutoSize = true;
			this.checkBoxCore12.Location = new System.Drawing.Point(1134, 238);
			this.checkBoxCore12.Name = "checkBoxCore12";
			this.checkBoxCore12.Size = new System.Drawing.Size(58, 16);
			this.checkBoxCore12.TabIndex = 65;
			this.checkBoxCore12.Text = "core12";
			this.checkBoxCore12.UseVisualStyleBackColor = true;
			this.checkBoxCore12.CheckedChanged += new System.EventHandler(this.checkBoxCore12_CheckedChanged);
			// 
			// checkBoxCore13
			// 
			this.checkBoxCore13.AutoSize = true;
			this.checkBoxCore13.Location = new System.Drawing.Point(1196, 238);
			this.checkBoxCore13.Name = "checkBoxCore13";
			this.checkBoxCore13.Size = new System.Drawing.Size(58, 16);
			this.checkBoxCore13.TabIndex = 66;
			this.checkBoxCore13.Text = "core13";
			this.checkBoxCore13.UseVisualStyleBackColor = true;
			this.checkBoxCore13.CheckedChanged += new System.EventHandler(this.checkBoxCore13_CheckedChanged);
			// 
			// checkBoxCore14
			// 
			this.checkBoxCore14.AutoSize = true;
			this.checkBoxCore14.Location = new System.Drawing.Point(1132, 260);
			this.checkBoxCore14.Name = "checkBoxCore14";
			this.checkBoxCore14.Size = new System.Drawing.Size(58, 16);
			this.checkBoxCore14.TabIndex = 67;
			this.checkBoxCore14.Text = "core14";
			this.checkBoxCore14.UseVisualStyleBackColor = true;
			this.checkBoxCore14.CheckedChanged += new System.EventHandler(this.checkBoxCore14_CheckedChanged);
			// 
			// checkBoxCore15
			// 
			this.checkBoxCore15.AutoSize = true;
			this.checkBoxCore15.Location = new System.Drawing.Point(1197, 260);
			this.checkBoxCore15.Name = "checkBoxCore15";
			this.checkBoxCore15.Size = new System.Drawing.Size(58, 16);
			this.checkBoxCore15.TabIndex = 68;
			this.checkBoxCore15.Text = "core15";
			this.checkBoxCore15.UseVisualStyleBackColor = true;
			this.checkBoxCore15.CheckedChanged += new System.EventHandler(this.checkBoxCore15_CheckedChanged);
			// 
			// labelToShowHotkeys
			// 
			this.labelToShowHotkeys.AutoSize = true;
			this.labelToShowHotkeys.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelToShowHotkeys.Location = new System.Drawing.Point(411, 215);
			this.labelToShowHotkeys.Name = "labelToShowHotkeys";
			this.labelToShowHotkeys.Size = new System.Drawing.Size(78, 13);
			this.labelToShowHotkeys.TabIndex = 69;
			this.labelToShowHotkeys.Text = "ショートカット";
			// 
			// comboBoxBrightness
			// 
			this.comboBoxBrightness.FormattingEnabled = true;
			this.comboBoxBrightness.Items.AddRange(new object[] {
			" 20%",
			" 30%",
			" 40%",
			" 50%",
			" 60%",
			" 70%",
			" 80%",
			" 90%",
			"100%"});
			this.comboBoxBrightness.Location = new System.Drawing.Point(413, 181);
			this.comboBoxBrightness.Name = "comboBoxBrightness";
			this.comboBoxBrightness.Size = new System.Drawing.Size(121, 20);
			this.comboBoxBrightness.TabIndex = 70;
			this.comboBoxBrightness.SelectedIndexChanged += new System.EventHandler(this.comboBoxBrightness_SelectedIndexChanged);
			// 
			// ZenveZo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(1275, 480);
			this.Controls.Add(this.comboBoxBrightness);
			this.Controls.Add(this.labelToShowHotkeys);
			this.Controls.Add(this.checkBoxCore15);
			this.Controls.Add(this.checkBoxCore14);
			this.Controls.Add(this.checkBoxCore13);
			this.Controls.Add(this.checkBoxCore12);
			this.Controls.Add(this.checkBoxCore11);
			this.Controls.Add(this.checkBoxCore9);
			this.Controls.Add(this.checkBoxCore7);
			this.Controls.Add(this.checkBoxCore5);
			this.Controls.Add(this.checkBoxCore3);
			this.Controls.Add(this.checkBoxCore1);
			this.Controls.Add(this.checkBoxCore10);
			this.Controls.Add(this.checkBoxCore8);
			this.Controls.Add(this.checkBoxCore6);
			this.Controls.Add(this.checkBoxCore4);
			this.Controls.Add(this.checkBoxCore2);
			this.Controls.Add(this.checkBoxCore0);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.comboBoxProcessPriority);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.listProcess);
			this.Controls.Add(this.buttonUpdating);
			this.Controls.Add(this.labelSystemMessage);
			this.Controls.Add(this.labelWIFItraffic);
			this.Controls.Add(this.labelLANtraffic);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.labelDISKdescription);
			this.Controls.Add(this.labelRAMdescription);
			this.Controls.Add(this.labelGPUdescription);
			this.Controls.Add(this.labelCPUdescription);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.buttonWebcam);
			this.Controls.Add(this.numericBrightness);
			this.Controls.Add(this.comboBoxCoolingPolicy);
			this.Controls.Add(this.comboBoxUserPlan);
			this.Controls.Add(this.labelHotkeys);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.numericBx);
			this.Controls.Add(this.numericGx);
			this.Controls.Add(this.numericRx);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.comboBoxDPI);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.labelDISKload);
			this.Controls.Add(this.labelRAMload);
			this.Controls.Add(this.labelGPUload);
			this.Controls.Add(this.labelCPUload);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxPowerPlan);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
			this.Name = "ZenveZo";
			this.Text = "ZenveZo";
			this.Load += new System.EventHandler(this.WelvarenProf_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericRx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericBx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericBrightness)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxPowerPlan;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labelCPUload;
		private System.Windows.Forms.Label labelGPUload;
		private System.Windows.Forms.Label labelRAMload;
		private System.Windows.Forms.Label labelDISKload;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Timer timerRefreshPerf;
		private System.Windows.Forms.ComboBox comboBoxDPI;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericRx;
		private System.Windows.Forms.NumericUpDown numericGx;
		private System.Windows.Forms.NumericUpDown numericBx;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label labelHotkeys;
		private System.Windows.Forms.ComboBox comboBoxUserPlan;
		private System.Windows.Forms.ComboBox comboBoxCoolingPolicy;
		private System.Windows.Forms.NumericUpDown numericBrightness;
		private System.Windows.Forms.Button buttonWebcam;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label labelCPUdescription;
		private System.Windows.Forms.Label labelGPUdescription;
		private System.Windows.Forms.Label labelRAMdescription;
		private System.Windows.Forms.Label labelDISKdescription;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label labelLANtraffic;
		private System.Windows.Forms.Label labelWIFItraffic;
		private System.Windows.Forms.Label labelSystemMessage;
		private System.Windows.Forms.Button buttonUpdating;
		private System.Windows.Forms.ListView listProcess;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ColumnHeader ProcessName;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox comboBoxProcessPriority;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.CheckBox checkBoxCore0;
		private System.Windows.Forms.CheckBox checkBoxCore2;
		private System.Windows.Forms.CheckBox checkBoxCore4;
		private System.Windows.Forms.CheckBox checkBoxCore6;
		private System.Windows.Forms.CheckBox checkBoxCore8;
		private System.Windows.Forms.CheckBox checkBoxCore10;
		private System.Windows.Forms.CheckBox checkBoxCore1;
		private System.Windows.Forms.CheckBox checkBoxCore3;
		private System.Windows.Forms.CheckBox checkBoxCore5;
		private System.Windows.Forms.CheckBox checkBoxCore7;
		private System.Windows.Forms.CheckBox checkBoxCore9;
		private System.Windows.Forms.CheckBox checkBoxCore11;
		private System.Windows.Forms.CheckBox checkBoxCore12;
		private System.Windows.Forms.CheckBox checkBoxCore13;
		private System.Windows.Forms.CheckBox checkBoxCore14;
		private System.Windows.Forms.CheckBox checkBoxCore15;
		private System.Windows.Forms.Label labelToShowHotkeys;
		private System.Windows.Forms.ComboBox comboBoxBrightness;
	}
}
