using TaldaTor.Shared.Interfaces;
using System.Collections.Generic;

namespace TaldaTor.Shared.Contacts
{
  public class PersonContactMatchesEventArgs : System.EventArgs
  {
    public PersonContactMatchesEventArgs(PersonID id, IList<IPersonContactsMatchScore> matches)
    {
      this.PersonId = id;
      // Stores the caller's list itself, not a copy, so later changes to that list show through
      // Matches.
      this.Matches = matches;
    }

    public PersonID PersonId { get; }

    public IEnumerable<IPersonContactsMatchScore> Matches { get; }
  }
} 
