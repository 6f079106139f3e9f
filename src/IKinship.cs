using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  /// <summary>Defines how Persons are related to each other.</summary>
  public interface IKinship
  {
    /// <summary>
    /// Ego and Other are typed as object, so callers must cast them.
    /// </summary>
    object Ego { get; }

    object Other { get; }

    string Role { get; }

    string GetRelationshipKind(string format, RelationshipID relId);

    RelationshipID[] GetRoleRelationshipIds();
  }
}
