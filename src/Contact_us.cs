using System.Drawing;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    public partial class Contact_us : Form
    {
        private Label lblmessage;
        private Button btnok;

        public Contact_us()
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
            this.lblmessage.Text = "For help with the converter, press Help to open the manual that comes with it.";
            // 
            // btnok
            // 
            this.btnok.DialogResult = DialogResult.OK;
            this.btnok.Location = new Point(306, 110);
            this.btnok.Size = new Size(94, 30);
            this.btnok.Text = "OK";
            // 
            // Contact_us
            // 
            this.AcceptButton = this.btnok;
            this.ClientSize = new Size(420, 155);
            this.Controls.Add(this.lblmessage);
            this.Controls.Add(this.btnok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Contact_us";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Help and Support";
            this.ResumeLayout(false);
        }
    }
}
