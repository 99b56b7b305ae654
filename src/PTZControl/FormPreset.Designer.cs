namespace PTZControl
{
    partial class FormPreset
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
            this.flowLayoutPanelPresets = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanelPresets
            // 
            this.flowLayoutPanelPresets.AutoScroll = true;
            this.flowLayoutPanelPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelPresets.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelPresets.Name = "flowLayoutPanelPresets";
            this.flowLayoutPanelPresets.Size = new System.Drawing.Size(582, 453);
            this.flowLayoutPanelPresets.TabIndex = 0;
            // 
            // FormPreset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 453);
            this.Controls.Add(this.flowLayoutPanelPresets);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreset";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelPresets;
    }
}
