/*
 * Tests the cover form, reached as MyProject.Forms.Guard, by starting it from the settings
 * window's Button1 and handing that click and the checks to run against the cover to Ui.Modal.
 * They cover how the cover takes its look from the settings, unlocking through the password
 * dialog, and the countdown that ends it.
 */
using System;
using System.Drawing;
using System.IO;
using dtguard.My;
using Xunit;

namespace dtguard.Tests
{
    public class GuardTests
    {
        [Fact]
        public void CoverTakesOpacityMessageAndBackgroundFromTheSettings()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.Show();
                menu.NumericUpDown1.Value = 30;
                menu.TextBox3.Text = "テスト";
                menu.Label4.Text = "なし(黒)";
                double opacity = 0;
                string message = null;
                // These start opposite to the first expected results, so the asserts can pass only
                // if look really ran.
                bool picture = false, background = true;
                Action look = () =>
                {
                    var guard = MyProject.Forms.Guard;
                    opacity = guard.Opacity;
                    // Null stands for a hidden message label.
                    message = guard.Label2.Visible ? guard.Label2.Text : null;
                    background = guard.BackgroundImage != null;
                    picture = guard.PictureBox1.Visible;
                    guard.Close();
                };
                Ui.Modal(menu.Button1.PerformClick, look);
                // A spinner value of 30 gives an opacity of 1 - 30/100 = 0.7.
                Assert.Equal(0.7, opacity, 3);
                Assert.Equal("テスト", message);
                Assert.False(background);
                Assert.True(picture);

                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
                using (var bitmap = new Bitmap(4, 4))
                    bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
                menu.Label4.Text = file;
                // Starting the cover hides the settings window, so it is shown again before each
                // new start.
                menu.Show();
                Ui.Modal(menu.Button1.PerformClick, look);
                Assert.True(background);
                Assert.False(picture);

                // A path to a missing file falls back to the same look as no background: no image,
                // picture shown.
                menu.Label4.Text = file + ".missing";
                menu.Show();
                Ui.Modal(menu.Button1.PerformClick, look);
                Assert.False(background);
                Assert.True(picture);
            });
        }

        [Fact]
        public void UnlockClosesTheCoverOnlyWithTheRightPassword()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.Show();
                // With no password set, the empty entry matches, so one unlock closes the cover.
                Ui.Modal(menu.Button1.PerformClick, Unlock);
                Assert.NotEqual("", menu.LastJikoku.Text);

                menu.LastJikoku.Text = "";
                menu.Show();
                menu.TextBox1.Text = "12";
                menu.TextBox2.Text = "12";
                bool stayed = false;
                // The wrong entry 99 leaves the cover up behind the Error box. That box is
                // dismissed before 12 is typed.
                Ui.Modal(menu.Button1.PerformClick, Unlock,
                    () => Type("99"),
                    () => stayed = MyProject.Forms.Guard.Visible,
                    () => Ui.Close("Error"),
                    () => Type("12"));
                Assert.True(stayed);
                Assert.True(DateTime.TryParse(menu.LastJikoku.Text, out _));
                // The entry was cleared when the dialog closed after the match.
                Assert.Equal("", MyProject.Forms.PassWord.TextBox1.Text);
            });
        }

        [Fact]
        public void CountdownClosesTheCoverAtZeroAndShowsItsLastSeconds()
        {
            Ui.Run(() =>
            {
                var menu = MyProject.Forms.MainMenu;
                menu.Show();
                menu.CheckBox2.Checked = true;
                string shownAt = null;
                Ui.Modal(menu.Button1.PerformClick, () =>
                {
                    var guard = MyProject.Forms.Guard;
                    Assert.False(guard.Label1.Visible);
                    guard.Label1.VisibleChanged += (s, e) => shownAt = guard.Label1.Text;
                    // Setting the remaining time to five seconds cuts the wait. The label becomes
                    // visible only when three seconds are left.
                    guard.Label1.Text = "0:00:05";
                });
                Assert.Equal("0:00:03", shownAt);
                // Reaching zero closed the cover and recorded the time.
                Assert.NotEqual("", menu.LastJikoku.Text);
            });
        }

        // A double-click on the cover shows 解除, which is then pressed.
        static void Unlock()
        {
            var guard = MyProject.Forms.Guard;
            // OnDoubleClick is protected, so it is reached by reflection on Control and invoked on
            // the cover. This raises its DoubleClick handlers as a real double-click would.
            typeof(System.Windows.Forms.Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(guard, new object[] { EventArgs.Empty });
            guard.Button1.PerformClick();
        }

        static void Type(string password)
        {
            // Set in code, so the text reaches the dialog without typing.
            MyProject.Forms.PassWord.TextBox1.Text = password;
            MyProject.Forms.PassWord.Button1.PerformClick();
        }
    }
}
