/*
 * Shows a borderless, topmost, maximized overlay whose opacity, unlock password, message text,
 * countdown length and background image are all read from the MainMenu form when it loads. A click
 * on the form beeps. A double-click briefly raises the opacity and shows the unlock button. Timer1
 * then restores the saved opacity and hides the button again. When the countdown is enabled,
 * Timer2 steps Label1 down one second per tick and closes the form at zero. Any close runs
 * Guard_FormClosed, which stamps the close time on MainMenu and releases the background image.
 */
namespace dtguard
{
    using dtguard.My;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class Guard : Form
    {
        /// <summary>
        /// Each backing field is reached only through its property below, whose setter moves this
        /// form's event handlers from the old control to the new one.
        /// </summary>
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;
        [AccessedThroughProperty("txtPASSWORD")]
        private TextBox _txtPASSWORD;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;
        [AccessedThroughProperty("txtOPACITY")]
        private TextBox _txtOPACITY;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Timer2")]
        private Timer _Timer2;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        private IContainer components;

        /// <summary>
        /// The form's own handlers are attached here, while InitializeComponent attaches the
        /// control handlers indirectly, because it assigns each control through its property
        /// setter.
        /// </summary>
        [DebuggerNonUserCode]
        public Guard()
        {
            this.FormClosed += new FormClosedEventHandler(this.Guard_FormClosed);
            this.DoubleClick += new EventHandler(this.Guard_DoubleClick);
            this.Click += new EventHandler(this.Guard_Click);
            this.Load += new EventHandler(this.Guard_Load);
            this.InitializeComponent();
        }

        /// <summary>
        /// Unlock button. When no password was set at load time, it closes the overlay directly;
        /// otherwise it opens the PassWord dialog modally and leaves closing to that dialog.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Operators.CompareString(this.txtPASSWORD.Text, "", false) == 0)
                {
                    this.Close();
                }
                else
                {
                    MyProject.Forms.PassWord.ShowDialog();
                    MyProject.Forms.PassWord.TextBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any exception while closing or showing the dialog ends the whole application
                // rather than leaving the overlay in an unknown state.
                ProjectData.SetProjectError(ex);
                ProjectData.EndApp();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Button2 and Button3 are the 1x1 buttons with tab indices 0 and 1. When one loses focus,
        /// it hands focus to the other, so keyboard focus keeps returning to this pair.
        /// </summary>
        private void Button2_LostFocus(object sender, EventArgs e)
        {
            this.Button3.Focus();
        }

        private void Button3_LostFocus(object sender, EventArgs e)
        {
            this.Button2.Focus();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Only clicks on the form, PictureBox1 and Label1 reach this handler, as wired in their
        /// property setters; Label2 forwards double-clicks only.
        /// </summary>
        private void Guard_Click(object sender, EventArgs e)
        {
            Interaction.Beep();
        }

        private void Guard_DoubleClick(object sender, EventArgs e)
        {
            // This opacity is temporary. Timer1_Tick puts back the load-time value saved in
            // txtOPACITY.
            this.Opacity = 0.85;
            // The unlock button stays visible for 3 seconds after a double-click.
            this.Timer1.Interval = 3000;
            this.Timer1.Enabled = true;
            this.Button1.Visible = true;
        }

        private void Guard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Records the current time as text on MainMenu whenever the overlay closes, whether
            // through Button1, the countdown or any other path.
            MyProject.Forms.MainMenu.LastJikoku.Text = Conversions.ToString(DateAndTime.Now);
            // The picture Load took from the file is let go here; the next Load takes it again.
            if (this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
                this.BackgroundImage = null;
            }
            // Forces a collection right after dropping the image so the bitmap's memory is
            // reclaimed promptly.
            GC.Collect();
        }

        private void Guard_Load(object sender, EventArgs e)
        {
            // Maximized together with the borderless, TopMost style set in InitializeComponent,
            // the form covers the whole screen.
            this.WindowState = FormWindowState.Maximized;
            // Converts MainMenu's percentage into an opacity: for example, a value of 30 gives
            // (100 - 30) / 100 = 0.7.
            this.Opacity = Conversions.ToDouble(decimal.Divide(decimal.Subtract(new decimal(100L), MyProject.Forms.MainMenu.NumericUpDown1.Value), new decimal(100L)));
            this.ShowInTaskbar = false;
            // Keeps the load-time opacity as text in the hidden txtOPACITY so Timer1_Tick can
            // restore it after a double-click.
            this.txtOPACITY.Text = Conversions.ToString(this.Opacity);
            // An empty password makes Button1 close the overlay without asking; a non-empty one
            // routes Button1 through the PassWord dialog.
            if (Operators.CompareString(MyProject.Forms.MainMenu.TextBox1.Text, "", false) != 0)
            {
                this.txtPASSWORD.Text = MyProject.Forms.MainMenu.TextBox1.Text;
            }
            else
            {
                this.txtPASSWORD.Text = "";
            }
            if (Operators.CompareString(MyProject.Forms.MainMenu.TextBox3.Text, "", false) != 0)
            {
                this.Label2.Text = MyProject.Forms.MainMenu.TextBox3.Text;
                this.Label2.Visible = true;
            }
            else
            {
                this.Label2.Text = "";
                this.Label2.Visible = false;
            }
            // With CheckBox2 unchecked there is no countdown, and the overlay stays until it is
            // unlocked.
            if (!MyProject.Forms.MainMenu.CheckBox2.Checked)
            {
                this.Timer2.Enabled = false;
                this.Label1.Visible = false;
            }
            else
            {
                // Each recognised ComboBox1 entry maps to a fixed starting time for Label1. Any
                // other text falls back to five minutes.
                string timerText = MyProject.Forms.MainMenu.ComboBox1.Text;
                if (Operators.CompareString(timerText, "5分", false) == 0)
                {
                    // Label1 holds the remaining time as text, and Timer2_Tick parses that text
                    // back to a date on every tick. The starting text therefore has to be in the
                    // form Conversions.ToString produces.
                    this.Label1.Text = Conversions.ToString(Conversions.ToDate("0:05:00"));
                }
                else if (Operators.CompareString(timerText, "15分", false) == 0)
                {
                    this.Label1.Text = Conversions.ToString(Conversions.ToDate("0:15:00"));
                }
                else if (Operators.CompareString(timerText, "30分", false) == 0)
                {
                    this.Label1.Text = Conversions.ToString(Conversions.ToDate("0:30:00"));
                }
                else if (Operators.CompareString(timerText, "1時間", false) == 0)
                {
                    this.Label1.Text = Conversions.ToString(Conversions.ToDate("1:00:00"));
                }
                else if (Operators.CompareString(timerText, "2時間", false) == 0)
                {
                    this.Label1.Text = Conversions.ToString(Conversions.ToDate("2:00:00"));
                }
                else if (Operators.CompareString(timerText, "3時間", false) == 0)
                {
                    this.Label1.Text = Conversions.ToString(Conversions.ToDate("3:00:00"));
                }
                else
                {
                    this.Label1.Text = Conversions.ToString(Conversions.ToDate("00:05:00"));
                }
                // CheckBox3 only controls whether the countdown is shown from the start.
                // Timer2_Tick reveals Label1 anyway in the last three seconds.
                if (MyProject.Forms.MainMenu.CheckBox3.Checked)
                {
                    this.Label1.Visible = true;
                }
                else
                {
                    this.Label1.Visible = false;
                }
                // Each tick takes one second off the countdown.
                this.Timer2.Interval = 1000;
                this.Timer2.Enabled = true;
            }
            // Any Label4 text other than the fixed sentinel is treated as an image file path. The
            // sentinel keeps the plain black background with PictureBox1's built-in image.
            if (Operators.CompareString(MyProject.Forms.MainMenu.Label4.Text, "なし(黒)", false) != 0)
            {
                try
                {
                    // Image.FromFile keeps the file open until the image is disposed, which
                    // Guard_FormClosed does.
                    this.BackgroundImage = Image.FromFile(MyProject.Forms.MainMenu.Label4.Text);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                    this.PictureBox1.Visible = false;
                }
                catch (Exception ex)
                {
                    // A missing or unreadable file is not reported. The form falls back to the
                    // black background and PictureBox1, exactly as if no image had been chosen.
                    ProjectData.SetProjectError(ex);
                    this.BackgroundImage = null;
                    this.PictureBox1.Visible = true;
                    ProjectData.ClearProjectError();
                }
            }
            else
            {
                this.BackgroundImage = null;
                this.PictureBox1.Visible = true;
            }
            GC.Collect();
        }

        /// <summary>
        /// Builds the controls. txtPASSWORD and txtOPACITY are invisible and serve only as storage.
        /// Button1, captioned with the unlock text, starts hidden. Label1 starts at 0:00:00 and
        /// hidden. Button2 and Button3 are 1x1 focus holders. The form is borderless, TopMost, kept
        /// out of the taskbar and black.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Guard));
            this.PictureBox1 = new PictureBox();
            this.txtPASSWORD = new TextBox();
            this.Label1 = new Label();
            this.Button1 = new Button();
            this.Timer1 = new Timer(this.components);
            this.txtOPACITY = new TextBox();
            this.Label2 = new Label();
            this.Timer2 = new Timer(this.components);
            this.Button2 = new Button();
            this.Button3 = new Button();
            ((ISupportInitialize) this.PictureBox1).BeginInit();
            base.SuspendLayout();
            this.PictureBox1.Anchor = AnchorStyles.None;
            this.PictureBox1.Image = (Image) resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new Point(0xa4, 0xe9);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(0x191, 0x85);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.txtPASSWORD.Location = new Point(0xa4, 12);
            this.txtPASSWORD.Name = "txtPASSWORD";
            this.txtPASSWORD.Size = new Size(100, 0x16);
            this.txtPASSWORD.TabIndex = 2;
            this.txtPASSWORD.Visible = false;
            this.Label1.Anchor = AnchorStyles.None;
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Font = new Font("Century Gothic", 48f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.Label1.ForeColor = Color.Red;
            this.Label1.Location = new Point(0x107, 0xa6);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0xd6, 0x40);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "0:00:00";
            this.Label1.Visible = false;
            this.Button1.Anchor = AnchorStyles.Bottom;
            this.Button1.BackColor = SystemColors.Control;
            this.Button1.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.Button1.Location = new Point(0x145, 0x1fd);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(0x5b, 0x1f);
            this.Button1.TabIndex = 7;
            this.Button1.TabStop = false;
            this.Button1.Text = "解除";
            this.Button1.UseVisualStyleBackColor = false;
            this.Button1.Visible = false;
            this.txtOPACITY.Location = new Point(0xa4, 0x25);
            this.txtOPACITY.Name = "txtOPACITY";
            this.txtOPACITY.Size = new Size(100, 0x16);
            this.txtOPACITY.TabIndex = 5;
            this.txtOPACITY.Visible = false;
            this.Label2.Anchor = AnchorStyles.None;
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Font = new Font("MS UI Gothic", 36f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.Label2.ForeColor = Color.Lime;
            this.Label2.Location = new Point(0x41, 0x171);
            this.Label2.MaximumSize = new Size(600, 200);
            this.Label2.MinimumSize = new Size(600, 200);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(600, 200);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "メッセージなし";
            this.Label2.TextAlign = ContentAlignment.TopCenter;
            this.Label2.Visible = false;
            this.Button2.Location = new Point(12, 12);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(1, 1);
            this.Button2.TabIndex = 0;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button3.Location = new Point(12, 0x29);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(1, 1);
            this.Button3.TabIndex = 1;
            this.Button3.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(0x2ce, 0x243);
            base.Controls.Add(this.Button3);
            base.Controls.Add(this.Button2);
            base.Controls.Add(this.txtOPACITY);
            base.Controls.Add(this.Button1);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.txtPASSWORD);
            base.Controls.Add(this.PictureBox1);
            base.Controls.Add(this.Label2);
            this.Font = new Font("Impact", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Guard";
            this.ShowInTaskbar = false;
            base.TopMost = true;
            ((ISupportInitialize) this.PictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Parses back the text written by Guard_Load, so it relies on txtOPACITY still holding
            // Conversions.ToString's output for a double.
            this.Opacity = Conversions.ToDouble(this.txtOPACITY.Text);
            // Disabling the timer makes this a one-shot run: each double-click gives a single
            // three-second window.
            this.Timer1.Enabled = false;
            this.Button1.Visible = false;
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // Subtracts one second from the parsed countdown; for example, 0:05:00 becomes
                // 0:04:59.
                DateTime date = DateAndTime.DateAdd(DateInterval.Second, -1.0, Conversions.ToDate(this.Label1.Text));
                this.Label1.Text = Conversions.ToString(date);
                // These checks compare text, so they match only when Conversions.ToString renders
                // the time exactly as in the literals.
                if (Operators.CompareString(this.Label1.Text, "0:00:03", false) == 0)
                {
                    // Three seconds before the end the overlay becomes more opaque and the
                    // countdown is shown, even if CheckBox3 kept it hidden.
                    this.Opacity = 0.85;
                    this.Label1.Visible = true;
                }
                else if (Operators.CompareString(this.Label1.Text, "0:00:00", false) == 0)
                {
                    // The timer is stopped before Close so no further tick runs against a closing
                    // form.
                    this.Timer2.Enabled = false;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // If Label1's text cannot be parsed as a date, the countdown is treated as
                // finished and the overlay closes.
                ProjectData.SetProjectError(ex);
                this.Timer2.Enabled = false;
                this.Close();
                ProjectData.ClearProjectError();
            }
        }

        internal virtual PictureBox PictureBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._PictureBox1;
            }
            // Synchronized locks the instance while the handlers are swapped. Detaching from the
            // old PictureBox before attaching to the new one keeps a handler from being registered
            // twice.
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Guard_Click);
                EventHandler handler2 = new EventHandler(this.Guard_DoubleClick);
                if (this._PictureBox1 != null)
                {
                    this._PictureBox1.Click -= handler;
                    this._PictureBox1.DoubleClick -= handler2;
                }
                this._PictureBox1 = value;
                if (this._PictureBox1 != null)
                {
                    this._PictureBox1.Click += handler;
                    this._PictureBox1.DoubleClick += handler2;
                }
            }
        }

        internal virtual TextBox txtPASSWORD
        {
            [DebuggerNonUserCode]
            get
            {
                return this._txtPASSWORD;
            }
            // No events are wired here: this box only stores the password copied from MainMenu.
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtPASSWORD = value;
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Label1 forwards both click and double-click to the form handlers, so clicking
                // the countdown behaves like clicking the background.
                EventHandler handler = new EventHandler(this.Guard_Click);
                EventHandler handler2 = new EventHandler(this.Guard_DoubleClick);
                if (this._Label1 != null)
                {
                    this._Label1.Click -= handler;
                    this._Label1.DoubleClick -= handler2;
                }
                this._Label1 = value;
                if (this._Label1 != null)
                {
                    this._Label1.Click += handler;
                    this._Label1.DoubleClick += handler2;
                }
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Only Click is wired, so Button1_Click runs only while the button is visible,
                // after a double-click.
                EventHandler handler = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Timer1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Timer1_Tick);
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick -= handler;
                }
                this._Timer1 = value;
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick += handler;
                }
            }
        }

        internal virtual TextBox txtOPACITY
        {
            [DebuggerNonUserCode]
            get
            {
                return this._txtOPACITY;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtOPACITY = value;
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Label2 wires double-click only, unlike PictureBox1 and Label1, so a single click
                // on the message does not beep.
                EventHandler handler = new EventHandler(this.Guard_DoubleClick);
                if (this._Label2 != null)
                {
                    this._Label2.DoubleClick -= handler;
                }
                this._Label2 = value;
                if (this._Label2 != null)
                {
                    this._Label2.DoubleClick += handler;
                }
            }
        }

        internal virtual Timer Timer2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Timer2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Timer2_Tick is attached here during InitializeComponent; the timer itself starts
                // only when Guard_Load enables it.
                EventHandler handler = new EventHandler(this.Timer2_Tick);
                if (this._Timer2 != null)
                {
                    this._Timer2.Tick -= handler;
                }
                this._Timer2 = value;
                if (this._Timer2 != null)
                {
                    this._Timer2.Tick += handler;
                }
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Button2 and Button3 each wire only LostFocus, and each handler targets the other
                // button, forming the focus loop.
                EventHandler handler = new EventHandler(this.Button2_LostFocus);
                if (this._Button2 != null)
                {
                    this._Button2.LostFocus -= handler;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.LostFocus += handler;
                }
            }
        }

        internal virtual Button Button3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button3;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button3_LostFocus);
                if (this._Button3 != null)
                {
                    this._Button3.LostFocus -= handler;
                }
                this._Button3 = value;
                if (this._Button3 != null)
                {
                    this._Button3.LostFocus += handler;
                }
            }
        }
    }
}
