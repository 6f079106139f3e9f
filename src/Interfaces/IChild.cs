/*
 * An ordered child entry: the person plus a settable relationship to each parent.
 */
namespace TaldaTor.Shared.Interfaces
{
  public interface IChild : IOrdered
  {
    IPerson Person { get; }

    RelationshipInfo RelationshipWithFather { get; set; }

    RelationshipInfo RelationshipWithMother { get; set; }
  }
} 
