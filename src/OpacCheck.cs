namespace dtguard
{
    using dtguard.My;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Preview of the guard's cover at the opacity set in the main menu. It is not top-most, so
    /// the settings window stays above it while the spinner is moved.
    /// </summary>
    [DesignerGenerated]
    public class OpacCheck : Form
    {
        [DebuggerNonUserCode]
        public OpacCheck()
        {
            this.Shown += new EventHandler(this.OpacCheck_Shown);
            this.Load += new EventHandler(this.OpacCheck_Load);
            this.InitializeComponent();
        }

        private void OpacCheck_Load(object sender, EventArgs e)
        {
            // The spinner's ValueChanged only fires on a change, so a new preview runs its handler
            // once itself to take the current value.
            MyProject.Forms.MainMenu.NumericUpDown1_ValueChanged(this, e);
        }

        private void OpacCheck_Shown(object sender, EventArgs e)
        {
            // The settings window goes back on top, also where no window manager keeps it there.
            MyProject.Forms.MainMenu.BringToFront();
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            base.SuspendLayout();
            this.Label1.Anchor = AnchorStyles.None;
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Font = new Font("Century Gothic", 48f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.Label1.ForeColor = Color.White;
            this.Label1.Location = new Point(0x107, 0xa6);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0xd6, 0x40);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "50%";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(0x2ce, 0x243);
            base.Controls.Add(this.Label1);
            base.FormBorderStyle = FormBorderStyle.None;
            this.Name = "OpacCheck";
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Maximized;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        internal virtual Label Label1 { get; set; }
    }
}
