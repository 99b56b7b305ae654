/*
 * Controls a camera over a TCP socket by writing fixed byte commands and showing the bytes it
 * receives back. Button handlers look up a PTZCommand in PTZViscaCommandDict and write its bytes
 * to the socket. The speed combo boxes rebuild the speed-bearing entries of that table whenever
 * their selection changes, so the next press uses the new speed. Connecting replaces tcpClient and
 * starts a background thread that reads replies and appends them as hex to txtRecv through Invoke.
 * The Manual tab sends hex text typed by the user, either once or repeatedly on a pool thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace PTZControl
{
    public partial class VISCAProtocolControl : Form
    {
        /// <summary>
        /// Replaced by a new instance on each connect attempt. The send methods and the receive
        /// thread all read this field at the time they run, rather than keeping their own
        /// reference.
        /// </summary>
        TcpClient tcpClient = new TcpClient();

        /// <summary>
        /// Maps each command to the exact bytes written to the socket. Fixed entries are filled in
        /// Init. The speed setters replace the direction, zoom and focus arrays, so a send uses
        /// whichever array is current. A command with no entry makes SendCommandToCamera do
        /// nothing.
        /// </summary>
        Dictionary<PTZCommand, byte[]> PTZViscaCommandDict = new Dictionary<PTZCommand, byte[]>(); //PTZ控制的Byte[]

        bool isConnection;  //是否连接
        bool isBacklightOn;//是否背光补偿
        /// <summary>
        /// Set on the UI thread before the loop is queued and cleared by the pool thread when the
        /// loop ends. While it is set, a second loop cannot start.
        /// </summary>
        bool isLooping;  //是否循环发送

        public VISCAProtocolControl()
        {
            InitializeComponent();
            // Pan, tilt and call speeds offer the values 1 to 24. SetPanTiltCommands sends any
            // value above 20 as 20.
            for (int i = 0; i < 24; i++)
            {
                // The lists hold index + 1, so index 0 shows speed 1 and index 23 shows speed 24.
                cmboxPanSpeed.Items.Add(i + 1);
                cmboxTiltSpeed.Items.Add(i + 1);
                cmboxCallSpeed.Items.Add(i + 1);
            }

            // Index 14 is speed 15 for pan, tilt and call. Zoom and focus list 0 to 7, so for them
            // the index is the speed itself.
            cmboxPanSpeed.SelectedIndex = 14;
            cmboxZoomSpeed.SelectedIndex = 0;
            cmboxFocusSpeed.SelectedIndex = 0;
            cmboxTiltSpeed.SelectedIndex = 14;
            cmboxCallSpeed.SelectedIndex = 14;

            // Preset numbers 0 to 127. The index equals the number, which SetPreset writes into a
            // single byte.
            for (int i = 0; i < 128; i++)
            {
                cmboxPreset.Items.Add(i);
            }
            cmboxPreset.SelectedIndex = 0;
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {


            // Init runs here, after the constructor has chosen the default speeds, because it
            // reads those selections to build the speed-dependent entries.
            Init();
        }

        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a live connection is closed. Closing makes the blocking Receive in
                // GetCameraMessage throw, which ends that loop. Any error is ignored so it does
                // not stop the form from closing.
                if ((tcpClient.Client != null) && (tcpClient.Connected))
                {
                    tcpClient.Close();
                }
            }
            catch
            {
            }
        }

        private void connectBtn_Click(object sender, EventArgs e)
        {
            // The controls are disabled first, so they stay disabled if the disconnect happens or
            // the connect fails. A bad port string throws here, and the error is shown in a
            // message box, as ConnectToCamera does for the IP.
            ChangeUIStatus(false);
            // The click toggles. A live connection is closed and the backlight button colour and
            // flag are reset. Otherwise a new connection is opened to the typed address.
            if ((tcpClient.Client != null) && (tcpClient.Connected))
            {
                try
                {
                    tcpClient.Close();

                    buttonBacklightOn.BackColor = System.Drawing.SystemColors.Control;

                    isBacklightOn = false;
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    string ip = textBox_IP.Text.Trim();
                    int port = Convert.ToInt32(textBox_Port.Text.Trim());
                    // ConnectToCamera shows its own errors and returns false. Only the port
                    // conversion can reach the catch below.
                    isConnection = ConnectToCamera(ip, port);
                    if (isConnection)
                    {
                        ChangeUIStatus(true);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #region PTZ控制

        private void button_Home_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.Home);
        }

        /// <summary>
        /// Shared MouseUp for all eight direction buttons. Releasing any of them sends Stop, so the
        /// camera moves only while a button is held.
        /// </summary>
        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.Stop);
        }

        private void button_Right_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.Right);
        }

        private void button_Down_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.Down);
        }

        private void button_Left_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.Left);
        }

        private void button_Up_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.Up);
        }

        private void btnUpLeft_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.Upleft);
        }

        private void btnUpRight_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.Upright);

        }

        private void btnDownLeft_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.DownLeft);
        }

        private void btnDownRight_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.DownRight);
        }

        /// <summary>
        /// Shared by both zoom buttons. Releasing either one sends ZoomStop.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.ZoomStop);
        }

        private void buttonZoomSP_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.ZoomTeleStandard);
        }

        private void buttonZoomSM_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.ZoomWideStandard);
        }

        /// <summary>
        /// Uses the entry rebuilt by SetZoomVariable, so the current zoom speed selection applies.
        /// </summary>
        private void buttonZoomVP_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.ZoomTeleVariable);
        }

        private void buttonZoomVM_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.ZoomWideVariable);
        }

        private void buttonLRSet_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.FlipH);
        }

        private void buttonPictureFlip_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.FlipV);
        }

        private void buttonBacklight_Click(object sender, EventArgs e)
        {

            SendCommandToCamera(PTZCommand.BackLightOn);
        }

        private void buttonPTZReset_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.PTZReset);
        }

        private void buttonFocusAuto_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.AutoFocus);
        }


        /// <summary>
        /// This entry has been replaced by SetFocusVariable, so the speed-coded array is sent, not
        /// the fixed one written earlier in Init.
        /// </summary>
        private void btnFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.FocusFar);
        }

        private void btnFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.FocusNear);
        }

        private void btnFocusManual_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.ManualFocus);
        }


        /// <summary>
        /// Both focus buttons use this MouseUp. Releasing either one sends FocusStop.
        /// </summary>
        private void btnFocusFar_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommandToCamera(PTZCommand.FocusStop);
        }


        private void btnZoomPositionInquiry_Click(object sender, EventArgs e)
        {
            // Built from a hex string through Helper instead of the table. Any reply arrives
            // through GetCameraMessage and appears in txtRecv.
            byte[] cmd = Helper.HexStringToBytes(" 81 09 04 47 FF");
            SendCommandToCamera(cmd);
        }

        #endregion

        /// <summary>
        /// 初始化PTZ控制数据
        /// </summary>
        private void Init()
        {
            #region Visca Command

            // Fixed entries that no combo box changes. Every array starts with 0x81 and ends with
            // 0xFF. The speed setters and the preset methods build their arrays with the same
            // first and last bytes.
            PTZViscaCommandDict[PTZCommand.Home] = new byte[] { 0x81, 0x01, 0x06, 0x04, 0xFF };
            PTZViscaCommandDict[PTZCommand.PTZReset] = new byte[] { 0x81, 0x01, 0x06, 0x05, 0xFF };

            PTZViscaCommandDict[PTZCommand.ZoomStop] = new byte[] { 0x81, 0x01, 0x04, 0x07, 0x00, 0xFF };
            PTZViscaCommandDict[PTZCommand.ZoomTeleStandard] = new byte[] { 0x81, 0x01, 0x04, 0x07, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.ZoomWideStandard] = new byte[] { 0x81, 0x01, 0x04, 0x07, 0x03, 0xFF };
            PTZViscaCommandDict[PTZCommand.AutoFocus] = new byte[] { 0x81, 0x01, 0x04, 0x38, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.ManualFocus] = new byte[] { 0x81, 0x01, 0x04, 0x38, 0x03, 0xFF };
            // FocusNear and FocusFar are overwritten by SetFocusVariable at the end of Init. The
            // arrays actually sent therefore carry the focus speed, not these values.
            PTZViscaCommandDict[PTZCommand.FocusNear] = new byte[] { 0x81, 0x01, 0x04, 0x08, 0x03, 0xFF };
            PTZViscaCommandDict[PTZCommand.FocusFar] = new byte[] { 0x81, 0x01, 0x04, 0x08, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.FocusStop] = new byte[] { 0x81, 0x01, 0x04, 0x08, 0x00, 0xFF };

            PTZViscaCommandDict[PTZCommand.FlipH] = new byte[] { 0x81, 0x01, 0x04, 0xA4, 0x01, 0xFF };
            PTZViscaCommandDict[PTZCommand.FlipV] = new byte[] { 0x81, 0x01, 0x04, 0xA4, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.FlipHV] = new byte[] { 0x81, 0x01, 0x04, 0xA4, 0x03, 0xFF };
            PTZViscaCommandDict[PTZCommand.FlipOff] = new byte[] { 0x81, 0x01, 0x04, 0xA4, 0x00, 0xFF };

            PTZViscaCommandDict[PTZCommand.BackLightOn] = new byte[] { 0x81, 0x01, 0x04, 0x33, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.BackLightOff] = new byte[] { 0x81, 0x01, 0x04, 0x33, 0x03, 0xFF };


            PTZViscaCommandDict[PTZCommand.MotionSyncOn] = new byte[] { 0x81, 0x0A, 0x11, 0x13, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.MotionSyncOff] = new byte[] { 0x81, 0x0A, 0x11, 0x13, 0x03, 0xFF };

            PTZViscaCommandDict[PTZCommand.PowerOn] = new byte[] { 0x81, 0x01, 0x04, 0x00, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.PowerOff] = new byte[] { 0x81, 0x01, 0x04, 0x00, 0x03, 0xFF };


            #endregion

            //设置默认的控制速度
            SetPanTiltCommands(cmboxPanSpeed.SelectedIndex + 1, cmboxTiltSpeed.SelectedIndex + 1);

            // Zoom and focus pass the index itself, while pan and tilt add one. This matches the
            // list contents, 0 to 7 and 1 to 24.
            SetZoomVariable(cmboxZoomSpeed.SelectedIndex);
            SetFocusVariable(cmboxFocusSpeed.SelectedIndex);

        }

        /// <summary>
        /// 根据Pan和Tilt速度设置PTZViscaCommandDict
        /// </summary>
        private void SetPanTiltCommands(int panSpeed, int tiltSpeed)
        {
            // Both speeds are clamped to 1..20 before Convert.ToByte. Index 22 gives 23, which is
            // sent as 20. An unselected box (index -1) gives 0, which is sent as 1.
            if (panSpeed > 20)
            {
                panSpeed = 20;
            }
            if (panSpeed < 1)
            {
                panSpeed = 1;
            }
            if (tiltSpeed > 20)
            {
                tiltSpeed = 20;
            }
            if (tiltSpeed < 1)
            {
                tiltSpeed = 1;
            }
            // All nine direction arrays share the same leading bytes and differ only in the two
            // bytes before 0xFF. Stop (03 03) also carries both speeds, so it is rebuilt along
            // with them.
            PTZViscaCommandDict[PTZCommand.Up] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x03, 0x01, 0xFF };
            PTZViscaCommandDict[PTZCommand.Down] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x03, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.Left] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x01, 0x03, 0xFF };
            PTZViscaCommandDict[PTZCommand.Right] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x02, 0x03, 0xFF };
            PTZViscaCommandDict[PTZCommand.Stop] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x03, 0x03, 0xFF };
            PTZViscaCommandDict[PTZCommand.Upleft] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x01, 0x01, 0xFF };
            PTZViscaCommandDict[PTZCommand.Upright] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x02, 0x01, 0xFF };
            PTZViscaCommandDict[PTZCommand.DownLeft] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x01, 0x02, 0xFF };
            PTZViscaCommandDict[PTZCommand.DownRight] = new byte[] { 0x81, 0x01, 0x06, 0x01, Convert.ToByte(panSpeed), Convert.ToByte(tiltSpeed), 0x02, 0x02, 0xFF };
        }


        /// <summary>
        /// 根据是否扩大变焦倍数来设置变焦命令
        /// </summary>
        private void SetZoomVariable(int speed)
        {
            // Clamped to 0..7 so that the hex string built below stays one byte. Without the
            // clamp, 12 would give "212", which is 530 and makes Convert.ToByte throw.
            if (speed > 7)
            {
                speed = 7;
            }
            if (speed < 0)
            {
                speed = 0;
            }

            // The speed becomes the low hex digit after a fixed high digit. Speed 5 gives "25",
            // which is 0x25, for tele, and "35", which is 0x35, for wide.
            PTZViscaCommandDict[PTZCommand.ZoomTeleVariable] = new byte[] { 0x81, 0x01, 0x04, 0x07, Convert.ToByte("2" + speed, 16), 0xFF };
            PTZViscaCommandDict[PTZCommand.ZoomWideVariable] = new byte[] { 0x81, 0x01, 0x04, 0x07, Convert.ToByte("3" + speed, 16), 0xFF };
        }


        private void SetFocusVariable(int speed)
        {
            if (speed > 7)
            {
                speed = 7;
            }
            if (speed < 0)
            {
                speed = 0;
            }

            // Same encoding as zoom. Speed 3 gives 0x23 for far and 0x33 for near.
            PTZViscaCommandDict[PTZCommand.FocusFar] = new byte[] { 0x81, 0x01, 0x04, 0x08, Convert.ToByte("2" + speed, 16), 0xFF };
            PTZViscaCommandDict[PTZCommand.FocusNear] = new byte[] { 0x81, 0x01, 0x04, 0x08, Convert.ToByte("3" + speed, 16), 0xFF };
        }



        /// <summary>
        /// 设置预置位
        /// </summary>
        public void SetPreset(int preset)
        {
            // The preset number goes into the sixth byte. Set, call and clear differ only in the
            // fifth byte: 01, 02 and 00. Convert.ToByte throws for numbers outside 0..255, and
            // that throw happens before SendCommandToCamera's catch.
            byte[] cmd = new byte[] { 0x81, 0x01, 0x04, 0x3F, 0x01, Convert.ToByte(preset), 0xFF };
            SendCommandToCamera(cmd);
        }

        public void CallPreset(int preset)
        {
            // Same layout as SetPreset, with 02 in the fifth byte. The array is built here rather
            // than taken from the table.
            byte[] cmd = new byte[] { 0x81, 0x01, 0x04, 0x3F, 0x02, Convert.ToByte(preset), 0xFF };
            SendCommandToCamera(cmd);
        }

        public void ResetPreset(int preset)
        {
            byte[] cmd = new byte[] { 0x81, 0x01, 0x04, 0x3F, 0x00, Convert.ToByte(preset), 0xFF };
            SendCommandToCamera(cmd);
        }

        /// <summary>
        /// 设置变焦大小值，根据不同倍数转换成不同的值
        /// </summary>
        private void SetZoomDirect(int p, int q, int r, int s)
        {
            // This method stores the command but does not send it. The four values fill bytes five
            // to eight of the ZoomDirect entry, each as a whole byte. The command has no table
            // entry until this runs.
            PTZViscaCommandDict[PTZCommand.ZoomDirect] = new byte[] { 0x81, 0x01, 0x04, 0x47, Convert.ToByte(p), Convert.ToByte(q), Convert.ToByte(r), Convert.ToByte(s), 0xFF };
        }

        #region 网络操作

        /// <summary>
        /// 连接云台
        /// </summary>
        private bool ConnectToCamera(string ip, int port)
        {
            try
            {
                // Any previous client is closed and replaced. An IP string that fails to parse
                // throws, and the error is shown in the message box.
                tcpClient.Close();
                tcpClient = new TcpClient();

                // Connect is synchronous, so the UI thread waits here until the connection
                // succeeds or fails.
                tcpClient.Connect(IPAddress.Parse(ip), port);

                // The reader thread starts only after Connect succeeds. As a background thread, it
                // does not keep the process alive after the form closes.
                Thread th = new Thread(GetCameraMessage);

                th.IsBackground = true;

                th.Start();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }



        private void GetCameraMessage()
        {
            try
            {
                // Runs until the socket disconnects, Receive throws, or a zero-length read shows
                // that the camera closed the connection.
                while ((tcpClient.Client != null) && (tcpClient.Connected))
                {
                    try
                    {
                        // Each read gets a fresh 1024-byte buffer, and only the first rlength
                        // bytes are converted. Each chunk the socket delivers becomes one line,
                        // which need not match one camera reply.
                        byte[] buffer = new byte[1024];
                        int rlength = tcpClient.Client.Receive(buffer);
                        if (rlength > 0)
                        {
                            string message = Helper.ToHexString(buffer, rlength);
                            // Invoke waits until the UI thread has appended the line. If the form
                            // is gone, Invoke throws, and the inner catch turns that into a break.
                            this.Invoke(new Action(() =>
                            {
                                txtRecv.Text += message + "\r\n";
                                txtRecv.SelectionStart = txtRecv.Text.Length;
                            }));
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch
                    {
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        private void SendCommandToCamera(PTZCommand command)
        {
            try
            {
                // A missing entry, a null Client or a closed socket all throw here and are
                // swallowed. A press while disconnected therefore does nothing visible.
                byte[] buffer = PTZViscaCommandDict[command];
                tcpClient.Client.Send(buffer, 0, buffer.Length, SocketFlags.None);
            }
            catch
            {
            }
        }


        private void SendCommandToCamera(byte[] buffer)
        {
            try
            {
                // Sends bytes built by the caller, such as preset or manual hex commands. Failures
                // are swallowed the same way as in the table-based overload.
                tcpClient.Client.Send(buffer, 0, buffer.Length, SocketFlags.None);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// 改变UI界面状态
        /// </summary>
        private void ChangeUIStatus(bool bConnected)
        {
            button_Up.Enabled = button_Down.Enabled = button_Left.Enabled = button_Right.Enabled = button_Home.Enabled = bConnected;
            buttonZoomVP.Enabled = buttonZoomVM.Enabled = bConnected;
            buttonLRSet.Enabled = buttonPictureFlip.Enabled = buttonBacklightOn.Enabled = buttonPTZReset.Enabled = buttonFocusAuto.Enabled = bConnected;
            btnFocusFar.Enabled = btnFocusManual.Enabled = btnFocusNear.Enabled = bConnected;
            // The address boxes take the opposite state, so the target cannot be edited while
            // connected.
            textBox_IP.Enabled = textBox_Port.Enabled = !bConnected;

            // tabControl1 starts disabled in the designer, so nothing on the PTZ or Manual tabs
            // can be used until a connect succeeds.
            tabControl1.Enabled = bConnected;
            // The same button connects and disconnects, and its text shows which the next click
            // will do.
            button_Connect.Text = bConnected ? "Disconnect" : "Connect";
        }

        private void cmboxZoomSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetZoomVariable(cmboxZoomSpeed.SelectedIndex);
        }

        private void cmboxPanSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pan and tilt are always rebuilt together, so both speeds are read here. The tilt
            // combo box shares this handler.
            SetPanTiltCommands(cmboxPanSpeed.SelectedIndex + 1, cmboxTiltSpeed.SelectedIndex + 1);
        }

        private void cmboxFocusSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFocusVariable(cmboxFocusSpeed.SelectedIndex);
        }

        private void btnBacklightOff_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.BackLightOff);
        }

        private void btnFlipHV_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.FlipHV);
        }

        private void btnFlipOff_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.FlipOff);
        }

        private void btnSetPreset_Click(object sender, EventArgs e)
        {
            // The combo box index is the preset number, 0 to 127.
            SetPreset(cmboxPreset.SelectedIndex);
        }

        private void btnCallPreset_Click(object sender, EventArgs e)
        {
            // Call and clear open FormPreset as a modal dialog, passing this form and a mode. Set
            // uses the combo box on this form directly.
            FormPreset form = new FormPreset(this, PresetMode.Call);
            form.ShowDialog();
        }

        private void btnResetPreset_Click(object sender, EventArgs e)
        {
            FormPreset form = new FormPreset(this, PresetMode.Clear);
            form.ShowDialog();
        }

        private void btnMotionSyncOn_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.MotionSyncOn);
        }

        private void btnMotionSyncOff_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.MotionSyncOff);
        }

        private void btnPwrOn_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.PowerOn);
        }

        private void btnPwrOff_Click(object sender, EventArgs e)
        {
            SendCommandToCamera(PTZCommand.PowerOff);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Whitespace-only text sends nothing, in either mode.
            if (string.IsNullOrWhiteSpace(txtHexText.Text.Trim())) return;
            if (chkLoop.Checked)
            {
                // The loop runs on a pool thread until Loop is unchecked. A Send click while a
                // loop runs starts no other one.
                if (isLooping) return;
                isLooping = true;
                // The loop runs on a worker thread because it sleeps between sends. isLooping is
                // cleared after the try, whether the loop ends normally or through the catch, so a
                // later Send can start a new loop.
                ThreadPool.QueueUserWorkItem((param) =>
                {
                    try
                    {
                        // The check box and text boxes belong to the UI thread, so they are read
                        // through Invoke. The hex text is re-read every pass, so edits apply to
                        // the next send.
                        while ((bool)Invoke(new Func<bool>(() => chkLoop.Checked)))
                        {
                            SendCommandToCamera(Helper.HexStringToBytes((string)Invoke(new Func<string>(() => txtHexText.Text.Trim()))));
                            // TryParse sets delay to 0 when it fails, so this starting value alone
                            // would not survive a bad entry, and the line below has to restore it.
                            // Example: "250" waits 250 ms.
                            int delay = 1000;
                            // An empty, invalid or negative delay keeps the initial 1000.
                            if (!int.TryParse((string)Invoke(new Func<string>(() => txtDelay.Text)), out delay) || delay < 0)
                            {
                                delay = 1000;
                            }
                            // The check box is read only between sleeps. Unchecking Loop stops
                            // sending after the current wait, up to one full delay later.
                            Thread.Sleep(delay);
                        }
                    }
                    catch
                    {
                        // A closed form, or hex text that no longer parses, ends the loop.
                    }
                    isLooping = false;
                });
            }
            else
            {
                SendCommandToCamera(Helper.HexStringToBytes(txtHexText.Text.Trim()));
            }
        }

        private void chkLoop_CheckedChanged(object sender, EventArgs e)
        {
            // The delay box can be edited only while Loop is checked. The loop reads it on every
            // pass, so a change applies to the next wait.
            txtDelay.Enabled = chkLoop.Checked;
        }

    }
}
