/*
 * Turns presses on a pad and two zoom buttons into PTZ events that carry pan, tilt and zoom. A
 * press on the pad raises pan and tilt from the press point's offset to the pad's centre, each
 * scaled to about -100..100. A press on a zoom button raises zoom 1 or -1, and releasing any of
 * them raises 0, 0, 0. The event is raised only while a listener is attached.
 */
#region Using directives

using System.Windows.Forms;

#endregion

namespace Bosch.Samples.PtzControl
{
    /// <summary>
    /// A pad that pans and tilts the camera while it is pressed, and two buttons that zoom.
    /// </summary>
    public class PTZControl : System.Windows.Forms.UserControl
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        System.Windows.Forms.PictureBox pictureBoxPad;
        System.Windows.Forms.Button buttonZoomIn;
        System.Windows.Forms.Button buttonZoomOut;

        #endregion

        #region Constructors / Destructors

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public PTZControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Event MouseDown of the pictureBoxPad component is raised.
        /// Pan and tilt in proportion to the press point's offset from the pad's centre.
        /// </summary>
        private void pictureBoxPad_MouseDown(object sender, MouseEventArgs e)
        {
            int halfWidth = pictureBoxPad.Width / 2;
            int halfHeight = pictureBoxPad.Height / 2;
            // Integer division truncates toward zero: on the 140-wide pad, halfWidth is 70, so X
            // 105 gives 35 * 100 / 70 = 50, X 0 gives -100 and X 139 gives 98.
            int x = (e.X - halfWidth) * 100 / halfWidth;
            // Y is turned round so that up is positive: Y 0 gives 100 and Y 105 gives -50.
            int y = (halfHeight - e.Y) * 100 / halfHeight;
            OnPTZ(x, y, 0);
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            OnPTZ(0, 0, 1);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            OnPTZ(0, 0, -1);
        }

        /// <summary>
        /// Shared MouseUp handler of the pad and the zoom buttons: stop.
        /// </summary>
        private void control_MouseUp(object sender, MouseEventArgs e)
        {
            // Every pressable part wires its MouseUp here, so releasing any of them stops all
            // three axes at once.
            OnPTZ(0, 0, 0);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raises the <see cref="E:PTZControl.PTZ">PTZ</see> event.
        /// </summary>
        private void OnPTZ(int x, int y, int z)
        {
            if (this.PTZ != null)
                this.PTZ(x, y, z);
        } // OnPTZ

        #endregion

        #region Event Handlers

        public event PTZHandler PTZ;
        public delegate void PTZHandler(int x, int y, int z);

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
            this.pictureBoxPad = new System.Windows.Forms.PictureBox();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPad)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxPad
            // 
            this.pictureBoxPad.Image = global::Bosch.Samples.PtzControl.Properties.Resources.arrows_4;
            this.pictureBoxPad.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPad.Name = "pictureBoxPad";
            this.pictureBoxPad.Size = new System.Drawing.Size(140, 140);
            this.pictureBoxPad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPad.TabIndex = 0;
            this.pictureBoxPad.TabStop = false;
            this.pictureBoxPad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPad_MouseDown);
            this.pictureBoxPad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Location = new System.Drawing.Point(146, 24);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(32, 40);
            this.buttonZoomIn.TabIndex = 1;
            this.buttonZoomIn.Text = "+";
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
            this.buttonZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Location = new System.Drawing.Point(146, 76);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(32, 40);
            this.buttonZoomOut.TabIndex = 2;
            this.buttonZoomOut.Text = "-";
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
            this.buttonZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // PTZControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.buttonZoomOut);
            this.Controls.Add(this.buttonZoomIn);
            this.Controls.Add(this.pictureBoxPad);
            this.Name = "PTZControl";
            this.Size = new System.Drawing.Size(182, 140);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPad)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
