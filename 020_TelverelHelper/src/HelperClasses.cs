/*
 * Declares three enumerations for operation outcome, certificate state and message category, for
 * use elsewhere in the program.
 */
namespace Telverel.Helper
{
    public enum StatusCode
    {
        Success,
        PartialSuccess,
        Failure
    }

    public enum CertificateStatus
    {
        NewCertificate,
        ReCreateCertificate,
        Unchanged
    }

    public enum VHMessageCategory
    {
        Error,
        Warning,
        Information,
        Debug,
        Performance
    }
}
