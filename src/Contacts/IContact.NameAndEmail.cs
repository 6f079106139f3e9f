using System.Collections.Generic;

namespace TaldaTor.Shared.Contacts
{
    /// <summary>
    /// A client-defined source of personal information compatible with
    /// Windows Contacts including at least one email address and a name.
    /// </summary>
    public partial interface IContact : System.IDisposable
    {
        /// <summary>
        /// Returns a sequence of email addresses if any.
        /// </summary>
        IEnumerable<IEmailAddress> EmailAddresses { get; }

        /// <summary>
        /// Returns the name of the contact.
        /// </summary>
        IName Name { get; }
    }
}
