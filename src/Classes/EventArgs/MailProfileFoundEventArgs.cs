namespace OLmailRestore.Classes.EventArgs
{
    /// <summary>
    /// ProfileName holds the name of the mail profile that was found, null until set.
    /// </summary>
    public class MailProfileFoundEventArgs : System.EventArgs
    {
        public string ProfileName { get; set; }
    }
}
