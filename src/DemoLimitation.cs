using System;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    /// <summary>
    /// Shown on every exit: tells the demo's limits, then ends the program.
    /// </summary>
    public partial class DemoLimitation : PlainDialog
    {
        public DemoLimitation() : base("DemoLimitation", "Demo Limitation", "This demo version converts only the first 10 rows of each selected table. When only table definitions are converted, it converts half of the selected table definitions.")
        {
            this.FormClosed += new FormClosedEventHandler(this.DemoLimitation_FormClosed);
        }

        private void DemoLimitation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends here, so that the other windows don't ask their exit question again.
            Environment.Exit(0);
        }
    }
}
