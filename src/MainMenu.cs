/*
 * Handles the settings window. It checks that the two password entries match before hiding the
 * window to the notification area, and for the start action it also opens Guard as a modal dialog.
 * SaveData turns the settings into a fixed-width text record, encodes it as UTF-8 and then Base64,
 * and writes it under the application-data folder. MainMenu_Load first ends the process if another
 * copy is running, then reads the record back at the same offsets. The transparency spinner drives
 * the OpacCheck preview form. Settings are saved on FormClosed and from both quit menu items.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace dtguard
{
    public partial class MainMenu
    {
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox1.Checked)
            {
                try
                {
                    // Checking the box opens the OpacCheck preview, and unchecking it closes the
                    // preview. Any exception from either call is swallowed.
                    dtguard.My.MyProject.Forms.OpacCheck.Show();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
            else
            {
                try
                {
                    dtguard.My.MyProject.Forms.OpacCheck.Close();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        internal void NumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The opacity is the inverse of the percentage. The spinner's range of 15 to 80
                // gives opacities from 0.85 down to 0.20; for example, 50 gives (100 - 50) / 100 =
                // 0.5.
                dtguard.My.MyProject.Forms.OpacCheck.Label1.Text = Conversions.ToString(NumericUpDown1.Value) + "%";
                dtguard.My.MyProject.Forms.OpacCheck.Opacity = Convert.ToDouble(decimal.Divide(decimal.Subtract(new decimal(100L), NumericUpDown1.Value), new decimal(100L)));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void menSHURYOU_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden before the data is saved and the application ends. cmenEND
            // is wired to this handler too.
            NotifyIcon1.Visible = false;
            SaveData();
            ProjectData.EndApp();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Unchecking CheckBox1 raises its CheckedChanged, which calls Close a second time
            // inside that handler's try block.
            dtguard.My.MyProject.Forms.OpacCheck.Close();
            CheckBox1.Checked = false;
            // The comparison is ordinal and case-sensitive. Because TextBox1_TextChanged empties
            // TextBox2 whenever TextBox1 is empty, two empty boxes match.
            if (Operators.CompareString(TextBox1.Text, TextBox2.Text, false) != 0)
            {
                MessageBox.Show("パスワード設定が間違っています。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // ShowInTaskbar goes first: Mono maps the window again when it changes on a hidden one.
            ShowInTaskbar = false;
            Visible = false;
            NotifyIcon1.Visible = true;
            // ShowDialog blocks until Guard closes, and the window then stays hidden in the tray.
            // menKIDOU is routed here as well.
            dtguard.My.MyProject.Forms.Guard.ShowDialog();
        }

        private void cmenSETTEI_Click(object sender, EventArgs e)
        {
            // Brings the window back from the tray by undoing, in reverse order, the three
            // assignments made when it was hidden.
            Visible = true;
            ShowInTaskbar = true;
            NotifyIcon1.Visible = false;
        }

        private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click opens Guard. Once the dialog returns, the window is
            // put back into its hidden tray state.
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    dtguard.My.MyProject.Forms.Guard.ShowDialog();
                    ShowInTaskbar = false;
                    Visible = false;
                    NotifyIcon1.Visible = true;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        private void cmenKIDOU_Click(object sender, EventArgs e)
        {
            // Opens Guard from the tray menu without any password comparison, since the window is
            // already hidden at this point.
            dtguard.My.MyProject.Forms.Guard.ShowDialog();
        }

        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox2.Checked)
            {
                ComboBox1.Enabled = true;
                CheckBox3.Enabled = true;
                // When the timer is turned on with nothing chosen, the first list item is
                // selected.
                if (Operators.CompareString(ComboBox1.Text, "", false) == 0)
                {
                    ComboBox1.Text = "5分";
                }
            }
            else
            {
                ComboBox1.Enabled = false;
                CheckBox3.Enabled = false;
            }
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // Clearing the first password also clears and disables the confirmation box, so the
            // two entries cannot drift apart.
            if (Operators.CompareString(TextBox1.Text, "", false) == 0)
            {
                TextBox2.Text = "";
                TextBox2.Enabled = false;
            }
            else
            {
                TextBox2.Enabled = true;
            }
        }

        public void SaveData()
        {
            // 保存用設定
            string strData;
            var strPadding = new string[7];
            byte[] byteData;

            // Each field is padded with spaces to a fixed width, which puts the fields at
            // character offsets 0, 100, 120, 140, 160 and 180, with the image path from 230 to the
            // end. The widths hold because the message is capped at 26 characters and the booleans
            // and numbers are short.
            strPadding[1] = Strings.Space(100 - Strings.Len(TextBox3.Text));
            strPadding[2] = Strings.Space(20 - Strings.Len(Conversions.ToString(CheckBox2.Checked)));
            strPadding[3] = Strings.Space(20 - Strings.Len(ComboBox1.Text));
            strPadding[4] = Strings.Space(20 - Strings.Len(Conversions.ToString(CheckBox3.Checked)));
            strPadding[5] = Strings.Space(20 - Strings.Len(Conversions.ToString(NumericUpDown1.Value)));
            strPadding[6] = Strings.Space(50 - Strings.Len(LastJikoku.Text));

            strData = TextBox3.Text + strPadding[1] + Conversions.ToString(CheckBox2.Checked) + strPadding[2] + ComboBox1.Text + strPadding[3] + Conversions.ToString(CheckBox3.Checked) + strPadding[4] + Conversions.ToString(NumericUpDown1.Value) + strPadding[5] + LastJikoku.Text + strPadding[6] + Label4.Text;

            // The padding is counted in characters before the encoding, so the loader must decode
            // before it takes substrings at the same offsets.
            byteData = Encoding.UTF8.GetBytes(strData);
            strData = Convert.ToBase64String(byteData);

            // ここで保存
            try
            {
                // Any error from removing the old file is ignored, and the write below runs
                // regardless.
                File.Delete(Conversions.ToString(Operators.ConcatenateObject(MyPersonalFolder, @"\Daini\DeskTopGuard\dtguard.dtguard")));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            try
            {
                // The parent folder is created first, then its subfolder.
                if (!Directory.Exists(Conversions.ToString(Operators.ConcatenateObject(MyPersonalFolder, @"\Daini"))))
                {
                    dtguard.My.MyProject.Computer.FileSystem.CreateDirectory(Conversions.ToString(Operators.ConcatenateObject(MyPersonalFolder, @"\Daini")));
                }

                if (!Directory.Exists(Conversions.ToString(Operators.ConcatenateObject(MyPersonalFolder, @"\Daini\DeskTopGuard"))))
                {
                    dtguard.My.MyProject.Computer.FileSystem.CreateDirectory(Conversions.ToString(Operators.ConcatenateObject(MyPersonalFolder, @"\Daini\DeskTopGuard")));
                }

                // Base64 output is plain ASCII, so writing it with Encoding.Default leaves the
                // bytes unchanged.
                var savewriter = new StreamWriter(Conversions.ToString(Operators.ConcatenateObject(MyPersonalFolder, @"\Daini\DeskTopGuard\dtguard.dtguard")), false, Encoding.Default);
                savewriter.Write(strData);
                savewriter.Close();
            }
            catch (Exception ex)
            {
                // A failure in creating the folders or writing the file is reported once, and the
                // settings in memory are kept.
                ProjectData.SetProjectError(ex);
                MessageBox.Show("設定は正常に保存されませんでした。", "DeskTopGuard-SAVE ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }

        private void MainMenu_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            SaveData();
        }

        private bool m_Loaded;

        // The settings are read once, at start. Mono raises Load again whenever ShowInTaskbar
        // recreates the window, which would put the saved file back over the settings in use.
        protected override void OnLoad(EventArgs e)
        {
            if (!m_Loaded)
            {
                m_Loaded = true;
                base.OnLoad(e);
            }
        }

        private void MainMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // UBound is the last index of the array, so a value above 0 means at least two
                // processes share this name; for example, two copies give UBound 1, and the later
                // one ends.
                if (Information.UBound(Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName), 1) > 0)
                {
                    ProjectData.EndApp();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            string sSettingsFile;
            byte[] byt;
            string strData;
            int nLen;
            try
            {
                sSettingsFile = Conversions.ToString(Operators.ConcatenateObject(MyPersonalFolder, @"\Daini\DeskTopGuard\dtguard.dtguard"));
                // using closes the file when a field fails to read, too.
                using (var r = new StreamReader(sSettingsFile, Encoding.Default))
                {
                    strData = r.ReadToEnd();
                    // A missing file, invalid Base64 or a record that is too short throws into the
                    // catch below. Fields already assigned before the failure keep their loaded
                    // values.
                    byt = Convert.FromBase64String(strData);
                    strData = Encoding.UTF8.GetString(byt);

                    nLen = Strings.Len(strData);
                    // Only 28 characters of the 100-wide message field are read, which covers the
                    // 26-character limit. RTrim then strips the padding.
                    TextBox3.Text = Strings.RTrim(strData.Substring(0, 28));
                    // Ten characters cover every stored value; for example, "True" followed by 16
                    // spaces reads as "True      ", which trims to "True".
                    CheckBox2.Checked = Conversions.ToBoolean(Strings.RTrim(strData.Substring(100, 10)));
                    ComboBox1.Text = Strings.RTrim(strData.Substring(120, 10));
                    CheckBox3.Checked = Conversions.ToBoolean(Strings.RTrim(strData.Substring(140, 10)));
                    NumericUpDown1.Value = Conversions.ToDecimal(Strings.RTrim(strData.Substring(160, 10)));
                    LastJikoku.Text = Strings.RTrim(strData.Substring(180, 50));
                    // The image path was written last and unpadded, so everything from offset 230
                    // to the end is taken.
                    Label4.Text = strData.Substring(230, nLen - 230);
                    r.Close();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Operators.CompareString(ComboBox2.Text, "なし(黒)", false) == 0)
            {
                // Label4's text is what SaveData stores as the background choice.
                Label4.Text = "なし(黒)";
            }
            else
            {
                OpenFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                OpenFileDialog1.RestoreDirectory = true;
                OpenFileDialog1.Filter = "画像ファイル(*.jpg,*.jpeg,*.bmp)|*.jpeg;*.JPEG;*.jpg;*.JPG;*.bmp;*.BMP";
                OpenFileDialog1.CheckFileExists = true;
                OpenFileDialog1.CheckPathExists = true;
                // Cancelling the dialog keeps the previous Label4 text.
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Label4.Text = OpenFileDialog1.FileName;
                }
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Takes the same steps as Button1_Click but only hides the window to the tray without
            // opening Guard. menTOJIRU uses this handler.
            dtguard.My.MyProject.Forms.OpacCheck.Close();
            CheckBox1.Checked = false;
            if (Operators.CompareString(TextBox1.Text, TextBox2.Text, false) != 0)
            {
                MessageBox.Show("パスワード設定が間違っています。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ShowInTaskbar = false;
            Visible = false;
            NotifyIcon1.Visible = true;
        }

        private void menMAIL_Click(object sender, EventArgs e)
        {
            string strMailBody = "";
            // Process.Start hands the mailto address to the system's default mail handler, with an
            // empty body.
            Process.Start("mailto:support@contact.example?subject=DeskTopGuardについて&body=" + strMailBody);
        }

        private void menSOUSA_Click(object sender, EventArgs e)
        {
            // Opens the address in the system's default browser.
            Process.Start("http://www.support.example/");
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged, which resets the counter label to the full
            // limit of 26.
            TextBox3.Clear();
        }

        /// <summary>
        /// For example, with 10 characters typed the label reads 残り16文字.
        /// </summary>
        private void TextBox3_TextChanged(object sender, EventArgs e)
        {
            // The count reaches 0 at the message box's MaxLength.
            Label5.Text = "残り" + Conversions.ToString(TextBox3.MaxLength - Strings.Len(TextBox3.Text)) + "文字";
        }
    }
}
