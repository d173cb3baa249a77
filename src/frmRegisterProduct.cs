/*
 * Builds a dialog that collects a name and email address and passes them to Registration.Register
 * with the licence type chosen by the caller. Register with a box left empty shows a message and
 * keeps the dialog open; otherwise the details are written and the window closes.
 */
using System.Drawing;
using System.Windows.Forms;
using NorvarioSolutions.Tools.Helper;

namespace NorvarioSolutions.Tools.Forms
{
    /// <summary>
    /// Takes the user's name and email address and stores them with the licence type.
    /// </summary>
    public class frmRegisterProduct : Form
    {
        public Label lblWhy = new Label { Location = new Point(12, 12), Size = new Size(360, 20) };
        private TextBox mName = new TextBox { Location = new Point(115, 40), Width = 257 };
        private TextBox mEmail = new TextBox { Location = new Point(115, 70), Width = 257 };

        public frmRegisterProduct(Registration reg, Icon icon, Registration.LicenseType type)
        {
            Icon = icon;
            // If ProductName was never set on reg, the title reads just "Register ".
            Text = "Register " + reg.ProductName;
            ClientSize = new Size(384, 140);
            Button btnRegister = new Button { Text = "Register", Location = new Point(297, 105) };
            btnRegister.Click += delegate
            {
                // Only emptiness is checked, so a single space passes and the email text is not
                // validated.
                if (mName.Text.Length == 0 || mEmail.Text.Length == 0)
                {
                    MessageBox.Show("Please enter your name and email address.", Text);
                    return;
                }
                // If writing throws, Close is not reached.
                reg.Register(mName.Text, mEmail.Text, type);
                Close();
            };
            Controls.AddRange(new Control[]
            {
                lblWhy, new Label { Text = "Name:", Location = new Point(12, 43) }, mName,
                new Label { Text = "Email:", Location = new Point(12, 73) }, mEmail, btnRegister
            });
        }
    }
}
