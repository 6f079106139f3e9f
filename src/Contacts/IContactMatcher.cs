/*
 * Interface for scoring tree people against address-book contacts. Matches holds the scored
 * person–contact pairs for each PersonID, and FindMatches takes either a contact list or one
 * contact with a cancellation token.
 */
using TaldaTor.Shared.Interfaces;
using System.Collections.Generic;
using System.Threading;

namespace TaldaTor.Shared.Contacts
{
  public partial interface IContactMatcher
  {
    IDictionary<PersonID, IList<IPersonContactsMatchScore>> Matches { get; }

    void FindMatches(IDataService dataService, IList<PersonID> peopleToMatch, IList<IContactWithGender> contactToMatch, IMatchProgress progressDlg);

    void FindMatches(IDataService dataService, IList<PersonID> peopleToMatch, IContactWithGender contactToMatch, IMatchProgress progressDlg, CancellationToken ct);
  }
}
