#region Using directives

using System;
using System.Drawing;
using Bosch.VideoSDK;
using Bosch.VideoSDK.Configuration;
using System.Windows.Forms;

using Bosch.VideoSDK.Live;

#endregion

namespace Bosch.Samples.PtzControl
{
    public class PTZControlManual : System.Windows.Forms.UserControl
    {
        #region Fields

        private int minPanAbs;
        private int minTiltAbs;
        private int maxPanAbs;
        private int maxTiltAbs;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors / Destructors

        System.Windows.Forms.Label labelPanDesc;
        System.Windows.Forms.Label labelPan;
        System.Windows.Forms.NumericUpDown numericUpDownPan;
        System.Windows.Forms.NumericUpDown numericUpDownTilt;
        System.Windows.Forms.Label labelTilt;
        System.Windows.Forms.Label labelTiltDesc;
        System.Windows.Forms.NumericUpDown numericUpDownZoom;
        System.Windows.Forms.Label labelZoom;
        System.Windows.Forms.Label labelZoomDesc;
        System.Windows.Forms.Button buttonPTZ;
        System.Windows.Forms.Button buttonStop;
        System.Windows.Forms.Label labelMode;
        System.Windows.Forms.RadioButton radioButtonMode1;
        System.Windows.Forms.RadioButton radioButtonMode2;
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public PTZControlManual()
        {
            InitializeComponent();

            SetMinMaxValues(-8000, 8000, -5000, 5000);
        }

        #endregion

        #region Methods

        public void SetMinMaxValues(int minPan, int maxPan, int minTilt, int maxTilt)
        {
            this.minPanAbs = minPan;
            this.minTiltAbs = minTilt;
            this.maxPanAbs = maxPan;
            this.maxTiltAbs = maxTilt;

            UpdateMinMaxDescription();
        }

        private void UpdateMinMaxDescription()
        {
            if (radioButtonMode2.Checked)
            {
                labelPanDesc.Text = $"{minPanAbs} .. {maxPanAbs}";
                labelTiltDesc.Text = $"{minTiltAbs} .. {maxTiltAbs}";
                numericUpDownPan.Minimum = minPanAbs;
                numericUpDownPan.Maximum = maxPanAbs;
                numericUpDownTilt.Minimum = minTiltAbs;
                numericUpDownTilt.Maximum = maxTiltAbs;
            }
            else
            {
                labelPanDesc.Text = "-100 .. 100";
                labelTiltDesc.Text = "-100 .. 100";
                numericUpDownPan.Minimum = -100;
                numericUpDownPan.Maximum = 100;
                numericUpDownTilt.Minimum = -100;
                numericUpDownTilt.Maximum = 100;
            }
        }


        /// <summary>
        /// Event Click of the buttonPTZ component is raised.
        /// </summary>
        private void buttonPTZ_Click(object sender, EventArgs e)
        {
            var x = (int)numericUpDownPan.Value;
            var y = (int)numericUpDownTilt.Value;
            var z = (int)numericUpDownZoom.Value;
            var absolute = radioButtonMode2.Checked;
            OnPTZ(x, y, z, absolute);
        }


        /// <summary>
        /// Event Click of the buttonStop component is raised.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            OnPTZ(0, 0, 0, false);
        }

