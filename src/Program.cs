/*
 * Chooses and shows one Windows Forms dialog based on a single command-line argument. The argument
 * is compared case-insensitively against mCommands: About shows an About dialog, and
 * RegisterProduct shows a product registration dialog. Anything else, or an argument count other
 * than one, shows a help dialog listing the usage text. The About and registration branches both
 * build their helper objects from the same mDSHomeRegKey string.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using NorvarioSolutions.Tools.Syndication.Atom;
using NorvarioSolutions.Tools.Helper;
using NorvarioSolutions.Tools.Forms;

namespace AtomReaderRegistration
{
    static class Program
    {
        private const string mAtomReaderDll = "Atom Reader.dll";
        private const string mDSHomeRegKey = @"Norvario Solutions\Titanium Atom Reader";
        /// <summary>
        /// Main picks commands by index, so index 0 must stay About and index 1 RegisterProduct;
        /// mHelp lists the same names for users.
        /// </summary>
        private static string[] mCommands = { "About", "RegisterProduct" };

        private static string mHelp = "AtomReaderRegistration.exe [About|RegisterProduct]\n\n"
               + "About - Shows the About information\n\n"
               + "RegisterProduct - Allows you to Register the Product";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Zero arguments, or two or more, go straight to the help dialog rather than using the
            // first argument.
            if (args.Length == 1)
            {
                if (args[0].Equals(mCommands[0], StringComparison.CurrentCultureIgnoreCase))
                {
                    // These calls must run before the first form is created, which is why each
                    // branch repeats them ahead of constructing its form.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    string cost = "Cost: Please visit our website for more details.\n\n"
                        + "Bespoke Solutions: If you require a specific solution or modification to an existing\n"
                        + "product then please contact us at: contact@vendor.example";

                    using (frmAbout form = new frmAbout())
                    {
                        form.lblDonataion.Text = cost;
                        form.StartPosition = FormStartPosition.CenterScreen;

                        Disclaimer d = new Disclaimer(mDSHomeRegKey);

                        if (d != null)
                        {
                            // The checkbox starts from the previously stored acceptance, so the
                            // dialog shows the user's earlier choice.
                            form.cbxAccept.Checked = d.GetDisclaimer();

                            Application.Run(form);

                            // Application.Run blocks until the form closes, so this saves the
                            // checkbox state the user left when closing.
                            d.SetDisclaimer(form.cbxAccept.Checked);
                        }
                    }
                }
                else if (args[0].Equals(mCommands[1], StringComparison.CurrentCultureIgnoreCase))
                {
                    string why = "Regular software updates and email support";

                    // Built with the same key string as the Disclaimer in the About branch.
                    Registration reg       = new Registration(mDSHomeRegKey);
                    reg.ProductName        = AtomReader.ProductName;

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    using (frmRegisterProduct form = new frmRegisterProduct(reg, null, Registration.LicenseType.COMPANY))
                    {
                        form.lblWhy.Text       = why;
                        form.StartPosition     = FormStartPosition.CenterScreen;
                        Application.Run(form);
                    }
                }
                else
                {
                    // An argument that matches no command gets the same help dialog as a wrong
                    // argument count.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    using (frmHelp form = new frmHelp(null, mHelp))
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;
                        Application.Run(form);
                    }
                }
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                using (frmHelp form = new frmHelp(null, mHelp))
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    Application.Run(form);
                }
            }
        }
    }
}
