using TaldaTor.Shared.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace TaldaTor.Shared
{
    public abstract class CitationManager : Manager2<SourceID, ICitation, CitationData>
    {

        protected CitationManager(MyCache<ICitation> cache) : base(cache)
        {
        }


        /// <summary>
        /// Gets the total number of references to a citation.
        /// </summary>
        /// <param name="citation"></param>
        /// <returns></returns>
        public virtual int GetReferenceCount(ICitation citation)
        {
            // Counts whatever GetReferences yields. The base version yields an empty list, so this
            // is 0 unless a subclass overrides it.
            return GetReferences(citation).Count();
        }

        /// <summary>
        /// Gets all the references to a citation.
        /// </summary>
        /// <param name="citation"></param>
        /// <returns></returns>
        public virtual IEnumerable<ICitation> GetReferences(ICitation citation)
        {
            // The base class knows of no references. Subclasses supply them.
            return new List<ICitation>();
        }

        public abstract IEnumerable<ICitation> GetAssociatedCitations();

        /// <summary>
        /// Finds a citation using the search criteria passed in.
        /// Note: This does NOT do anything in the database, it only
        /// looks at the citations contained in the manager object
        /// </summary>
        /// <param name="testCitation"></param>
        /// <returns></returns>
        public abstract ICitation FindCitation(ICitation testCitation);
    }

    
}
