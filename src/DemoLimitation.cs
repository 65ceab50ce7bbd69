using System;
using System.Drawing;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    /// <summary>
    /// Shown on every exit: tells the demo's limits, then ends the program.
    /// </summary>
    public partial class DemoLimitation : Form
    {
        private Label lblmessage;
        private Button btnok;

        public DemoLimitation()
        {
            InitializeComponent();
        }

        private void DemoLimitation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends here, so that the other windows don't ask their exit question again.
            Environment.Exit(0);
        }

        private void InitializeComponent()
        {
            this.lblmessage = new Label();
            this.btnok = new Button();
            this.SuspendLayout();
            // 
            // lblmessage
            // 
            this.lblmessage.Font = new Font("Arial", 9F);
            this.lblmessage.Location = new Point(20, 20);
            this.lblmessage.Size = new Size(380, 80);
            this.lblmessage.Text = "This demo version converts only the first 10 rows of each selected table. When only table definitions are converted, it converts half of the selected table definitions.";
            // 
            // btnok
            // 
            this.btnok.DialogResult = DialogResult.OK;
            this.btnok.Location = new Point(306, 110);
            this.btnok.Size = new Size(94, 30);
            this.btnok.Text = "OK";
            // 
            // DemoLimitation
            // 
            this.AcceptButton = this.btnok;
            this.ClientSize = new Size(420, 155);
            this.Controls.Add(this.lblmessage);
            this.Controls.Add(this.btnok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DemoLimitation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Demo Limitation";
            this.FormClosed += new FormClosedEventHandler(this.DemoLimitation_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
