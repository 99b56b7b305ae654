#region Using directives

using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Diagnostics;
using Bosch.VideoSDK;
using Bosch.VideoSDK.Configuration;
using System.Windows.Forms;
using Bosch.VideoSDK.Live;

#endregion

namespace Bosch.Samples.PtzControl
{
    /// <summary>
    /// Implementation of an VideoInput component control that displays the live
    /// stream of a video input and controls the pan, tilt, zoom and presets of its camera.
    /// </summary>
    public class VideoInputControl : System.Windows.Forms.UserControl
    {
        System.Windows.Forms.Panel panelControls;
        System.Windows.Forms.Panel panelMain;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Button buttonGoto;
        System.Windows.Forms.Button buttonSet;
        System.Windows.Forms.NumericUpDown numericUpDownPreset;
        System.Windows.Forms.ComboBox comboBoxModel;
        System.Windows.Forms.Label labelModel;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.TabControl tabControlPtzControls;
        System.Windows.Forms.TabPage tabPage1;
        private PTZControl ptzControl1;
        System.Windows.Forms.TabPage tabPage2;
        private PTZControlManual ptzControl2;
        #region Fields

        private VideoInput videoInput = null;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors / Destructors

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public VideoInputControl()
        {
            InitializeComponent();

            ptzControl1.PTZ += new PTZControl.PTZHandler(ptzControl1_PTZ);
            ptzControl2.PTZ += new PTZControlManual.PTZHandler(ptzControl2_PTZ);
        }

        #endregion
      
        #region Properties
        
        /// <summary>
        /// Gets the value indicating whether is controllable.
        /// </summary>
        /// <value>Indication whether the CameraController is controllable.</value>
        private bool IsControllable
        {
            get 
            {
                return ((videoInput != null)
                    && (videoInput.CameraController != null)
                    && videoInput.CameraController.IsControllable);
            }
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Initialize videoInput.
        /// </summary>
        public void SetVideoInput(VideoInput input)
        {
            videoInput = input;

            // create and init new AxCameo as child of panelMain (simple way of doing it. For a more meaningfull positioning we recommend using Layout Manager
            var axCameo1 = new Bosch.VideoSDK.AxCameoLib.AxCameo();

            //auto resize
            axCameo1.Dock = System.Windows.Forms.DockStyle.Fill;
            axCameo1.BackColor = Color.Black;

            // the previous video control is disposed, which ends its live stream
            foreach (Control control in this.panelMain.Controls.Cast<Control>().ToArray())
            {
                control.Dispose();
            }
            this.panelMain.Controls.Clear();
            this.panelMain.Controls.Add(axCameo1);

            // get Cameo Ocx interface from axCameo
            Bosch.VideoSDK.CameoLib.Cameo cameo = (Bosch.VideoSDK.CameoLib.Cameo)axCameo1.GetOcx();

            //Select Encoder 0 - mixed encoders, 1 - JPEG encoders, 2 - MPEG-4 SP encoders, 3 - MPEG-4 ASP encoders, 4 - H264 encoders
            videoInput.Stream.Encoder = 2;

            // Set videoStream for this Cameo Ocx
            cameo.SetVideoStream(videoInput.Stream);

            //The available models of the device
            PopulateSupportedModels();

            //Gets the minimum and maximum absolute pan/tilt speed
            GetSpeedInfo();
        }


        private void PopulateSupportedModels()
        {
            try
            {
                // only the models of the current video input are listed
                comboBoxModel.Items.Clear();
                foreach (var model in videoInput.CameraController.ModelNames)
                {
                    comboBoxModel.Items.Add(model);
                    Trace.TraceInformation("Controller supports model : {0}", model);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Controller supported models info unavailable: {0}", ex.Message);
            }
        }

        private void GetSpeedInfo()
        {
            try
            {
                int minAbsolutePanSpeed = videoInput.CameraController.MinAbsolutePanSpeed;
                int maxAbsolutePanSpeed = videoInput.CameraController.MaxAbsolutePanSpeed;
                int minAbsoluteTiltSpeed = videoInput.CameraController.MinAbsoluteTiltSpeed;
                int maxAbsoluteTiltSpeed = videoInput.CameraController.MaxAbsoluteTiltSpeed;

                ptzControl2.SetMinMaxValues(
                    minAbsolutePanSpeed, maxAbsolutePanSpeed,
                    minAbsoluteTiltSpeed, maxAbsoluteTiltSpeed);

                Trace.TraceInformation("Controller Min/Max pan speed: {0} / {1}", minAbsolutePanSpeed, maxAbsolutePanSpeed);
                Trace.TraceInformation("Controller Min/Max tilt speed: {0} / {1}", minAbsoluteTiltSpeed, maxAbsoluteTiltSpeed);
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Controller speed info unavailable: {0}", ex.Message);
            }
        }



        private void PTZ(int pan, int tilt, int zoom, bool absolute) 
        {
            if (IsControllable)
            {
                try
                {
                    var ptzMode = absolute ? PTZModeEnum.ptzAbsolute : PTZModeEnum.ptzNormalized;
                    Trace.TraceInformation("CameraController.PTZ(pan: {0}, tilt: {1}, zoom: {2}, {3})", pan, tilt, zoom, ptzMode);
                    videoInput.CameraController.PTZ(pan, tilt, zoom, ptzMode);
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Operation failed: {0}", ex.Message);
                }
            }
        }

        private void ptzControl2_PTZ(int x, int y, int z, bool absolute)
        {
            PTZ(x, y, z, absolute);
        }

        private void ptzControl1_PTZ(int x, int y, int z)
        {
            PTZ(x, y, z * 15, false);
        }


        
        /// <summary>
        /// Event Click of the buttonSet component is raised.
        /// Set the Preset.
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            if (IsControllable)
            {
                try
                {
                    int nr = (int)numericUpDownPreset.Value;
                    Trace.TraceInformation("CameraController.SetPreset({0})", nr);
                    videoInput.CameraController.SetPreset(nr);
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Operation failed: {0}", ex.Message);
                }
            }
        }


        /// <summary>
        /// Event Click of the buttonGoto component is raised.
        /// Call the Preset.
        /// </summary>
        private void buttonGoto_Click(object sender, EventArgs e)
        {
            if (IsControllable)
            {
                try
                {
                    int nr = (int)numericUpDownPreset.Value;
                    Trace.TraceInformation("CameraController.GotoPreset({0})", nr);
                    videoInput.CameraController.GotoPreset(nr);
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Operation failed: {0}", ex.Message);
                }
            }
            else
            {
                Trace.TraceWarning("CameraController is not controllable. Please set appropriate device model.");
            }
        }


        /// <summary>
        /// Event SelectedIndexChanged of the comboBoxModel component is raised.
        /// Set the controller model.
        /// </summary>
        private void comboBoxModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            string model = comboBoxModel.Text;
            string user = string.Empty;
            // protocol level: 1... not used up to now
            int ptzProtocol = 1;

            // inform PTZ component
            videoInput.CameraController.SetController(model, user, ptzProtocol);
            Trace.TraceInformation("SetController(\"{0}\", \"{1}\", {2});", model, user, ptzProtocol);
            Trace.TraceInformation("CameraController.IsControllable : {0}", IsControllable);
        }


