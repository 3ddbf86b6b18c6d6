/*
 * Shows a small dialog with a masked box capped at five typed characters and one unlock button.
 * Pressing the button, or Enter, checks the entry against the guard form's password. A match
 * closes this dialog and then the guard form. A mismatch shows an error box and leaves the dialog
 * open with the entry as typed. Closing clears the entry.
 */
namespace dtguard
{
    using dtguard.My;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the password that unlocks the guard. It is top-most so it shows above the cover.
    /// </summary>
    [DesignerGenerated]
    public class PassWord : Form
    {
        /// <summary>
        /// Backing field for Button1, which is always set through the property so its setter can
        /// move the click handler.
        /// </summary>
        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [DebuggerNonUserCode]
        public PassWord()
        {
            // Subscribed before InitializeComponent.
            this.FormClosed += new FormClosedEventHandler(this.PassWord_FormClosed);
            this.InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Compared exactly, case included, with the password the guard took at load.
            if (Operators.CompareString(this.TextBox1.Text, MyProject.Forms.Guard.txtPASSWORD.Text, false) == 0)
            {
                this.Close();
                MyProject.Forms.Guard.Close();
            }
            else
            {
                // Only the message box appears here, so the entry stays in TextBox1 until the
                // dialog closes.
                MessageBox.Show("パスワードが間違っています。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void PassWord_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The dialog is only hidden when it closes, so the typed password is cleared here.
            this.TextBox1.Text = "";
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.TextBox1 = new TextBox();
            this.Button1 = new Button();
            base.SuspendLayout();
            this.TextBox1.ImeMode = ImeMode.Off;
            this.TextBox1.Location = new Point(12, 12);
            this.TextBox1.MaxLength = 5;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.PasswordChar = '●';
            this.TextBox1.Size = new Size(0x43, 0x13);
            this.TextBox1.TabIndex = 0;
            this.Button1.Location = new Point(0x55, 10);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(0x4b, 0x17);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "解除";
            this.Button1.UseVisualStyleBackColor = true;
            base.AcceptButton = this.Button1;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0xac, 0x2d);
            base.Controls.Add(this.Button1);
            base.Controls.Add(this.TextBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "PassWord";
            this.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "パスワード";
            base.TopMost = true;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        internal virtual TextBox TextBox1 { get; set; }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            // Each set detaches Button1_Click from the old button and attaches it to the new one.
            // Delegates to the same method on the same form compare equal, so -= removes the one
            // added before.
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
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
    }
}
