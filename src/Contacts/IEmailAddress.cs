namespace TaldaTor.Shared.Contacts
{
    /// <summary>
    /// An email address as stored in Windows Contacts or an equivalent client-defined
    /// repository of contacts.  This package defines no methods on
    /// Windows Contacts nor does this package depend upon them.
    /// </summary>
    public interface IEmailAddress
    {
        /// <summary>
        /// The email address.
        /// </summary>
        string Address { get; }
    }

}
