/*
 * Tests that settings written by SaveData come back when a window is shown, both when the program
 * starts through Main and in a new MainMenu.
 */
using dtguard.My;
using Xunit;

namespace dtguard.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void StartOpensTheSettingsWindowWithTheSavedSettings()
        {
            Ui.Run(() =>
            {
                // Saved through a separate window, so the shown window can get テスト only from the
                // saved settings.
                var saved = new MainMenu();
                saved.TextBox3.Text = "テスト";
                saved.SaveData();

                bool shown = false;
                string message = null;
                // Main returns once its main form, the settings window, is closed.
                Ui.Modal(() => MyApplication.Main(new string[0]), () =>
                {
                    // Being first among the open forms marks MainMenu as the main form Main
                    // opened.
                    shown = System.Windows.Forms.Application.OpenForms[0] == MyProject.Forms.MainMenu && MyProject.Forms.MainMenu.Visible;
                    message = MyProject.Forms.MainMenu.TextBox3.Text;
                    MyProject.Forms.MainMenu.Close();
                });

                Assert.True(shown);
                Assert.Equal("テスト", message);
            });
        }

        [Fact]
        public void SaveDataIsReadBackByANewWindow()
        {
            Ui.Run(() =>
            {
                var saved = new MainMenu();
                saved.TextBox3.Text = "メッセージ";
                saved.CheckBox2.Checked = true;
                saved.ComboBox1.Text = "1時間";
                saved.CheckBox3.Checked = true;
                saved.NumericUpDown1.Value = 30;
                // The time and background path are stored as text and come back exactly.
                saved.LastJikoku.Text = "2026/12/14 9:30:00";
                saved.Label4.Text = "/tmp/背景.jpg";
                saved.SaveData();

                var read = new MainMenu();
                // The saved values appear once the window is shown, so Show comes before the
                // checks.
                read.Show();
                Assert.Equal("メッセージ", read.TextBox3.Text);
                Assert.True(read.CheckBox2.Checked);
                Assert.Equal("1時間", read.ComboBox1.Text);
                Assert.True(read.CheckBox3.Checked);
                Assert.Equal(30, read.NumericUpDown1.Value);
                Assert.Equal("2026/12/14 9:30:00", read.LastJikoku.Text);
                Assert.Equal("/tmp/背景.jpg", read.Label4.Text);
            });
        }
    }
}
