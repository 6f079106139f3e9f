namespace TaldaTor.Shared.Contacts
{
    /// <summary>
    /// A name as stored in Windows Contacts or an equivalent client-defined source
    /// of contacts.  This interface depends in no way upon Windows Contacts.
    /// </summary>
    public interface IName
    {
        /// <summary>
        /// The name as displayed to the user.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// The prefix of the person's name.
        /// </summary>
        string Prefix { get; }

        /// <summary>
        /// The given or first name of the person.
        /// </summary>
        string GivenName { get; }

        /// <summary>
        /// The family or last name of the person.
        /// </summary>
        string FamilyName { get; }

        /// <summary>
        /// The middle name of the person including the salutatory period if any.
        /// </summary>
        string MiddleName { get; }

        /// <summary>
        /// The Suffix of the person's name.
        /// </summary>
        string Suffix { get; }
    }
}
