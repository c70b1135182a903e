/*
 * Carries an error text and a settable DialogResult with a file error event.
 */
using System.Windows.Forms;

namespace OLmailRestore.Classes.EventArgs
{
    public class FileErrorEventArgs : System.EventArgs
    {
        public string Text { get; set; }
        public DialogResult Result { get; set; }
    }
}
