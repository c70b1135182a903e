/*
 * Carries a current state text and an IsAllState flag with a state change event.
 */
using System;

namespace OLmailRestore.Classes.EventArgs
{
    public class StateChangedEventArgs : System.EventArgs
    {
        public string CurrentState { get; set; }
        public bool IsAllState { get; set; }
    }
}