        #endregion
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControls = new System.Windows.Forms.Panel();
            this.tabControlPtzControls = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ptzControl1 = new PTZControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ptzControl2 = new PTZControlManual();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxModel = new System.Windows.Forms.ComboBox();
            this.labelModel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.buttonSet = new System.Windows.Forms.Button();
            this.numericUpDownPreset = new System.Windows.Forms.NumericUpDown();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelControls.SuspendLayout();
            this.tabControlPtzControls.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControls
            // 
            this.panelControls.Controls.Add(this.tabControlPtzControls);
            this.panelControls.Controls.Add(this.label8);
            this.panelControls.Controls.Add(this.comboBoxModel);
            this.panelControls.Controls.Add(this.labelModel);
            this.panelControls.Controls.Add(this.label1);
            this.panelControls.Controls.Add(this.buttonGoto);
            this.panelControls.Controls.Add(this.buttonSet);
            this.panelControls.Controls.Add(this.numericUpDownPreset);
            this.panelControls.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControls.Location = new System.Drawing.Point(198, 0);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(200, 344);
            this.panelControls.TabIndex = 0;
            // 
            // tabControlPtzControls
            // 
            this.tabControlPtzControls.Controls.Add(this.tabPage1);
            this.tabControlPtzControls.Controls.Add(this.tabPage2);
            this.tabControlPtzControls.Location = new System.Drawing.Point(6, 102);
            this.tabControlPtzControls.Name = "tabControlPtzControls";
            this.tabControlPtzControls.SelectedIndex = 0;
            this.tabControlPtzControls.Size = new System.Drawing.Size(191, 195);
            this.tabControlPtzControls.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ptzControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(183, 169);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "PTZ Control 1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ptzControl1
            // 
            this.ptzControl1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ptzControl1.Location = new System.Drawing.Point(0, 0);
            this.ptzControl1.Name = "ptzControl1";
            this.ptzControl1.Size = new System.Drawing.Size(182, 140);
            this.ptzControl1.TabIndex = 8;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ptzControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(183, 169);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "PTZ Control 2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ptzControl2
            // 
            this.ptzControl2.Location = new System.Drawing.Point(7, 3);
            this.ptzControl2.Name = "ptzControl2";
            this.ptzControl2.Size = new System.Drawing.Size(179, 174);
            this.ptzControl2.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "PTZ controll 2: ";
            // 
            // comboBoxModel
            // 
            this.comboBoxModel.FormattingEnabled = true;
            this.comboBoxModel.Location = new System.Drawing.Point(6, 19);
            this.comboBoxModel.Name = "comboBoxModel";
            this.comboBoxModel.Size = new System.Drawing.Size(186, 21);
            this.comboBoxModel.TabIndex = 6;
            this.comboBoxModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxModel_SelectedIndexChanged);
            // 
            // labelModel
            // 
            this.labelModel.AutoSize = true;
            this.labelModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelModel.Location = new System.Drawing.Point(3, 3);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(58, 13);
            this.labelModel.TabIndex = 5;
            this.labelModel.Text = "Model * :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Preset positions:";
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new System.Drawing.Point(62, 63);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(62, 23);
            this.buttonGoto.TabIndex = 2;
            this.buttonGoto.Text = "Go to";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new System.Drawing.Point(130, 63);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(62, 23);
            this.buttonSet.TabIndex = 2;
            this.buttonSet.Text = "Set";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // numericUpDownPreset
            // 
            this.numericUpDownPreset.Location = new System.Drawing.Point(8, 64);
            this.numericUpDownPreset.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownPreset.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPreset.Name = "numericUpDownPreset";
            this.numericUpDownPreset.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownPreset.TabIndex = 1;
            this.numericUpDownPreset.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(198, 344);
            this.panelMain.TabIndex = 1;
            // 
            // VideoInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControls);
            this.Name = "VideoInputControl";
            this.Size = new System.Drawing.Size(398, 344);
            this.panelControls.ResumeLayout(false);
            this.panelControls.PerformLayout();
            this.tabControlPtzControls.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreset)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
