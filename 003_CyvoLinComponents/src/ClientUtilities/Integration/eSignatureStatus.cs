namespace CyvoLin.Components.ClientUtilities.Integration
{
    /// <summary>
    /// Object containing information about the status of an eSignature transaction returned from BoldSign.
    /// </summary>
    public class eSignatureStatus
    {
        /// <summary>
        /// Constructor for the eSignatureStatus class.
        /// </summary>
        public eSignatureStatus() { }

        /// <summary>
        /// Constructor for the eSignatureStatus class.
        /// </summary>
        public eSignatureStatus(bool success,  string url, string message = null) {
            Success = success;
            Url = url;
            Message = message;
        }

        /// <summary>
        /// The URL that the eSignature recipient(s) can use to view the document that requires their eSignature.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// A boolean that is true if the eSignature transaction was successfully created and false otherwise.
        /// </summary>
        public bool Success {  get; set; }

        /// <summary>
        /// A human-readable message indicating the status of the eSignature transaction.
        /// </summary>
        public string Message { get; set; }
    }
}