        private void radioButtonMode_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateMinMaxDescription();
        }


        #endregion

        #region Events

        /// <summary>
        /// Raises the <see cref="E:PTZControlManual.PTZ">PTZ</see> event.
        /// </summary>
        private void OnPTZ(int x, int y, int z, bool absolute)
        {
            if (this.PTZ != null)
                this.PTZ(x, y, z, absolute);
        } // OnPTZ

        #endregion

        #region Event Handlers

        public event PTZHandler PTZ;
        public delegate void PTZHandler(int x, int y, int z, bool absolute);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            this.labelPanDesc = new System.Windows.Forms.Label();
            this.labelPan = new System.Windows.Forms.Label();
            this.numericUpDownPan = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTilt = new System.Windows.Forms.NumericUpDown();
            this.labelTilt = new System.Windows.Forms.Label();
            this.labelTiltDesc = new System.Windows.Forms.Label();
            this.numericUpDownZoom = new System.Windows.Forms.NumericUpDown();
            this.labelZoom = new System.Windows.Forms.Label();
            this.labelZoomDesc = new System.Windows.Forms.Label();
            this.buttonPTZ = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelMode = new System.Windows.Forms.Label();
            this.radioButtonMode1 = new System.Windows.Forms.RadioButton();
            this.radioButtonMode2 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPanDesc
            // 
            this.labelPanDesc.AutoSize = true;
            this.labelPanDesc.Location = new System.Drawing.Point(93, 9);
            this.labelPanDesc.Name = "labelPanDesc";
            this.labelPanDesc.Size = new System.Drawing.Size(61, 13);
            this.labelPanDesc.TabIndex = 19;
            this.labelPanDesc.Text = " -100 .. 100";
            // 
            // labelPan
            // 
            this.labelPan.AutoSize = true;
            this.labelPan.Location = new System.Drawing.Point(3, 9);
            this.labelPan.Name = "labelPan";
            this.labelPan.Size = new System.Drawing.Size(26, 13);
            this.labelPan.TabIndex = 21;
            this.labelPan.Text = "Pan";
            // 
            // numericUpDownPan
            // 
            this.numericUpDownPan.Location = new System.Drawing.Point(38, 7);
            this.numericUpDownPan.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.numericUpDownPan.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPan.Name = "numericUpDownPan";
            this.numericUpDownPan.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownPan.TabIndex = 12;
            this.numericUpDownPan.Value = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            // 
            // numericUpDownTilt
            // 
            this.numericUpDownTilt.Location = new System.Drawing.Point(39, 34);
            this.numericUpDownTilt.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.numericUpDownTilt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTilt.Name = "numericUpDownTilt";
            this.numericUpDownTilt.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownTilt.TabIndex = 12;
            this.numericUpDownTilt.Value = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            // 
            // labelTilt
            // 
            this.labelTilt.AutoSize = true;
            this.labelTilt.Location = new System.Drawing.Point(3, 36);
            this.labelTilt.Name = "labelTilt";
            this.labelTilt.Size = new System.Drawing.Size(21, 13);
            this.labelTilt.TabIndex = 21;
            this.labelTilt.Text = "Tilt";
            // 
            // labelTiltDesc
            // 
            this.labelTiltDesc.AutoSize = true;
            this.labelTiltDesc.Location = new System.Drawing.Point(93, 36);
            this.labelTiltDesc.Name = "labelTiltDesc";
            this.labelTiltDesc.Size = new System.Drawing.Size(61, 13);
            this.labelTiltDesc.TabIndex = 19;
            this.labelTiltDesc.Text = " -100 .. 100";
            // 
            // numericUpDownZoom
            // 
            this.numericUpDownZoom.Location = new System.Drawing.Point(39, 62);
            this.numericUpDownZoom.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownZoom.Name = "numericUpDownZoom";
            this.numericUpDownZoom.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownZoom.TabIndex = 12;
            this.numericUpDownZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelZoom
            // 
            this.labelZoom.AutoSize = true;
            this.labelZoom.Location = new System.Drawing.Point(3, 64);
            this.labelZoom.Name = "labelZoom";
            this.labelZoom.Size = new System.Drawing.Size(34, 13);
            this.labelZoom.TabIndex = 21;
            this.labelZoom.Text = "Zoom";
            // 
            // labelZoomDesc
            // 
            this.labelZoomDesc.AutoSize = true;
            this.labelZoomDesc.Location = new System.Drawing.Point(93, 64);
            this.labelZoomDesc.Name = "labelZoomDesc";
            this.labelZoomDesc.Size = new System.Drawing.Size(58, 13);
            this.labelZoomDesc.TabIndex = 19;
            this.labelZoomDesc.Text = "-100 .. 100";
            // 
            // buttonPTZ
            // 
            this.buttonPTZ.Location = new System.Drawing.Point(6, 130);
            this.buttonPTZ.Name = "buttonPTZ";
            this.buttonPTZ.Size = new System.Drawing.Size(74, 30);
            this.buttonPTZ.TabIndex = 11;
            this.buttonPTZ.Text = "PTZ";
            this.buttonPTZ.UseVisualStyleBackColor = true;
            this.buttonPTZ.Click += new System.EventHandler(this.buttonPTZ_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(86, 130);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(77, 30);
            this.buttonStop.TabIndex = 11;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(3, 91);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(34, 13);
            this.labelMode.TabIndex = 21;
            this.labelMode.Text = "Mode";
            // 
            // radioButtonMode1
            // 
            this.radioButtonMode1.AutoSize = true;
            this.radioButtonMode1.Checked = true;
            this.radioButtonMode1.Location = new System.Drawing.Point(38, 89);
            this.radioButtonMode1.Name = "radioButtonMode1";
            this.radioButtonMode1.Size = new System.Drawing.Size(91, 17);
            this.radioButtonMode1.TabIndex = 22;
            this.radioButtonMode1.TabStop = true;
            this.radioButtonMode1.Text = "ptzNormalized";
            this.radioButtonMode1.UseVisualStyleBackColor = true;
            this.radioButtonMode1.CheckedChanged += new System.EventHandler(this.radioButtonMode_CheckedChanged);
            // 
            // radioButtonMode2
            // 
            this.radioButtonMode2.AutoSize = true;
            this.radioButtonMode2.Location = new System.Drawing.Point(38, 107);
            this.radioButtonMode2.Name = "radioButtonMode2";
            this.radioButtonMode2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonMode2.TabIndex = 22;
            this.radioButtonMode2.TabStop = true;
            this.radioButtonMode2.Text = "ptzAbsolute";
            this.radioButtonMode2.UseVisualStyleBackColor = true;
            this.radioButtonMode2.CheckedChanged += new System.EventHandler(this.radioButtonMode_CheckedChanged);
            // 
            // PTZControlManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioButtonMode2);
            this.Controls.Add(this.radioButtonMode1);
            this.Controls.Add(this.labelZoomDesc);
            this.Controls.Add(this.labelTiltDesc);
            this.Controls.Add(this.labelPanDesc);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.labelZoom);
            this.Controls.Add(this.labelTilt);
            this.Controls.Add(this.labelPan);
            this.Controls.Add(this.numericUpDownZoom);
            this.Controls.Add(this.numericUpDownTilt);
            this.Controls.Add(this.numericUpDownPan);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonPTZ);
            this.Name = "PTZControlManual";
            this.Size = new System.Drawing.Size(179, 167);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
