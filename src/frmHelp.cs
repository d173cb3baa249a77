using System.Drawing;
using System.Windows.Forms;

namespace NorvarioSolutions.Tools.Forms
{
    /// <summary>
    /// Shows the given help text until its OK button closes it.
    /// </summary>
    public class frmHelp : Form
    {
        public frmHelp(Icon icon, string help)
        {
            Icon = icon;
            Text = "Help";
            ClientSize = new Size(400, 150);
            Button btnOK = new Button { Text = "OK", Location = new Point(313, 115) };
            btnOK.Click += delegate { Close(); };
            Controls.Add(new Label { Text = help, Location = new Point(12, 12), Size = new Size(376, 95) });
            Controls.Add(btnOK);
        }
    }
}
