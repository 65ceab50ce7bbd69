using System.Drawing;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    public partial class BuyNow : Form
    {
        private Label lblmessage;
        private Button btnok;

        public BuyNow()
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
            this.lblmessage.Text = "Orders are not taken in this program. The demo keeps its limits: the first 10 rows of each table, and half of the table definitions when only definitions are converted.";
            // 
            // btnok
            // 
            this.btnok.DialogResult = DialogResult.OK;
            this.btnok.Location = new Point(306, 110);
            this.btnok.Size = new Size(94, 30);
            this.btnok.Text = "OK";
            // 
            // BuyNow
            // 
            this.AcceptButton = this.btnok;
            this.ClientSize = new Size(420, 155);
            this.Controls.Add(this.lblmessage);
            this.Controls.Add(this.btnok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuyNow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Order Online";
            this.ResumeLayout(false);
        }
    }
}
