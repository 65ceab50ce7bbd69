using System;
using System.Drawing;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    /// <summary>
    /// Shown while Manual_Process works from its message loop; closes once that work sets
    /// connection_check.plz_wait_properties to 1, and sets it back to 0.
    /// </summary>
    public partial class Please_Wait : Form
    {
        private Label lblwait;
        private Timer waittimer;

        public Please_Wait()
        {
            InitializeComponent();
        }

        private void waittimer_Tick(object sender, EventArgs e)
        {
            if (connection_check.plz_wait_properties == 1)
            {
                waittimer.Stop();
                connection_check.plz_wait_properties = 0;
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblwait = new Label();
            this.waittimer = new Timer();
            this.SuspendLayout();
            // 
            // lblwait
            // 
            this.lblwait.Dock = DockStyle.Fill;
            this.lblwait.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.lblwait.Text = "Please wait...";
            this.lblwait.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // waittimer
            // 
            this.waittimer.Enabled = true;
            this.waittimer.Interval = 100;
            this.waittimer.Tick += new EventHandler(this.waittimer_Tick);
            // 
            // Please_Wait
            // 
            this.BackColor = Color.FromArgb(241, 244, 250);
            this.ClientSize = new Size(260, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lblwait);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Please_Wait";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Please Wait";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The please-wait dialog shown while the conversion window is minimized.
    /// </summary>
    public class thread_responce : Please_Wait
    {
    }

    /// <summary>
    /// The please-wait dialog shown while the conversion window reads the table list.
    /// </summary>
    public class Form_responce : Please_Wait
    {
    }
}
