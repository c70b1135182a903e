/*
 * Carries an error message and its stack trace text with a search error event.
 */
namespace OLmailRestore.Classes.EventArgs
{
    public class SearchErrorEventArgs : System.EventArgs
    {
        public string ErrorMessage { get; set; }
        public string StackTrace { get; set; }
    }
}
