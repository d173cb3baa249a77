/*
 * Builds the About window in code: an empty label at the top, a disclaimer check box and a Close
 * button. The label and check box are public, so whoever opens the window fills the label and can
 * set or read the box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NorvarioSolutions.Tools.Forms
{
    /// <summary>
    /// The About window: the cost text and the disclaimer that the user may accept.
    /// </summary>
    public class frmAbout : Form
    {
        public Label lblDonataion = new Label { Location = new Point(12, 12), Size = new Size(540, 80) };
        public CheckBox cbxAccept = new CheckBox
        {
            Text = "I accept this software as it is, without any warranty.",
            Location = new Point(12, 100),
            Size = new Size(540, 24)
        };

        public frmAbout()
        {
            Text = "About";
            ClientSize = new Size(564, 170);
            Button btnClose = new Button { Text = "Close", Location = new Point(477, 135) };
            // Closing only ends the window; the form itself writes nothing to the registry.
            btnClose.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { lblDonataion, cbxAccept, btnClose });
        }
    }
}
