/*
 * Tests the settings window. The confirmation box follows the first password box. The message
 * counter shows what is left, and the timer options follow their check box. The opacity preview
 * follows the spinner. Start and close both require matching passwords before hiding the window to
 * the tray icon. The tray menu and a left double-click on the icon bring back the settings or open
 * the cover.
 */
using System.Windows.Forms;
using dtguard.My;
using Xunit;

namespace dtguard.Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void ClearingThePasswordClearsAndLocksTheConfirmation()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.TextBox1.Text = "12";
                menu.TextBox2.Text = "12";
                Assert.True(menu.TextBox2.Enabled);
                // Emptying the password both clears and disables the confirmation. Any text
                // enables it again.
                menu.TextBox1.Text = "";
                Assert.Equal("", menu.TextBox2.Text);
                Assert.False(menu.TextBox2.Enabled);
                menu.TextBox1.Text = "3";
                Assert.True(menu.TextBox2.Enabled);
            });
        }

        [Fact]
        public void MessageCountsWhatIsLeftAndClears()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.Show();
                menu.TextBox3.Text = "おはよう";
                // Four characters leave 26 - 4 = 22, and the cleared box shows the full 26.
                Assert.Equal("残り22文字", menu.Label5.Text);
                menu.Button3.PerformClick();
                Assert.Equal("", menu.TextBox3.Text);
                Assert.Equal("残り26文字", menu.Label5.Text);
            });
        }

        [Fact]
        public void TimerSettingEnablesItsChoicesAndPicksFiveMinutes()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.CheckBox2.Checked = true;
                Assert.True(menu.ComboBox1.Enabled);
                Assert.True(menu.CheckBox3.Enabled);
                // Checking the timer box also picks 5分 as the default duration.
                Assert.Equal("5分", menu.ComboBox1.Text);
                menu.CheckBox2.Checked = false;
                Assert.False(menu.ComboBox1.Enabled);
                Assert.False(menu.CheckBox3.Enabled);
            });
        }

        [Fact]
        public void OpacityPreviewFollowsTheSpinner()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.Show();
                menu.NumericUpDown1.Value = 30;
                menu.CheckBox1.Checked = true;
                Assert.True(MyProject.Forms.OpacCheck.Visible);
                Assert.Equal(0.7, MyProject.Forms.OpacCheck.Opacity, 3);
                Assert.Equal("30%", MyProject.Forms.OpacCheck.Label1.Text);
                menu.NumericUpDown1.Value = 60;
                // At 60 the opacity is 1 - 60/100 = 0.4, and the label shows the spinner's value
                // as a percentage.
                Assert.Equal(0.4, MyProject.Forms.OpacCheck.Opacity, 3);
                Assert.Equal("60%", MyProject.Forms.OpacCheck.Label1.Text);
                // The first preview is kept so its hidden state can be checked after unchecking.
                var preview = MyProject.Forms.OpacCheck;
                menu.CheckBox1.Checked = false;
                Assert.False(preview.Visible);
                // A preview opened again is a new form, and it starts at the spinner's value.
                menu.CheckBox1.Checked = true;
                Assert.Equal(0.4, MyProject.Forms.OpacCheck.Opacity, 3);
                Assert.Equal("60%", MyProject.Forms.OpacCheck.Label1.Text);
            });
        }

        [Fact]
        public void NoBackgroundNeedsNoPicker()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                // The first entry writes the no-background text straight into Label4.
                menu.ComboBox2.SelectedIndex = 0;
                Assert.Equal("なし(黒)", menu.Label4.Text);
            });
        }

        [Fact]
        public void StartChecksThePasswordsThenHidesToTheTrayAndOpensTheGuard()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.Show();
                menu.TextBox1.Text = "12";
                menu.TextBox2.Text = "13";
                // Passwords 12 and 13 differ, so only the Error box appears and is closed.
                Ui.Modal(menu.Button1.PerformClick, () => Ui.Close("Error"));
                Assert.True(menu.Visible);
                Assert.False(menu.NotifyIcon1.Visible);
                // The field m_Guard is still null, so no cover form was made.
                Assert.Null(MyProject.Forms.m_Guard);

                menu.TextBox2.Text = "12";
                bool guardShown = false;
                // The start menu item runs the same password check and start as Button1.
                Ui.Modal(menu.menKIDOU.PerformClick, () =>
                {
                    guardShown = MyProject.Forms.Guard.Visible;
                    MyProject.Forms.Guard.Close();
                });
                Assert.True(guardShown);
                Assert.False(menu.Visible);
                Assert.True(menu.NotifyIcon1.Visible);
            });
        }

        [Fact]
        public void CloseChecksThePasswordsThenHidesToTheTray()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.Show();
                menu.TextBox1.Text = "12";
                // Only the first password is filled, so closing stops at the Error box.
                Ui.Modal(menu.menTOJIRU.PerformClick, () => Ui.Close("Error"));
                Assert.True(menu.Visible);
                Assert.False(menu.NotifyIcon1.Visible);

                menu.TextBox2.Text = "12";
                // With matching passwords Button2 hides the window to the tray without opening the
                // cover.
                menu.Button2.PerformClick();
                Assert.False(menu.Visible);
                Assert.True(menu.NotifyIcon1.Visible);
                // The field m_Guard is still null, so closing opened no cover.
                Assert.Null(MyProject.Forms.m_Guard);
            });
        }

        [Fact]
        public void TrayShowsTheSettingsAndOpensTheGuard()
        {
            Ui.Run(() =>
            {
                // A fresh window's defaults are saved first, so the file differs from the テスト
                // typed below.
                new MainMenu().SaveData();
                var menu = MyProject.Forms.MainMenu;
                menu.Show();
                menu.TextBox3.Text = "テスト";
                // Both password boxes are empty and match, so this hides the window to the tray.
                menu.Button2.PerformClick();
                menu.cmenSETTEI.PerformClick();
                Assert.True(menu.Visible);
                Assert.False(menu.NotifyIcon1.Visible);
                // Shown again, the window keeps the settings in use; the saved file is read at start.
                Assert.Equal("テスト", menu.TextBox3.Text);

                int guards = 0;
                // Adds one for each cover found visible.
                System.Action count = () => guards += MyProject.Forms.Guard.Visible ? 1 : 0;
                System.Action close = () => MyProject.Forms.Guard.Close();
                Ui.Modal(menu.cmenKIDOU.PerformClick, count, close);
                Ui.Modal(() => DoubleClickIcon(menu, MouseButtons.Left), count, close);
                // The tray start item and a left double-click each opened a cover.
                Assert.Equal(2, guards);
                Assert.False(menu.Visible);
                Assert.True(menu.NotifyIcon1.Visible);

                Ui.Modal(() => DoubleClickIcon(menu, MouseButtons.Right), count, close);
                // A right double-click opens nothing, so the count stays at 2.
                Assert.Equal(2, guards);
            });
        }

        static void DoubleClickIcon(MainMenu menu, MouseButtons button)
        {
            // The handler is not public, so it is invoked by reflection with a two-click
            // MouseEventArgs for the chosen button.
            typeof(MainMenu).GetMethod("NotifyIcon1_MouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(menu, new object[] { menu.NotifyIcon1, new MouseEventArgs(button, 2, 0, 0, 0) });
        }
    }
}
