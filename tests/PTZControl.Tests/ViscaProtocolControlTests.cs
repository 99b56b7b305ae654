/*
 * Tests VISCAProtocolControl against a loopback TcpListener that plays the camera. The constructor
 * types the listener's address into the form. Connect clicks the form's button and accepts the
 * form's socket, and Next then reads one packet at a time, so each assertion compares one whole
 * packet as spaced upper-case hex. Held buttons must send a move packet on press and a stop packet
 * on release. Dialogs opened by a click are worked from a timer that ticks inside their modal
 * loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PTZControl.Tests
{
    /// <summary>
    /// Drives the VISCA form against a TcpListener that plays the camera and reads what it is sent.
    /// </summary>
    public class ViscaProtocolControlTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which the constructor reads back from
        /// LocalEndpoint.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly FormDriver driver = new FormDriver(new VISCAProtocolControl());
        Socket camera;

        public ViscaProtocolControlTests()
        {
            listener.Start();
            driver.Find<TextBox>("textBox_IP").Text = "127.0.0.1";
            driver.Find<TextBox>("textBox_Port").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
        }

        void Connect()
        {
            driver.Click("button_Connect");
            // The listener is already started, so the form's connection waits in its backlog
            // during the click and AcceptSocket returns it at once.
            camera = listener.AcceptSocket();
            camera.ReceiveTimeout = 5000;
        }

        /// <summary>
        /// The next packet the camera receives, up to and including FF, as hex. The message loop
        /// runs while it waits, as the form's loop reads its controls through it.
        /// </summary>
        string Next()
        {
            List<byte> packet = new List<byte>();
            byte[] one = new byte[1];
            // A packet ends at the first FF; reading one byte at a time leaves any following
            // packet in the socket for the next call.
            while (packet.Count == 0 || packet.Last() != 0xFF)
            {
                FormDriver.WaitFor(() => camera.Available > 0);
                Assert.Equal(1, camera.Receive(one));
                packet.Add(one[0]);
            }
            return BitConverter.ToString(packet.ToArray()).Replace("-", " ");
        }

        void Hold(string button, string sentOnPress, string sentOnRelease)
        {
            driver.Press(button);
            Assert.Equal(sentOnPress, Next());
            driver.Release(button);
            Assert.Equal(sentOnRelease, Next());
        }

        void ClickSends(string button, string sent)
        {
            driver.Click(button);
            Assert.Equal(sent, Next());
        }

        [Fact]
        public void ConnectAndDisconnectWithTypedAddress()
        {
            Connect();
            Assert.Equal("Disconnect", driver.Find<Button>("button_Connect").Text);
            Assert.True(driver.Find<TabControl>("tabControl1").Enabled);

            driver.Click("button_Connect");
            Assert.Equal("Connect", driver.Find<Button>("button_Connect").Text);
            Assert.False(driver.Find<TabControl>("tabControl1").Enabled);
            // Receive returning 0 means the form has shut its end of the connection.
            Assert.Equal(0, camera.Receive(new byte[1]));
        }

        [Fact]
        public void PortThatIsNotANumberLeavesTheFormDisconnected()
        {
            driver.Find<TextBox>("textBox_Port").Text = "port";
            // A non-numeric port opens a dialog, which is closed here; the form never connects, so
            // nothing is pending at the listener.
            ClickOpeningDialog("button_Connect", dialog => dialog.Close());
            Assert.Equal("Connect", driver.Find<Button>("button_Connect").Text);
            Assert.False(driver.Find<TabControl>("tabControl1").Enabled);
            Assert.False(listener.Pending());
        }

        [Fact]
        public void PanTiltInEightDirectionsAtChosenSpeedStopsOnRelease()
        {
            Connect();
            // Pan/tilt packets differ in the two bytes before FF. Up 03 01 and Down 03 02, against
            // Left 01 03 and Right 02 03, show that the first byte is horizontal and the second
            // vertical, with 03 meaning no motion. 0F 0F are the speeds at the default choice.
            const string stop = "81 01 06 01 0F 0F 03 03 FF";
            Hold("button_Up", "81 01 06 01 0F 0F 03 01 FF", stop);
            Hold("button_Down", "81 01 06 01 0F 0F 03 02 FF", stop);
            Hold("button_Left", "81 01 06 01 0F 0F 01 03 FF", stop);
            Hold("button_Right", "81 01 06 01 0F 0F 02 03 FF", stop);
            Hold("btnUpLeft", "81 01 06 01 0F 0F 01 01 FF", stop);
            Hold("btnUpRight", "81 01 06 01 0F 0F 02 01 FF", stop);
            Hold("btnDownLeft", "81 01 06 01 0F 0F 01 02 FF", stop);
            Hold("btnDownRight", "81 01 06 01 0F 0F 02 02 FF", stop);

            driver.Find<ComboBox>("cmboxPanSpeed").SelectedIndex = 2;
            // Pan speed index 2 puts 03 in the first speed byte, one more than the index, and the
            // stop packet keeps the speeds.
            Hold("button_Up", "81 01 06 01 03 0F 03 01 FF", "81 01 06 01 03 0F 03 03 FF");
        }

        [Fact]
        public void PanTiltSpeedsAboveTwentyAreSentAsTwenty()
        {
            Connect();
            driver.Find<ComboBox>("cmboxTiltSpeed").SelectedIndex = 23;
            driver.Find<ComboBox>("cmboxPanSpeed").SelectedIndex = 23;
            // Index 23 would give 24, which is above 20, so both speeds go out as 14 hex, which is
            // 20.
            Hold("button_Left", "81 01 06 01 14 14 01 03 FF", "81 01 06 01 14 14 03 03 FF");
        }

        [Fact]
        public void HomeAndReset()
        {
            Connect();
            ClickSends("button_Home", "81 01 06 04 FF");
            ClickSends("buttonPTZReset", "81 01 06 05 FF");
        }

        [Fact]
        public void ZoomAtChosenSpeedStopsOnRelease()
        {
            Connect();
            // Zoom sends 2 plus the speed digit for tele and 3 plus it for wide, and 00 to stop:
            // the default gives 20, and index 7 gives 27 and 37.
            Hold("buttonZoomVP", "81 01 04 07 20 FF", "81 01 04 07 00 FF");
            driver.Find<ComboBox>("cmboxZoomSpeed").SelectedIndex = 7;
            Hold("buttonZoomVP", "81 01 04 07 27 FF", "81 01 04 07 00 FF");
            Hold("buttonZoomVM", "81 01 04 07 37 FF", "81 01 04 07 00 FF");
        }

        [Fact]
        public void FocusModesAndFocusAtChosenSpeedStopsOnRelease()
        {
            Connect();
            ClickSends("buttonFocusAuto", "81 01 04 38 02 FF");
            ClickSends("btnFocusManual", "81 01 04 38 03 FF");
            // Focus follows the zoom pattern in its own byte, 08: far is 2p, near is 3p and stop
            // is 00.
            Hold("btnFocusFar", "81 01 04 08 20 FF", "81 01 04 08 00 FF");
            driver.Find<ComboBox>("cmboxFocusSpeed").SelectedIndex = 7;
            Hold("btnFocusFar", "81 01 04 08 27 FF", "81 01 04 08 00 FF");
            Hold("btnFocusNear", "81 01 04 08 37 FF", "81 01 04 08 00 FF");
        }

        [Fact]
        public void ImageFlip()
        {
            Connect();
            ClickSends("buttonLRSet", "81 01 04 A4 01 FF");
            ClickSends("buttonPictureFlip", "81 01 04 A4 02 FF");
            ClickSends("btnFlipHV", "81 01 04 A4 03 FF");
            ClickSends("btnFlipOff", "81 01 04 A4 00 FF");
        }

        [Fact]
        public void BacklightOnAndOff()
        {
            Connect();
            ClickSends("buttonBacklightOn", "81 01 04 33 02 FF");
            ClickSends("btnBacklightOff", "81 01 04 33 03 FF");
        }

        [Fact]
        public void MotionSyncOnAndOff()
        {
            Connect();
            ClickSends("btnMotionSyncOn", "81 0A 11 13 02 FF");
            ClickSends("btnMotionSyncOff", "81 0A 11 13 03 FF");
        }

        /// <summary>
        /// Clicks the button and works the dialog that it opens, once the dialog is up.
        /// </summary>
        void ClickOpeningDialog(string button, Action<Form> work)
        {
            // Click does not return while a modal dialog is open, so the dialog is found from a
            // Windows Forms timer, whose ticks run on the UI thread inside that dialog's message
            // loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != driver.Form);
                if (dialog != null)
                {
                    // Stopped before work runs, so later ticks cannot enter it again while it is
                    // still running.
                    timer.Stop();
                    work(dialog);
                }
            };
            timer.Start();
            driver.Click(button);
            timer.Dispose();
        }

        /// <summary>
        /// Clicks a preset button in the dialog that the button opens.
        /// </summary>
        void ChooseInPresetDialog(string button, string preset, string title)
        {
            ClickOpeningDialog(button, dialog =>
            {
                Assert.Equal(title, dialog.Text);
                // PerformClick runs FormPreset's handler, which sends the packet and closes the
                // dialog, letting Click return.
                dialog.Controls.Find("flowLayoutPanelPresets", true)[0].Controls
                    .Cast<Button>().Single(b => b.Text == preset).PerformClick();
            });
        }

        [Fact]
        public void PresetsSetCallAndClear()
        {
            Connect();
            driver.Find<ComboBox>("cmboxPreset").SelectedIndex = 5;
            // The preset number is the sixth byte: index 5 sets 05, 127 calls 7F and 7 clears 07.
            // The fifth byte picks set 01, call 02 or clear 00.
            ClickSends("btnSetPreset", "81 01 04 3F 01 05 FF");

            ChooseInPresetDialog("btnCallPreset", "127", "Call Preset");
            Assert.Equal("81 01 04 3F 02 7F FF", Next());
            ChooseInPresetDialog("btnResetPreset", "7", "Clear Preset");
            Assert.Equal("81 01 04 3F 00 07 FF", Next());
        }

        [Fact]
        public void ManualHexIsSentAndRepliesAreShown()
        {
            Connect();
            driver.Find<TabControl>("tabControl1").SelectedIndex = 1;
            TextBox hexText = driver.Find<TextBox>("txtHexText");
            // Blank text sends nothing, so the first packet read is the one typed next.
            hexText.Text = "  ";
            driver.Click("btnSend");
            hexText.Text = "81 01 06 04 FF\r\n81090447ff";
            driver.Click("btnSend");
            Assert.Equal("81 01 06 04 FF", Next());
            Assert.Equal("81 09 04 47 FF", Next());

            camera.Send(new byte[] { 0x90, 0x41, 0xFF });
            Thread.Sleep(300);
            // These six bytes are sent in one go and appear on a single line, while the earlier
            // three-byte send has its own line: the form shows each chunk as read, not each
            // packet.
            camera.Send(new byte[] { 0x90, 0x41, 0xFF, 0x90, 0x51, 0xFF });
            TextBox received = driver.Find<TextBox>("txtRecv");
            // The first line, "90 41 FF" and CRLF, is 10 characters, so waiting for more means the
            // second has begun to show.
            FormDriver.WaitFor(() => received.Text.Length > 10);
            Assert.Equal("90 41 FF\r\n90 41 FF 90 51 FF\r\n", received.Text);

            // The camera closes the connection: the reader thread ends instead of spinning.
            camera.Close();
            Thread.Sleep(200);
            TimeSpan busy = Process.GetCurrentProcess().TotalProcessorTime;
            Thread.Sleep(500);
            // Over 500 ms of wall time the process may use under 250 ms of processor time, which a
            // thread retrying reads on a closed socket would exceed.
            Assert.True(Process.GetCurrentProcess().TotalProcessorTime - busy < TimeSpan.FromMilliseconds(250));
        }

        [Fact]
        public void LoopSendsAgainAndAgainUntilUnchecked()
        {
            Connect();
            driver.Find<TabControl>("tabControl1").SelectedIndex = 1;
            driver.Find<TextBox>("txtHexText").Text = "81 01 06 04 FF";
            driver.Find<TextBox>("txtDelay").Text = "20";
            CheckBox loop = driver.Find<CheckBox>("chkLoop");
            loop.Checked = true;
            driver.Click("btnSend");
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal("81 01 06 04 FF", Next());
            }

            loop.Checked = false;
            // The first pump lets out any send already due; the arrived bytes are drained, and a
            // second quiet pump shows that the loop has stopped.
            FormDriver.Pump(200);
            camera.Receive(new byte[camera.Available]);
            FormDriver.Pump(200);
            Assert.Equal(0, camera.Available);

            // An empty delay keeps the initial 1000 ms instead of sending without a pause.
            driver.Find<TextBox>("txtDelay").Text = "";
            loop.Checked = true;
            driver.Click("btnSend");
            Assert.Equal("81 01 06 04 FF", Next());
            // A second packet within these 300 ms would mean no pause was kept.
            FormDriver.Pump(300);
            Assert.Equal(0, camera.Available);
            loop.Checked = false;
        }

        public void Dispose()
        {
            driver.Dispose();
            camera?.Close();
            listener.Stop();
        }
    }
}
