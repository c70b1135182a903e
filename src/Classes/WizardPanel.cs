/*
 * A WinForms Panel that also holds a title string, WizardTitle.
 */
using System.Windows.Forms;

namespace OLmailRestore.Classes
{
    public class WizardPanel : Panel
    {
        #region Public Properties

        public string WizardTitle { get; set; }

        #endregion
    }
}
