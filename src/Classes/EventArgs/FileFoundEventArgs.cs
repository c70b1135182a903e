/*
 * Carries the path of one found file with an event.
 */
namespace OLmailRestore.Classes.EventArgs
{
    public class FileFoundEventArgs : System.EventArgs
    {
        public string FilePath { get; set; }
    }
}
