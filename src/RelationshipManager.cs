/*
 * Abstract Manager2 base for relationships, keyed by RelationshipID with RelationshipInfo, that
 * passes its cache straight to the base.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class RelationshipManager : Manager2<RelationshipID, IRelationship, RelationshipInfo>
  {
    public RelationshipManager(MyCache<IRelationship> cache) : base(cache)
    {
    }
  }
}
