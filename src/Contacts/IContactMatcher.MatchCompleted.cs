using System;
using System.Collections.Generic;
using TaldaTor.Shared.Contacts;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.Contacts
{
    /// <summary>
    /// Finds and holds contact matches for people, reporting each person's result through
    /// PersonMatchCompleted as it is found.
    /// </summary>
    public partial interface IContactMatcher
    {
        /// <summary>
        /// Notifies that a person's match match has completed successfully.
        /// </summary>
        event EventHandler<PersonContactMatchesEventArgs> PersonMatchCompleted;

        /// <summary>
        /// Causes matches to be found for each person in a sequence of people.
        /// This method can be time-consuming.  The PersonMatchCompleted event
        /// is raised asynchronously as each person's matches are found.
        /// </summary>
        /// <param name="dataService">The data service to use in this method.</param>
        /// <param name="peopleToMatch">The list of persons for whom matches are sought.
        /// The matches are added to the Matches dictionary.</param>
        /// <param name="contactToMatch">The sequence of contacts to search
        /// for matches.</param>
        /// <param name="progressDlg">A progress dialog to report matching progress.</param>
        void FindMatches(IDataService dataService, IList<PersonID> peopleToMatch, IList<IContact> contactToMatch, IMatchProgress progressDlg);
    }
}
