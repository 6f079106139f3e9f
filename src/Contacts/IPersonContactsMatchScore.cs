/*
 * Pairs a tree person with a contact and a writable match score.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.Contacts
{
    public interface IPersonContactsMatchScore
    {
        IPerson Person { get; }

        IContact Contact { get; }

        int Score { get; set; }
    }
}
