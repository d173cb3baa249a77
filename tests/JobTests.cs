/*
 * Tests the program end to end. Each test queues an action for the message loop's next idle
 * moment, then calls the program's entry point with command-line arguments. The action then acts
 * on the window Main opened and closes it. Results are checked through captured variables and the
 * real HKEY_CURRENT_USER values the program wrote.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NorvarioSolutions.Tools.Forms;
using Xunit;

namespace AtomReaderRegistration.Tests
{
    /// <summary>
    /// Runs each job through Program's own Main, acting on its newest window when the loop is idle;
    /// one class, so one at a time.
    /// </summary>
    public class JobTests
    {
        private const string mRegKey = @"HKEY_CURRENT_USER\Software\Norvario Solutions\Titanium Atom Reader";

        private static void OnIdle(Action<Form> act)
        {
            EventHandler idle = null;
            idle = delegate
            {
                // Removing the handler first makes it run once, on the last form in OpenForms.
                Application.Idle -= idle;
                act(Application.OpenForms[Application.OpenForms.Count - 1]);
            };
            Application.Idle += idle;
        }

        private static void Run(Action<Form> act, params string[] args)
        {
            // Queued before the call because Invoke does not return until Main ends.
            OnIdle(act);
            typeof(frmHelp).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        private static void Click(Form form)
        {
            // Single throws unless the form holds exactly one button, which fails the test.
            form.Controls.OfType<Button>().Single().PerformClick();
        }

        [Fact]
        public void HelpShowsUsageForNoOrUnknownCommand()
        {
            foreach (string[] args in new[] { new string[0], new[] { "Foo" } })
            {
                string shown = null;
                Run(f => { shown = f.Controls.OfType<Label>().Single().Text; Click(f); }, args);
                Assert.StartsWith("AtomReaderRegistration.exe [About|", shown);
            }
        }

        [Fact]
        public void AboutKeepsTheDisclaimerAnswer()
        {
            Run(f => { ((frmAbout)f).cbxAccept.Checked = true; Click(f); }, "About");
            bool shown = false;
            // The lower-case command reads the box back, then unchecks it, so the stored answer
            // should end as False.
            Run(f => { shown = ((frmAbout)f).cbxAccept.Checked; ((frmAbout)f).cbxAccept.Checked = false; Click(f); }, "about");
            Assert.True(shown);
            Assert.Equal("False", Registry.GetValue(mRegKey, "Disclaimer", null));
        }

        [Fact]
        public void RegisterStoresTheDetailsOrRefusesAnEmptyField()
        {
            // A fresh id makes the asserted values come from this run rather than an earlier one.
            string id = Guid.NewGuid().ToString("N");
            bool refused = false;
            Run(f =>
            {
                TextBox[] boxes = f.Controls.OfType<TextBox>().ToArray();
                boxes[0].Text = "Refused";
                OnIdle(box => { refused = box != f; box.Close(); });
                Click(f);
                // With both fields filled, this click registers and closes the form, letting Main
                // return.
                boxes[1].Text = id + "@example.org";
                boxes[0].Text = id;
                Click(f);
            }, "RegisterProduct");
            Assert.True(refused);
            Assert.Equal(id, Registry.GetValue(mRegKey, "Name", null));
            Assert.Equal(id + "@example.org", Registry.GetValue(mRegKey, "Email", null));
            Assert.Equal("COMPANY", Registry.GetValue(mRegKey, "LicenseType", null));
        }
    }
}
