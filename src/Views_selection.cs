/*
 * Lists the saved views of the Access file named in connection_check, for the user to tick. The
 * constructor clears connection_check.selected_views and total_views, opens the file with a
 * provider chosen by its extension, and fills the list. OK then appends the ticked names and
 * stores their count. Cancel writes nothing, so it leaves no views selected.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    /// <summary>
    /// Lists the Access file's views; the chosen ones go to connection_check.selected_views.
    /// </summary>
    public partial class Views_selection : Form
    {
        private CheckedListBox chkviews;
        private Button btnok;
        private Button btncancel;

        public Views_selection()
        {
            InitializeComponent();
            connection_check.selected_views.Clear();
            connection_check.total_views = 0;
            string accessconnection = "";
            // Only the exact text ".mdb" picks Jet 4.0; ".accdb" and every other extension, ".MDB"
            // included, pick ACE 12.0.
            if (connection_check.MsAccesss_database_name_extension == ".mdb")
            {
                accessconnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
            }
            else
            {
                accessconnection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
            }
            OleDbConnection objConn = new OleDbConnection(accessconnection);
            objConn.Open();
            DataTable views_Collections = objConn.GetSchema("Views");
            for (int i = 0; i < views_Collections.Rows.Count; i++)
            {
                // Column 2 of the Views schema table is TABLE_NAME, which holds the view's name.
                chkviews.Items.Add(views_Collections.Rows[i][2].ToString());
            }
            objConn.Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            foreach (object view in chkviews.CheckedItems)
            {
                connection_check.selected_views.Add(view.ToString());
            }
            connection_check.total_views = connection_check.selected_views.Count;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.chkviews = new CheckedListBox();
            this.btnok = new Button();
            this.btncancel = new Button();
            this.SuspendLayout();
            // 
            // chkviews
            // 
            this.chkviews.CheckOnClick = true;
            this.chkviews.Location = new Point(15, 15);
            this.chkviews.Name = "chkviews";
            this.chkviews.Size = new Size(300, 200);
            // 
            // btnok
            // 
            this.btnok.Location = new Point(221, 225);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(94, 30);
            this.btnok.Text = "OK";
            this.btnok.Click += new EventHandler(this.btnok_Click);
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = DialogResult.Cancel;
            this.btncancel.Location = new Point(121, 225);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new Size(94, 30);
            this.btncancel.Text = "Cancel";
            // 
            // Views_selection
            // 
            this.AcceptButton = this.btnok;
            this.CancelButton = this.btncancel;
            this.ClientSize = new Size(330, 270);
            this.Controls.Add(this.chkviews);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btncancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Views_selection";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Views";
            this.ResumeLayout(false);
        }
    }
}
