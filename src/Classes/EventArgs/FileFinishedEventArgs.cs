/*
 * Carries two integer mode values, a text, and element and folder counts with a file-finished
 * event.
 */
namespace OLmailRestore.Classes.EventArgs
{
    public class FileFinishedEventArgs : System.EventArgs
    {
        public int ModeElement { get; set; }
        public int ModeFolder { get; set; }
        public string Text { get; set; }
        public int ElementCount { get; set; }
        public int FolderCount { get; set; }
    }
}
