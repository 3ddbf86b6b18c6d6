using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dtguard.Tests
{
    // Runs each test on its own UI thread, so it gets fresh My.Forms instances, with the settings
    // folder (ApplicationData, XDG_CONFIG_HOME under Mono) in a fresh temporary folder.
    static class Ui
    {
        static Exception error;

        static Ui()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dtguard-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            Application.ThreadException += (s, e) => { error = e.Exception; CloseAll(); };
        }

        public static void Run(Action body)
        {
            error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = error ?? e;
                }
                CloseAll();
                // The tray icon is hidden as the program's 終了 does; Mono hangs at exit finalizing
                // one that is still shown.
                if (My.MyProject.Forms.m_MainMenu != null)
                    My.MyProject.Forms.m_MainMenu.NotifyIcon1.Visible = false;
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the test's forms did not close");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        // Opens a modal form (or the program's message loop) and runs the steps one at a time from
        // its message loop, one every 300 ms, also while a form that a step opened is showing.
        // Whatever is still open 6 s after the last step is closed, and the test fails.
        public static void Modal(Action open, params Action[] steps)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            int next = 0;
            var loop = new Control();
            loop.CreateControl();
            timer.Tick += (s, e) =>
            {
                // Posted, so a step that opens a modal form does not hold up the timer.
                if (next < steps.Length)
                    loop.BeginInvoke(steps[next++]);
                else if (++next == steps.Length + 20)
                {
                    error = error ?? new TimeoutException("a form stayed open");
                    CloseAll();
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
                loop.Dispose();
            }
        }

        public static void Close(string text)
        {
            foreach (Form form in Application.OpenForms)
                if (form.Text == text)
                {
                    form.Close();
                    return;
                }
        }

        static void CloseAll()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                Application.OpenForms[i].Close();
        }
    }
}
