/*
 * Tests the PTZ sample form end to end by reading the Trace output written by the form and by the
 * stub camera. The test class is itself a TraceListener, registered in the constructor, so every
 * line traced during a test lands in its own StringBuilder. xUnit builds a new instance for each
 * test, so these buffers never mix. Tests that move the camera first connect and then choose a
 * model, because the stub refuses PTZ until a model is chosen.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Bosch.Samples.PtzControl;
using Xunit;

namespace PTZControl.Tests
{
    /// <summary>
    /// Drives MainForm with its VideoInputControl and reads the Trace lines of the form and the camera.
    /// </summary>
    public class PtzControlSampleTests : TraceListener
    {
        readonly StringBuilder trace = new StringBuilder();
        readonly FormDriver driver = new FormDriver(new MainForm());

        public override void Write(string message)
        {
            trace.Append(message);
        }

        public override void WriteLine(string message)
        {
            trace.AppendLine(message);
        }

        public PtzControlSampleTests()
        {
            Trace.Listeners.Add(this);
        }

        protected override void Dispose(bool disposing)
        {
            // The listener list is global, so without this removal later tests would keep writing
            // into this disposed instance.
            Trace.Listeners.Remove(this);
            driver.Dispose();
            base.Dispose(disposing);
        }

        string Connect(string address)
        {
            driver.Find<TextBox>("textBoxAddress").Text = address;
            driver.Click("buttonConnect");
            // Returns the state label as the click left it: "Connected" for a good address,
            // "Failed: ..." for a bad one.
            return driver.Find<Label>("labelState").Text;
        }

        void ChooseModel()
        {
            // Index 0 is "Dome", the first of the stub's ModelNames, so the stub becomes
            // controllable.
            driver.Find<ComboBox>("comboBoxModel").SelectedIndex = 0;
        }

        void AssertTraced(string line)
        {
            // The appended newline anchors the end of the match to a whole traced line, so a
            // longer line that merely begins with the expected text does not pass; the start is
            // not anchored.
            Assert.Contains(line + Environment.NewLine, trace.ToString());
        }

        [Fact]
        public void ConnectAndDisconnectShowTheConnectionState()
        {
            Assert.Equal("Connected", Connect("127.0.0.1"));
            Assert.Equal("Disconnect", driver.Find<Button>("buttonConnect").Text);
            AssertTraced("camera: Connect(127.0.0.1)");
            Assert.True(trace.ToString().IndexOf("ConnectionState: Connecting") < trace.ToString().IndexOf("ConnectionState: Connected"));

            driver.Click("buttonConnect");
            Assert.Equal("Disconnected", driver.Find<Label>("labelState").Text);
            AssertTraced("camera: Disconnect()");
            Assert.True(trace.ToString().IndexOf("ConnectionState: Disconnecting") < trace.ToString().IndexOf("ConnectionState: Disconnected"));
        }

        [Fact]
        public void BadOrEmptyAddressEndsInFailed()
        {
            // An empty address and a non-numeric one both fail before reaching the camera, and the
            // button keeps offering Connect.
            Assert.StartsWith("Failed: ", Connect(""));
            Assert.StartsWith("Failed: ", Connect("camera"));
            Assert.Equal("Connect", driver.Find<Button>("buttonConnect").Text);
            Assert.DoesNotContain("camera: Connect", trace.ToString());
        }

        [Fact]
        public void VideoInputIsShownInThePictureArea()
        {
            Connect("127.0.0.1");
            Control picture = Assert.Single(driver.Find<Panel>("panelMain").Controls.Cast<Control>());
            Assert.IsType<Bosch.VideoSDK.AxCameoLib.AxCameo>(picture);
            Assert.Equal(DockStyle.Fill, picture.Dock);
        }

        [Fact]
        public void ModelsAreListedAndChoosingOneMakesTheCameraControllable()
        {
            Connect("127.0.0.1");
            ComboBox models = driver.Find<ComboBox>("comboBoxModel");
            Assert.Equal(new[] { "Dome", "Pan/Tilt Head" }, models.Items.Cast<string>());
            ChooseModel();
            AssertTraced("camera: SetController(Dome, , 1), controllable: True");
            Assert.Contains("CameraController.IsControllable : True", trace.ToString());
        }

        [Fact]
        public void PresetsSetAndGoTo()
        {
            Connect("127.0.0.1");
            NumericUpDown preset = driver.Find<NumericUpDown>("numericUpDownPreset");
            // Before a model is chosen the stub camera is not controllable, so the form refuses
            // Goto and never calls GotoPreset.
            driver.Click("buttonGoto");
            Assert.Contains("CameraController is not controllable", trace.ToString());
            Assert.DoesNotContain("camera: GotoPreset", trace.ToString());

            ChooseModel();
            // Zoom-in is held, so the stub's last position is the zoom command PTZ(0, 0, 15) when
            // SetPreset stores it.
            driver.Press("buttonZoomIn");
            preset.Value = 8;
            driver.Click("buttonSet");
            AssertTraced("camera: SetPreset(8) = PTZ(0, 0, 15, ptzNormalized)");
            // Releasing sends 0, 0, 0, so the following GotoPreset can only show 15 by restoring
            // the stored position.
            driver.Release("buttonZoomIn");
            driver.Click("buttonGoto");
            AssertTraced("camera: GotoPreset(8) = PTZ(0, 0, 15, ptzNormalized)");

            preset.Value = 2;
            driver.Click("buttonGoto");
            // Preset 2 was never set, so the stub throws ArgumentException and the form traces its
            // message after "Operation failed: ".
            Assert.Contains("Operation failed: Preset 2 is not set.", trace.ToString());
        }

        [Fact]
        public void PadPansAndTiltsByThePressPointAndZoomsScaledByFifteen()
        {
            Connect("127.0.0.1");
            ChooseModel();
            // The pad is 140 x 140: its centre is (70, 70), right and up are positive.
            driver.Press("pictureBoxPad", 105, 0);
            // Press at (105, 0): pan is (105 - 70) * 100 / 70 = 50 and tilt is (70 - 0) * 100 / 70
            // = 100.
            AssertTraced("camera: PTZ(50, 100, 0, ptzNormalized)");
            driver.Release("pictureBoxPad");
            AssertTraced("camera: PTZ(0, 0, 0, ptzNormalized)");
            driver.Press("pictureBoxPad", 0, 105);
            // Press at (0, 105): pan is -70 * 100 / 70 = -100 and tilt is -35 * 100 / 70 = -50.
            // Pressing again without a release simply sends the new values.
            AssertTraced("camera: PTZ(-100, -50, 0, ptzNormalized)");
            driver.Press("buttonZoomOut");
            // The control raises zoom -1, and the camera receives -15.
            AssertTraced("camera: PTZ(0, 0, -15, ptzNormalized)");
        }

        [Fact]
        public void ManualPtzInNormalizedAndAbsoluteRangesAndStop()
        {
            Connect("127.0.0.1");
            ChooseModel();
            driver.Find<TabControl>("tabControlPtzControls").SelectedIndex = 1;
            NumericUpDown pan = driver.Find<NumericUpDown>("numericUpDownPan");
            NumericUpDown tilt = driver.Find<NumericUpDown>("numericUpDownTilt");
            pan.Value = -100;
            tilt.Value = 100;
            driver.Find<NumericUpDown>("numericUpDownZoom").Value = 0;
            driver.Click("buttonPTZ");
            AssertTraced("camera: PTZ(-100, 100, 0, ptzNormalized)");
            Assert.Equal(-100, pan.Minimum);

            // Absolute mode takes its bounds from the camera, not the control's own defaults.
            driver.Find<RadioButton>("radioButtonMode2").Checked = true;
            Assert.Equal("-3600 .. 3600", driver.Find<Label>("labelPanDesc").Text);
            Assert.Equal("-900 .. 900", driver.Find<Label>("labelTiltDesc").Text);
            Assert.Equal(3600, pan.Maximum);
            Assert.Equal(-900, tilt.Minimum);
            // The bounds are inclusive: the stub's extremes, 3600 and -900, are accepted and sent
            // unchanged.
            pan.Value = 3600;
            tilt.Value = -900;
            driver.Click("buttonPTZ");
            AssertTraced("camera: PTZ(3600, -900, 0, ptzAbsolute)");

            driver.Click("buttonStop");
            // Stop sends zeros in normalized mode, even while absolute mode is selected.
            AssertTraced("camera: PTZ(0, 0, 0, ptzNormalized)");
        }
    }
}
