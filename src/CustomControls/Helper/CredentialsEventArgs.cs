using System;

namespace IntellectGrabber.CustomControls.Helper
{
    /// <summary>
    /// What CredentialsForm's Submit saved: whether it succeeded, the record type ("Group_",
    /// "Application_" or "Credential_") and the record's ID, empty for a new record.
    /// </summary>
    public class CredentialsEventArgs : EventArgs
    {
        public bool _isSuccessful;
        public string _recordType;
        public string _recordID;

        public CredentialsEventArgs(bool isSuccessful, string recordType, string recordID)
        {
            _isSuccessful = isSuccessful;
            _recordType = recordType;
            _recordID = recordID;
        }
    }
}
