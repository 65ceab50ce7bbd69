/*
 * A fixed-size message window with one OK button. Subclasses pass a name, a title and a text to
 * the protected constructor, which builds the controls before filling them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    /// <summary>
    /// A message with an OK button: the layout that Contact_us, BuyNow, Mysql_Switch and
    /// DemoLimitation share.
    /// </summary>
    public partial class PlainDialog : Form
    {
        private Label lblmessage;
        private Button btnok;

        protected PlainDialog(string name, string title, string message)
        {
            InitializeComponent();
            this.Name = name;
            this.Text = title;
            this.lblmessage.Text = message;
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
            // 
            // btnok
            // 
            this.btnok.DialogResult = DialogResult.OK;
            this.btnok.Location = new Point(306, 110);
            this.btnok.Size = new Size(94, 30);
            this.btnok.Text = "OK";
            // 
            // PlainDialog
            // 
            this.AcceptButton = this.btnok;
            this.ClientSize = new Size(420, 155);
            this.Controls.Add(this.lblmessage);
            this.Controls.Add(this.btnok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
