/*
 * Shows a small fixed dialog with the assembly's title and version, then closes itself when a
 * Windows Forms timer fires. The timer starts in the constructor, so the countdown begins when the
 * form is built, not when it is shown.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace OW05
{
    /// <summary>
    /// About box: the program's title and version. It closes itself after the given seconds.
    /// </summary>
    public class SplashScreenForm : Form
    {
        private Timer closeTimer;

        public SplashScreenForm(int seconds)
        {
            Assembly assembly = typeof(SplashScreenForm).Assembly;
            var title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));

            this.Text = "About";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(300, 100);

            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = title.Title + Environment.NewLine + "Version " + assembly.GetName().Version;
            this.Controls.Add(label);

            this.closeTimer = new Timer();
            // The interval is in milliseconds, so 3 seconds gives 3000. The Interval setter
            // rejects values below 1, so seconds must be at least 1.
            this.closeTimer.Interval = seconds * 1000;
            this.closeTimer.Tick += new EventHandler(this.closeTimer_Tick);
            this.closeTimer.Start();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            // Stopping and disposing the timer before Close makes it fire only once.
            closeTimer.Stop();
            closeTimer.Dispose();
            this.Close();
        }
    }
}
