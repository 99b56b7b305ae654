/*
 * A picker that shows preset numbers 0 to 127 as buttons. One click either calls or clears that
 * preset through the owning VISCAProtocolControl, depending on the mode, and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace PTZControl
{
    public partial class FormPreset : Form
    {
        VISCAProtocolControl owner;
        PresetMode mode;

        public FormPreset(VISCAProtocolControl owner, PresetMode mode)
        {
            InitializeComponent();
            this.owner = owner;
            this.mode = mode;
            this.Text = mode + " Preset";

            // The same preset numbers as cmboxPreset, 0 to 127, one button each.
            for (int i = 0; i < 128; i++)
            {
                Button button = new Button();
                button.Size = new System.Drawing.Size(50, 27);
                button.Text = i.ToString();
                // Tag holds the number as a boxed int, which btnPreset_Click unboxes; Text is only
                // shown.
                button.Tag = i;
                button.Click += new EventHandler(btnPreset_Click);
                flowLayoutPanelPresets.Controls.Add(button);
            }
        }

        private void btnPreset_Click(object sender, EventArgs e)
        {
            int preset = (int)((Button)sender).Tag;
            if (mode == PresetMode.Call)
            {
                owner.CallPreset(preset);
            }
            else
            {
                // Every mode other than Call clears the preset.
                owner.ResetPreset(preset);
            }
            Close();
        }
    }
}
