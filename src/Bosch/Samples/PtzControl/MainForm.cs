#region Using directives

using System;
using System.Diagnostics;
using System.Windows.Forms;
using Bosch.VideoSDK;

#endregion

namespace Bosch.Samples.PtzControl
{
    /// <summary>
    /// Connects to a device by its address and shows its first video input.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Fields

        private ConnectionState connectionState;
        private Device device = null;

        #endregion

        #region Constructors / Destructors

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void SetConnectionState(ConnectionState state, string message)
        {
            connectionState = state;
            labelState.Text = (message == null) ? state.ToString() : $"{state}: {message}";
            buttonConnect.Text = (state == ConnectionState.Connected) ? "Disconnect" : "Connect";
            Trace.TraceInformation("ConnectionState: {0}", labelState.Text);
        }

        /// <summary>
        /// Event Click of the buttonConnect component is raised.
        /// Connect to the device, or disconnect from it.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (connectionState == ConnectionState.Connected)
            {
                SetConnectionState(ConnectionState.Disconnecting, null);
                device.Disconnect();
                device = null;
                SetConnectionState(ConnectionState.Disconnected, null);
                return;
            }

            SetConnectionState(ConnectionState.Connecting, null);
            try
            {
                device = DeviceConnector.Connect(textBoxAddress.Text.Trim());
                SetConnectionState(ConnectionState.Connected, null);
                videoInputControl.SetVideoInput(device.VideoInputs[0]);
            }
            catch (Exception ex)
            {
                SetConnectionState(ConnectionState.Failed, ex.Message);
            }
        }

        #endregion
    }
}
