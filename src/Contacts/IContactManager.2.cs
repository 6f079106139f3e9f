using System.Collections.Generic;

namespace TaldaTor.Shared.Contacts
{
    /// <summary>
    /// Allows access to non-hidden contacts.
    /// </summary>
    public interface IContactManager : System.IDisposable
    {
        /// <summary>
        /// Returns a sequence of client-defined source contacts that have one or more
        /// email addresses and a name and are not hidden.
        /// </summary>
        /// <returns>A sequence of contacts.</returns>
        IEnumerable<IContact> GetContacts();
    }
}
