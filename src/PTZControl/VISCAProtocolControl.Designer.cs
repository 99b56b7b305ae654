namespace PTZControl
{
    partial class VISCAProtocolControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VISCAProtocolControl));
            this.button_Connect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Home = new System.Windows.Forms.Button();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_Left = new System.Windows.Forms.Button();
            this.button_Right = new System.Windows.Forms.Button();
            this.buttonZoomVP = new System.Windows.Forms.Button();
            this.buttonZoomVM = new System.Windows.Forms.Button();
            this.buttonLRSet = new System.Windows.Forms.Button();
            this.buttonPictureFlip = new System.Windows.Forms.Button();
            this.buttonBacklightOn = new System.Windows.Forms.Button();
            this.buttonPTZReset = new System.Windows.Forms.Button();
            this.buttonFocusAuto = new System.Windows.Forms.Button();
            this.btnFocusManual = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnResetPreset = new System.Windows.Forms.Button();
            this.cmboxCallSpeed = new System.Windows.Forms.ComboBox();
            this.btnCallPreset = new System.Windows.Forms.Button();
            this.btnSetPreset = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cmboxPreset = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmboxTiltSpeed = new System.Windows.Forms.ComboBox();
            this.cmboxFocusSpeed = new System.Windows.Forms.ComboBox();
            this.cmboxZoomSpeed = new System.Windows.Forms.ComboBox();
            this.cmboxPanSpeed = new System.Windows.Forms.ComboBox();
            this.lblFocusSpeed = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDownLeft = new System.Windows.Forms.Button();
            this.btnDownRight = new System.Windows.Forms.Button();
            this.btnUpRight = new System.Windows.Forms.Button();
            this.btnFocusNear = new System.Windows.Forms.Button();
            this.btnUpLeft = new System.Windows.Forms.Button();
            this.btnFocusFar = new System.Windows.Forms.Button();
            this.btnFlipOff = new System.Windows.Forms.Button();
            this.btnFlipHV = new System.Windows.Forms.Button();
            this.btnBacklightOff = new System.Windows.Forms.Button();
            this.btnMotionSyncOff = new System.Windows.Forms.Button();
            this.btnMotionSyncOn = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.chkLoop = new System.Windows.Forms.CheckBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRecv = new System.Windows.Forms.TextBox();
            this.txtHexText = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(15, 148);
            this.button_Connect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(210, 27);
            this.button_Connect.TabIndex = 4;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.connectBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP Address:";
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(16, 35);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(210, 25);
            this.textBox_IP.TabIndex = 1;
            this.textBox_IP.Text = "192.168.100.88";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "PTZ Port:";
            // 
            // textBox_Port
            // 
            this.textBox_Port.Location = new System.Drawing.Point(15, 100);
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(210, 25);
            this.textBox_Port.TabIndex = 3;
            this.textBox_Port.Text = "5678";
            // 
            // button_Up
            // 
            this.button_Up.Location = new System.Drawing.Point(96, 31);
            this.button_Up.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_Up.Name = "button_Up";
            this.button_Up.Size = new System.Drawing.Size(71, 48);
            this.button_Up.TabIndex = 6;
            this.button_Up.Text = "↑";
            this.button_Up.UseVisualStyleBackColor = true;
            this.button_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Up_MouseDown);
            this.button_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // button_Home
            // 
            this.button_Home.Location = new System.Drawing.Point(96, 94);
            this.button_Home.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_Home.Name = "button_Home";
            this.button_Home.Size = new System.Drawing.Size(71, 48);
            this.button_Home.TabIndex = 9;
            this.button_Home.Text = "HOME";
            this.button_Home.UseVisualStyleBackColor = true;
            this.button_Home.Click += new System.EventHandler(this.button_Home_Click);
            // 
            // button_Down
            // 
            this.button_Down.Location = new System.Drawing.Point(96, 160);
            this.button_Down.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(71, 48);
            this.button_Down.TabIndex = 11;
            this.button_Down.Text = "↓";
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Down_MouseDown);
            this.button_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // button_Left
            // 
            this.button_Left.Location = new System.Drawing.Point(17, 94);
            this.button_Left.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_Left.Name = "button_Left";
            this.button_Left.Size = new System.Drawing.Size(71, 48);
            this.button_Left.TabIndex = 8;
            this.button_Left.Text = "←";
            this.button_Left.UseVisualStyleBackColor = true;
            this.button_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseDown);
            this.button_Left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // button_Right
            // 
            this.button_Right.Location = new System.Drawing.Point(175, 94);
            this.button_Right.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_Right.Name = "button_Right";
            this.button_Right.Size = new System.Drawing.Size(71, 48);
            this.button_Right.TabIndex = 10;
            this.button_Right.Text = "→";
            this.button_Right.UseVisualStyleBackColor = true;
            this.button_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Right_MouseDown);
            this.button_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // buttonZoomVP
            // 
            this.buttonZoomVP.Location = new System.Drawing.Point(394, 94);
            this.buttonZoomVP.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonZoomVP.Name = "buttonZoomVP";
            this.buttonZoomVP.Size = new System.Drawing.Size(71, 48);
            this.buttonZoomVP.TabIndex = 17;
            this.buttonZoomVP.Text = "Zoom+";
            this.buttonZoomVP.UseVisualStyleBackColor = true;
            this.buttonZoomVP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomVP_MouseDown);
            this.buttonZoomVP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // buttonZoomVM
            // 
            this.buttonZoomVM.Location = new System.Drawing.Point(394, 165);
            this.buttonZoomVM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonZoomVM.Name = "buttonZoomVM";
            this.buttonZoomVM.Size = new System.Drawing.Size(71, 48);
            this.buttonZoomVM.TabIndex = 18;
            this.buttonZoomVM.Text = "Zoom-";
            this.buttonZoomVM.UseVisualStyleBackColor = true;
            this.buttonZoomVM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomVM_MouseDown);
            this.buttonZoomVM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // buttonLRSet
            // 
            this.buttonLRSet.Location = new System.Drawing.Point(24, 324);
            this.buttonLRSet.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonLRSet.Name = "buttonLRSet";
            this.buttonLRSet.Size = new System.Drawing.Size(66, 38);
            this.buttonLRSet.TabIndex = 19;
            this.buttonLRSet.Text = "FLIP-H";
            this.buttonLRSet.UseVisualStyleBackColor = true;
            this.buttonLRSet.Click += new System.EventHandler(this.buttonLRSet_Click);
            // 
            // buttonPictureFlip
            // 
            this.buttonPictureFlip.Location = new System.Drawing.Point(103, 324);
            this.buttonPictureFlip.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonPictureFlip.Name = "buttonPictureFlip";
            this.buttonPictureFlip.Size = new System.Drawing.Size(66, 38);
            this.buttonPictureFlip.TabIndex = 20;
            this.buttonPictureFlip.Text = "FLIP-V";
            this.buttonPictureFlip.UseVisualStyleBackColor = true;
            this.buttonPictureFlip.Click += new System.EventHandler(this.buttonPictureFlip_Click);
            // 
            // buttonBacklightOn
            // 
            this.buttonBacklightOn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonBacklightOn.Location = new System.Drawing.Point(23, 380);
            this.buttonBacklightOn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonBacklightOn.Name = "buttonBacklightOn";
            this.buttonBacklightOn.Size = new System.Drawing.Size(145, 38);
            this.buttonBacklightOn.TabIndex = 21;
            this.buttonBacklightOn.Text = "Backlight On";
            this.buttonBacklightOn.UseVisualStyleBackColor = true;
            this.buttonBacklightOn.Click += new System.EventHandler(this.buttonBacklight_Click);
            // 
            // buttonPTZReset
            // 
            this.buttonPTZReset.Location = new System.Drawing.Point(422, 435);
            this.buttonPTZReset.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonPTZReset.Name = "buttonPTZReset";
            this.buttonPTZReset.Size = new System.Drawing.Size(153, 38);
            this.buttonPTZReset.TabIndex = 22;
            this.buttonPTZReset.Text = "PTZ RST";
            this.buttonPTZReset.UseVisualStyleBackColor = true;
            this.buttonPTZReset.Click += new System.EventHandler(this.buttonPTZReset_Click);
            // 
            // buttonFocusAuto
            // 
            this.buttonFocusAuto.Location = new System.Drawing.Point(422, 324);
            this.buttonFocusAuto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonFocusAuto.Name = "buttonFocusAuto";
            this.buttonFocusAuto.Size = new System.Drawing.Size(66, 56);
            this.buttonFocusAuto.TabIndex = 23;
            this.buttonFocusAuto.Text = "Auto\r\nFocus\r\n";
            this.buttonFocusAuto.UseVisualStyleBackColor = true;
            this.buttonFocusAuto.Click += new System.EventHandler(this.buttonFocusAuto_Click);
            // 
            // btnFocusManual
            // 
            this.btnFocusManual.Location = new System.Drawing.Point(496, 324);
            this.btnFocusManual.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnFocusManual.Name = "btnFocusManual";
            this.btnFocusManual.Size = new System.Drawing.Size(79, 56);
            this.btnFocusManual.TabIndex = 26;
            this.btnFocusManual.Text = "Manual\r\nFocus";
            this.btnFocusManual.UseVisualStyleBackColor = true;
            this.btnFocusManual.Click += new System.EventHandler(this.btnFocusManual_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Enabled = false;
            this.tabControl1.Location = new System.Drawing.Point(232, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(613, 527);
            this.tabControl1.TabIndex = 27;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.buttonLRSet);
            this.tabPage1.Controls.Add(this.btnFlipOff);
            this.tabPage1.Controls.Add(this.btnFlipHV);
            this.tabPage1.Controls.Add(this.buttonPictureFlip);
            this.tabPage1.Controls.Add(this.btnBacklightOff);
            this.tabPage1.Controls.Add(this.btnMotionSyncOff);
            this.tabPage1.Controls.Add(this.btnMotionSyncOn);
            this.tabPage1.Controls.Add(this.buttonBacklightOn);
            this.tabPage1.Controls.Add(this.buttonPTZReset);
            this.tabPage1.Controls.Add(this.buttonFocusAuto);
            this.tabPage1.Controls.Add(this.btnFocusManual);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(605, 498);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "PTZ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnResetPreset);
            this.groupBox1.Controls.Add(this.cmboxCallSpeed);
            this.groupBox1.Controls.Add(this.btnCallPreset);
            this.groupBox1.Controls.Add(this.btnSetPreset);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmboxPreset);
            this.groupBox1.Location = new System.Drawing.Point(6, 240);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(593, 78);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Preset";
            // 
            // btnResetPreset
            // 
            this.btnResetPreset.BackColor = System.Drawing.Color.MistyRose;
            this.btnResetPreset.Location = new System.Drawing.Point(279, 32);
            this.btnResetPreset.Name = "btnResetPreset";
            this.btnResetPreset.Size = new System.Drawing.Size(75, 24);
            this.btnResetPreset.TabIndex = 15;
            this.btnResetPreset.Text = "Clear";
            this.btnResetPreset.UseVisualStyleBackColor = false;
            this.btnResetPreset.Click += new System.EventHandler(this.btnResetPreset_Click);
            // 
            // cmboxCallSpeed
            // 
            this.cmboxCallSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxCallSpeed.FormattingEnabled = true;
            this.cmboxCallSpeed.Location = new System.Drawing.Point(498, 34);
            this.cmboxCallSpeed.Name = "cmboxCallSpeed";
            this.cmboxCallSpeed.Size = new System.Drawing.Size(71, 23);
            this.cmboxCallSpeed.TabIndex = 13;
            // 
            // btnCallPreset
            // 
            this.btnCallPreset.BackColor = System.Drawing.Color.Chartreuse;
            this.btnCallPreset.Location = new System.Drawing.Point(185, 32);
            this.btnCallPreset.Name = "btnCallPreset";
            this.btnCallPreset.Size = new System.Drawing.Size(75, 24);
            this.btnCallPreset.TabIndex = 15;
            this.btnCallPreset.Text = "Call";
            this.btnCallPreset.UseVisualStyleBackColor = false;
            this.btnCallPreset.Click += new System.EventHandler(this.btnCallPreset_Click);
            // 
            // btnSetPreset
            // 
            this.btnSetPreset.Location = new System.Drawing.Point(97, 32);
            this.btnSetPreset.Name = "btnSetPreset";
            this.btnSetPreset.Size = new System.Drawing.Size(65, 25);
            this.btnSetPreset.TabIndex = 15;
            this.btnSetPreset.Text = "Set";
            this.btnSetPreset.UseVisualStyleBackColor = true;
            this.btnSetPreset.Click += new System.EventHandler(this.btnSetPreset_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(489, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 15);
            this.label9.TabIndex = 12;
            this.label9.Text = "Call Speed";
            // 
            // cmboxPreset
            // 
            this.cmboxPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxPreset.FormattingEnabled = true;
            this.cmboxPreset.ItemHeight = 15;
            this.cmboxPreset.Location = new System.Drawing.Point(17, 33);
            this.cmboxPreset.Name = "cmboxPreset";
            this.cmboxPreset.Size = new System.Drawing.Size(71, 23);
            this.cmboxPreset.TabIndex = 14;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmboxTiltSpeed);
            this.groupBox2.Controls.Add(this.cmboxFocusSpeed);
            this.groupBox2.Controls.Add(this.cmboxZoomSpeed);
            this.groupBox2.Controls.Add(this.cmboxPanSpeed);
            this.groupBox2.Controls.Add(this.lblFocusSpeed);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.button_Home);
            this.groupBox2.Controls.Add(this.button_Up);
            this.groupBox2.Controls.Add(this.button_Down);
            this.groupBox2.Controls.Add(this.btnDownLeft);
            this.groupBox2.Controls.Add(this.btnDownRight);
            this.groupBox2.Controls.Add(this.btnUpRight);
            this.groupBox2.Controls.Add(this.btnFocusNear);
            this.groupBox2.Controls.Add(this.buttonZoomVM);
            this.groupBox2.Controls.Add(this.btnUpLeft);
            this.groupBox2.Controls.Add(this.button_Left);
            this.groupBox2.Controls.Add(this.button_Right);
            this.groupBox2.Controls.Add(this.btnFocusFar);
            this.groupBox2.Controls.Add(this.buttonZoomVP);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(593, 228);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Control";
            // 
            // cmboxTiltSpeed
            // 
            this.cmboxTiltSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxTiltSpeed.FormattingEnabled = true;
            this.cmboxTiltSpeed.Location = new System.Drawing.Point(267, 182);
            this.cmboxTiltSpeed.Name = "cmboxTiltSpeed";
            this.cmboxTiltSpeed.Size = new System.Drawing.Size(71, 23);
            this.cmboxTiltSpeed.TabIndex = 13;
            this.cmboxTiltSpeed.SelectedIndexChanged += new System.EventHandler(this.cmboxPanSpeed_SelectedIndexChanged);
            // 
            // cmboxFocusSpeed
            // 
            this.cmboxFocusSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxFocusSpeed.FormattingEnabled = true;
            this.cmboxFocusSpeed.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmboxFocusSpeed.Location = new System.Drawing.Point(498, 56);
            this.cmboxFocusSpeed.Name = "cmboxFocusSpeed";
            this.cmboxFocusSpeed.Size = new System.Drawing.Size(71, 23);
            this.cmboxFocusSpeed.TabIndex = 13;
            this.cmboxFocusSpeed.SelectedIndexChanged += new System.EventHandler(this.cmboxFocusSpeed_SelectedIndexChanged);
            // 
            // cmboxZoomSpeed
            // 
            this.cmboxZoomSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxZoomSpeed.FormattingEnabled = true;
            this.cmboxZoomSpeed.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmboxZoomSpeed.Location = new System.Drawing.Point(394, 56);
            this.cmboxZoomSpeed.Name = "cmboxZoomSpeed";
            this.cmboxZoomSpeed.Size = new System.Drawing.Size(71, 23);
            this.cmboxZoomSpeed.TabIndex = 13;
            this.cmboxZoomSpeed.SelectedIndexChanged += new System.EventHandler(this.cmboxZoomSpeed_SelectedIndexChanged);
            // 
            // cmboxPanSpeed
            // 
            this.cmboxPanSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxPanSpeed.FormattingEnabled = true;
            this.cmboxPanSpeed.Location = new System.Drawing.Point(267, 56);
            this.cmboxPanSpeed.Name = "cmboxPanSpeed";
            this.cmboxPanSpeed.Size = new System.Drawing.Size(71, 23);
            this.cmboxPanSpeed.TabIndex = 13;
            this.cmboxPanSpeed.SelectedIndexChanged += new System.EventHandler(this.cmboxPanSpeed_SelectedIndexChanged);
            // 
            // lblFocusSpeed
            // 
            this.lblFocusSpeed.AutoSize = true;
            this.lblFocusSpeed.Location = new System.Drawing.Point(486, 31);
            this.lblFocusSpeed.Name = "lblFocusSpeed";
            this.lblFocusSpeed.Size = new System.Drawing.Size(95, 15);
            this.lblFocusSpeed.TabIndex = 12;
            this.lblFocusSpeed.Text = "Focus Speed";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(390, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 15);
            this.label7.TabIndex = 12;
            this.label7.Text = "Zoom Speed";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(264, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 15);
            this.label6.TabIndex = 12;
            this.label6.Text = "Tilt Speed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(264, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "Pan Speed";
            // 
            // btnDownLeft
            // 
            this.btnDownLeft.Location = new System.Drawing.Point(17, 160);
            this.btnDownLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDownLeft.Name = "btnDownLeft";
            this.btnDownLeft.Size = new System.Drawing.Size(71, 48);
            this.btnDownLeft.TabIndex = 8;
            this.btnDownLeft.Text = "↙";
            this.btnDownLeft.UseVisualStyleBackColor = true;
            this.btnDownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDownLeft_MouseDown);
            this.btnDownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // btnDownRight
            // 
            this.btnDownRight.Location = new System.Drawing.Point(175, 160);
            this.btnDownRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDownRight.Name = "btnDownRight";
            this.btnDownRight.Size = new System.Drawing.Size(71, 48);
            this.btnDownRight.TabIndex = 8;
            this.btnDownRight.Text = "↘";
            this.btnDownRight.UseVisualStyleBackColor = true;
            this.btnDownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDownRight_MouseDown);
            this.btnDownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // btnUpRight
            // 
            this.btnUpRight.Location = new System.Drawing.Point(175, 31);
            this.btnUpRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnUpRight.Name = "btnUpRight";
            this.btnUpRight.Size = new System.Drawing.Size(71, 48);
            this.btnUpRight.TabIndex = 8;
            this.btnUpRight.Text = "↗";
            this.btnUpRight.UseVisualStyleBackColor = true;
            this.btnUpRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUpRight_MouseDown);
            this.btnUpRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // btnFocusNear
            // 
            this.btnFocusNear.Location = new System.Drawing.Point(498, 165);
            this.btnFocusNear.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnFocusNear.Name = "btnFocusNear";
            this.btnFocusNear.Size = new System.Drawing.Size(71, 48);
            this.btnFocusNear.TabIndex = 18;
            this.btnFocusNear.Text = "Focus-";
            this.btnFocusNear.UseVisualStyleBackColor = true;
            this.btnFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocusNear_MouseDown);
            this.btnFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFocusFar_MouseUp);
            // 
            // btnUpLeft
            // 
            this.btnUpLeft.Location = new System.Drawing.Point(17, 31);
            this.btnUpLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnUpLeft.Name = "btnUpLeft";
            this.btnUpLeft.Size = new System.Drawing.Size(71, 48);
            this.btnUpLeft.TabIndex = 8;
            this.btnUpLeft.Text = "↖";
            this.btnUpLeft.UseVisualStyleBackColor = true;
            this.btnUpLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUpLeft_MouseDown);
            this.btnUpLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // btnFocusFar
            // 
            this.btnFocusFar.Location = new System.Drawing.Point(498, 94);
            this.btnFocusFar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnFocusFar.Name = "btnFocusFar";
            this.btnFocusFar.Size = new System.Drawing.Size(71, 48);
            this.btnFocusFar.TabIndex = 17;
            this.btnFocusFar.Text = "Focus+";
            this.btnFocusFar.UseVisualStyleBackColor = true;
            this.btnFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocusFar_MouseDown);
            this.btnFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFocusFar_MouseUp);
            // 
            // btnFlipOff
            // 
            this.btnFlipOff.Location = new System.Drawing.Point(274, 324);
            this.btnFlipOff.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnFlipOff.Name = "btnFlipOff";
            this.btnFlipOff.Size = new System.Drawing.Size(84, 38);
            this.btnFlipOff.TabIndex = 20;
            this.btnFlipOff.Text = "FLIP-OFF";
            this.btnFlipOff.UseVisualStyleBackColor = true;
            this.btnFlipOff.Click += new System.EventHandler(this.btnFlipOff_Click);
            // 
            // btnFlipHV
            // 
            this.btnFlipHV.Location = new System.Drawing.Point(182, 324);
            this.btnFlipHV.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnFlipHV.Name = "btnFlipHV";
            this.btnFlipHV.Size = new System.Drawing.Size(84, 38);
            this.btnFlipHV.TabIndex = 20;
            this.btnFlipHV.Text = "FLIP-HV";
            this.btnFlipHV.UseVisualStyleBackColor = true;
            this.btnFlipHV.Click += new System.EventHandler(this.btnFlipHV_Click);
            // 
            // btnBacklightOff
            // 
            this.btnBacklightOff.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBacklightOff.Location = new System.Drawing.Point(181, 380);
            this.btnBacklightOff.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnBacklightOff.Name = "btnBacklightOff";
            this.btnBacklightOff.Size = new System.Drawing.Size(176, 38);
            this.btnBacklightOff.TabIndex = 21;
            this.btnBacklightOff.Text = "Backlight Off";
            this.btnBacklightOff.UseVisualStyleBackColor = true;
            this.btnBacklightOff.Click += new System.EventHandler(this.btnBacklightOff_Click);
            // 
            // btnMotionSyncOff
            // 
            this.btnMotionSyncOff.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMotionSyncOff.Location = new System.Drawing.Point(181, 435);
            this.btnMotionSyncOff.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnMotionSyncOff.Name = "btnMotionSyncOff";
            this.btnMotionSyncOff.Size = new System.Drawing.Size(176, 38);
            this.btnMotionSyncOff.TabIndex = 21;
            this.btnMotionSyncOff.Text = "Motion Sync Off";
            this.btnMotionSyncOff.UseVisualStyleBackColor = true;
            this.btnMotionSyncOff.Click += new System.EventHandler(this.btnMotionSyncOff_Click);
            // 
            // btnMotionSyncOn
            // 
            this.btnMotionSyncOn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMotionSyncOn.Location = new System.Drawing.Point(24, 435);
            this.btnMotionSyncOn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnMotionSyncOn.Name = "btnMotionSyncOn";
            this.btnMotionSyncOn.Size = new System.Drawing.Size(145, 38);
            this.btnMotionSyncOn.TabIndex = 21;
            this.btnMotionSyncOn.Text = "Motion Sync On";
            this.btnMotionSyncOn.UseVisualStyleBackColor = true;
            this.btnMotionSyncOn.Click += new System.EventHandler(this.btnMotionSyncOn_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtDelay);
            this.tabPage2.Controls.Add(this.chkLoop);
            this.tabPage2.Controls.Add(this.btnSend);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txtRecv);
            this.tabPage2.Controls.Add(this.txtHexText);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(605, 498);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Manual";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtDelay
            // 
            this.txtDelay.Location = new System.Drawing.Point(73, 247);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(100, 25);
            this.txtDelay.TabIndex = 4;
            // 
            // chkLoop
            // 
            this.chkLoop.AutoSize = true;
            this.chkLoop.Location = new System.Drawing.Point(6, 247);
            this.chkLoop.Name = "chkLoop";
            this.chkLoop.Size = new System.Drawing.Size(61, 19);
            this.chkLoop.TabIndex = 3;
            this.chkLoop.Text = "Loop";
            this.chkLoop.UseVisualStyleBackColor = true;
            this.chkLoop.CheckedChanged += new System.EventHandler(this.chkLoop_CheckedChanged);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(458, 243);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(129, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(179, 251);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "ms";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Hex Text";
            // 
            // txtRecv
            // 
            this.txtRecv.Location = new System.Drawing.Point(6, 288);
            this.txtRecv.Multiline = true;
            this.txtRecv.Name = "txtRecv";
            this.txtRecv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRecv.Size = new System.Drawing.Size(581, 204);
            this.txtRecv.TabIndex = 0;
            // 
            // txtHexText
            // 
            this.txtHexText.Location = new System.Drawing.Point(6, 42);
            this.txtHexText.Multiline = true;
            this.txtHexText.Name = "txtHexText";
            this.txtHexText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHexText.Size = new System.Drawing.Size(581, 195);
            this.txtHexText.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(12, 394);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(213, 141);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 103);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(207, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "Web: http://www.camera-vendor.example";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(175, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "Email: info@camera-vendor.example";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Emoji", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(2, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 38);
            this.label8.TabIndex = 0;
            this.label8.Text = "CYROVIO";
            // 
            // label12
            // 
            this.label12.AllowDrop = true;
            this.label12.Location = new System.Drawing.Point(18, 208);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(207, 63);
            this.label12.TabIndex = 0;
            this.label12.Text = "***\r\nPlease reconnect after reboot the camera";
            // 
            // VISCAProtocolControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(850, 547);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox_Port);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_IP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Connect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "VISCAProtocolControl";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CYROVIO VISCA Protocol Control";
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Connect;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Port;

        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Button button_Home;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.Button button_Left;
        private System.Windows.Forms.Button button_Right;

        private System.Windows.Forms.Button buttonZoomVP;
        private System.Windows.Forms.Button buttonZoomVM;

        private System.Windows.Forms.Button buttonLRSet;
        private System.Windows.Forms.Button buttonPictureFlip;
        private System.Windows.Forms.Button buttonBacklightOn;
        private System.Windows.Forms.Button buttonPTZReset;
        private System.Windows.Forms.Button buttonFocusAuto;
        private System.Windows.Forms.Button btnFocusManual;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmboxTiltSpeed;
        private System.Windows.Forms.ComboBox cmboxPanSpeed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDownLeft;
        private System.Windows.Forms.Button btnDownRight;
        private System.Windows.Forms.Button btnUpRight;
        private System.Windows.Forms.Button btnUpLeft;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cmboxFocusSpeed;
        private System.Windows.Forms.ComboBox cmboxZoomSpeed;
        private System.Windows.Forms.Label lblFocusSpeed;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnFocusNear;
        private System.Windows.Forms.Button btnFocusFar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnResetPreset;
        private System.Windows.Forms.Button btnCallPreset;
        private System.Windows.Forms.Button btnSetPreset;
        private System.Windows.Forms.ComboBox cmboxPreset;
        private System.Windows.Forms.ComboBox cmboxCallSpeed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnBacklightOff;
        private System.Windows.Forms.Button btnFlipOff;
        private System.Windows.Forms.Button btnFlipHV;
        private System.Windows.Forms.Button btnMotionSyncOff;
        private System.Windows.Forms.Button btnMotionSyncOn;
        private System.Windows.Forms.TextBox txtDelay;
        private System.Windows.Forms.CheckBox chkLoop;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRecv;
        private System.Windows.Forms.TextBox txtHexText;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label12;

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
    }
}
