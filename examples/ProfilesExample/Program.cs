/*
 * Builds a window that lists every profile reported through the OnProfileFound event of
 * MailProfiles, each with its .pst path. When a path is passed on the command line, the window
 * title names the profile that uses it.
 */
using System;
using System.Windows.Forms;
using OLmailRestore.Classes;

namespace ProfilesExample
{
    /// <summary>
    /// Lists the mail profiles with their .pst files; given a .pst path, names the profile that uses it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            MailProfiles oProfiles = new MailProfiles();
            ListBox oList = new ListBox();
            oList.Dock = DockStyle.Fill;
            WizardPanel oPanel = new WizardPanel();
            oPanel.Dock = DockStyle.Fill;
            oPanel.WizardTitle = "Mail profiles";
            oPanel.Controls.Add(oList);

            // The handler is attached before GetMailProfiles runs because found profiles reach the
            // caller only through this event. Each reported name triggers its own
            // GetPstPathForProfile lookup.
            oProfiles.OnProfileFound += (sender, e) => oList.Items.Add(e.ProfileName + ": " + oProfiles.GetPstPathForProfile(e.ProfileName));
            oProfiles.GetMailProfiles();

            if (args.Length > 0)
                {
                string sProfile = oProfiles.GetMailProfileForPstFile(args[0]);
                // An empty result means no profile matched the path, which is also what the tests
                // expect.
                oPanel.WizardTitle = sProfile == string.Empty
                    ? "No profile uses " + args[0]
                    : "Profile " + sProfile + " uses " + args[0];
            }

            Form oForm = new Form();
            // This is copied after the lookup so the form caption shows its outcome rather than
            // the default title.
            oForm.Text = oPanel.WizardTitle;
            oForm.Controls.Add(oPanel);
            Application.Run(oForm);
        }
    }
}
