namespace Bosch.Samples.PtzControl
{
    partial class MainForm
    {
        System.Windows.Forms.Panel panelConnection;
        System.Windows.Forms.Label labelAddress;
        System.Windows.Forms.TextBox textBoxAddress;
        System.Windows.Forms.Button buttonConnect;
        System.Windows.Forms.Label labelState;
        private VideoInputControl videoInputControl;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelConnection = new System.Windows.Forms.Panel();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelState = new System.Windows.Forms.Label();
            this.videoInputControl = new VideoInputControl();
            this.panelConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelConnection
            // 
            this.panelConnection.Controls.Add(this.labelState);
            this.panelConnection.Controls.Add(this.buttonConnect);
            this.panelConnection.Controls.Add(this.textBoxAddress);
            this.panelConnection.Controls.Add(this.labelAddress);
            this.panelConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelConnection.Location = new System.Drawing.Point(0, 0);
            this.panelConnection.Name = "panelConnection";
            this.panelConnection.Size = new System.Drawing.Size(584, 32);
            this.panelConnection.TabIndex = 0;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(6, 9);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(48, 13);
            this.labelAddress.TabIndex = 0;
            this.labelAddress.Text = "Address:";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(60, 6);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(140, 20);
            this.textBoxAddress.TabIndex = 1;
            this.textBoxAddress.Text = "127.0.0.1";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(206, 4);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(80, 23);
            this.buttonConnect.TabIndex = 2;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(292, 9);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(73, 13);
            this.labelState.TabIndex = 3;
            this.labelState.Text = "Disconnected";
            // 
            // videoInputControl
            // 
            this.videoInputControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoInputControl.Location = new System.Drawing.Point(0, 32);
            this.videoInputControl.Name = "videoInputControl";
            this.videoInputControl.Size = new System.Drawing.Size(584, 344);
            this.videoInputControl.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 376);
            this.Controls.Add(this.videoInputControl);
            this.Controls.Add(this.panelConnection);
            this.Name = "MainForm";
            this.Text = "PTZ Control";
            this.panelConnection.ResumeLayout(false);
            this.panelConnection.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
