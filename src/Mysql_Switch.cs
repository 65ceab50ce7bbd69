using System.Drawing;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    public partial class Mysql_Switch : Form
    {
        private Label lblmessage;
        private Button btnok;

        public Mysql_Switch()
        {
            InitializeComponent();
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
            this.lblmessage.Text = "MySQL servers older than version 5.0 need the Classic Mode of the converter.";
            // 
            // btnok
            // 
            this.btnok.DialogResult = DialogResult.OK;
            this.btnok.Location = new Point(306, 110);
            this.btnok.Size = new Size(94, 30);
            this.btnok.Text = "OK";
            // 
            // Mysql_Switch
            // 
            this.AcceptButton = this.btnok;
            this.ClientSize = new Size(420, 155);
            this.Controls.Add(this.lblmessage);
            this.Controls.Add(this.btnok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mysql_Switch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MySQL Server";
            this.ResumeLayout(false);
        }
    }
}
