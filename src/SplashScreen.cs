using System.Drawing;
using System.Windows.Forms;

namespace SIMFSO
{
    /// <summary>
    /// Borderless start screen with the logo, run by Form1.StartForm on its own thread. It closes
    /// itself after the four seconds that Form1 waits, since under Mono an aborted thread's form
    /// stays open.
    /// </summary>
    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 250);
            Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = Properties.Resources.jallaro_color, SizeMode = PictureBoxSizeMode.Zoom });
            Timer timer = new Timer { Interval = 4000, Enabled = true };
            timer.Tick += (s, e) => Close();
        }
    }
}
