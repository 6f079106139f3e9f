/*
 * Event data carrying one person's ID and that person's scored contact matches. The list reference
 * is stored as given and is exposed only as an enumerable.
 */
using TaldaTor.Shared.Interfaces;

using System;
using System.Collections.Generic;


namespace TaldaTor.Shared.Contacts
{
    public class PersonContactMatchesEventArgs : EventArgs
    {
        public PersonContactMatchesEventArgs(PersonID id, IList<IPersonContactsMatchScore> matches)
        {
            PersonId = id;
            Matches = matches;
        }

        public PersonID PersonId { get; }

        public IEnumerable<IPersonContactsMatchScore> Matches { get; }
    }
}
