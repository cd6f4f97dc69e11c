using System;

namespace CyvoLin.Components.ClientUtilities.Integration
{
    /// <summary>
    /// Object containing email recipient name, address, and type
    /// </summary>
    public class EmailRecipient
    {
        /// <summary>
        /// The numeric values are explicit so they stay stable if they are stored or cast.
        /// </summary>
        public enum RecipientType { To = 0, Cc = 1, Bcc = 2}

        /// <summary>
        /// Constructor for the EmailRecipient class
        /// </summary>
        /// <param name="email">The email address of the recipient.</param>
        /// <param name="name">The name of the recipient (optional).</param>
        /// <param name="type">The type of the recipient (TO, CC, BCC) (optional).</param>
        public EmailRecipient(string email, string name = "", RecipientType type = RecipientType.To)
        {
            Email = email;
            Name = name;
            Type = type;
        }

        /// <summary>
        /// The email address of the recipient.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// The name of the recipient.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The type of the recipient (TO, CC, BCC)
        /// </summary>
        public RecipientType Type { get; set; }

        /// <summary>
        /// Any value other than Cc or Bcc, including a cast from an unknown number, is reported as
        /// "To".
        /// </summary>
        public string GetRecipientType() {
            if (Type == RecipientType.Bcc) {
                return "Bcc";
            }
            if (Type == RecipientType.Cc) {
                return "Cc";
            }
            return "To";
        }

        /// <summary>
        /// Returns null when there is no address, so callers can skip the recipient. A name gives
        /// the form "Name &lt;address&gt;".
        /// </summary>
        public string FormatNameEmail() {
            if (String.IsNullOrEmpty(Email)) {
                return null;
            }
            if (!String.IsNullOrEmpty(Name)) {
                return String.Format("{0} <{1}>", Name, Email);
            }

            return Email;
        }
    }
}
